/*
 * Keeps one organization summary per code in a SortedList. It is changed only between BeginWrite
 * and EndWrite and read between BeginRead and EndRead, both from TCoRwObject. Writers find the
 * code through IndexOf and Locate, create the item on a miss when adding, and set the other fields
 * through Assign. Readers never hand out stored items: each result is a Clone made before EndRead,
 * so callers can edit what they get without touching the pool. Whole-pool lists come back in key
 * order. Code lists are first reduced by TCoStringSetAffair.PickStrings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.PrivateKindergarten
{
    /// <summary>
    /// 备案机构对照池：按机构编码保存机构摘要，读取时返回副本。
    /// 所有公开方法在多线程下都是安全的。
    /// </summary>
    public class TWbPrivateKindergartenPool : TCoRwObject
    {
        /// <summary>
        /// Keyed by the code as the item stores it, with the default string comparer deciding order
        /// and equality. Add would throw on a key already present, which
        /// AddOrModifyPrivateKindergarten avoids by looking the code up first.
        /// </summary>
        private SortedList<string, TWbPrivateKindergartenItem> m_Items;
        /// <summary>
        /// DateTime.MinValue until a caller sets it; no method in this class updates it.
        /// </summary>
        private DateTime m_dtUpdateTime;

        public TWbPrivateKindergartenPool()
        {
            m_Items = new SortedList<string, TWbPrivateKindergartenItem>();
            m_dtUpdateTime = DateTime.MinValue;
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// Looks up the code after TrimString, so callers may pass it untrimmed; -1 means
        /// SortedList has no such key.
        /// </summary>
        private int IndexOf(string strCode)
        {
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strCode));
        }

        private TWbPrivateKindergartenItem Locate(string strCode)
        {
            int nIndex = IndexOf(strCode);
            // Returns the stored instance, not a copy, so it may only be used between a Begin and
            // End call.
            return nIndex == -1 ? null : m_Items.Values[nIndex];
        }

        /// <summary>
        /// Sets every field except the code, so an item's key never changes after insertion and
        /// stays equal to its code.
        /// </summary>
        private static void Assign(TWbPrivateKindergartenItem item, string strName, CoSexType Sex, string strUnit,
            string strPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            item.PrivateKindergartenName = strName;
            item.PrivateKindergartenSex = Sex;
            item.PrivateKindergartenUnit = strUnit;
            item.PrivateKindergartenPhoto = strPhoto;
            item.IsHaveAccount = IsHaveAccount;
            item.IsFail = IsFail;
        }

        /// <summary>
        /// An unknown code adds a new item and a known one is overwritten; either way all six
        /// non-key fields take the given values.
        /// </summary>
        public void AddOrModifyPrivateKindergarten(string strCode, string strName, CoSexType Sex, string strUnit,
            string strPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbPrivateKindergartenItem item = Locate(strCode);
            if (item == null)
            {
                item = new TWbPrivateKindergartenItem();
                item.PrivateKindergartenCode = strCode;
                // The key is read back from the item after its code is set, so the stored key is
                // in whatever form the item keeps, not the raw strCode.
                m_Items.Add(item.PrivateKindergartenCode, item);
            }
            Assign(item, strName, Sex, strUnit, strPhoto, IsHaveAccount, IsFail);
            EndWrite();
        }

        /// <summary>
        /// Behaves like AddOrModifyPrivateKindergarten, except that an unknown code is ignored
        /// without error.
        /// </summary>
        public void ModifyPrivateKindergarten(string strCode, string strName, CoSexType Sex, string strUnit,
            string strPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbPrivateKindergartenItem item = Locate(strCode);
            if (item != null)
                Assign(item, strName, Sex, strUnit, strPhoto, IsHaveAccount, IsFail);
            EndWrite();
        }

        public void RemovePrivateKindergarten(string strCode)
        {
            BeginWrite();
            int nIndex = IndexOf(strCode);
            if (nIndex != -1)
                m_Items.RemoveAt(nIndex);
            EndWrite();
        }

        /// <summary>
        /// Removes each code found and skips the rest. A repeated code is harmless because its
        /// second lookup misses, and an empty array returns before BeginWrite.
        /// </summary>
        public void RemovePrivateKindergarten(string[] Codes)
        {
            if (Codes == null || Codes.Length == 0) return;

            BeginWrite();
            for (int i = 0; i < Codes.Length; i++)
            {
                int nIndex = IndexOf(Codes[i]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }
            EndWrite();
        }

        /// <summary>
        /// Returns null when the code is absent, otherwise a clone, so edits to the result do not
        /// reach the pool.
        /// </summary>
        public TWbPrivateKindergartenItem GetPrivateKindergarten(string strCode)
        {
            BeginRead();
            TWbPrivateKindergartenItem item = Locate(strCode);
            if (item != null)
                item = (TWbPrivateKindergartenItem)item.Clone();
            EndRead();
            return item;
        }

        public Dictionary<string, string> GetPrivateKindergartenNames(string[] Codes)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            if (Codes == null || Codes.Length == 0)
                return names;

            StringCollection patterns = TCoStringSetAffair.PickStrings(Codes, true, true, true, true);
            BeginRead();
            for (int i = 0; i < patterns.Count; i++)
            {
                TWbPrivateKindergartenItem item = Locate(patterns[i]);
                // A code that occurs twice in patterns would otherwise make Dictionary.Add throw;
                // the first name found is kept.
                if (item != null && !names.ContainsKey(item.PrivateKindergartenCode))
                    names.Add(item.PrivateKindergartenCode, item.PrivateKindergartenName);
            }
            EndRead();
            return names;
        }

        public TWbPrivateKindergartenItem[] GetPrivateKindergartens()
        {
            BeginRead();
            // The array is sized after BeginRead, so the count and the copies come from the same
            // pool state.
            TWbPrivateKindergartenItem[] items = new TWbPrivateKindergartenItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                items[i] = (TWbPrivateKindergartenItem)m_Items.Values[i].Clone();
            EndRead();
            return items;
        }

        public TWbPrivateKindergartenItem[] GetPrivateKindergartens(string[] Codes)
        {
            if (Codes == null || Codes.Length == 0)
                return new TWbPrivateKindergartenItem[0];

            StringCollection patterns = TCoStringSetAffair.PickStrings(Codes, true, true, true, true);
            List<TWbPrivateKindergartenItem> items = new List<TWbPrivateKindergartenItem>();
            BeginRead();
            for (int i = 0; i < patterns.Count; i++)
            {
                // Results follow the order of the picked codes rather than key order, and codes
                // not in the pool are dropped.
                TWbPrivateKindergartenItem item = Locate(patterns[i]);
                if (item != null)
                    items.Add((TWbPrivateKindergartenItem)item.Clone());
            }
            EndRead();
            return items.ToArray();
        }

        /// <summary>
        /// Unknown means no filter: every item is returned.
        /// </summary>
        public TWbPrivateKindergartenItem[] GetPrivateKindergartens(CoBooleanType IsFail)
        {
            if (IsFail == CoBooleanType.Unknown)
                return GetPrivateKindergartens();

            List<TWbPrivateKindergartenItem> items = new List<TWbPrivateKindergartenItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // Keeps only items whose flag equals IsFail. Because IsFail is not Unknown here,
                // items flagged Unknown are never returned by this branch.
                if (m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbPrivateKindergartenItem)m_Items.Values[i].Clone());
            }
            EndRead();
            return items.ToArray();
        }
    }
}
