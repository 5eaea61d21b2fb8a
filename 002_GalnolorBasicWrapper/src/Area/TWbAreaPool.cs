/*
 * Keeps area items in a SortedList keyed by area code, together with the time of the last update,
 * and coordinates concurrent use through the read and write sections of TCoRwObject. Each public
 * read works inside BeginRead/EndRead and each change inside BeginWrite/EndWrite. The private
 * IndexOf and Locate take no section of their own and are called only from inside one. Readers get
 * the result of Clone instead of the stored item, so a change to a returned item reaches the pool
 * only when it is passed back through ModifyArea or AddOrModifyArea. UpdateTime is kept here for
 * the wrapper, which sets it after each refresh.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using System.Collections.Specialized;

namespace Galnolor.BasicWrapper.Area
{
	/// <summary>
	/// 查询值对象池
	/// </summary>
	public class TWbAreaPool
		:TCoRwObject
	{
		/// <summary>
		/// Keys are the items' own AreaCode values as the setter leaves them, and IndexOf matches
		/// them against trimmed input.
		/// </summary>
		private SortedList<string, TWbAreaItem> m_Items;
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue. That value makes the wrapper's first refresh due and is the
		/// FromEditTime sent with it.
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbAreaPool()
		{
			m_Items = new SortedList<string, TWbAreaItem>();
			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;
		}

		/// <summary>
		/// 地区信息数
		/// </summary>
		public int AreaCount
		{
			get
			{
				this.BeginRead();
				int nResult = m_Items.Count;
				this.EndRead();
				return nResult;
			}
		}

		/// <summary>
		/// 地区编码列表
		/// </summary>
		public string[] AreaCodes
		{
            get
            {
                StringCollection objAreaCodes = new StringCollection();
                this.BeginRead();
                // The array is sized and filled inside one read section, so its length and
                // contents come from the same state of the list.
                string[] strAreaCodes = new string[m_Items.Count];
                for (int index = 0; index < m_Items.Count; index++)
                    strAreaCodes[index] = m_Items.Keys[index];
                this.EndRead();
                return strAreaCodes;
            }
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime UpdateTime
		{
			get { return m_dtUpdateTime; }
			set { m_dtUpdateTime = value; }
		}

        /// <summary>
        /// 获得某地区编码节点所处位置
        /// </summary>
        /// <param name="strAreaCode">地区编码</param>
        private int IndexOf(string strAreaCode)
        {
            // Passes the code through TrimString before lookup, matching how keys are stored, and
            // returns -1 when the code is absent. The caller must already be inside a read or
            // write section.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strAreaCode));
        }

        /// <summary>
        /// 定位地区对象
        /// </summary>
        /// <param name="strAreaCode">地区编码</param>
        /// <returns>地区对象</returns>
        private TWbAreaItem Locate(string strAreaCode)
        {
            int nIndex = IndexOf(strAreaCode);
            // Returns the stored item itself, not a clone, which is why it is used only inside
            // lock sections and never handed out.
            return nIndex == -1 ? null : m_Items.Values[nIndex];
        }

        /// <summary>
        /// 判断地区编码是否存在
        /// </summary>
        /// <param name="strAreaCode">地区编码</param>
        /// <returns>如存在则为true不存在为false</returns>
        public bool IsExsitsArea(string strAreaCode)
        {
            this.BeginRead();
            int nIndex = IndexOf(strAreaCode);
            this.EndRead();
            return nIndex != -1;
        }

		/// <summary>
		/// 添加或修改地区
		/// </summary>
		/// <param name="strAreaCode">地区编码</param>
		/// <param name="strAreaName">地区名称</param>
        /// <param name="strParentCode">父节点地区编码</param>
		/// <param name="AreaType">地区类型</param>
		/// <param name="IsFail">是否失效</param>
		public void AddOrModifyArea(string strAreaCode, string strAreaName, string strParentCode, CoEnumerateInteger AreaType, CoBooleanType IsFail)
		{
            this.BeginWrite();
            // The lookup and the insert run in one write section, so two callers cannot both add
            // the same code.
            TWbAreaItem objWbArea = Locate(strAreaCode);
            if (objWbArea == null)
            {
                objWbArea = new TWbAreaItem();
                objWbArea.AreaCode = strAreaCode;
                objWbArea.AreaName = strAreaName;
                objWbArea.ParentCode = strParentCode;
                objWbArea.AreaType = AreaType;
                objWbArea.IsFail = IsFail;
                // The AreaCode setter has trimmed the code, so the key is found by the trimmed lookups.
                m_Items.Add(objWbArea.AreaCode, objWbArea);
            }
            else
            {
                // An existing item has every field overwritten in place, so values missing from
                // the arguments are not preserved.
                objWbArea.AreaCode = strAreaCode;
                objWbArea.AreaName = strAreaName;
                objWbArea.ParentCode = strParentCode;
                objWbArea.AreaType = AreaType;
                objWbArea.IsFail = IsFail;
            }
            this.EndWrite();
		}

		/// <summary>
		/// 添加地区
		/// </summary>
		/// <param name="strAreaCode">地区编码</param>
		/// <param name="strAreaName">地区名称</param>
        /// <param name="strParentCode">父节点地区编码</param>
		/// <param name="AreaType">地区类型</param>
        /// <param name="IsFail">是否失效</param>
        public void AddArea(string strAreaCode, string strAreaName, string strParentCode, CoEnumerateInteger AreaType, CoBooleanType IsFail)
		{
			this.BeginWrite();
            // Unlike AddOrModifyArea, an existing code is left as it is and the new values are
            // dropped.
            if (IndexOf(strAreaCode) == -1)
            {
                TWbAreaItem objWbArea = new TWbAreaItem();
                objWbArea.AreaCode = strAreaCode;
                objWbArea.AreaName = strAreaName;
                objWbArea.ParentCode = strParentCode;
                objWbArea.AreaType = AreaType;
                objWbArea.IsFail = IsFail;
                m_Items.Add(objWbArea.AreaCode, objWbArea);
            }
			this.EndWrite();
		}

        /// <summary>
        /// 修改地区
        /// </summary>
        /// <param name="strAreaCode">地区编码</param>
        /// <param name="strAreaName">地区名称</param>
        /// <param name="strParentCode">父节点地区编码</param>
        /// <param name="AreaType">地区类型</param>
        /// <param name="IsFail">是否失效</param>
        public void ModifyArea(string strAreaCode, string strAreaName, string strParentCode, CoEnumerateInteger AreaType, CoBooleanType IsFail)
		{
            this.BeginWrite();
            TWbAreaItem objWbArea = Locate(strAreaCode);
            // A code not in the pool is ignored, so ModifyArea never inserts.
            if (objWbArea != null)
            {
                objWbArea.AreaCode = strAreaCode;
                objWbArea.AreaName = strAreaName;
                objWbArea.ParentCode = strParentCode;
                objWbArea.AreaType = AreaType;
                objWbArea.IsFail = IsFail;
            }
            this.EndWrite();
		}

		/// <summary>
		/// 移除地区
		/// </summary>
		/// <param name="strAreaCode">地区编码</param>
		public void RemoveArea(string strAreaCode)
		{
			this.BeginWrite();
            // A code that is not present leaves the pool unchanged.
            int nIndex = IndexOf(strAreaCode);
			if (nIndex != -1)
			{
				m_Items.RemoveAt(nIndex);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 移除地区
		/// </summary>
        /// <param name="AreaCodes">地区编码集</param>
        public void RemoveArea(string[] AreaCodes)
		{
            // Null or empty input returns before the write section is taken. All other codes are
            // removed within one write section, and any code not present is skipped.
            if (AreaCodes == null)
                return;
            if (AreaCodes.Length == 0)
                return;
			this.BeginWrite();
			for (int index = 0; index < AreaCodes.Length; index ++)
			{
				int nIndex = IndexOf(AreaCodes[index]);
				if (nIndex != -1)
					m_Items.RemoveAt(nIndex);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 取得地区
		/// </summary>
		/// <param name="strAreaCode">地区编码</param>
		/// <returns></returns>
		public TWbAreaItem GetArea(string strAreaCode)
		{
			this.BeginRead();
            TWbAreaItem objResult = Locate(strAreaCode);
			if (objResult != null)
				objResult = (TWbAreaItem)objResult.Clone();
			this.EndRead();
			return objResult;
		}

        /// <summary>
        /// 取得地区名称
        /// </summary>
        /// <param name="strAreaCode">地区编码</param>
        /// <returns>地区名称</returns>
        public string GetAreaName(string strAreaCode)
        {
            this.BeginRead();
            TWbAreaItem objResult = Locate(strAreaCode);
            // A missing code yields an empty string rather than null.
            string strResult = objResult == null ? "" : objResult.AreaName;
            this.EndRead();
            return strResult;
        }

        /// <summary>
        /// 取得地区名称
        /// </summary>
        /// <param name="AreaCodes">地区编码集</param>
        /// <returns>地区名称</returns>
        public Dictionary<string, string> GetAreaNames(string[] AreaCodes)
        {
            if (AreaCodes == null || AreaCodes.Length == 0)
                return new Dictionary<string, string>();
            // Codes pass through PickStrings before the read section is taken. If none remain, an
            // empty dictionary is returned, and codes not in the pool are simply absent from the
            // result.
            StringCollection objAreaCodes = TCoStringSetAffair.PickStrings(AreaCodes, true, true, true, true);
            if (objAreaCodes.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> objResult = new Dictionary<string, string>();
            this.BeginRead();
            for (int index = 0; index < objAreaCodes.Count; index++)
            {
                if (m_Items.ContainsKey(objAreaCodes[index]))
                    objResult.Add(objAreaCodes[index], m_Items[objAreaCodes[index]].AreaName);
            }
            this.EndRead();
            return objResult;
        }

        /// <summary>
        /// 取得所有地区
        /// </summary>
        /// <param name="IsFail">是否失效</param>
        /// <returns>地区集</returns>
        public TWbAreaItem[] GetAreas(CoBooleanType IsFail)
        {
            // Unknown means no filter and returns every item. True or False keeps only items whose
            // IsFail matches exactly.
            if (IsFail == CoBooleanType.Unknown)
                return GetAreas();
            this.BeginRead();
            List<TWbAreaItem> objResult = new List<TWbAreaItem>();
            for (int index = 0; index < m_Items.Count; index++)
            {
                if (m_Items.Values[index].IsFail == IsFail)
                    objResult.Add((TWbAreaItem)m_Items.Values[index].Clone());
            }
            this.EndRead();
            return objResult.ToArray();
        }

		/// <summary>
        /// 取得所有地区
		/// </summary>
        /// <returns>地区集</returns>
        public TWbAreaItem[] GetAreas()
		{
			this.BeginRead();
			// Items come back in key order, each as the result of Clone.
			TWbAreaItem[] objResult = new TWbAreaItem[m_Items.Count];
			for (int index = 0; index < m_Items.Count; index ++)
				objResult[index] = (TWbAreaItem)m_Items.Values[index].Clone();
			this.EndRead();
			return objResult;
		}

		/// <summary>
        /// 取得满足查询条件的地区
		/// </summary>
        /// <param name="AreaCodes">地区编码集</param>
        /// <returns>地区集</returns>
        public TWbAreaItem[] GetAreas(string[] AreaCodes)
		{
            if (AreaCodes == null || AreaCodes.Length == 0)
                return new TWbAreaItem[0];
            StringCollection objAreaCodes = TCoStringSetAffair.PickStrings(AreaCodes, true, true, true, true);
            if (objAreaCodes.Count == 0)
                return new TWbAreaItem[0];
            List<TWbAreaItem> objResult = new List<TWbAreaItem>();
			this.BeginRead();
            for (int index = 0; index < objAreaCodes.Count; index++)
            {
                // The result follows the order of the picked codes and skips codes not pooled, so
                // it can be shorter than the input.
                TWbAreaItem objTemp = Locate(objAreaCodes[index]);
                if (objTemp != null)
                    objResult.Add((TWbAreaItem)objTemp.Clone());
            }
			this.EndRead();
            return objResult.ToArray();
		}

		/// <summary>
		/// 清空
		/// </summary>
		public void Clear()
		{
			this.BeginWrite();
			// Only the items are removed. UpdateTime keeps its value, so this alone does not make
			// the wrapper's next refresh due.
			m_Items.Clear();
			this.EndWrite();
		}

	}
}
