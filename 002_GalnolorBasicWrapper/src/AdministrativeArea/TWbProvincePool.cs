/*
 * Caches province records in memory, keyed by integer serial ID in a SortedList that keeps the
 * keys in ascending order. Public members that read the list wrap the access in BeginRead/EndRead,
 * and those that change it wrap it in BeginWrite/EndWrite; both pairs come from TCoRwObject. The
 * private IndexOf and Locate helpers take no bracket of their own and are only called inside one.
 * Getters hand out copies made by Clone rather than the pooled objects. UpdateTime is a plain
 * field that callers stamp themselves.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 省市资料池
    /// </summary>
    public class TWbProvincePool : TCoRwObject
    {
        /// <summary>
        /// Sorted by serial ID. IndexOfKey on a SortedList is a binary search, and Keys and Values
        /// are indexed in the same ascending order, which the array getters below rely on.
        /// </summary>
        private SortedList<Int32, TWbProvinceItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        private DateTime m_dtUpdateTime;
        public TWbProvincePool()
        {
            m_Items = new SortedList<Int32, TWbProvinceItem>();
            m_ChainVessel = new TCoChainVessel();
            // The update time stays at DateTime.MinValue until a caller assigns UpdateTime.
            m_dtUpdateTime = DateTime.MinValue;
        }

        /// <summary>
        /// 获取Dictionary内的元素数目
        /// </summary>
        public int ProvinceCount
        {
            get
            {
                this.BeginRead();
                int nCount = m_Items.Count;
                this.EndRead();
                return nCount;
            }
        }

        /// <summary>
        /// 获取Dictionary内全部的键
        /// </summary>
        public Int32[] SerialIDs
        {
            get
            {
                this.BeginRead();
                // The array is sized and filled inside one read bracket, and keys come out
                // ascending whatever the insertion order: adding 30, 10 and 20 yields {10, 20,
                // 30}.
                Int32[] serialIDs = new Int32[m_Items.Count];
                for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                    serialIDs[nIndex] = m_Items.Keys[nIndex];
                this.EndRead();
                return serialIDs;
            }
        }

        /// <summary>
        /// 获取或设置缓冲资料的最后刷新时间
        /// </summary>
        public DateTime UpdateTime
        {
            // Unlike the item list, this field is read and written with no BeginRead or BeginWrite
            // bracket.
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }
        /// <summary>
        /// 返回其键与指定的键匹配的值，位于Dictionary内首个元素的起始位置索引(不存在返回-1)
        /// </summary>
        /// <param name="nSerialID">省市序号</param>
        private int IndexOf(Int32 nSerialID)
        {
            // Returns -1 when the key is absent, which Locate and the public callers test for. It
            // takes no bracket, so callers must already be inside a read or write bracket.
            return m_Items.IndexOfKey(nSerialID);
        }
        /// <summary>
        /// 定位省市
        /// </summary>
        /// <param name="nSerialID">省市序号</param>
        /// <returns>若成功返回目标数据，失败返回null</returns>
        private TWbProvinceItem Locate(Int32 nSerialID)
        {
            int nIndex = IndexOf(nSerialID);
            if (nIndex == -1) return null;
            // Returns the pooled instance itself. The public getters clone it before calling
            // EndRead.
            return m_Items.Values[nIndex];
        }
        /// <summary>
        /// 判断省市是否存在
        /// </summary>
        /// <param name="nSerialID">省市</param>
        /// <returns>是否存在</returns>
        public Boolean IsExsitsProvince(Int32 nSerialID)
        {
            this.BeginRead();
            int nIndex = IndexOf(nSerialID);
            this.EndRead();
            return (nIndex != -1);
        }
        /// <summary>
        /// 添加或者修改省市
        /// </summary>
        /// <param name="nSerialID">省市</param>
        public void AddOrModifyProvince(Int32 nSerialID, String strProvinceID, String strProvinceName, String strProvinceUpID,
            Int32 nProvinceUpIDNumber, String strProvincePath, String strProvinceType, Int32 nProvinceTypeNumber, String strShortName,
            String strSpell, String strAreaID, String strPostCode, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // Lookup and insertion share one write bracket. Add uses pItem.SerialID, which was
            // just set from the same nSerialID that Locate failed to find.
            TWbProvinceItem pItem = Locate(nSerialID);
            if (pItem == null)
            {
                pItem = new TWbProvinceItem();
                pItem.SerialID = nSerialID;
                pItem.ProvinceID = strProvinceID;
                pItem.ProvinceName = strProvinceName;
                pItem.ProvinceUpID = strProvinceUpID;
                pItem.ProvinceUpIDNumber = nProvinceUpIDNumber;
                pItem.ProvincePath = strProvincePath;
                pItem.ProvinceType = strProvinceType;
                pItem.ProvinceTypeNumber = nProvinceTypeNumber;
                pItem.ShortName = strShortName;
                pItem.Spell = strSpell;
                pItem.AreaID = strAreaID;
                pItem.PostCode = strPostCode;
                pItem.IsFail = IsFail;

                m_Items.Add(pItem.SerialID, pItem);
            }
            else
            {
                // An existing item is updated in place, so every field is overwritten, including
                // SerialID with the value it was found under.
                pItem.SerialID = nSerialID;
                pItem.ProvinceID = strProvinceID;
                pItem.ProvinceName = strProvinceName;
                pItem.ProvinceUpID = strProvinceUpID;
                pItem.ProvinceUpIDNumber = nProvinceUpIDNumber;
                pItem.ProvincePath = strProvincePath;
                pItem.ProvinceType = strProvinceType;
                pItem.ProvinceTypeNumber = nProvinceTypeNumber;
                pItem.ShortName = strShortName;
                pItem.Spell = strSpell;
                pItem.AreaID = strAreaID;
                pItem.PostCode = strPostCode;
                pItem.IsFail = IsFail;
            }
            this.EndWrite();
        }
        /// <summary>
        /// 添加省市
        /// </summary>
        /// <param name="nSerialID">省市</param>
        public void AddProvince(Int32 nSerialID, String strProvinceID, String strProvinceName, String strProvinceUpID,
            Int32 nProvinceUpIDNumber, String strProvincePath, String strProvinceType, Int32 nProvinceTypeNumber, String strShortName,
            String strSpell, String strAreaID, String strPostCode, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // Unlike AddOrModifyProvince, this leaves an existing entry unchanged and returns
            // silently, so the caller is not told which case happened.
            if (IndexOf(nSerialID) == -1)
            {
                TWbProvinceItem pItem = new TWbProvinceItem();
                pItem.SerialID = nSerialID;
                pItem.ProvinceID = strProvinceID;
                pItem.ProvinceName = strProvinceName;
                pItem.ProvinceUpID = strProvinceUpID;
                pItem.ProvinceUpIDNumber = nProvinceUpIDNumber;
                pItem.ProvincePath = strProvincePath;
                pItem.ProvinceType = strProvinceType;
                pItem.ProvinceTypeNumber = nProvinceTypeNumber;
                pItem.ShortName = strShortName;
                pItem.Spell = strSpell;
                pItem.AreaID = strAreaID;
                pItem.PostCode = strPostCode;
                pItem.IsFail = IsFail;

                m_Items.Add(pItem.SerialID, pItem);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 修改省市
        /// </summary>
        /// <param name="nSerialID">省市</param>
        public void ModifyProvince(Int32 nSerialID, String strProvinceID, String strProvinceName, String strProvinceUpID,
            Int32 nProvinceUpIDNumber, String strProvincePath, String strProvinceType, Int32 nProvinceTypeNumber, String strShortName,
            String strSpell, String strAreaID, String strPostCode, CoBooleanType IsFail)
        {
            this.BeginWrite();
            TWbProvinceItem pItem = Locate(nSerialID);
            // A serial ID that is not pooled is ignored, and nothing is added.
            if (pItem != null)
            {
                pItem.SerialID = nSerialID;
                pItem.ProvinceID = strProvinceID;
                pItem.ProvinceName = strProvinceName;
                pItem.ProvinceUpID = strProvinceUpID;
                pItem.ProvinceUpIDNumber = nProvinceUpIDNumber;
                pItem.ProvincePath = strProvincePath;
                pItem.ProvinceType = strProvinceType;
                pItem.ProvinceTypeNumber = nProvinceTypeNumber;
                pItem.ShortName = strShortName;
                pItem.Spell = strSpell;
                pItem.AreaID = strAreaID;
                pItem.PostCode = strPostCode;
                pItem.IsFail = IsFail;
            }
            this.EndWrite();
        }
        /// <summary>
        /// 从资料池删除省市
        /// </summary>
        /// <param name="nSerialID">省市序号</param>
        public void RemoveProvince(Int32 nSerialID)
        {
            this.BeginWrite();
            int nIndex = IndexOf(nSerialID);
            if (nIndex != -1)
            {
                // RemoveAt reuses the index just found instead of searching for the key a second
                // time.
                m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 从资料池删除省市
        /// </summary>
        /// <param name="keys">省市序号</param>
        public void RemoveProvince(Int32[] keys)
        {
            // Null or empty input returns before the write bracket is taken.
            if (keys == null) return;
            if (keys.Length == 0) return;
            int nIndex;
            this.BeginWrite();
            for (int nItem = 0; nItem < keys.Length; nItem++)
            {
                // Each key is searched afresh, because earlier removals shift the indices. Unknown
                // and repeated keys are skipped: {5, 5, 9} removes 5 once, then 9 if it is
                // present.
                nIndex = IndexOf(keys[nItem]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 获取省市
        /// </summary>
        /// <param name="nSerialID">省市</param>
        /// <returns>若成功返回数据拷贝，失败返回null</returns>
        public TWbProvinceItem GetProvince(Int32 nSerialID)
        {
            this.BeginRead();
            TWbProvinceItem pItem = Locate(nSerialID);
            // The clone is made before EndRead. An unknown ID returns null.
            if (pItem != null) pItem = (TWbProvinceItem)pItem.Clone();
            this.EndRead();
            return pItem;
        }
        /// <summary>
        /// 获取省市名称
        /// </summary>
        /// <param name="nSerialID">省市序号</param>
        /// <returns>若成功返回省市名称，失败返回空白</returns>
        public String GetProvinceName(Int32 nSerialID)
        {
            this.BeginRead();
            TWbProvinceItem pItem = Locate(nSerialID);
            // An unknown ID yields an empty string rather than null.
            String strProvinceName = (pItem == null) ? "" : pItem.ProvinceName;
            this.EndRead();
            return strProvinceName;
        }
        /// <summary>
        /// 获取省市序号的名称映射表
        /// </summary>
        /// <param name="keys">省市序号</param>
        /// <returns>返回省市序号的名称映射表</returns>
        public Dictionary<Int32, String> GetProvinceNames(Int32[] keys)
        {
            // Repeated keys are written to the same map entry, so each key appears at most once.
            if (keys == null || keys.Length == 0) return new Dictionary<Int32, String>();
            Dictionary<Int32, String> pMapping = new Dictionary<Int32, String>();
            this.BeginRead();
            for (int nIndex = 0; nIndex < keys.Length; nIndex++)
            {
                // Keys that are not in the pool are left out of the map: for {1, 1, 99} with only
                // 1 pooled, the map holds a single entry for 1.
                if (m_Items.ContainsKey(keys[nIndex])) pMapping[keys[nIndex]] = m_Items[keys[nIndex]].ProvinceName;
            }
            this.EndRead();
            return pMapping;
        }

        /// <summary>
        /// 获取全部的省市(根据失效状态过滤)。
        /// </summary>
        public TWbProvinceItem[] GetProvinces(CoBooleanType IsFail)
        {
            // Unknown means no filter, so this delegates to the overload that copies every item.
            // The check comes before BeginRead, so that overload takes its own bracket rather than
            // one nested inside this one.
            if (IsFail == CoBooleanType.Unknown) return this.GetProvinces();

            this.BeginRead();
            List<TWbProvinceItem> pItems = new List<TWbProvinceItem>();
            for (int i = 0; i < m_Items.Count; ++i)
            {
                // Only items whose IsFail equals the argument exactly are copied, and they come
                // out in ascending serial ID order.
                if (m_Items.Values[i].IsFail == IsFail)
                    pItems.Add((TWbProvinceItem)m_Items.Values[i].Clone());
            }
            this.EndRead();
            return pItems.ToArray();
        }

        /// <summary>
        /// 获取全部的省市
        /// </summary>
        /// <returns>若成功返回数据拷贝，失败返回null</returns>
        public TWbProvinceItem[] GetProvinces()
        {
            this.BeginRead();
            // One clone per pooled item, in ascending serial ID order. An empty pool yields an
            // empty array.
            TWbProvinceItem[] arrProvinces = new TWbProvinceItem[m_Items.Count];
            for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                arrProvinces[nIndex] = (TWbProvinceItem)m_Items.Values[nIndex].Clone();
            this.EndRead();
            return arrProvinces;
        }

        /// <summary>
        /// 获取指定的省市
        /// </summary>
        /// <param name="keys">省市</param>
        /// <returns>若成功返回数据拷贝，失败返回空集</returns>
        public TWbProvinceItem[] GetProvinces(Int32[] keys)
        {
            // Results follow the order of keys, not the sorted order. Unknown keys are skipped,
            // and a repeated key yields one clone per occurrence: {3, 1, 3} gives clones of 3, 1
            // and 3 when both are pooled.
            if (keys == null || keys.Length == 0) return new TWbProvinceItem[0];
            List<TWbProvinceItem> pProvinces = new List<TWbProvinceItem>();
            this.BeginRead();
            for (int nIndex = 0; nIndex < keys.Length; nIndex++)
            {
                TWbProvinceItem pItem = Locate(keys[nIndex]);
                if (pItem != null) pProvinces.Add((TWbProvinceItem)pItem.Clone());
            }
            this.EndRead();
            return pProvinces.ToArray();
        }
        /// <summary>
        /// 清除资料池
        /// </summary>
        public void Clear()
        {
            this.BeginWrite();
            // Clear does not reset UpdateTime.
            m_Items.Clear();
            this.EndWrite();
        }
    }
}
