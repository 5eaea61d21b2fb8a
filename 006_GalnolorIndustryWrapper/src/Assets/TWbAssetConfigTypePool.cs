/*
 * Keeps an in-memory table of asset configuration types in a sorted list keyed by trimmed type
 * code, guarded by the read and write locks that TCoRwObject provides. Every public member takes
 * BeginRead/EndRead or BeginWrite/EndWrite around its access. The private IndexOf and Locate
 * helpers take no lock and are called only from inside those sections. Read methods hand out
 * Clone() results rather than the stored items, and all changes go through the add, modify and
 * remove methods. UpdateTime is a plain field with no locking, set and read by outside code.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.IndustryWrapper.Assets
{
    public class TWbAssetConfigTypePool : TCoRwObject
    {
        /// <summary>
        /// A sorted list keeps Keys[i] and Values[i] at the index that IndexOfKey returns, so
        /// index-based reads and RemoveAt line up with lookups. Codes also come back in sorted key
        /// order.
        /// </summary>
        private SortedList<string, TWbAssetConfigTypeItem> m_Items;
        /// <summary>
        /// Holds DateTime.MinValue until a caller sets it. Clear does not reset it.
        /// </summary>
        private DateTime m_dtUpdateTime;

        public TWbAssetConfigTypePool()
        {
            m_Items = new SortedList<string, TWbAssetConfigTypeItem>();
            m_dtUpdateTime = DateTime.MinValue;
        }

        public int ClassCount
        {
            get
            {
                this.BeginRead();
                int nItemCount = m_Items.Count;
                this.EndRead();

                return nItemCount;
            }
        }

        /// <summary>
        /// The keys are copied into a new array under the read lock, so later writes do not change
        /// the array returned to the caller.
        /// </summary>
        public string[] ClassCodes
        {
            get
            {
                this.BeginRead();

                string[] strCondigCodes = new string[m_Items.Count];

                for (int nLine = 0; nLine < m_Items.Count; nLine++) strCondigCodes[nLine] = m_Items.Keys[nLine];

                this.EndRead();

                return strCondigCodes;
            }
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// The code is trimmed before the search, matching the trimmed keys that the add methods
        /// store. The result is -1 when the code is absent, and the caller must already hold a
        /// lock.
        /// </summary>
        private int IndexOf(string strConfigTypeCode)
        {
            return m_Items.IndexOfKey(strConfigTypeCode.TrimString());
        }

        /// <summary>
        /// Returns the stored instance itself, not a clone. Public callers clone it before it
        /// leaves the lock.
        /// </summary>
        private TWbAssetConfigTypeItem Locate(string strConfigTypeCode)
        {
            int nIndex = this.IndexOf(strConfigTypeCode);

            if (nIndex == -1) return null;

            return m_Items.Values[nIndex];
        }

        /// <summary>
        /// Trimmed lookup, so " A1 " and "A1" count as the same code.
        /// </summary>
        public bool IsExsitsAssetConfigType(string strConfigTypeCode)
        {
            this.BeginRead();

            int nIndex = this.IndexOf(strConfigTypeCode);

            this.EndRead();

            return nIndex != -1;
        }

        /// <summary>
        /// The lookup and the insert or overwrite happen under one write lock, so two writers
        /// cannot both add the same code. All five values are replaced, including on an existing
        /// item.
        /// </summary>
        public void AddOrModifyAssetConfigType(string strTypeCode, string strConfigClassCode, CoEnumerateInteger eumAssetsTypeCode, string strTypeName, CoBooleanType bIsFail)
        {
            this.BeginWrite();

            TWbAssetConfigTypeItem it = this.Locate(strTypeCode);

            if (it == null)
            {
                it = new TWbAssetConfigTypeItem();
                // The TypeCode setter trims the code, so the item is stored under the trimmed code that
                // lookups search for.
                it.TypeCode = strTypeCode;
                it.ConfigClassCode = strConfigClassCode;
                it.AssetsTypeCode = eumAssetsTypeCode;
                it.TypeName = strTypeName;
                it.IsFail = bIsFail;
                m_Items.Add(it.TypeCode, it);
            }
            else
            {
                it.TypeCode = strTypeCode;
                it.ConfigClassCode = strConfigClassCode;
                it.AssetsTypeCode = eumAssetsTypeCode;
                it.TypeName = strTypeName;
                it.IsFail = bIsFail;
            }

            this.EndWrite();
        }

        /// <summary>
        /// If the code already exists nothing changes, and the old values stay.
        /// </summary>
        public void AddAssetConfigType(string strTypeCode, string strConfigClassCode, CoEnumerateInteger eumAssetsTypeCode, string strTypeName, CoBooleanType bIsFail)
        {
            this.BeginWrite();

            if(this.IndexOf(strTypeCode) == -1)
            {
                TWbAssetConfigTypeItem it = new TWbAssetConfigTypeItem();

                it.TypeCode = strTypeCode;
                it.ConfigClassCode = strConfigClassCode;
                it.AssetsTypeCode = eumAssetsTypeCode;
                it.TypeName = strTypeName;
                it.IsFail = bIsFail;

                m_Items.Add(it.TypeCode, it);
            }

            this.EndWrite();
        }

        /// <summary>
        /// If the code is absent nothing is added.
        /// </summary>
        public void ModifyAssetConfigType(string strTypeCode, string strConfigClassCode, CoEnumerateInteger eumAssetsTypeCode, string strTypeName, CoBooleanType bIsFail)
        {
            this.BeginWrite();

            TWbAssetConfigTypeItem it = this.Locate(strTypeCode);

            if (it != null)
            {
                it.TypeCode = strTypeCode;
                it.ConfigClassCode = strConfigClassCode;
                it.AssetsTypeCode = eumAssetsTypeCode;
                it.TypeName = strTypeName;
                it.IsFail = bIsFail;
            }

            this.EndWrite();
        }

        public void RemoveAssetConfigType(string strTypeCode)
        {
            this.BeginWrite();

            int nIndex = this.IndexOf(strTypeCode);

            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }

            this.EndWrite();
        }

        /// <summary>
        /// A null or empty array returns without taking the lock. Each code is searched again after
        /// earlier removals, because RemoveAt shifts the indexes. Codes that are missing or
        /// repeated are skipped.
        /// </summary>
        public void RemoveAssetConfigType(string[] strTypeCodes)
        {
            if (strTypeCodes == null) return;
            if (strTypeCodes.Length == 0) return;

            this.BeginWrite();

            int nIndex;

            for (int nLine = 0; nLine < strTypeCodes.Length; nLine++)
            {
                nIndex = this.IndexOf(strTypeCodes[nLine]);

                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }

            this.EndWrite();
        }

        /// <summary>
        /// Returns null when the code is absent, and otherwise a clone.
        /// </summary>
        public TWbAssetConfigTypeItem GetAssetConfigType(string strTypeCodes)
        {
            this.BeginRead();

            TWbAssetConfigTypeItem it = Locate(strTypeCodes);

            if (it != null) it = (TWbAssetConfigTypeItem)it.Clone();

            this.EndRead();

            return it;
        }

        /// <summary>
        /// An absent code gives "", the same as an item whose name is blank.
        /// </summary>
        public string GetAssetConfigTypeName(string strTypeCodes)
        {
            this.BeginRead();

            TWbAssetConfigTypeItem it = Locate(strTypeCodes);

            string strName = it == null ? "" : it.TypeName;

            this.EndRead();

            return strName;
        }

        /// <summary>
        /// Only codes found in the pool appear in the result. Missing codes are left out rather
        /// than mapped to an empty name.
        /// </summary>
        public Dictionary<string, string> GeAssetConfigTypeNames(string[] TypeCongifCodes)
        {
            if (TypeCongifCodes == null || TypeCongifCodes.Length == 0) return new Dictionary<string, string>();

            StringCollection slKey = TCoStringSetAffair.PickStrings(TypeCongifCodes, true, true, true, true);

            if (slKey.Count == 0) return new Dictionary<string, string>();

            Dictionary<string, string> dicReturns = new Dictionary<string, string>();

            this.BeginRead();

            for (int nLine = 0; nLine < slKey.Count; nLine++)
            {
                // PickStrings has trimmed the keys, so this finds what Locate finds.
                if (m_Items.ContainsKey(slKey[nLine])) dicReturns.Add(slKey[nLine], m_Items[slKey[nLine]].TypeName);
            }

            this.EndRead();

            return dicReturns;
        }
        
        /// <summary>
        /// Unknown means no filter and returns every item. True or False returns only items whose
        /// IsFail matches exactly.
        /// </summary>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypes(CoBooleanType IsFail)
        {
            if (IsFail == CoBooleanType.Unknown) return this.GetAssetConfigTypes();

            this.BeginRead();

            List<TWbAssetConfigTypeItem> res = new List<TWbAssetConfigTypeItem>();
            for (int nLine = 0; nLine < m_Items.Count; nLine++)
            {
                if (m_Items.Values[nLine].IsFail == IsFail) res.Add((TWbAssetConfigTypeItem)m_Items.Values[nLine].Clone());
            }

            this.EndRead();

            return res.ToArray();
        }

        /// <summary>
        /// Clones come back in sorted key order, one for each pooled item.
        /// </summary>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypes()
        {
            this.BeginRead();

            TWbAssetConfigTypeItem[] its = new TWbAssetConfigTypeItem[m_Items.Count];
            for (int nLine = 0; nLine < m_Items.Count; nLine++) its[nLine] = (TWbAssetConfigTypeItem)m_Items.Values[nLine].Clone();

            this.EndRead();

            return its;
        }

        /// <summary>
        /// The result follows the order of the picked codes, not pool order, and codes that are not
        /// found are dropped. For example, codes {"B", "X", "A"} with only A and B pooled give [B,
        /// A].
        /// </summary>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypes(string[] TypeCongifCodes)
        {
            if (TypeCongifCodes == null || TypeCongifCodes.Length == 0) return new TWbAssetConfigTypeItem[0];

            StringCollection slKey = TCoStringSetAffair.PickStrings(TypeCongifCodes, true, true, true, true);

            if (slKey.Count == 0) return new TWbAssetConfigTypeItem[0];

            List<TWbAssetConfigTypeItem> lItems = new List<TWbAssetConfigTypeItem>();

            this.BeginRead();

            TWbAssetConfigTypeItem it;

            for (int nLine = 0; nLine < slKey.Count; nLine++)
            {
                it = this.Locate(slKey[nLine]);
                if (it != null) lItems.Add((TWbAssetConfigTypeItem)it.Clone());
            }

            this.EndRead();

            return lItems.ToArray();
        }

        /// <summary>
        /// Empties the items under the write lock but leaves UpdateTime unchanged.
        /// </summary>
        public void Clear()
        {
            this.BeginWrite();

            m_Items.Clear();

            this.EndWrite();
        } 
    }
}
