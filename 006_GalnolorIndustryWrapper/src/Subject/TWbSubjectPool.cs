/*
 * Keeps subject records in memory, in a SortedList keyed by the trimmed subject ID. Reads sit
 * inside BeginRead/EndRead and changes inside BeginWrite/EndWrite from the TCoRwObject base.
 * Lookups trim through IndexOf, write methods edit the stored items in place, and the item queries
 * return Clone() results. The lists returned by the GetSubjects overloads, and the entries fed
 * into GetSubjectNames, are sorted with the shared TWbSubjectComparer rather than left in key
 * order. That sort runs after EndRead, on a local list of clones. The term query looks for a term
 * number inside the semicolon-delimited TermCodes text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Subject
{
    public class TWbSubjectPool : TCoRwObject
    {
        private SortedList<string, TWbSubjectItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        private DateTime m_dtUpdateTime;
        /// <summary>
        /// One comparer instance serves every sorting query; each sort works on a local list, so
        /// the SortedList's own order is never changed.
        /// </summary>
        private TWbSubjectComparer m_Comparer;

        public TWbSubjectPool()
        {
            m_Items = new SortedList<string, TWbSubjectItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
            m_Comparer = new TWbSubjectComparer();
        }

        public int ClassCount
        {
            get
            {
                // Returns the number of stored subjects, read inside the read bracket.
                BeginRead();

                int nClassCount = m_Items.Count;

                EndRead();

                return nClassCount;
            }
        }

        public string[] ClassCodes
        {
            get
            {
                // Returns the subject IDs, which are the keys, in SortedList order rather than
                // comparer order, copied into a fresh array.
                BeginRead();

                string[] classCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    classCodes[i] = m_Items.Keys[i];

                EndRead();

                return classCodes;
            }
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// Trims the ID before searching, so padded IDs match, and returns -1 when the ID is
        /// absent; it is used only inside a bracket.
        /// </summary>
        private int IndexOf(string strSubjectID)
        {
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strSubjectID));
        }

        /// <summary>
        /// Gives back the stored item itself, so write methods edit it directly and read methods
        /// clone it or copy one field from it.
        /// </summary>
        private TWbSubjectItem Locate(string strSubjectID)
        {
            int index = IndexOf(strSubjectID);

            if (index == -1)
                return null;

            return m_Items.Values[index];
        }

        public bool IsExsitsSubject(string strSubjectID)
        {
            BeginRead();

            int index = IndexOf(strSubjectID);

            EndRead();

            return (index != -1);
        }

        /// <summary>
        /// Creates the subject or overwrites all of its fields under one write lock. A new entry is
        /// keyed by the ID as the SubjectID setter trims it.
        /// </summary>
        public void AddOrModifySubject(string strSubjectID, string strSubjectCode, string strTermCodes, string strFieldCode, string strSubjectName, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbSubjectItem item = Locate(strSubjectID);
            if (item == null)
            {
                item = new TWbSubjectItem();

                item.SubjectID = strSubjectID;
                item.SubjectCode = strSubjectCode;
                item.TermCodes = strTermCodes;
                item.FieldCode = strFieldCode;
                item.SubjectName = strSubjectName;
                item.IsFail = IsFail;

                m_Items.Add(item.SubjectID, item);
            }
            else
            {
                // Every field of the existing subject is overwritten, so a caller must pass
                // current values for fields it does not mean to change.
                item.SubjectID = strSubjectID;
                item.SubjectCode = strSubjectCode;
                item.FieldCode = strFieldCode;
                item.SubjectName = strSubjectName;
                item.TermCodes = strTermCodes;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        /// <summary>
        /// Adds only when the trimmed ID is new; an existing subject is left untouched.
        /// </summary>
        public void AddSubject(string strSubjectID, string strSubjectCode, string strTermCodes, string strFieldCode, string strSubjectName, CoBooleanType IsFail)
        {
            BeginWrite();

            if (IndexOf(strSubjectID) == -1)
            {
                TWbSubjectItem item = new TWbSubjectItem();

                item.SubjectID = strSubjectID;
                item.SubjectCode = strSubjectCode;
                item.FieldCode = strFieldCode;
                item.SubjectName = strSubjectName;
                item.TermCodes = strTermCodes;
                item.IsFail = IsFail;

                m_Items.Add(item.SubjectID, item);
            }

            EndWrite();
        }

        /// <summary>
        /// Changes an existing subject only; an unknown ID adds nothing.
        /// </summary>
        public void ModifySubject(string strSubjectID, string strSubjectCode,string strTermCodes, string strFieldCode, string strSubjectName, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbSubjectItem item = Locate(strSubjectID);
            if (item != null)
            {
                item.SubjectID = strSubjectID;
                item.SubjectCode = strSubjectCode;
                item.FieldCode = strFieldCode;
                item.SubjectName = strSubjectName;
                item.TermCodes = strTermCodes;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        public void RemoveSubject(string strSubjectID)
        {
            BeginWrite();

            int index = IndexOf(strSubjectID);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }

            EndWrite();
        }

        public void RemoveSubjects(string[] SubjectIDs)
        {
            // Null or empty input returns before BeginWrite is called.
            if (SubjectIDs == null)
                return;

            if (SubjectIDs.Length == 0)
                return;

            BeginWrite();

            for (int i = 0; i < SubjectIDs.Length; i++)
            {
                // The index is found again for each ID because RemoveAt shifts later entries;
                // unknown and repeated IDs give -1 and are skipped.
                int index = IndexOf(SubjectIDs[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }

            EndWrite();
        }

        /// <summary>
        /// Returns null for an unknown ID, otherwise a clone of the stored item.
        /// </summary>
        public TWbSubjectItem GetSubject(string strSubjectID)
        {
            BeginRead();

            TWbSubjectItem item = Locate(strSubjectID);
            if (item != null)
                item = (TWbSubjectItem)item.Clone();

            EndRead();

            return item;
        }

        public string GetSubjectName(string strSubjectID)
        {
            BeginRead();

            TWbSubjectItem item = Locate(strSubjectID);
            // An unknown ID gives "", which looks the same as a stored subject with an empty name.
            string strSubjectName = (item == null ? "" : item.SubjectName);

            EndRead();

            return strSubjectName;
        }

        public Dictionary<string, string> GetSubjectNames(string[] SubjectIDs)
        {
            if (SubjectIDs == null || SubjectIDs.Length == 0)
                return new Dictionary<string, string>();

            StringCollection subjectIDSet = TCoStringSetAffair.PickStrings(SubjectIDs, true, true, true, true);
            // If PickStrings leaves nothing, an empty dictionary comes back without entering the
            // read bracket.
            if (subjectIDSet.Count == 0)
                return new Dictionary<string, string>();

            List<TWbSubjectItem> items = new List<TWbSubjectItem>();
            BeginRead();

            for (int i = 0; i < subjectIDSet.Count; i++)
            {
                TWbSubjectItem item = Locate(subjectIDSet[i]);
                if (item != null)
                    items.Add((TWbSubjectItem)item.Clone());
            }

            EndRead();

            // Sorting happens after EndRead and on clones, so the read bracket does not last
            // through it.
            items.Sort(m_Comparer);

            Dictionary<string, string> subjects = new Dictionary<string, string>();
            // Entries are added in comparer order with SubjectID as key, but Dictionary itself
            // does not promise to enumerate in insertion order.
            foreach (TWbSubjectItem item in items)
                subjects.Add(item.SubjectID, item.SubjectName);

            return subjects;
        }

        /// <summary>
        /// CoBooleanType.Unknown returns all subjects. Any other value keeps only exact IsFail
        /// matches.
        /// </summary>
        public TWbSubjectItem[] GetSubjects(CoBooleanType IsFail)
        {
            // Goes to the unfiltered overload before BeginRead, so only that overload's read
            // bracket is taken.
            if (IsFail == CoBooleanType.Unknown)
                return GetSubjects();

            List<TWbSubjectItem> items = new List<TWbSubjectItem>();

            BeginRead();

            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbSubjectItem)m_Items.Values[i].Clone());
            }

            EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
        }

        public TWbSubjectItem[] GetSubjects()
        {
            List<TWbSubjectItem> items = new List<TWbSubjectItem>();

            BeginRead();

            for (int i = 0; i < m_Items.Count; i++)
                items.Add((TWbSubjectItem)m_Items.Values[i].Clone());

            EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
        }

        public TWbSubjectItem[] GetSubjects(string[] SubjectIDs)
        {
            if (SubjectIDs == null || SubjectIDs.Length == 0)
                return new TWbSubjectItem[0];

            StringCollection subjectIDSet = TCoStringSetAffair.PickStrings(SubjectIDs, true, true, true, true);
            if ( subjectIDSet.Count == 0)
                return new TWbSubjectItem[0];

            List<TWbSubjectItem> items = new List<TWbSubjectItem>();

            BeginRead();

            for (int i = 0; i < subjectIDSet.Count; i++)
            {
                // IDs missing from the pool are skipped, so the result can be shorter than the
                // picked set, and the later sort replaces the input order.
                TWbSubjectItem item = Locate(subjectIDSet[i]);
                if (item != null)
                    items.Add((TWbSubjectItem)item.Clone());
            }

            EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
        }

        public TWbSubjectItem[] GetSubjects(WbTermEnum term, bool bHaveFail)
        {

            List<TWbSubjectItem> items = new List<TWbSubjectItem>();

            BeginRead();
            // When bHaveFail is false, only subjects whose IsFail is exactly CoBooleanType.False
            // are kept, so Unknown is dropped as well as True; when it is true, IsFail is ignored,
            // and the term test is the same in both branches.
            if (!bHaveFail)
            {
                for (int i = 0; i < m_Items.Count; i++)
                {
                    // The search string wraps the term's integer value in semicolons: a term whose
                    // value is 2 looks for ";2;", which is found in ";1;2;" but not in ";12;" or
                    // "1;2", so TermCodes must carry a semicolon on each side of every code.
                    TWbSubjectItem subject = (TWbSubjectItem)m_Items.Values[i].Clone();
                    // TermCodes is never null: its setter turns null into "".
                    if (subject.TermCodes.IndexOf(";" + ((int)term).ToString() + ";") > -1 && subject.IsFail== CoBooleanType.False)
                        items.Add((TWbSubjectItem)subject.Clone());
                }
            }
            else
            {
                for (int i = 0; i < m_Items.Count; i++)
                {
                    TWbSubjectItem subject = (TWbSubjectItem)m_Items.Values[i].Clone();
                    if (subject.TermCodes.IndexOf(";" + ((int)term).ToString() + ";") > -1)
                        items.Add((TWbSubjectItem)subject.Clone());
                }
            }
            EndRead();

            // The result is ordered by the comparer, not by subject ID.
            items.Sort(m_Comparer);

            return items.ToArray();
        }

        /// <summary>
        /// Empties the pool; UpdateTime keeps its value.
        /// </summary>
        public void Clear()
        {
            BeginWrite();

            m_Items.Clear();

            EndWrite();
        }
    }
}
