/*
 * Keeps an in-memory cache of parent records keyed by parent code, held in a sorted list and
 * guarded by the BeginRead/EndRead and BeginWrite/EndWrite pairs inherited from TCoRwObject. The
 * counting, lookup, editing and query members each wrap their access to the list in one of these
 * pairs. The private IndexOf and Locate helpers take no pair themselves and are called only from
 * inside one. Queries hand back clones or plain strings instead of the stored items. Codes are
 * trimmed on lookup, so padded and unpadded forms of a code reach the same entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using System.Collections.Specialized;
using Galnolor.IndustryWrapper.SchoolTerm;

namespace Galnolor.IndustryWrapper.Parent
{
	/// <summary>
	/// 家长资源池
	/// </summary>
	public class TWbParentPool : TCoRwObject
	{
		/// <summary>
		/// Sorted by code, so ParentCodes and GetParents() list entries in key order rather than in
		/// the order they were added.
		/// </summary>
		private SortedList<string, TWbParentItem> m_Items;
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue and changes only through the UpdateTime setter; Clear leaves
		/// it untouched.
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbParentPool()
		{
			m_Items				= new SortedList < string, TWbParentItem > ();
			m_ChainVessel		= new TCoChainVessel();
			m_dtUpdateTime		= DateTime.MinValue;
		}

		/// <summary>
		/// 家长数量
		/// </summary>
		public int ParentCount
		{
			get
			{
			 this.BeginRead();
			 int count = m_Items.Count;
			 this.EndRead();
			 return count;
			}
		}

    /// <summary>
    /// 获取所有家长代码
    /// </summary>
    public string[] ParentCodes
    {
      get
      {
        this.BeginRead();
        // The array is sized and filled inside the same read pair, so its length matches the count
        // seen while the keys are copied.
        string[] keys = new string[m_Items.Count];
        for (int i = 0; i < m_Items.Count; ++i)
          keys[i] = m_Items.Keys[i];
        this.EndRead();
        return keys;
      }
    }

		/// <summary>
		/// 获取或设置更新时间
		/// </summary>
		public DateTime UpdateTime
		{
		 get { return m_dtUpdateTime; }
		 set { m_dtUpdateTime = value; }
		}

		/// <summary>
		/// 按家长代码定位项目索引
		/// </summary>
		/// <param name="strParentCode">家长代码</param>
		/// <returns>定位成功的项目索引</returns>
		private int IndexOf(string strParentCode)
		{
			// Lookups trim the code, as the ParentCode setter does for the keys the add methods
			// store.
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strParentCode));
		}

		/// <summary>
		/// 按家长代码定位项目
		/// </summary>
    /// <param name="strParentCode">家长代码</param>
		/// <returns></returns>
		private TWbParentItem Locate(string strParentCode)
		{
			// IndexOf gives -1 for an absent code, which becomes null here; otherwise the stored
			// instance itself is returned, not a copy, so callers must stay inside a lock pair
			// while using it.
			int i = IndexOf(strParentCode);
			if(i == -1)
				return null;
			return m_Items.Values[i];
		}

		#region 家长维护

		/// <summary>
		/// 是否存在指定家长
		/// </summary>
		/// <param name="strParentCode">家长代码</param>
		/// <returns>存在返回true</returns>
		public bool IsExsitsParent(string strParentCode)
		{
		 this.BeginRead();
		 int nIndex = IndexOf(strParentCode);
		 this.EndRead();
		 return nIndex != -1;
		}

		/// <summary>
    /// 添加或修改家长
		/// </summary>
    /// <param name="strParentCode">家长代码</param>
		/// <param name="strParentName">家长名称</param>
		public void AddOrModifyParent(string strParentCode, string strParentName, CoBooleanType IsFail)
		{
		 this.BeginWrite();
		 TWbParentItem item = Locate(strParentCode);
		 if(item == null)
		 {
		  item = new TWbParentItem();
      item.ParentCode = strParentCode;
		  item.ParentName = strParentName;
      item.IsFail = IsFail;
		  m_Items.Add(item.ParentCode, item);
		 }
		 else
		 {
      // The item was found under the trimmed code, which the setter stores again, so the
      // entry's key and code stay in step.
      item.ParentCode = strParentCode;
      item.ParentName = strParentName;
      item.IsFail = IsFail;
		 }
		 this.EndWrite();
		}

		/// <summary>
    /// 添加家长
		/// </summary>
		/// <param name="strParentCode">家长代码</param>
		/// <param name="strParentName">家长名称</param>
		public void AddParent(string strParentCode, string strParentName, CoBooleanType IsFail)
		{
		 // An existing code is left as it is. Unlike AddOrModifyParent, a second add with the same
		 // code neither fails nor updates the name or IsFail.
		 this.BeginWrite();
		 if(IndexOf(strParentCode) == -1)
		 {
		  TWbParentItem item = new TWbParentItem();
		  item.ParentCode = strParentCode;
		  item.ParentName = strParentName;
      item.IsFail = IsFail;
		  m_Items.Add(item.ParentCode, item);
		 }
		 this.EndWrite();
		}

		/// <summary>
    /// 修改家长
		/// </summary>
		/// <param name="strParentCode">家长代码</param>
		/// <param name="strParentName">家长名称</param>
		public void ModifyParent(string strParentCode, string strParentName, CoBooleanType IsFail)
		{
		 // A code that is not in the pool is ignored, so this method never adds an entry.
		 this.BeginWrite();
		 TWbParentItem item = Locate(strParentCode);
		 if(item != null)
		 {
      item.ParentCode = strParentCode;
			item.ParentName = strParentName;
      item.IsFail = IsFail;
		 }
		 this.EndWrite();
		}

		/// <summary>
    /// 删除家长
		/// </summary>
		/// <param name="strParentCode">家长代码</param>
		public void RemoveParent(string strParentCode)
		{
		 this.BeginWrite();
		 // The lookup and RemoveAt stay inside one write pair, so the index is used on the same
		 // list state it was taken from.
		 int nIndex = IndexOf(strParentCode);
		 if(nIndex != -1)
		 {
		  m_Items.RemoveAt(nIndex);
		 }
		 this.EndWrite();
		}

		/// <summary>
    /// 删除家长
		/// </summary>
		/// <param name="ParentCodes">家长代码列表</param>
		public void RemoveParent(string[] ParentCodes)
		{
			// Null or empty input returns before BeginWrite. Codes not found are skipped,
			// including a repeat of a code already removed earlier in the same array.
			if(ParentCodes == null)
				return;
			if(ParentCodes.Length == 0)
				return;

			this.BeginWrite();
			for(int i = 0; i < ParentCodes.Length; ++i)
			{
				int nIndex = IndexOf(ParentCodes[i]);
				if(nIndex != -1)
					m_Items.RemoveAt(nIndex);
			}
			this.EndWrite();
		}

		#endregion

		#region 家长属性访问

		/// <summary>
		/// 获取指定家长项目
		/// </summary>
    /// <param name="strParentCode">家长代码</param>
		/// <returns></returns>
		public TWbParentItem GetParent(string strParentCode)
		{
		 this.BeginRead();
		 TWbParentItem item = Locate(strParentCode);
     // A clone is returned so callers cannot change the pooled item through it; an unknown code
     // gives null.
     if (item != null)
       item = (TWbParentItem)item.Clone();
		 this.EndRead();
		 return item;
		}

    /// <summary>
    /// 获取指定家长名称
    /// </summary>
    /// <param name="strParentCode">家长代码</param>
    /// <returns></returns>
    public string GetParentName(string strParentCode)
    {
      this.BeginRead();
      TWbParentItem p = Locate(strParentCode);
      // An unknown code gives an empty string rather than null.
      string name = p == null ? "" : p.ParentName;
      this.EndRead();
      return name;
    }

    /// <summary>
    /// 获取指定家长名称列表
    /// </summary>
    /// <param name="ParentCodes">家长代码列表</param>
    /// <returns>键为家长代码，值为家长名称</returns>
    public Dictionary<string, string> GetParentNames(string[] ParentCodes)
    {
      if (ParentCodes == null || ParentCodes.Length == 0)
        return new Dictionary<string, string>();

      // The keys are used exactly as PickStrings returns them. Codes missing from the pool are
      // left out, so the dictionary may hold fewer entries than were asked for.
      StringCollection keys = TCoStringSetAffair.PickStrings(ParentCodes, true, true, true, true);
      if (keys.Count == 0)
        return new Dictionary<string, string>();

      this.BeginRead();
   	 Dictionary<string, string> names = new Dictionary<string, string>();
	 for(int j = 0; j < keys.Count; j++)
	 {
		 if(m_Items.ContainsKey(keys[j]))
			names.Add(keys[j], m_Items[keys[j]].ParentName);
	 }
	
	
      this.EndRead();

      return names;
    }

		/// <summary>
		/// 获取所有家长项目,按是否失效,-1：获取所有，0表示未失效，1表示已失效
		/// </summary>
		/// <param name="IsFail">是否失效</param>
		/// <returns>返回获取的家长项目</returns>
		public TWbParentItem[] GetParents(CoBooleanType IsFail)
		{
			// Unknown means no filter and goes to the unfiltered overload. True or False keep only
			// items whose IsFail equals it exactly, so with False an item whose IsFail is Unknown
			// is dropped.
			if (IsFail == CoBooleanType.Unknown)
				return GetParents();
				
		 this.BeginRead();
		 List<TWbParentItem> list = new List<TWbParentItem>();
		 for(int i = 0; i < m_Items.Count; ++i)
		 {
		        if (m_Items.Values[i].IsFail == IsFail)
							 list.Add((TWbParentItem)m_Items.Values[i].Clone());
		 }
		 this.EndRead();
		 return list.ToArray();
		}

		/// <summary>
		/// 获取所有家长项目
		/// </summary>
		/// <returns>返回获取的家长项目</returns>
		public TWbParentItem[] GetParents()
		{
		 this.BeginRead();
		 TWbParentItem[] items = new TWbParentItem[m_Items.Count];
		 for(int i = 0; i < m_Items.Count; ++i)
			items[i] = (TWbParentItem)m_Items.Values[i].Clone();
		 this.EndRead();
		 return items;
		}
		
		/// <summary>
		/// 获取指定家长项目
		/// </summary>
		/// <param name="ParentCodes">家长代码列表</param>
		/// <returns>为家长项目集合</returns>
		public TWbParentItem[] GetParents(string[] ParentCodes)
		{
			if(ParentCodes == null || ParentCodes.Length == 0)
				return new TWbParentItem[0];

			// Results follow the order of the picked keys, and codes with no entry are skipped.
			// For example, three codes with one unknown give a two-item array.
			StringCollection keys = TCoStringSetAffair.PickStrings(ParentCodes, true, true, true, true);
			if(keys.Count == 0)
				return new TWbParentItem[0];

			// 先从资源池中取出项目列表
			List <TWbParentItem> items = new List<TWbParentItem>();
			this.BeginRead();
			for(int i = 0; i < keys.Count; ++i)
			{
				TWbParentItem item = this.Locate(keys[i]);
				if(item != null)
					items.Add((TWbParentItem)item.Clone());
			}
			this.EndRead();

			return items.ToArray();
		}

		/// <summary>
		/// 清空资源池
		/// </summary>
		public void Clear()
		{
		 this.BeginWrite();
		 // Only the entries are removed; UpdateTime keeps its value.
		 m_Items.Clear();
		 this.EndWrite();
		}

		#endregion
	}
}
