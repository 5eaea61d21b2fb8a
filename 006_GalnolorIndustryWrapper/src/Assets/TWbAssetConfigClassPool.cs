/*
 * Keeps an in-memory collection of asset configuration class items, sorted and keyed by trimmed
 * class code. Every public access to that collection sits between the BeginRead/EndRead or
 * BeginWrite/EndWrite pairs inherited from TCoRwObject. Inside those pairs, the public methods
 * call the private IndexOf and Locate helpers, which expect the caller to hold the lock already.
 * Writers add, overwrite or remove items in place. Every reader that hands out items returns
 * clones, so no caller keeps a reference to a stored item. UpdateTime is a separate timestamp
 * beside the collection; only the constructor and its setter assign it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;
using Galnolor.IndustryWrapper.Assets;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 资产配置类型配置类缓冲池
    /// </summary>
    public class TWbAssetConfigClassPool : TCoRwObject
    {
        /// <summary>
        /// The list is sorted by key with the default string comparer, so ClassCodes and the
        /// unfiltered item listings come out in ascending code order.
        /// </summary>
        private SortedList<string, TWbAssetConfigClassItem> m_Items;                // 内容列表
        private TCoChainVessel m_ChainVessel;                                       // 容器链
        /// <summary>
        /// Starts at DateTime.MinValue and changes only through the UpdateTime setter, outside the
        /// read/write lock pairs.
        /// </summary>
        private DateTime m_dtUpdateTime;                                       // 资产配置类型配置类缓冲池最近更新时间

        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbAssetConfigClassPool()
        {
            m_Items = new SortedList<string, TWbAssetConfigClassItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }

        /// <summary>
        /// 类数量属性
        /// </summary>
        public int ClassCount
        {
            get
            {
                BeginRead();
                int nResult = m_Items.Count;
                EndRead();
                return nResult;
            }
        }

        /// <summary>
        /// 类编号集属性
        /// </summary>
        public string[] ClassCodes
        {
            get
            {
                BeginRead();
                // The array is sized and filled inside one read lock, so the count cannot change
                // between sizing and filling.
                string[] keys = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                {
                    keys[i] = (string)m_Items.Keys[i];
                }
                EndRead();
                return keys;
            }
        }

        /// <summary>
        /// 更新时间属性
        /// </summary>
        public DateTime UpdateTime
        {
            get
            {
                return m_dtUpdateTime;
            }
            set
            {
                m_dtUpdateTime = value;
            }
        }

        /// <summary>
        /// 查找资产配置类型配置类编码下标（非线程安全）
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类型配置类编码</param>
        /// <returns>资产配置类型配置类编码下标，-1则表明失败</returns>
        private int IndexOf(string strConfigClassCode)
        {
            // IndexOfKey does a binary search over the sorted keys and returns -1 when the trimmed
            // code is absent. Callers must already hold a read or write lock.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strConfigClassCode));
        }

        /// <summary>
        /// 查找资产配置类型配置类简介（非线程安全）
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类型配置类编码</param>
        /// <returns>资产配置类型配置类简介，零引用则表明执行失败</returns>
        private TWbAssetConfigClassItem Locate(string strConfigClassCode)
        {
            int nIndex = IndexOf(strConfigClassCode);
            if (nIndex == -1)
                return null;

            // Returns the stored item itself, not a copy. Public readers therefore clone it before
            // releasing the lock, and writers change it in place.
            return m_Items.Values[nIndex];
        }

        /// <summary>
        /// 判断是否存在资产配置类型配置类编码
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类型配置类编码</param>
        /// <returns>是否存在</returns>
        public bool IsExsitsAssetConfigClass(string strConfigClassCode)
        {
            BeginRead();
            // Only the index lookup is under the lock, so the answer can be out of date by the
            // time the caller acts on it.
            int nIndex = IndexOf(strConfigClassCode);
            EndRead();
            return (nIndex != -1);
        }

        /// <summary>
        /// 添加或修改类简介
        /// </summary>
        /// <param name="strClassCode">类编号</param>
        /// <param name="strRootClassCode">根类编号</param>
        /// <param name="strParentClassCode">父类编号</param>
        /// <param name="eumAssetsTypeCode">资产类型编码</param>
        /// <param name="strClassName">类名称</param>
        /// <param name="bIsFail">是否失效</param>
        public void AddOrModifyAssetConfigClass(string strClassCode, string strRootClassCode, string strParentClassCode, CoEnumerateInteger eumAssetsTypeCode, string strClassName, CoBooleanType bIsFail)
        {
            BeginWrite();
            // An existing item is overwritten in place while the write lock is held. Its position
            // and key in the sorted list stay unchanged.
            TWbAssetConfigClassItem classItem = Locate(strClassCode);
            if (classItem == null)
            {
                classItem = new TWbAssetConfigClassItem();
                classItem.ClassCode = strClassCode;
                classItem.RootClassCode = strRootClassCode;
                classItem.ParentClassCode = strParentClassCode;
                classItem.AssetsTypeCode = eumAssetsTypeCode;
                classItem.ClassName = strClassName;
                classItem.IsFail = bIsFail;
                // The ClassCode setter has trimmed the code, so the item is stored under the trimmed
                // code that lookups search for.
                m_Items.Add(classItem.ClassCode, classItem);
            }
            else
            {
                classItem.ClassCode = strClassCode;
                classItem.RootClassCode = strRootClassCode;
                classItem.ParentClassCode = strParentClassCode;
                classItem.AssetsTypeCode = eumAssetsTypeCode;
                classItem.ClassName = strClassName;
                classItem.IsFail = bIsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 添加类简介
        /// </summary>
        /// <param name="strClassCode">类编号</param>
        /// <param name="strRootClassCode">根类编号</param>
        /// <param name="strParentClassCode">父类编号</param>
        /// <param name="eumAssetsTypeCode">资产类型编码</param>
        /// <param name="strClassName">类名称</param>
        /// <param name="bIsFail">是否失效</param>
        public void AddAssetConfigClass(string strClassCode, string strRootClassCode, string strParentClassCode, CoEnumerateInteger eumAssetsTypeCode, string strClassName, CoBooleanType bIsFail)
        {
            BeginWrite();
            // A code already present is left untouched, so adding a duplicate silently does
            // nothing; AddOrModifyAssetConfigClass is the call that overwrites.
            if (IndexOf(strClassCode) == -1)
            {
                TWbAssetConfigClassItem classItem = new TWbAssetConfigClassItem();
                classItem.ClassCode = strClassCode;
                classItem.RootClassCode = strRootClassCode;
                classItem.ParentClassCode = strParentClassCode;
                classItem.AssetsTypeCode = eumAssetsTypeCode;
                classItem.ClassName = strClassName;
                classItem.IsFail = bIsFail;
                m_Items.Add(classItem.ClassCode, classItem);
            }
            EndWrite();
        }

        /// <summary>
        /// 修改类简介
        /// </summary>
        /// <param name="strClassCode">类编号</param>
        /// <param name="strRootClassCode">根类编号</param>
        /// <param name="strParentClassCode">父类编号</param>
        /// <param name="eumAssetsTypeCode">资产类型编码</param>
        /// <param name="strClassName">类名称</param>
        /// <param name="bIsFail">是否失效</param>
        public void ModifyAssetConfigClass(string strClassCode, string strRootClassCode, string strParentClassCode, CoEnumerateInteger eumAssetsTypeCode, string strClassName, CoBooleanType bIsFail)
        {
            BeginWrite();
            TWbAssetConfigClassItem classItem = Locate(strClassCode);
            // An unknown code is ignored rather than added.
            if (classItem != null)
            {
                classItem.ClassCode = strClassCode;
                classItem.RootClassCode = strRootClassCode;
                classItem.ParentClassCode = strParentClassCode;
                classItem.AssetsTypeCode = eumAssetsTypeCode;
                classItem.ClassName = strClassName;
                classItem.IsFail = bIsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 移除对应类编号的资产配置类型配置类简介
        /// </summary>
        /// <param name="strClassCode">资产配置类型配置类编码</param>
        public void RemoveAssetConfigClass(string strClassCode)
        {
            BeginWrite();
            int nIndex = IndexOf(strClassCode);
            // Removing a code that is not in the pool does nothing.
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }
            EndWrite();
        }

        /// <summary>
        /// 移除对应类编号集的资产配置类型配置类简介
        /// </summary>
        /// <param name="strClassCodes">资产配置类型配置类编号集，非空</param>
        public void RemoveAssetConfigClass(string[] strClassCodes)
        {
            // A null or empty array returns before the write lock is taken.
            if (strClassCodes == null)
                return;
            if (strClassCodes.Length == 0)
                return;

            BeginWrite();
            for (int i = 0; i < strClassCodes.Length; i++)
            {
                // The index is looked up again for each code because RemoveAt shifts later entries
                // down. A code repeated in the array gets -1 on its second lookup and is skipped.
                int index = IndexOf(strClassCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// 获取对应编号的资产配置类型配置类简介
        /// </summary>
        /// <param name="strClassCode">资产配置类型配置类编码</param>
        /// <returns>资产配置类型配置类简介，零引用则表明执行失败</returns>
        public TWbAssetConfigClassItem GetAssetConfigClass(string strClassCode)
        {
            BeginRead();
            TWbAssetConfigClassItem classItem = Locate(strClassCode);
            if (classItem != null)
                classItem = (TWbAssetConfigClassItem)classItem.Clone();
            EndRead();
            return classItem;
        }

        /// <summary>
        /// 获取资产配置类型配置类名称
        /// </summary>
        /// <param name="strClassCode">资产配置类型配置类编码</param>
        /// <returns>资产配置类型配置类名称，空串则表明未找到</returns>
        public string GetAssetConfigClassName(string strClassCode)
        {
            BeginRead();
            TWbAssetConfigClassItem classItem = Locate(strClassCode);
            // An unknown code yields an empty string, never null.
            string strResult = (classItem == null) ? "" : classItem.ClassName;
            EndRead();
            return strResult;
        }

        /// <summary>
        /// 获取资产配置类型配置类名称集
        /// </summary>
        /// <param name="ClassCongifCodes">类编号集</param>
        /// <returns>资产配置类型配置类名称集</returns>
        public Dictionary<string, string> GeAssetConfigClassNames(string[] ClassCongifCodes)
        {
            if (ClassCongifCodes == null || ClassCongifCodes.Length == 0)
                return new Dictionary<string, string>();

            // Codes are cleaned by TCoStringSetAffair.PickStrings before any lock is taken. If
            // none remain, an empty dictionary comes back.
            StringCollection keysets = TCoStringSetAffair.PickStrings(ClassCongifCodes, true, true, true, true);
            if (keysets.Count == 0)
                return new Dictionary<string, string>();

            // Only codes found in the pool get an entry, so the dictionary can be smaller than the
            // input.
            Dictionary<string, string> nameset = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < keysets.Count; i++)
            {
                // The name dictionary uses ContainsKey directly on the cleaned code, which PickStrings
                // has trimmed.
                if (m_Items.ContainsKey(keysets[i]))
                    nameset.Add(keysets[i], m_Items[keysets[i]].ClassName);

            }
            EndRead();
            return nameset;
        }

        /// <summary>
        /// 获取资产配置类型配置类简介集
        /// </summary>
        /// <param name="IsFail">是否失效，为CoBooleanType.Unknown时返回全部</param>
        /// <returns>资产配置类型配置类简介集</returns>
        public TWbAssetConfigClassItem[] GetAssetConfigClasss(CoBooleanType IsFail)
        {
            // Unknown means no filter. That case delegates to the unfiltered overload, which takes
            // its own read lock.
            if (IsFail == CoBooleanType.Unknown)
                return GetAssetConfigClasss();
            else
            {
                BeginRead();
                List<TWbAssetConfigClassItem> informationItems = new List<TWbAssetConfigClassItem>();
                for (int i = 0; i < m_Items.Count; i++)
                {
                    // The flag must match exactly: asking for False skips items flagged True and
                    // items flagged Unknown.
                    if (m_Items.Values[i].IsFail == IsFail)
                        informationItems.Add((TWbAssetConfigClassItem)m_Items.Values[i].Clone());

                }
                EndRead();
                return informationItems.ToArray();
            }
        }

        /// <summary>
        /// 获取资产配置类型配置类简介集
        /// </summary>
        /// <returns>资产配置类型配置类简介集</returns>
        public TWbAssetConfigClassItem[] GetAssetConfigClasss()
        {
            BeginRead();
            // Each element is a clone, and the array follows the pool's ascending key order.
            TWbAssetConfigClassItem[] result = new TWbAssetConfigClassItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                result[i] = (TWbAssetConfigClassItem)m_Items.Values[i].Clone();
            EndRead();
            return result;
        }

        /// <summary>
        /// 获取资产配置类型配置类简介集
        /// </summary>
        /// <param name="ClassCongifCodes">类编号集</param>
        /// <returns>资产配置类型配置类简介集</returns>
        public TWbAssetConfigClassItem[] GetAssetConfigClasss(string[] ClassCongifCodes)
        {
            if (ClassCongifCodes == null || ClassCongifCodes.Length == 0)
                return new TWbAssetConfigClassItem[0];

            StringCollection keysets = TCoStringSetAffair.PickStrings(ClassCongifCodes, true, true, true, true);
            if (keysets.Count == 0)
                return new TWbAssetConfigClassItem[0];

            // Results follow the order of the cleaned codes. Codes not in the pool are dropped
            // without any error.
            List<TWbAssetConfigClassItem> informationItems = new List<TWbAssetConfigClassItem>();
            BeginRead();
            for (int i = 0; i < keysets.Count; i++)
            {
                TWbAssetConfigClassItem temp = Locate(keysets[i]);
                if (temp != null)
                    informationItems.Add((TWbAssetConfigClassItem)temp.Clone());
            }
            EndRead();
            return informationItems.ToArray();
        }

        /// <summary>
        /// 清除资产配置类型配置类集
        /// </summary>
        public void Clear()
        {
            // Only the items are removed; UpdateTime keeps its value.
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }
    }

}
