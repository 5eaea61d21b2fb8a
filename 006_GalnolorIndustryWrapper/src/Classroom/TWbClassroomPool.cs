/*
 * Keeps classroom records in memory, in a SortedList keyed by the trimmed classroom code. Each
 * public member wraps its use of the list in BeginRead/EndRead or BeginWrite/EndWrite from the
 * TCoRwObject base. Every lookup goes through IndexOf, which trims the incoming code, so callers
 * may pass codes with surrounding blanks. Write methods change the stored items in place, while
 * the item queries hand back Clone() results. Lists of several classrooms come out in key order,
 * except the by-codes query, which follows the order of the picked code set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Classroom
{
    public class TWbClassroomPool : TCoRwObject
    {
        /// <summary>
        /// The key is the trimmed code, and SortedList keeps keys ordered by the default string
        /// comparer, which fixes the order of ClassroomCodes and GetClassroomes().
        /// </summary>
        private SortedList<string, TWbClassroomItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        /// <summary>
        /// Starts at DateTime.MinValue and changes only through the UpdateTime setter; no method of
        /// the pool, Clear included, touches it.
        /// </summary>
        private DateTime m_dtUpdateTime;

        public TWbClassroomPool()
        {
            m_Items = new SortedList<string, TWbClassroomItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }

        public int ClassroomCount
        {
            get
            {
                BeginRead();

                int nClassroomCount = m_Items.Count;

                EndRead();

                return nClassroomCount;
            }
        }

        public string[] ClassroomCodes
        {
            get
            {
                BeginRead();

                // The keys are copied into a fresh array inside the read bracket, so the caller
                // can keep the array after EndRead; it is in sorted key order.
                string[] ClassroomCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    ClassroomCodes[i] = m_Items.Keys[i];

                EndRead();

                return ClassroomCodes;
            }
        }

        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// Trims before searching, so " A1 " and "A1" hit the same entry, and returns -1 when the
        /// code is absent; it is called only from inside a read or write bracket.
        /// </summary>
        private int IndexOf(string strClassroomCode)
        {
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strClassroomCode));
        }

        /// <summary>
        /// Returns the stored item itself, not a clone, so write methods use it to edit in place
        /// and read methods either clone it or copy one field from it.
        /// </summary>
        private TWbClassroomItem Locate(string strClassroomCode)
        {
            int index = IndexOf(strClassroomCode);

            if (index == -1)
                return null;

            return m_Items.Values[index];
        }

        public bool IsExsitsClassroom(string strClassroomCode)
        {
            BeginRead();

            int index = IndexOf(strClassroomCode);

            EndRead();

            return (index != -1);
        }

        /// <summary>
        /// Upsert: an unknown code creates and adds a new item, and a known one has all ten fields
        /// overwritten, with lookup and change inside one BeginWrite/EndWrite pair.
        /// </summary>
        public void AddOrModifyClassroom(string strClassroomCode, string strClassroomNumber, string strUnitCode, decimal decArea, string strFace, string strFloor, string strProperty, string strClassID, int nCapacity, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbClassroomItem item = Locate(strClassroomCode);
            if (item == null)
            {
                item = new TWbClassroomItem();

                item.ClassroomCode = strClassroomCode;
                item.ClassroomNumber = strClassroomNumber;
                item.UnitCode = strUnitCode;
                item.Area = decArea;
                item.Face = strFace;
                item.Floor = strFloor;
                item.Property = strProperty;
                item.ClassID = strClassID;
                item.Capacity = nCapacity;
                item.IsFail = IsFail;

                // The ClassroomCode setter has trimmed the code, so the key is what IndexOf searches for.
                m_Items.Add(item.ClassroomCode, item);
            }
            else
            {
                // Re-assigning the code leaves the key valid, because the entry was found by the
                // trimmed input, which already equals its key.
                item.ClassroomCode = strClassroomCode;
                item.ClassroomNumber = strClassroomNumber;
                item.UnitCode = strUnitCode;
                item.Area = decArea;
                item.Face = strFace;
                item.Floor = strFloor;
                item.Property = strProperty;
                item.ClassID = strClassID;
                item.Capacity = nCapacity;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        /// <summary>
        /// Insert-only: when the trimmed code already exists the call does nothing, and the stored
        /// fields keep their old values.
        /// </summary>
        public void AddClassroom(string strClassroomCode, string strClassroomNumber, string strUnitCode, decimal decArea, string strFace, string strFloor, string strProperty, string strClassID, int nCapacity, CoBooleanType IsFail)
        {
            BeginWrite();

            if (IndexOf(strClassroomCode) == -1)
            {
                TWbClassroomItem item = new TWbClassroomItem();

                item.ClassroomCode = strClassroomCode;
                item.ClassroomNumber = strClassroomNumber;
                item.UnitCode = strUnitCode;
                item.Area = decArea;
                item.Face = strFace;
                item.Floor = strFloor;
                item.Property = strProperty;
                item.ClassID = strClassID;
                item.Capacity = nCapacity;
                item.IsFail = IsFail;

                m_Items.Add(item.ClassroomCode, item);
            }

            EndWrite();
        }

        /// <summary>
        /// Update-only: an unknown code is ignored and nothing is added.
        /// </summary>
        public void ModifyClassroom(string strClassroomCode, string strClassroomNumber, string strUnitCode, decimal decArea, string strFace, string strFloor, string strProperty, string strClassID, int nCapacity, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbClassroomItem item = Locate(strClassroomCode);
            if (item != null)
            {
                item.ClassroomCode = strClassroomCode;
                item.ClassroomNumber = strClassroomNumber;
                item.UnitCode = strUnitCode;
                item.Area = decArea;
                item.Face = strFace;
                item.Floor = strFloor;
                item.Property = strProperty;
                item.ClassID = strClassID;
                item.Capacity = nCapacity;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        public void RemoveClassroom(string strClassroomCode)
        {
            BeginWrite();

            int index = IndexOf(strClassroomCode);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }

            EndWrite();
        }

        public void RemoveClassroom(string[] ClassroomCodes)
        {
            // Null or empty input returns before BeginWrite is called.
            if (ClassroomCodes == null)
                return;

            if (ClassroomCodes.Length == 0)
                return;

            BeginWrite();

            for (int i = 0; i < ClassroomCodes.Length; i++)
            {
                // The index is looked up afresh for each code because RemoveAt shifts the later
                // entries; an unknown code, or a repeat of one already removed, gets -1 and is
                // skipped, so {"A","A","Z"} with only A stored removes A once and ignores the
                // rest.
                int index = IndexOf(ClassroomCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }

            EndWrite();
        }

        /// <summary>
        /// Returns null for an unknown code, otherwise the Clone() result instead of the stored
        /// item.
        /// </summary>
        public TWbClassroomItem GetClassroom(string strClassroomCode)
        {
            BeginRead();

            TWbClassroomItem item = Locate(strClassroomCode);
            if (item != null)
                item = (TWbClassroomItem)item.Clone();

            EndRead();

            return item;
        }

        public string GetClassroomNumber(string strClassroomCode)
        {
            BeginRead();

            TWbClassroomItem item = Locate(strClassroomCode);
            // An unknown code yields "", which looks the same as a stored classroom whose number
            // is empty; IsExsitsClassroom tells the two apart.
            string strClassroomName = (item == null ? "" : item.ClassroomNumber);

            EndRead();

            return strClassroomName;
        }

        public Dictionary<string, string> GetClassroomNumbers(string[] ClassroomCodes)
        {
            if (ClassroomCodes == null || ClassroomCodes.Length == 0)
                return new Dictionary<string, string>();

            StringCollection classroomCodeSet = TCoStringSetAffair.PickStrings(ClassroomCodes, true, true, true, true);
            // When PickStrings leaves no codes, an empty dictionary comes back without entering
            // the read bracket.
            if (classroomCodeSet.Count == 0)
                return new Dictionary<string, string>();

            // Keys of the result are the picked codes, and codes not in the pool are left out, so
            // the result can hold fewer entries than the input array.
            Dictionary<string, string> classroomNames = new Dictionary<string, string>();
            BeginRead();

            for (int i = 0; i < classroomCodeSet.Count; i++)
            {
                // PickStrings has trimmed the string, so ContainsKey finds what IndexOf finds.
                if (m_Items.ContainsKey(classroomCodeSet[i]))
                    classroomNames.Add(classroomCodeSet[i], m_Items[classroomCodeSet[i]].ClassroomNumber);
            }

            EndRead();

            return classroomNames;
        }

        /// <summary>
        /// CoBooleanType.Unknown means no filter and returns every classroom. Any other value keeps
        /// only the items whose IsFail equals it exactly.
        /// </summary>
        public TWbClassroomItem[] GetClassroomes(CoBooleanType IsFail)
        {
            // Hands off to the parameterless overload before BeginRead here, so that overload
            // takes its own read bracket and this one is never entered.
            if (IsFail == CoBooleanType.Unknown)
                return GetClassroomes();

            BeginRead();

            List<TWbClassroomItem> items = new List<TWbClassroomItem>();

            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbClassroomItem)m_Items.Values[i].Clone());
            }

            EndRead();

            return items.ToArray();
        }

        public TWbClassroomItem[] GetClassroomes()
        {
            BeginRead();

            // The array is sized after BeginRead, so its length and the loop both read Count
            // inside the same bracket.
            TWbClassroomItem[] items = new TWbClassroomItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                items[i] = (TWbClassroomItem)m_Items.Values[i].Clone();

            EndRead();

            return items;
        }

        public TWbClassroomItem[] GetClassroomes(string[] ClassroomCodes)
        {
            if (ClassroomCodes == null || ClassroomCodes.Length == 0)
                return new TWbClassroomItem[0];

            StringCollection classroomCodeSet = TCoStringSetAffair.PickStrings(ClassroomCodes, true, true, true, true);
            if (classroomCodeSet.Count == 0)
                return new TWbClassroomItem[0];

            List<TWbClassroomItem> items = new List<TWbClassroomItem>();
            BeginRead();

            // The result keeps the order of the picked code set, not the SortedList order, and
            // codes missing from the pool are skipped.
            for (int i = 0; i < classroomCodeSet.Count; i++)
            {
                TWbClassroomItem item = Locate(classroomCodeSet[i]);
                if (item != null)
                    items.Add((TWbClassroomItem)item.Clone());
            }

            EndRead();

            return items.ToArray();
        }
        /// <summary>
        /// Removes every classroom but leaves UpdateTime as it was.
        /// </summary>
        public void Clear()
        {
            BeginWrite();

            m_Items.Clear();

            EndWrite();
        }
    }
}
