/*
 * Keeps an in-memory table of system function settings keyed by function code, guarded by the
 * reader-writer calls inherited from the base object. Each public method that reads or changes the
 * items brackets that work in BeginRead/EndRead or BeginWrite/EndWrite. The private IndexOf and
 * Locate helpers take no lock and rely on the caller holding one. Writers add, overwrite or remove
 * items in place, while most readers return clones or copied strings. Lookups by several codes
 * pass the codes through PickStrings before the lock is taken.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.SystemFunctionConfig
{
    /// <summary>
    /// An item stored under a code stays the same object until it is removed or the pool is
    /// cleared; updates change its fields in place.
    /// </summary>
    public class TWbSystemFunctionConfigPool : TCoRwObject
    {
        #region 变量

        /// <summary>
        /// The list is kept sorted by code, so the index loops in FunCodes and
        /// GetSystemFunctionConfigs give codes and items in key order.
        /// </summary>
        private SortedList<string, TWbSystemFunctionConfigItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        /// <summary>
        /// Starts at DateTime.MinValue until a caller sets it; no method here changes it, Clear
        /// included.
        /// </summary>
        private DateTime m_dtUpdateTime;

        #endregion

        public TWbSystemFunctionConfigPool()
        {
            m_Items = new SortedList<string, TWbSystemFunctionConfigItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }

        #region 属性

        /// <summary> 获取功能个数。 </summary>
        public int SystemFunctionConfigCount
        {
            get
            {
                // The count is taken under the read lock, so it reflects the list at one moment.
                BeginRead();
                int iResult = m_Items.Count;
                EndRead();
                return iResult;
            }
        }

        /// <summary> 获取功能编码列表。 </summary>
        public string[] FunCodes
        {
            get
            {
                BeginRead();
                // The array is sized and filled under one read lock, so a concurrent add or remove
                // cannot make the count and the keys disagree.
                string[] strResult = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++) strResult[i] = m_Items.Keys[i];
                EndRead();
                return strResult;
            }
        }

        /// <summary> 更新时间。 </summary>
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        #endregion

        #region 内部接口

        /// <summary> 查询功能位置索引。 </summary>
        private int IndexOf(string strFunCode)
        {
            // Lookups trim the code, as the FunCode setter does for the stored keys.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strFunCode));
        }

        /// <summary> 查询功能。 </summary>
        private TWbSystemFunctionConfigItem Locate(string strFunCode)
        {
            // Returns the stored item itself, not a copy; public readers clone it or copy a field
            // before releasing the lock.
            int iIndex = IndexOf(strFunCode);
            if (iIndex == -1) return null;
            return m_Items.Values[iIndex];
        }

        #endregion

        #region 运行接口

        /// <summary> 查询功能是否存在。 </summary>
        public bool IsExsitsSystemFunctionConfig(string strFunCode)
        {
            BeginRead();
            // The lock covers only the lookup, so the answer is a snapshot taken at that moment.
            int iIndex = IndexOf(strFunCode);
            EndRead();
            if (iIndex == -1) return false;
            return true;
        }

        /// <summary> 保存功能。 </summary>
        public void AddOrModifySystemFunctionConfig(string strFunCode, string strFunName, string strFunAddress, string strAppCode, string strIconPath
                            , CoEnumerateInteger PurviewCode, string strWsPath, string strSpaceTypes, CoBooleanType IsFail)
        {
            BeginWrite();
            // Locate and the add or update run under one write lock, so two callers saving the
            // same new code cannot both add it.
            TWbSystemFunctionConfigItem iSystemFunctionConfig = Locate(strFunCode);
            if (iSystemFunctionConfig == null)
            {
                iSystemFunctionConfig = new TWbSystemFunctionConfigItem();
                iSystemFunctionConfig.FunCode = strFunCode;
                iSystemFunctionConfig.FunName = strFunName;
                iSystemFunctionConfig.FunAddress = strFunAddress;
                iSystemFunctionConfig.WsPath = strWsPath;
                iSystemFunctionConfig.PurviewCode = PurviewCode;
                iSystemFunctionConfig.IsFail = IsFail;
                iSystemFunctionConfig.IconPath = strIconPath;
                iSystemFunctionConfig.AppCode = strAppCode;
                iSystemFunctionConfig.SpaceTypes = strSpaceTypes;
                // The FunCode setter has trimmed the code, so the key is the one Locate missed and Add
                // meets no duplicate.
                m_Items.Add(iSystemFunctionConfig.FunCode, iSystemFunctionConfig);
            }
            else
            {
                // An existing item is updated in place, so clones handed out earlier keep the old
                // values.
                iSystemFunctionConfig.FunCode = strFunCode;
                iSystemFunctionConfig.FunName = strFunName;
                iSystemFunctionConfig.FunAddress = strFunAddress;
                iSystemFunctionConfig.WsPath = strWsPath;
                iSystemFunctionConfig.PurviewCode = PurviewCode;
                iSystemFunctionConfig.IsFail = IsFail;
                iSystemFunctionConfig.IconPath = strIconPath;
                iSystemFunctionConfig.AppCode = strAppCode;
                iSystemFunctionConfig.SpaceTypes = strSpaceTypes;
            }
            EndWrite();
        }

        /// <summary> 增加功能。 </summary>
        public void AddSystemFunctionConfig(string strFunCode, string strFunName, string strFunAddress, string strAppCode, string strIconPath
                            , CoEnumerateInteger PurviewCode, string strWsPath, string strSpaceTypes, CoBooleanType IsFail)
        {
            BeginWrite();
            // A code already present is left untouched; this method never overwrites, and the
            // caller gets no sign that the add was skipped.
            if (IndexOf(strFunCode) == -1)
            {
                TWbSystemFunctionConfigItem iSystemFunctionConfig = new TWbSystemFunctionConfigItem();
                iSystemFunctionConfig.FunCode = strFunCode;
                iSystemFunctionConfig.FunName = strFunName;
                iSystemFunctionConfig.FunAddress = strFunAddress;
                iSystemFunctionConfig.WsPath = strWsPath;
                iSystemFunctionConfig.PurviewCode = PurviewCode;
                iSystemFunctionConfig.IsFail = IsFail;
                iSystemFunctionConfig.IconPath = strIconPath;
                iSystemFunctionConfig.AppCode = strAppCode;
                iSystemFunctionConfig.SpaceTypes = strSpaceTypes;
                m_Items.Add(iSystemFunctionConfig.FunCode, iSystemFunctionConfig);
            }
            EndWrite();
        }

        /// <summary> 修改功能。 </summary>
        public void ModifySystemFunctionConfig(string strFunCode,string strFunName, string strFunAddress, string strAppCode, string strIconPath
                            , CoEnumerateInteger PurviewCode, string strWsPath, string strSpaceTypes, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbSystemFunctionConfigItem iSystemFunctionConfig = Locate(strFunCode);
            // An unknown code is ignored rather than added; AddOrModifySystemFunctionConfig is the
            // form that creates an item on a miss.
            if (iSystemFunctionConfig != null)
            {
                iSystemFunctionConfig.FunCode = strFunCode;
                iSystemFunctionConfig.FunName = strFunName;
                iSystemFunctionConfig.FunAddress = strFunAddress;
                iSystemFunctionConfig.WsPath = strWsPath;
                iSystemFunctionConfig.PurviewCode = PurviewCode;
                iSystemFunctionConfig.IsFail = IsFail;
                iSystemFunctionConfig.IconPath = strIconPath;
                iSystemFunctionConfig.AppCode = strAppCode;
                iSystemFunctionConfig.SpaceTypes = strSpaceTypes;
            }
            EndWrite();
        }

        /// <summary> 清除功能。 </summary>
        public void RemoveSystemFunctionConfig(string strFunCode)
        {
            BeginWrite();
            int iIndex = IndexOf(strFunCode);
            if (iIndex != -1)
            {
                // A missing code is a silent no-op.
                m_Items.RemoveAt(iIndex);
            }
            EndWrite();
        }

        /// <summary> 清除功能。 </summary>
        public void RemoveSystemFunctionConfig(string[] FunCodes)
        {
            // Null or empty input returns before the write lock is taken.
            if (FunCodes == null) return;
            if (FunCodes.Length <= 0) return;
            BeginWrite();
            for (int i = 0; i < FunCodes.Length; i++)
            {
                // The index is looked up afresh for each code because RemoveAt shifts later
                // entries. A code repeated in the array misses on its second pass and is skipped.
                int iIndex = IndexOf(FunCodes[i]);
                if (iIndex != -1) m_Items.RemoveAt(iIndex);
            }
            EndWrite();
        }

        /// <summary> 获取功能。 </summary>
        public TWbSystemFunctionConfigItem GetSystemFunctionConfig(string strFunCode)
        {

            BeginRead();
            TWbSystemFunctionConfigItem iResult = Locate(strFunCode);
            // The clone is made before the read lock is released, so the caller gets a private
            // copy that later writes to the pool do not change. Null means no such code.
            if (iResult != null) iResult = (TWbSystemFunctionConfigItem)iResult.Clone();
            EndRead();
            return iResult;
        }

        /// <summary> 获取功能名称。 </summary>
        public string GetFunName(string strFunCode)
        {
            BeginRead();
            TWbSystemFunctionConfigItem node = Locate(strFunCode);
            // A missing code yields an empty string, so callers cannot tell an unknown code from
            // an empty name.
            string strResult = node == null ? "" : node.FunName;
            EndRead();
            return strResult;
        }

        /// <summary> 获取功能地址。 </summary>
        public string GetFunAddress(string strFunCode)
        {
            BeginRead();
            TWbSystemFunctionConfigItem node = Locate(strFunCode);
            // As with the name, a missing code yields an empty string.
            string strResult = node == null ? "" : node.FunAddress;
            EndRead();
            return strResult;
        }

        /// <summary> 获取功能。 </summary>
        public Dictionary<string, string> GetFunNames(string[] FunCodes)
        {
            if (FunCodes == null || FunCodes.Length == 0) return new Dictionary<string, string>();
            // The codes are picked before the lock is taken; if none remain, an empty dictionary
            // is returned without locking.
            StringCollection strCollection = TCoStringSetAffair.PickStrings(FunCodes, true, true, true, true);
            if (strCollection.Count == 0) return new Dictionary<string, string>();
            Dictionary<string, string> iResult = new Dictionary<string, string>();
            BeginRead();
            // Codes not in the pool are left out of the result instead of mapping to an empty
            // name.
            for (int i = 0; i < strCollection.Count; i++)
            {
                // PickStrings has trimmed the codes, so ContainsKey finds what IndexOf finds.
                if (m_Items.ContainsKey(strCollection[i])) iResult.Add(strCollection[i], m_Items[strCollection[i]].FunName);
            }
            EndRead();
            return iResult;
        }

        /// <summary> 获取功能。 </summary>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigs()
        {
            BeginRead();
            TWbSystemFunctionConfigItem[] iResult = new TWbSystemFunctionConfigItem[m_Items.Count];
            // Every item is cloned, giving a snapshot of the whole pool in key order.
            for (int i = 0; i < m_Items.Count; i++) iResult[i] = (TWbSystemFunctionConfigItem)m_Items.Values[i].Clone();
            EndRead();
            return iResult;
        }

        /// <summary> 获取功能。 </summary>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigs(string[] FunCodes)
        {
            if (FunCodes == null || FunCodes.Length == 0) return new TWbSystemFunctionConfigItem[0];
            StringCollection strCollection = TCoStringSetAffair.PickStrings(FunCodes, true, true, true, true);
            if (strCollection.Count == 0) return new TWbSystemFunctionConfigItem[0];
            List<TWbSystemFunctionConfigItem> iList = new List<TWbSystemFunctionConfigItem>();
            BeginRead();
            for (int i = 0; i < strCollection.Count; i++)
            {
                // Unknown codes are dropped, so the result can be shorter than the input. It
                // follows the picked codes' order, not key order.
                TWbSystemFunctionConfigItem item = Locate(strCollection[i]);
                if (item != null) iList.Add((TWbSystemFunctionConfigItem)item.Clone());
            }
            EndRead();
            return iList.ToArray();
        }

        /// <summary> 获取功能。 </summary>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigs(CoEnumerateInteger WorkSpaceType)
        {
            // Each item is matched against the workspace type, and matches come back as clones in
            // key order.
            List<TWbSystemFunctionConfigItem> iList = new List<TWbSystemFunctionConfigItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbSystemFunctionConfigItem item = (TWbSystemFunctionConfigItem)m_Items.Values[i].Clone();
                // SpaceTypes is matched as a semicolon-delimited list, so each type must be
                // wrapped in semicolons; for type 3, ";1;3;" matches and "3;" does not. Unknown
                // returns every item. SpaceTypes is never null: its setter turns null into "".
                if (WorkSpaceType == CoEnumerateInteger.Unknown || item.SpaceTypes.Contains(";" + WorkSpaceType.Value.ToString() + ";") == true)
                    iList.Add((TWbSystemFunctionConfigItem)item.Clone());
            }
            EndRead();
            return iList.ToArray();
        }

        /// <summary> 清空系统功能。 </summary>
        public void Clear()
        {
            BeginWrite();
            // Only the items are cleared; UpdateTime keeps its value.
            m_Items.Clear();
            EndWrite();
        }
        #endregion
    }
}
