/*
 * Keeps an in-memory table of teacher records keyed by teacher code, guarded by the reader/writer
 * lock inherited from TCoRwObject. Public members that touch the table wrap that access in
 * BeginRead/EndRead or BeginWrite/EndWrite. The private IndexOf and Locate take no lock and rely
 * on the caller already holding one. Writes create TWbTeacherItem instances or update them in
 * place. Item reads hand out clones, so callers never hold the pooled instances. Queries select by
 * code, code list, unit code, now-unit code or fail flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Teacher
{
    public class TWbTeacherPool : TCoRwObject
    {
        /// <summary>
        /// A SortedList keeps keys unique and ordered, so the pool holds one record per code, and
        /// TeacherCodes and the unfiltered GetTeachers return records in key order.
        /// </summary>
        SortedList<string, TWbTeacherItem > m_Items;
        TCoChainVessel m_ChainVessel;

        public TWbTeacherPool()
        {
            m_Items = new SortedList<string, TWbTeacherItem>();
            m_ChainVessel = new TCoChainVessel();
            // Nothing in the pool writes this field except the UpdateTime setter, so MinValue
            // stays until a caller sets it.
            m_dtUpdateTime = DateTime.MinValue;
        }

        public int TeacherCount
        {
            get
            {
                BeginRead();
                int num = m_Items.Count;
                EndRead();
                return num;
            }
        }

        public string[] TeacherCodes
        {
            get
            {
                BeginRead();
                // The array is sized and filled inside one read lock, so its length and contents
                // come from the same state of the table; the returned array belongs to the caller.
                string[] TeacherCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    TeacherCodes[i] = m_Items.Keys[i];
                EndRead();
                return TeacherCodes;
            }
        }

        private DateTime m_dtUpdateTime;
        /// <summary>
        /// Read and written without the pool's lock; Clear and the add and remove methods leave it
        /// unchanged.
        /// </summary>
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        private int IndexOf(string strTeacherCode)
        {
            // Lookups trim the code, as the TeacherCode setter does for the keys inserts store.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strTeacherCode));
        }

        /// <summary>
        /// Returns the pooled instance itself, not a copy, so callers must hold the lock and clone
        /// before handing it out.
        /// </summary>
        private TWbTeacherItem Locate(string strTeacherCode)
        {
            int index = IndexOf(strTeacherCode);
            return (index == -1 ? null : m_Items.Values[index]);
        }

        public bool IsExsitsTeacher(string strTeacherCode)
        {
            BeginRead();
            int index = IndexOf(strTeacherCode);
            EndRead();
            return (index != -1);
        }

        public void AddOrModifyTeacher(
            string strTeacherCode,
            string strTeacherName,
            CoEnumerateInteger UnitType,
            string strUnitCode,
            CoEnumerateInteger NowUnitType,
            string strNowUnitCode,
            CoBooleanType IsFail)
        {
            // Taking the write lock before the lookup makes find-then-insert one step, so two
            // callers adding the same code cannot both reach Add.
            BeginWrite();
            TWbTeacherItem item = Locate(strTeacherCode);
            if (item == null)
            {
                item = new TWbTeacherItem();
                item.TeacherCode = strTeacherCode;
                item.TeacherName = strTeacherName;
                item.UnitType = UnitType;
                item.UnitCode = strUnitCode;
                item.NowUnitType = NowUnitType;
                item.NowUnitCode = strNowUnitCode;
                item.IsFail = IsFail;
                // Keyed by the value read back from item.TeacherCode rather than the raw argument,
                // so the key matches the form IndexOf searches for.
                m_Items.Add(item.TeacherCode, item);
            }
            else
            {
                item.TeacherName = strTeacherName;
                item.UnitType = UnitType;
                item.UnitCode = strUnitCode;
                item.NowUnitType = NowUnitType;
                item.NowUnitCode = strNowUnitCode;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        public void AddTeacher(
            string strTeacherCode,
            string strTeacherName,
            CoEnumerateInteger UnitType,
            string strUnitCode,
            CoEnumerateInteger NowUnitType,
            string strNowUnitCode,
            CoBooleanType IsFail)
        {
            BeginWrite();
            // An existing code leaves the stored record untouched, and the caller gets no error or
            // signal.
            if (IndexOf(strTeacherCode) == -1)
            {
                TWbTeacherItem item = new TWbTeacherItem();
                item.TeacherCode = strTeacherCode;
                item.TeacherName = strTeacherName;
                item.UnitType = UnitType;
                item.UnitCode = strUnitCode;
                item.NowUnitType = NowUnitType;
                item.NowUnitCode = strNowUnitCode;
                item.IsFail = IsFail;
                m_Items.Add(item.TeacherCode , item);
            }
            EndWrite();
        }

        public void ModifyTeacher(
            string strTeacherCode,
            string strTeacherName,
            CoEnumerateInteger UnitType,
            string strUnitCode,
            CoEnumerateInteger NowUnitType,
            string strNowUnitCode,
            CoBooleanType IsFail)
        {
            BeginWrite();
            TWbTeacherItem item = Locate(strTeacherCode);
            // An unknown code is ignored; unlike AddOrModifyTeacher, this never inserts.
            if (item != null)
            {
                item.TeacherName = strTeacherName;
                item.UnitType = UnitType;
                item.UnitCode = strUnitCode;
                item.NowUnitType = NowUnitType;
                item.NowUnitCode = strNowUnitCode;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        public void RemoveTeacher(string strTeacherCode)
        {
            BeginWrite();
            int index = IndexOf(strTeacherCode);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// Null or empty input returns before taking the lock. All removals run under one write
        /// lock, so readers see none or all of them. A code listed twice finds index -1 the second
        /// time and is skipped, as is a code not in the pool.
        /// </summary>
        public void RemoveTeacher(string[] TeacherCodes)
        {
            if (TeacherCodes == null)
                return;
            if (TeacherCodes.Length == 0)
                return;
            BeginWrite();
            for (int i = 0; i < TeacherCodes.Length; i++)
            {
                int index = IndexOf(TeacherCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// Returns a clone, so the caller's changes do not reach the pool, or null when the code is
        /// absent.
        /// </summary>
        public TWbTeacherItem GetTeacher(string strTeacherCode)
        {
            BeginRead();
            TWbTeacherItem Teacher = Locate(strTeacherCode);
            if (Teacher != null)
                Teacher = (TWbTeacherItem)Teacher.Clone();
            EndRead();
            return Teacher;
        }

        public string GetTeacherName(string strTeacherCode)
        {
            BeginRead();
            TWbTeacherItem Teacher = Locate(strTeacherCode);
            // An absent code yields an empty string, so a missing teacher looks the same as one
            // whose name is empty.
            string strName = (Teacher == null ? "" : Teacher.TeacherName);
            EndRead();
            return strName;
        }

        /// <summary>
        /// The codes are filtered through PickStrings outside the lock, and only the lookups hold
        /// it. Codes not in the pool are left out, so the result can hold fewer entries than the
        /// input.
        /// </summary>
        public Dictionary<string, string> GetTeacherNames(string[] teacherCodes)
        {
            if (teacherCodes == null || teacherCodes.Length == 0)
                return new Dictionary<string, string>();
            StringCollection TeacherCodes =
                TCoStringSetAffair.PickStrings(teacherCodes, true, true, true, true);
            if (TeacherCodes.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> TeacherNames = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < TeacherCodes.Count; i++)
            {
                // PickStrings has trimmed the string, so ContainsKey finds what IndexOf finds.
                if (m_Items.ContainsKey(TeacherCodes[i]))
                    TeacherNames.Add(TeacherCodes[i], m_Items[TeacherCodes[i]].TeacherName);
            }
            EndRead();
            return TeacherNames;
        }

        public TWbTeacherItem[] GetTeachers(CoBooleanType IsFail)
        {
            // Unknown means no filter. The call is handed to GetTeachers() before any lock is
            // taken, so the read lock is not nested. For example, with three teachers of whom one
            // has IsFail True, True returns one clone and Unknown returns all three.
            if (IsFail == CoBooleanType.Unknown)
                return GetTeachers();
            BeginRead();
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    temp.Add((TWbTeacherItem)m_Items.Values[i].Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        public TWbTeacherItem[] GetTeachers()
        {
            BeginRead();
            TWbTeacherItem[] Teachers = new TWbTeacherItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                Teachers[i] = (TWbTeacherItem)m_Items.Values[i].Clone();
            EndRead();
            return Teachers;
        }

        /// <summary>
        /// Results follow the order of the picked codes, not key order, and codes absent from the
        /// pool are skipped.
        /// </summary>
        public TWbTeacherItem[] GetTeachers(string[] TeacherCodes)
        {
            if (TeacherCodes == null || TeacherCodes.Length == 0)
                return new TWbTeacherItem[0];
            StringCollection TCodes =
                TCoStringSetAffair.PickStrings(TeacherCodes, true, true, true, true);
            if (TCodes.Count == 0)
                return new TWbTeacherItem[0];
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            BeginRead();
            for (int i = 0; i < TCodes.Count; i++)
            {
                TWbTeacherItem Item = Locate(TCodes[i]);
                if (Item != null)
                    temp.Add((TWbTeacherItem)Item.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// UnitCode is compared with == exactly as given, with no trimming, unlike the code
        /// lookups; a null argument matches records whose UnitCode is null.
        /// </summary>
        public TWbTeacherItem[] GetTeachers(string UnitCode)
        {
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbTeacherItem teacher = m_Items.Values[i];
                if (teacher.UnitCode == UnitCode)
                    temp.Add((TWbTeacherItem)teacher.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// This overload has no Unknown shortcut: Unknown matches only records whose IsFail is
        /// Unknown.
        /// </summary>
        public TWbTeacherItem[] GetTeachers(string UnitCode, CoBooleanType IsFail)
        {
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbTeacherItem teacher = m_Items.Values[i];
                if (teacher.UnitCode == UnitCode && teacher.IsFail == IsFail)
                    temp.Add((TWbTeacherItem)teacher.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// Same full scan as GetTeachers(string), but it matches on NowUnitCode instead of
        /// UnitCode.
        /// </summary>
        public TWbTeacherItem[] GetNowTeachers(string NowUnitCode)
        {
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbTeacherItem teacher = m_Items.Values[i];
                if (teacher.NowUnitCode == NowUnitCode)
                    temp.Add((TWbTeacherItem)teacher.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// As in the two-argument GetTeachers, IsFail Unknown is matched literally, not treated as
        /// "any".
        /// </summary>
        public TWbTeacherItem[] GetNowTeachers(string NowUnitCode, CoBooleanType IsFail)
        {
            List<TWbTeacherItem> temp = new List<TWbTeacherItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbTeacherItem teacher = m_Items.Values[i];
                if (teacher.NowUnitCode == NowUnitCode && teacher.IsFail == IsFail)
                    temp.Add((TWbTeacherItem)teacher.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// Empties the table under the write lock; UpdateTime keeps its value.
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }
    }
}
