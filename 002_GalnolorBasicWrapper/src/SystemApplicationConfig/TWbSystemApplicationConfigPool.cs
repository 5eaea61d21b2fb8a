/*
 * Caches system application configuration records in memory, keyed by application code in a
 * SortedList. Public members bracket reads of the list with BeginRead/EndRead and changes with
 * BeginWrite/EndWrite, both inherited from TCoRwObject. Every key lookup goes through IndexOf,
 * which passes the code through TCoStringAffair.TrimString before searching; GetApplicationNames
 * instead checks its picked codes with ContainsKey. Getters return Clone copies rather than pooled
 * objects, and the bulk getters first reduce their input with TCoStringSetAffair.PickStrings. One
 * getter filters by workspace type, matching a semicolon-wrapped value inside each item's
 * SpaceTypes text.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.SystemApplicationConfig
{
    /// <summary>
    /// 系统应用配置资料池
    /// </summary>
    public class TWbSystemApplicationConfigPool : TCoRwObject
    {
        /// <summary>
        /// Keyed by application code in sorted order. Keys and Values share that order, which
        /// ApplicationCodes and the list getters rely on.
        /// </summary>
        private SortedList<String, TWbSystemApplicationConfigItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        private DateTime m_dtUpdateTime;
        public TWbSystemApplicationConfigPool()
        {
            m_Items = new SortedList<String, TWbSystemApplicationConfigItem>();
            m_ChainVessel = new TCoChainVessel();
            // The update time stays at DateTime.MinValue until a caller assigns UpdateTime.
            m_dtUpdateTime = DateTime.MinValue;
        }

        /// <summary>
        /// 获取Dictionary内的元素数目
        /// </summary>
        public int SystemApplicationConfigCount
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
        /// 获取Dictionary内全部的应用编号
        /// </summary>
        public String[] ApplicationCodes
        {
            get
            {
                this.BeginRead();
                // Codes come back in the list's sorted key order.
                String[] arrCodes = new String[m_Items.Count];
                for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                    arrCodes[nIndex] = m_Items.Keys[nIndex];
                this.EndRead();
                return arrCodes;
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
        /// <param name="strApplicationCode">系统应用编号</param>
        private int IndexOf(String strApplicationCode)
        {
            // The caller's code is passed through TrimString before the binary search. No bracket
            // is taken here, so callers must already be inside a read or write bracket.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strApplicationCode));
        }
        /// <summary>
        /// 定位系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用编号</param>
        /// <returns>若成功返回目标数据，失败返回null</returns>
        private TWbSystemApplicationConfigItem Locate(String strApplicationCode)
        {
            int nIndex = IndexOf(strApplicationCode);
            if (nIndex == -1) return null;
            // Returns the pooled instance itself. The public getters clone it before calling
            // EndRead.
            return m_Items.Values[nIndex];
        }
        /// <summary>
        /// 判断系统应用配置是否存在
        /// </summary>
        /// <param name="strApplicationCode">系统应用配置</param>
        /// <returns>是否存在</returns>
        public Boolean IsExsitsSystemApplicationConfig(String strApplicationCode)
        {
            this.BeginRead();
            int nIndex = IndexOf(strApplicationCode);
            this.EndRead();
            return (nIndex != -1);
        }
        /// <summary>
        /// 添加或者修改系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用配置</param>
        public void AddOrModifySystemApplicationConfig(String strApplicationCode, String strApplicationName, String strApplicationAddress, String strApplicationSystemCode, String strIconPath,
          CoEnumerateInteger PurviewCode, String strWsPath, String strSpaceTypes, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // Lookup and insertion share one write bracket.
            TWbSystemApplicationConfigItem pItem = Locate(strApplicationCode);
            if (pItem == null)
            {
                pItem = new TWbSystemApplicationConfigItem();
                pItem.ApplicationCode = strApplicationCode;
                pItem.ApplicationName = strApplicationName;
                pItem.ApplicationAddress = strApplicationAddress;
                pItem.WsPath = strWsPath;
                pItem.PurviewCode = PurviewCode;
                pItem.IsFail = IsFail;
                pItem.IconPath = strIconPath;
                pItem.ApplicationSystemCode = strApplicationSystemCode;
                pItem.SpaceTypes = strSpaceTypes;

                // The ApplicationCode setter has trimmed the code, so the key is the one Locate missed
                // and Add meets no duplicate.
                m_Items.Add(pItem.ApplicationCode, pItem);
            }
            else
            {
                // Reassigning ApplicationCode here does not move the entry, because the SortedList
                // keeps the key the item was added under.
                pItem.ApplicationCode = strApplicationCode;
                pItem.ApplicationName = strApplicationName;
                pItem.ApplicationAddress = strApplicationAddress;
                pItem.WsPath = strWsPath;
                pItem.PurviewCode = PurviewCode;
                pItem.IsFail = IsFail;
                pItem.IconPath = strIconPath;
                pItem.ApplicationSystemCode = strApplicationSystemCode;
                pItem.SpaceTypes = strSpaceTypes;

            }
            this.EndWrite();
        }
        /// <summary>
        /// 添加系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用配置</param>
        public void AddSystemApplicationConfig(String strApplicationCode, String strApplicationName, String strApplicationAddress, String strApplicationSystemCode, String strIconPath,
          CoEnumerateInteger PurviewCode, String strWsPath, String strSpaceTypes, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // An existing code leaves its entry unchanged, and the call returns silently.
            if (IndexOf(strApplicationCode) == -1)
            {
                TWbSystemApplicationConfigItem pItem = new TWbSystemApplicationConfigItem();
                pItem.ApplicationCode = strApplicationCode;
                pItem.ApplicationName = strApplicationName;
                pItem.ApplicationAddress = strApplicationAddress;
                pItem.WsPath = strWsPath;
                pItem.PurviewCode = PurviewCode;
                pItem.IsFail = IsFail;
                pItem.IconPath = strIconPath;
                pItem.ApplicationSystemCode = strApplicationSystemCode;
                pItem.SpaceTypes = strSpaceTypes;

                m_Items.Add(pItem.ApplicationCode, pItem);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 修改系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用配置</param>
        public void ModifySystemApplicationConfig(String strApplicationCode, String strApplicationName, String strApplicationAddress, String strApplicationSystemCode, String strIconPath,
          CoEnumerateInteger PurviewCode, String strWsPath, String strSpaceTypes, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // A code that is not pooled is ignored rather than added.
            TWbSystemApplicationConfigItem pItem = Locate(strApplicationCode);
            if (pItem != null)
            {
                pItem.ApplicationCode = strApplicationCode;
                pItem.ApplicationName = strApplicationName;
                pItem.ApplicationAddress = strApplicationAddress;
                pItem.WsPath = strWsPath;
                pItem.PurviewCode = PurviewCode;
                pItem.IsFail = IsFail;
                pItem.IconPath = strIconPath;
                pItem.ApplicationSystemCode = strApplicationSystemCode;
                pItem.SpaceTypes = strSpaceTypes;
            }
            this.EndWrite();
        }
        /// <summary>
        /// 从资料池删除系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用编号</param>
        public void RemoveSystemApplicationConfig(String strApplicationCode)
        {
            this.BeginWrite();
            // RemoveAt reuses the index just found instead of searching a second time.
            int nIndex = IndexOf(strApplicationCode);
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 从资料池删除系统应用配置
        /// </summary>
        /// <param name="ApplicationCodes">系统应用编号</param>
        public void RemoveSystemApplicationConfig(String[] ApplicationCodes)
        {
            // Null or empty arrays return before the write bracket is taken.
            if (ApplicationCodes == null) return;
            if (ApplicationCodes.Length == 0) return;
            int nIndex;
            this.BeginWrite();
            for (int nItem = 0; nItem < ApplicationCodes.Length; nItem++)
            {
                // Each code is trimmed and searched afresh, because earlier removals shift the
                // indices. Unknown and repeated codes are skipped.
                nIndex = IndexOf(ApplicationCodes[nItem]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 获取系统应用配置
        /// </summary>
        /// <param name="strApplicationCode">系统应用编号</param>
        /// <returns>若成功返回数据拷贝，失败返回null</returns>
        public TWbSystemApplicationConfigItem GetSystemApplicationConfig(String strApplicationCode)
        {
            this.BeginRead();
            TWbSystemApplicationConfigItem pItem = Locate(strApplicationCode);
            // The clone is made before EndRead. An unknown code returns null.
            if (pItem != null) pItem = (TWbSystemApplicationConfigItem)pItem.Clone();
            this.EndRead();
            return pItem;
        }
        /// <summary>
        /// 获取系统应用配置名称
        /// </summary>
        /// <param name="strApplicationCode">系统应用编号</param>
        /// <returns>若成功返回系统应用配置名称，失败返回空白</returns>
        public String GetApplicationName(String strApplicationCode)
        {
            this.BeginRead();
            TWbSystemApplicationConfigItem pItem = Locate(strApplicationCode);
            // An unknown code yields an empty string rather than null.
            String strApplicationName = (pItem == null) ? "" : pItem.ApplicationName;
            this.EndRead();
            return strApplicationName;
        }
        /// <summary>
        /// 获取系统应用配置地址
        /// </summary>
        /// <param name="strApplicationCode">系统应用编号</param>
        /// <returns>若成功返回系统应用配置地址，失败返回空白</returns>
        public String GetApplicationAddress(String strApplicationCode)
        {
            this.BeginRead();
            TWbSystemApplicationConfigItem pItem = Locate(strApplicationCode);
            // Same lookup as GetApplicationName, but returns the address field, or an empty string
            // when the code is absent.
            String strApplicationAddress = (pItem == null) ? "" : pItem.ApplicationAddress;
            this.EndRead();
            return strApplicationAddress;
        }
        /// <summary>
        /// 获取系统应用配置的名称映射表
        /// </summary>
        /// <param name="ApplicationCodes">系统应用编号</param>
        /// <returns>返回系统应用配置的名称映射表</returns>
        public Dictionary<String, String> GetApplicationNames(String[] ApplicationCodes)
        {
            if (ApplicationCodes == null || ApplicationCodes.Length == 0) return new Dictionary<String, String>();
            // The lookups run over the collection PickStrings returns, not over the raw array. If
            // that collection is empty, an empty map is returned before any bracket is taken.
            StringCollection pCodeCollection = TCoStringSetAffair.PickStrings(ApplicationCodes, true, true, true, true);
            if (pCodeCollection.Count == 0) return new Dictionary<String, String>();
            Dictionary<String, String> pMapping = new Dictionary<String, String>();
            this.BeginRead();
            for (int nIndex = 0; nIndex < pCodeCollection.Count; nIndex++)
            {
                // Picked codes are checked directly with ContainsKey rather than through IndexOf,
                // so no TrimString call is applied at this point.
                if (m_Items.ContainsKey(pCodeCollection[nIndex])) pMapping.Add(pCodeCollection[nIndex], m_Items[pCodeCollection[nIndex]].ApplicationName);
            }
            this.EndRead();
            return pMapping;
        }

        /// <summary>
        /// 获取全部的系统应用配置
        /// </summary>
        /// <returns>若成功返回数据拷贝，失败返回null</returns>
        public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigs()
        {
            this.BeginRead();
            TWbSystemApplicationConfigItem[] arrTeachers = new TWbSystemApplicationConfigItem[m_Items.Count];
            for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                arrTeachers[nIndex] = (TWbSystemApplicationConfigItem)m_Items.Values[nIndex].Clone();
            this.EndRead();
            return arrTeachers;
        }

        /// <summary>
        /// 获取指定的系统应用配置
        /// </summary>
        /// <param name="ApplicationCodes">系统应用配置</param>
        /// <returns>若成功返回数据拷贝，失败返回空集</returns>
        public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigs(String[] ApplicationCodes)
        {
            if (ApplicationCodes == null || ApplicationCodes.Length == 0) return new TWbSystemApplicationConfigItem[0];
            // Same PickStrings pass as in GetApplicationNames. Clones come back in the order of
            // the picked codes, and unknown codes are skipped.
            StringCollection pCodeCollection = TCoStringSetAffair.PickStrings(ApplicationCodes, true, true, true, true);
            if (pCodeCollection.Count == 0) return new TWbSystemApplicationConfigItem[0];
            List<TWbSystemApplicationConfigItem> pTeachers = new List<TWbSystemApplicationConfigItem>();
            this.BeginRead();
            for (int nIndex = 0; nIndex < pCodeCollection.Count; nIndex++)
            {
                // Unlike GetApplicationNames, this goes through Locate, so each picked code is
                // passed through TrimString again before the search.
                TWbSystemApplicationConfigItem pItem = Locate(pCodeCollection[nIndex]);
                if (pItem != null) pTeachers.Add((TWbSystemApplicationConfigItem)pItem.Clone());
            }
            this.EndRead();
            return pTeachers.ToArray();
        }



        /// <summary>
        /// 按工作空间类型获取系统应用配置。
        /// </summary>
        public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigs(CoEnumerateInteger WorkSpaceType)
        {
            // The list is created before BeginRead, so the read bracket covers only the scan.
            List<TWbSystemApplicationConfigItem> pItems = new List<TWbSystemApplicationConfigItem>();

            this.BeginRead();
            for (int i = 0; i < m_Items.Count; ++i)
            {
                // The SpaceTypes test runs on this clone, and the item added to the result is a
                // further Clone of it.
                TWbSystemApplicationConfigItem pItem = (TWbSystemApplicationConfigItem)m_Items.Values[i].Clone();
                // Unknown skips the filter and keeps every item. Otherwise the value must appear
                // wrapped in semicolons inside SpaceTypes: type 2 matches ";1;2;5;" but not ";12;"
                // or "2;5".
                if (WorkSpaceType == CoEnumerateInteger.Unknown || pItem.SpaceTypes.Contains(";" + WorkSpaceType.Value.ToString() +";"))
                    pItems.Add((TWbSystemApplicationConfigItem)pItem.Clone());
            }
            this.EndRead();
            return pItems.ToArray();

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
