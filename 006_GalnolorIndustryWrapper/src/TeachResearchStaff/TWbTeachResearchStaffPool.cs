/*
 * Holds teaching-research staff briefs keyed by teacher code in a sorted list and brackets each
 * access with the BeginRead/EndRead or BeginWrite/EndWrite calls of its TCoRwObject base. Every
 * lookup passes the code through TCoStringAffair.TrimString before searching. Writers add, change
 * or remove the stored items in place, while readers return clones rather than the stored items.
 * UpdateTime records when the last refresh was applied.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.TeachResearchStaff
{
    public class TWbTeachResearchStaffPool : TCoRwObject
    {
        /// <summary>
        /// Sorted by code, so every listing comes out in key order.
        /// </summary>
        private SortedList<string, TWbTeachResearchStaffItem>
            m_Items;

        private TCoChainVessel m_ChainVessel;

        /// <summary>
        /// Stays at DateTime.MinValue until it is first set.
        /// </summary>
        private DateTime m_dtUpdateTime;

        public TWbTeachResearchStaffPool()
        {
            m_Items =
                new SortedList<string, TWbTeachResearchStaffItem>();

            m_ChainVessel =
                new TCoChainVessel();

            m_dtUpdateTime =
                DateTime.MinValue;
        }

        public int TeacherMaterialCount
        {
            get
            {
                BeginRead();

                int nCount = m_Items.Count;

                EndRead();

                return nCount;
            }
        }

        public string[] TeachResearchStaffCodes
        {
            get
            {
                BeginRead();

                string[] list = new string[m_Items.Count];

                // Keys are copied inside the read bracket, so the array reflects one state of the
                // list.
                for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                    list[nIndex] = m_Items.Keys[nIndex];

                EndRead();

                return list;
            }
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }

            set { m_dtUpdateTime = value; }
        }

        private int IndexOf(
            string strTeacherCode)
        {
            // Gives -1 when the code is absent, as SortedList.IndexOfKey does.
            return m_Items.IndexOfKey(
                TCoStringAffair.TrimString(strTeacherCode));
        }

        /// <summary>
        /// Callers must already hold a read or write bracket, because this reads the list without
        /// taking one.
        /// </summary>
        private TWbTeachResearchStaffItem Locate(
            string strTeacherCode)
        {
            int nLocateIndex = IndexOf(strTeacherCode);

            if (nLocateIndex == (-1)) return null;

            return m_Items.Values[nLocateIndex];
        }

        public bool IsExsitsTeacherMaterial(
            string strTeacherCode)
        {
            BeginRead();

            int nLocateIndex = IndexOf(strTeacherCode);

            EndRead();

            return nLocateIndex != (-1);
        }

        public void AddOrModifyTeachResearchStaff(
            string strTeacherCode,
            CoBooleanType IsFail)
        {
            // One write bracket covers both the lookup and the insert, so two callers cannot both
            // add the same code.
            BeginWrite();

            TWbTeachResearchStaffItem item = Locate(strTeacherCode);

            if (item == null)
            {
                item = new TWbTeachResearchStaffItem();

                item.TeacherCode = strTeacherCode;

                item.IsFail = IsFail;

                // The TeacherCode setter has trimmed the code, so the key is what lookups search for.
                m_Items.Add(item.TeacherCode, item);
            }
            else
            {
                item.TeacherCode = strTeacherCode;

                item.IsFail = IsFail;
            }

            EndWrite();
        }

        public void AddTeachResearchStaff(
            string strTeacherCode,
            CoBooleanType IsFail)
        {
            BeginWrite();

            // An existing entry is left unchanged, unlike in AddOrModifyTeachResearchStaff.
            if (IndexOf(strTeacherCode) == (-1))
            {
                TWbTeachResearchStaffItem item = new TWbTeachResearchStaffItem();

                item.TeacherCode = strTeacherCode;

                item.IsFail = IsFail;

                m_Items.Add(item.TeacherCode, item);

            }

            EndWrite();
        }

        public void ModifyTeachResearchStaff(
            string strTeacherCode,
            CoBooleanType IsFail)
        {
            BeginWrite();

            // Codes that are not found are ignored, and nothing is added.
            TWbTeachResearchStaffItem item = Locate(strTeacherCode);

            if (item != null)
            {
                item.TeacherCode = strTeacherCode;

                item.IsFail = IsFail;
            }

            EndWrite();
        }

        public void RemoveTeachResearchStaff(
            string strTeacherCode)
        {
            BeginWrite();

            int nLocateIndex = IndexOf(strTeacherCode);

            if (nLocateIndex != (-1))
            {
                m_Items.RemoveAt(nLocateIndex);
            }

            EndWrite();
        }

        public void RemoveTeachResearchStaff(
            string[] TeachResearchStaffCodes)
        {
            // Null or empty input returns before the write bracket is taken.
            if (TeachResearchStaffCodes == null) return;

            if (TeachResearchStaffCodes.Length == 0) return;

            BeginWrite();

            // Each index is looked up just before its own removal, so the shift that follows
            // RemoveAt does not matter, and absent codes are skipped.
            for (int nN = 0; nN < TeachResearchStaffCodes.Length; nN++)
            {
                int nLocateIndex = IndexOf(
                    TeachResearchStaffCodes[nN]);

                if (nLocateIndex != (-1)) m_Items.RemoveAt(nLocateIndex);
            }

            EndWrite();
        }

        public TWbTeachResearchStaffItem GetTeachResearchStaff(
            string strTeacherCode)
        {
            BeginRead();

            TWbTeachResearchStaffItem item =
                Locate(strTeacherCode);

            // The clone is taken inside the bracket, so the copy reflects one state of the item.
            if (item != null) item = (TWbTeachResearchStaffItem)item.Clone();

            EndRead();

            return item;
        }

        public TWbTeachResearchStaffItem[] GetTeachResearchStaff(
            CoBooleanType IsFail)
        {
            // Unknown means no filter and returns every item.
            if (IsFail == CoBooleanType.Unknown) return GetTeachResearchStaff();

            BeginRead();

            List<TWbTeachResearchStaffItem> items = new List<TWbTeachResearchStaffItem>();

            for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                if (m_Items.Values[nIndex].IsFail == IsFail)
                    items.Add((TWbTeachResearchStaffItem)m_Items.Values[nIndex].Clone());

            EndRead();

            return items.ToArray();
        }

        public TWbTeachResearchStaffItem[] GetTeachResearchStaff(
            )
        {
            BeginRead();

            TWbTeachResearchStaffItem[] items = new TWbTeachResearchStaffItem[m_Items.Count];

            for (int nN = 0; nN < m_Items.Count; nN++)
                items[nN] = (TWbTeachResearchStaffItem)m_Items.Values[nN].Clone();

            EndRead();

            return items;
        }

        public TWbTeachResearchStaffItem[] GetTeachResearchStaff(
            string[] TeachResearchStaffCodes)
        {
            if (TeachResearchStaffCodes == null ||
                TeachResearchStaffCodes.Length == 0)
                return new TWbTeachResearchStaffItem[0];

            // The input is filtered by TCoStringSetAffair.PickStrings before any lookup, and the
            // read bracket is taken only after that.
            StringCollection codes = TCoStringSetAffair.PickStrings(
                TeachResearchStaffCodes, true, true, true, true);

            if (codes.Count == 0) return new TWbTeachResearchStaffItem[0];

            List<TWbTeachResearchStaffItem> items =
                new List<TWbTeachResearchStaffItem>();

            BeginRead();

            for (int nIndex = 0; nIndex < codes.Count; nIndex++)
            {
                // Codes not in the pool are skipped, so the result can be shorter than the input
                // and follows the order of the picked codes.
                TWbTeachResearchStaffItem item = Locate(codes[nIndex]);

                if (item != null)
                    items.Add((TWbTeachResearchStaffItem)item.Clone());
            }

            EndRead();

            return items.ToArray();
        }

        /// <summary>
        /// Empties the items but leaves UpdateTime as it is.
        /// </summary>
        public void Clear()
        {
            BeginWrite();

            m_Items.Clear();

            EndWrite();
        }


    }
}
