/*
 * Keeps one school year summary per code in a SortedList, written between BeginWrite and EndWrite
 * and read between BeginRead and EndRead. Writers find the code through IndexOf and Locate and
 * create the item on a miss when adding. Readers copy matching items with Clone into a list local
 * to the call, then sort that list with m_Comparer after EndRead. As a result, every array
 * returned follows the comparer's order rather than the code order of the SortedList.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SchoolYear
{
    /// <summary>
    /// 学年信息池：按学年编码保存学年摘要，读取时返回副本并按学年从新到旧排序。
    /// 所有公开方法在多线程下都是安全的。
    /// </summary>
    public class TWbSchoolYearPool : TCoRwObject
    {
        /// <summary>
        /// Keyed by the code as the item stores it; AddOrModifySchoolYear checks for the key before
        /// Add, which would throw on a duplicate.
        /// </summary>
        private SortedList<string, TWbSchoolYearItem> m_Items;
        /// <summary>
        /// DateTime.MinValue until a caller sets it; nothing in this class updates it.
        /// </summary>
        private DateTime m_dtUpdateTime;
        /// <summary>
        /// One comparer instance is shared by every Get call and used to sort each returned list.
        /// </summary>
        private TWbSchoolYearComparer m_Comparer;

        public TWbSchoolYearPool()
        {
            m_Items = new SortedList<string, TWbSchoolYearItem>();
            m_dtUpdateTime = DateTime.MinValue;
            m_Comparer = new TWbSchoolYearComparer();
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// Looks up the code after TrimString; -1 means the key is absent.
        /// </summary>
        private int IndexOf(string strSchoolYearCode)
        {
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strSchoolYearCode));
        }

        private TWbSchoolYearItem Locate(string strSchoolYearCode)
        {
            int nIndex = IndexOf(strSchoolYearCode);
            return nIndex == -1 ? null : m_Items.Values[nIndex];
        }

        /// <summary>
        /// An unknown code adds a new item and a known one is overwritten. The three field
        /// assignments are repeated in ModifySchoolYear, so both places must change together.
        /// </summary>
        public void AddOrModifySchoolYear(string strSchoolYearCode, string strSchoolYearName, DateTime dtSchoolYear, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbSchoolYearItem item = Locate(strSchoolYearCode);
            if (item == null)
            {
                item = new TWbSchoolYearItem();
                item.SchoolYearCode = strSchoolYearCode;
                // The key is read back from the item after its code is set, so it matches the form
                // the item stores.
                m_Items.Add(item.SchoolYearCode, item);
            }
            item.SchoolYearName = strSchoolYearName;
            item.SchoolYear = dtSchoolYear;
            item.IsFail = IsFail;
            EndWrite();
        }

        /// <summary>
        /// Same as AddOrModifySchoolYear, except that an unknown code is ignored.
        /// </summary>
        public void ModifySchoolYear(string strSchoolYearCode, string strSchoolYearName, DateTime dtSchoolYear, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbSchoolYearItem item = Locate(strSchoolYearCode);
            if (item != null)
            {
                item.SchoolYearName = strSchoolYearName;
                item.SchoolYear = dtSchoolYear;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        public void RemoveSchoolYear(string strSchoolYearCode)
        {
            BeginWrite();
            int nIndex = IndexOf(strSchoolYearCode);
            if (nIndex != -1)
                m_Items.RemoveAt(nIndex);
            EndWrite();
        }

        /// <summary>
        /// Codes not in the pool and repeated codes are skipped, and an empty array returns before
        /// BeginWrite.
        /// </summary>
        public void RemoveSchoolYear(string[] SchoolYearCodes)
        {
            if (SchoolYearCodes == null || SchoolYearCodes.Length == 0) return;

            BeginWrite();
            for (int i = 0; i < SchoolYearCodes.Length; i++)
            {
                int nIndex = IndexOf(SchoolYearCodes[i]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }
            EndWrite();
        }

        /// <summary>
        /// Returns null when absent, otherwise a clone that can be edited freely.
        /// </summary>
        public TWbSchoolYearItem GetSchoolYear(string strSchoolYearCode)
        {
            BeginRead();
            TWbSchoolYearItem item = Locate(strSchoolYearCode);
            if (item != null)
                item = (TWbSchoolYearItem)item.Clone();
            EndRead();
            return item;
        }

        public Dictionary<string, string> GetSchoolYearNames(string[] SchoolYearCodes)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            if (SchoolYearCodes == null || SchoolYearCodes.Length == 0)
                return names;

            StringCollection patterns = TCoStringSetAffair.PickStrings(SchoolYearCodes, true, true, true, true);
            BeginRead();
            for (int i = 0; i < patterns.Count; i++)
            {
                TWbSchoolYearItem item = Locate(patterns[i]);
                // Skips a code already added, so a repeated code in patterns cannot make
                // Dictionary.Add throw.
                if (item != null && !names.ContainsKey(item.SchoolYearCode))
                    names.Add(item.SchoolYearCode, item.SchoolYearName);
            }
            EndRead();
            return names;
        }

        public TWbSchoolYearItem[] GetSchoolYears()
        {
            List<TWbSchoolYearItem> items = new List<TWbSchoolYearItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
                items.Add((TWbSchoolYearItem)m_Items.Values[i].Clone());
            EndRead();
            // The list holds only clones local to this call, so sorting waits until after EndRead.
            items.Sort(m_Comparer);
            return items.ToArray();
        }

        public TWbSchoolYearItem[] GetSchoolYears(string[] SchoolYearCodes)
        {
            if (SchoolYearCodes == null || SchoolYearCodes.Length == 0)
                return new TWbSchoolYearItem[0];

            StringCollection patterns = TCoStringSetAffair.PickStrings(SchoolYearCodes, true, true, true, true);
            List<TWbSchoolYearItem> items = new List<TWbSchoolYearItem>();
            BeginRead();
            for (int i = 0; i < patterns.Count; i++)
            {
                // Codes not in the pool are dropped, and the caller's order is lost because the
                // list is sorted before it is returned.
                TWbSchoolYearItem item = Locate(patterns[i]);
                if (item != null)
                    items.Add((TWbSchoolYearItem)item.Clone());
            }
            EndRead();
            items.Sort(m_Comparer);
            return items.ToArray();
        }

        /// <summary>
        /// Unknown means no filter: every school year is returned.
        /// </summary>
        public TWbSchoolYearItem[] GetSchoolYears(CoBooleanType IsFail)
        {
            if (IsFail == CoBooleanType.Unknown)
                return GetSchoolYears();

            List<TWbSchoolYearItem> items = new List<TWbSchoolYearItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // Only exact matches are kept; since IsFail is not Unknown here, items flagged
                // Unknown never appear in this result.
                if (m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbSchoolYearItem)m_Items.Values[i].Clone());
            }
            EndRead();
            items.Sort(m_Comparer);
            return items.ToArray();
        }
    }
}
