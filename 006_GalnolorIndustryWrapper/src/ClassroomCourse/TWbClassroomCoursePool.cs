/*
 * Keeps an in-memory table of classroom courses, keyed by trimmed course code and guarded by the
 * reader/writer lock inherited from TCoRwObject. The public members other than UpdateTime take the
 * read or write lock around their access to the table. The private IndexOf and Locate take no lock
 * and expect the caller to hold one already. Reset empties the table and refills it from a
 * business handler; the Add, Modify and Remove methods then change single entries. Item getters
 * hand out clones taken under the lock, and array results are sorted with m_Comparer.
 */
namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    /// <summary>
    /// 课室课程对照池。
    /// </summary>
    public class TWbClassroomCoursePool : Galnolor.CoCommon.ForThread.TCoRwObject
    {
        /// <summary>
        /// 课室课程对照集。
        /// </summary>
        private System.Collections.Generic.SortedList<string, TWbClassroomCourseItem> m_Items;

        /// <summary>
        /// 自动清理的抽屉鞘函数集。
        /// </summary>
        private Galnolor.CoCommon.ForStructure.TCoChainVessel m_ChainVessel;

        /// <summary>
        /// 最后一次正常更新的时间。
        /// </summary>
        private System.DateTime m_dtUpdateTime;

        /// <summary>
        /// 课室课程排序比较器。
        /// </summary>
        private TWbClassroomCourseComparer m_Comparer;

        /// <summary>
        /// 初始化对象。
        /// </summary>
        public TWbClassroomCoursePool() : base()
        {
            // A SortedList keeps its keys in sorted order, so IndexOfKey is a binary search and
            // Keys and Values share positions, which Locate and CourseCodes depend on.
            m_Items = new System.Collections.Generic.SortedList<string, TWbClassroomCourseItem>();

            m_ChainVessel = new Galnolor.CoCommon.ForStructure.TCoChainVessel();

            // Until a caller sets UpdateTime, it reads back as DateTime.MinValue.
            m_dtUpdateTime = System.DateTime.MinValue;

            // One comparer instance is reused by every method that sorts a result list.
            m_Comparer = new TWbClassroomCourseComparer();
        }

        /// <summary>
        /// 获取课室课程的数量。
        /// </summary>
        public int CourseCount
        {
            get
            {
                int nCount;

                // The count is read under the read lock, so it matches one state of the table even
                // while a writer is active.
                base.BeginRead();

                nCount = m_Items.Count;

                base.EndRead();

                return nCount;
            }
        }

        /// <summary>
        /// 获取课室课程编号集。
        /// </summary>
        public string[] CourseCodes
        {
            get
            {
                int nIndex;

                base.BeginRead();

                // The array is sized and filled under the same read lock, so a writer cannot
                // change Count between the two steps and overrun or underfill it.
                string[] Codes = new string[m_Items.Count];

                // Codes come out in the SortedList's key order, in the trimmed form they were
                // stored in, not in insertion order.
                for (nIndex = 0; nIndex < m_Items.Count; nIndex++)
                    Codes[nIndex] = m_Items.Keys[nIndex];

                base.EndRead();

                return Codes;
            }
        }

        /// <summary>
        /// 获取最后一次正常更新的时间。
        /// </summary>
        public System.DateTime UpdateTime
        {
            get
            {
                // Unlike the table members, the time is read and written without taking the lock.
                return m_dtUpdateTime;
            }
            set
            {
                m_dtUpdateTime = value;
            }
        }

        /// <summary>
        /// 获取课室课程对照的索引，0 为首，读取器/读写进入后使用。
        /// </summary>
        /// <param name="strCourseCode">指定的课室课程。</param>
        /// <returns>指定课室课程的索引，-1 表示不存在。</returns>
        private int IndexOf(string strCourseCode)
        {
            // The code is trimmed before lookup, as the CourseCode setter does for the stored keys.
            return this.m_Items.IndexOfKey(Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strCourseCode));
        }

        /// <summary>
        /// 定位课室课程对照实例，读取器/读写进入后使用。
        /// </summary>
        /// <param name="strCourseCode">指定的课室课程。</param>
        /// <returns>指定课室课程的实例，没有返回 null。</returns>
        private TWbClassroomCourseItem Locate(string strCourseCode)
        {
            int nIndex;

            nIndex = IndexOf(strCourseCode);
            // IndexOfKey gives -1 for an absent key; any other index addresses the matching item
            // in Values, because Keys and Values are kept at the same positions.
            if (nIndex == -1)
                return null;
            else
                return this.m_Items.Values[nIndex];
        }

        /// <summary>
        /// 是否存在指定的课室课程。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <returns>是否存在指定的课室课程。</returns>
        public bool IsExsitsClassroomCourse(string strCourseCode)
        {
            bool bResult;

            base.BeginRead();

            // The lookup trims the code first, so " A01 " and "A01" both find an entry stored as
            // "A01".
            bResult = (IndexOf(strCourseCode) != -1);

            base.EndRead();

            return bResult;
        }

        /// <summary>
        /// 添加或修改指定的课室课程对照的名称。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <param name="strCourseName">课程名称。</param>
        /// <param name="strShortName">课室课程简称。</param>
        /// <param name="strYuanShiCourseCode">原始课程编号。</param>
        /// <param name="CourseType">课程类别。</param>
        /// <param name="Semester">学期。</param>
        /// <param name="strTeachingMaterialCode">教材编号。</param>
        /// <param name="strSubjectId">科目 Id。</param>
        /// <param name="strGradeId">年级 Id。</param>
        /// <param name="nTotalLesson">指定的学期总课时数。</param>
        /// <param name="nWeekLesson">指定的周安排课时数。</param>
        /// <param name="bIsElective">是否选修课。</param>
        /// <param name="bIsFail">是否失效。</param>
        public void AddOrModifyClassroomCourse(string strCourseCode, string strCourseName, string strShortName, string strYuanShiCourseCode, Galnolor.CoDatabase.CoEnumerateInteger CourseType, Galnolor.CoDatabase.CoEnumerateInteger Semester,
            string strTeachingMaterialCode, string strSubjectId, string strGradeId, int nTotalLesson, int nWeekLesson, Galnolor.CoDatabase.CoBooleanType bIsElective, Galnolor.CoDatabase.CoBooleanType bIsFail)
        {
            TWbClassroomCourseItem item;

            // The write lock spans both the lookup and the insert, so two callers adding the same
            // code cannot both miss it and then collide in SortedList.Add, which rejects duplicate
            // keys.
            base.BeginWrite();

            item = Locate(strCourseCode);

            // An absent code gets a new item that is filled and inserted; a present code has its
            // stored item overwritten field by field.
            if (item == null)
            {
                item = new TWbClassroomCourseItem();

                item.CourseCode = strCourseCode;
                item.CourseName = strCourseName;
                item.ShortName = strShortName;
                item.YuanShiCourseCode = strYuanShiCourseCode;
                item.CourseType = CourseType;
                item.Semester = Semester;
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.SubjectId = strSubjectId;
                item.GradeId = strGradeId;
                item.TotalLesson = nTotalLesson;
                item.WeekLesson = nWeekLesson;
                item.IsElective = bIsElective;
                item.IsFail = bIsFail;

                // The stored key is the code as the CourseCode setter trimmed it, as lookups trim theirs.
                m_Items.Add(item.CourseCode, item);
            }
            else
            {
                // The found item was stored under the trimmed form of this same code, so setting
                // CourseCode again does not move it to another key; the SortedList key itself is
                // never touched here.
                item.CourseCode = strCourseCode;
                item.CourseName = strCourseName;
                item.ShortName = strShortName;
                item.YuanShiCourseCode = strYuanShiCourseCode;
                item.CourseType = CourseType;
                item.Semester = Semester;
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.SubjectId = strSubjectId;
                item.GradeId = strGradeId;
                item.TotalLesson = nTotalLesson;
                item.WeekLesson = nWeekLesson;
                item.IsElective = bIsElective;
                item.IsFail = bIsFail;
            }

            base.EndWrite();
        }

        /// <summary>
        /// 添加指定课室课程。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <param name="strCourseName">课程名称。</param>
        /// <param name="strShortName">课室课程简称。</param>
        /// <param name="strYuanShiCourseCode">原始课程编号。</param>
        /// <param name="CourseType">课程类别。</param>
        /// <param name="Semester">学期。</param>
        /// <param name="strTeachingMaterialCode">教材编号。</param>
        /// <param name="strSubjectId">科目 Id。</param>
        /// <param name="strGradeId">年级 Id。</param>
        /// <param name="nTotalLesson">指定的学期总课时数。</param>
        /// <param name="nWeekLesson">指定的周安排课时数。</param>
        /// <param name="bIsElective">是否选修课。</param>
        /// <param name="bIsFail">是否失效。</param>
        public void AddClassroomCourse(string strCourseCode, string strCourseName, string strShortName, string strYuanShiCourseCode, Galnolor.CoDatabase.CoEnumerateInteger CourseType, Galnolor.CoDatabase.CoEnumerateInteger Semester,
            string strTeachingMaterialCode, string strSubjectId, string strGradeId, int nTotalLesson, int nWeekLesson, Galnolor.CoDatabase.CoBooleanType bIsElective, Galnolor.CoDatabase.CoBooleanType bIsFail)
        {            
            TWbClassroomCourseItem item;

            base.BeginWrite();

            // Insertion happens only for an unknown code; an existing code is left as it is, with
            // no error and no signal to the caller.
            if (IndexOf(strCourseCode) == -1)
            {
                item = new TWbClassroomCourseItem();

                item.CourseCode = strCourseCode;
                item.CourseName = strCourseName;
                item.ShortName = strShortName;
                item.YuanShiCourseCode = strYuanShiCourseCode;
                item.CourseType = CourseType;
                item.Semester = Semester;
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.SubjectId = strSubjectId;
                item.GradeId = strGradeId;
                item.TotalLesson = nTotalLesson;
                item.WeekLesson = nWeekLesson;
                item.IsElective = bIsElective;
                item.IsFail = bIsFail;

                // Keying by item.CourseCode rather than the raw argument keeps the stored key in
                // the trimmed form that IndexOf searches for.
                m_Items.Add(item.CourseCode, item);
            }

            base.EndWrite();
        }

        /// <summary>
        /// 修改指定的课室课程对照的名称。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <param name="strCourseName">课程名称。</param>
        /// <param name="strShortName">课室课程简称。</param>
        /// <param name="strYuanShiCourseCode">原始课程编号。</param>
        /// <param name="CourseType">课程类别。</param>
        /// <param name="Semester">学期。</param>
        /// <param name="strTeachingMaterialCode">教材编号。</param>
        /// <param name="strSubjectId">科目 Id。</param>
        /// <param name="strGradeId">年级 Id。</param>
        /// <param name="nTotalLesson">指定的学期总课时数。</param>
        /// <param name="nWeekLesson">指定的周安排课时数。</param>
        /// <param name="bIsElective">是否选修课。</param>
        /// <param name="bIsFail">是否失效。</param>
        public void ModifyClassroomCourse(string strCourseCode, string strCourseName, string strShortName, string strYuanShiCourseCode, Galnolor.CoDatabase.CoEnumerateInteger CourseType, Galnolor.CoDatabase.CoEnumerateInteger Semester,
            string strTeachingMaterialCode, string strSubjectId, string strGradeId, int nTotalLesson, int nWeekLesson, Galnolor.CoDatabase.CoBooleanType bIsElective, Galnolor.CoDatabase.CoBooleanType bIsFail)
        {
            TWbClassroomCourseItem item;

            base.BeginWrite();

            item = Locate(strCourseCode);

            // An unknown code is ignored, so this method never grows the table.
            if (item != null)
            {
                item.CourseCode = strCourseCode;
                item.CourseName = strCourseName;
                item.ShortName = strShortName;
                item.YuanShiCourseCode = strYuanShiCourseCode;
                item.CourseType = CourseType;
                item.Semester = Semester;
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.SubjectId = strSubjectId;
                item.GradeId = strGradeId;
                item.TotalLesson = nTotalLesson;
                item.WeekLesson = nWeekLesson;
                item.IsElective = bIsElective;
                item.IsFail = bIsFail;
            }

            base.EndWrite();
        }

        /// <summary>
        /// 移除指定的课室课程对照。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        public void RemoveClassroomCourse(string strCourseCode)
        {
            int nIndex;

            base.BeginWrite();

            nIndex = IndexOf(strCourseCode);
            // A code that is not present is a silent no-op.
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }

            base.EndWrite();
        }

        /// <summary>
        /// 批量移除课室课程对照。
        /// </summary>
        /// <param name="CourseCodes">课室课程编号集。</param>
        public void RemoveClassroomCourse(string[] CourseCodes)
        {
            int nIndex, nItem;

            // Null or empty input returns before the write lock is taken.
            if (CourseCodes == null)
                return;

            if (CourseCodes.Length == 0)
                return;

            base.BeginWrite();

            for (nIndex = 0; nIndex < CourseCodes.Length; nIndex++)
            {
                // Each code is looked up afresh after earlier removals, because RemoveAt shifts
                // later indexes down; a code repeated in the array simply misses on its second
                // lookup.
                nItem = IndexOf(CourseCodes[nIndex]);

                if (nItem != -1)
                    m_Items.RemoveAt(nItem);
            }

            base.EndWrite();
        }

        /// <summary>
        /// 获取指定课室课程。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <returns>指定课室课程的副本，没有找到返回 null。</returns>
        public TWbClassroomCourseItem GetClassroomCourse(string strCourseCode)
        {
            TWbClassroomCourseItem item;

            base.BeginRead();

            item = Locate(strCourseCode);

            // The clone is made while the read lock is still held, so it reflects one state of the
            // stored item, and the stored item itself is never returned.
            if (item != null)
                item = (TWbClassroomCourseItem)item.Clone();

            base.EndRead();

            return item;
        }

        /// <summary>
        /// 获取指定课室课程的名称。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <returns>指定课室课程的名称，没有找到返回空字符串。</returns>
        public string GetClassroomCourseName(string strCourseCode)
        {
            TWbClassroomCourseItem item;

            string strResult;

            base.BeginRead();

            item = Locate(strCourseCode);
            // An unknown code yields an empty string, not null.
            strResult = (item == null) ? "" : item.CourseName;

            base.EndRead();

            return strResult;
        }

        /// <summary>
        /// 获取指定课室课程的简称。
        /// </summary>
        /// <param name="strCourseCode">课室课程。</param>
        /// <returns>指定课室课程的简称，没有找到返回空字符串。</returns>
        public string GetClassroomCourseShortName(string strCourseCode)
        {
            TWbClassroomCourseItem item;

            string strResult;

            base.BeginRead();

            item = Locate(strCourseCode);
            strResult = (item == null) ? "" : item.ShortName;

            base.EndRead();

            return strResult;
        }

        /// <summary>
        /// 获取指定一组课室课程的名称。
        /// </summary>
        /// <param name="CourseCodes">指定的课室课程编号集。</param>
        /// <returns>课室课程的编号及其名称对照集。</returns>
        public System.Collections.Generic.Dictionary<string, string> GetClassroomCourseNames(string[] CourseCodes)
        {
            System.Collections.Specialized.StringCollection slKeys;

            System.Collections.Generic.List<TWbClassroomCourseItem> list;

            int nIndex;

            TWbClassroomCourseItem item;

            System.Collections.Generic.Dictionary<string, string> dicPair;

            if (CourseCodes == null || CourseCodes.Length == 0)
                return new System.Collections.Generic.Dictionary<string, string>();

            slKeys = Galnolor.CoCommon.ForAffair.TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);

            // When PickStrings leaves no usable codes, an empty dictionary is returned without
            // taking the lock.
            if (slKeys.Count == 0)
                return new System.Collections.Generic.Dictionary<string, string>();

            list = new System.Collections.Generic.List<TWbClassroomCourseItem>();

            base.BeginRead();

            for (nIndex = 0; nIndex < slKeys.Count; nIndex++)
            {
                item = Locate(slKeys[nIndex]);

                if (item != null)
                    list.Add((TWbClassroomCourseItem)item.Clone());
            }

            list.Sort(m_Comparer);

            dicPair = new System.Collections.Generic.Dictionary<string, string>();

            // The result is keyed by the picked codes and filled in slKeys order; codes not in the
            // table are left out, so it can hold fewer entries than the input.
            for (nIndex = 0; nIndex < slKeys.Count; nIndex++)
            {
                // PickStrings has trimmed the key, so ContainsKey finds what Locate finds.
                if (m_Items.ContainsKey(slKeys[nIndex]))
                    dicPair.Add(slKeys[nIndex], m_Items[slKeys[nIndex]].CourseName);
            }

            // All lookups run under one read lock, so every name comes from the same state of the
            // table.
            base.EndRead();

            return dicPair;
        }

        /// <summary>
        /// 获取指定一组课室课程的简称。
        /// </summary>
        /// <param name="CourseCodes">指定的课室课程编号集。</param>
        /// <returns>课室课程的编号及其简称对照集。</returns>
        public System.Collections.Generic.Dictionary<string, string> GetClassroomCourseShortNames(string[] CourseCodes)
        {
            System.Collections.Specialized.StringCollection slKeys;

            System.Collections.Generic.List<TWbClassroomCourseItem> list;

            int nIndex;

            TWbClassroomCourseItem item;

            System.Collections.Generic.Dictionary<string, string> dicPair;

            if (CourseCodes == null || CourseCodes.Length == 0)
                return new System.Collections.Generic.Dictionary<string, string>();

            slKeys = Galnolor.CoCommon.ForAffair.TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);

            if (slKeys.Count == 0)
                return new System.Collections.Generic.Dictionary<string, string>();

            list = new System.Collections.Generic.List<TWbClassroomCourseItem>();

            base.BeginRead();

            for (nIndex = 0; nIndex < slKeys.Count; nIndex++)
            {
                item = Locate(slKeys[nIndex]);

                if (item != null)
                    list.Add((TWbClassroomCourseItem)item.Clone());
            }

            list.Sort(m_Comparer);

            dicPair = new System.Collections.Generic.Dictionary<string, string>();

            for (nIndex = 0; nIndex < slKeys.Count; nIndex++)
            {
                // Same lookup as in GetClassroomCourseNames, but the value taken is ShortName.
                if (m_Items.ContainsKey(slKeys[nIndex]))
                    dicPair.Add(slKeys[nIndex], m_Items[slKeys[nIndex]].ShortName);
            }

            base.EndRead();

            return dicPair;
        }

        /// <summary>
        /// 获取指定是否失效的课室课程记录。
        /// </summary>
        /// <param name="bIsFail">是否失效。</param>
        /// <returns>课室课程记录。</returns>
        public TWbClassroomCourseItem[] GetClassroomCourses(Galnolor.CoDatabase.CoBooleanType bIsFail)
        {
            System.Collections.Generic.List<TWbClassroomCourseItem> list;

            int nIndex;

            // Unknown means no filter, so every item is returned through the parameterless
            // overload.
            if (bIsFail == Galnolor.CoDatabase.CoBooleanType.Unknown)
                return GetClassroomCourses();

            base.BeginRead();

            list = new System.Collections.Generic.List<TWbClassroomCourseItem>();

            for (nIndex = 0; nIndex < m_Items.Count; nIndex++)
            {
                // For True or False, only items whose IsFail matches exactly are cloned into the
                // result.
                if (m_Items.Values[nIndex].IsFail == bIsFail)
                    list.Add((TWbClassroomCourseItem)m_Items.Values[nIndex].Clone());
            }

            base.EndRead();

            // Sorting runs on the clones after the lock is released, so writers are not held up
            // while m_Comparer orders the list.
            list.Sort(m_Comparer);

            return list.ToArray();
        }

        /// <summary>
        /// 获取课室课程记录。
        /// </summary>
        /// <returns>课室课程记录。</returns>
        public TWbClassroomCourseItem[] GetClassroomCourses()
        {
            System.Collections.Generic.List<TWbClassroomCourseItem> list;

            int nIndex;

            list = new System.Collections.Generic.List<TWbClassroomCourseItem>();

            base.BeginRead();

            // Every stored item is cloned under the read lock before the list is sorted outside
            // it.
            for (nIndex = 0; nIndex < m_Items.Count; nIndex++)
                list.Add((TWbClassroomCourseItem)m_Items.Values[nIndex].Clone());

            base.EndRead();

            list.Sort(m_Comparer);

            return list.ToArray();
        }

        /// <summary>
        /// 根据课室课程代码，获得课室课程课程列表。
        /// </summary>
        public TWbClassroomCourseItem[] GetClassroomCourses(string[] CourseCodes)
        {
            System.Collections.Specialized.StringCollection slKeys;

            System.Collections.Generic.List<TWbClassroomCourseItem> list;

            int nIndex;

            TWbClassroomCourseItem item;

            // Null or empty input gives an empty array, never null.
            if (CourseCodes == null || CourseCodes.Length == 0)
                return new TWbClassroomCourseItem[0];

            slKeys = Galnolor.CoCommon.ForAffair.TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);

            if (slKeys.Count == 0)
                return new TWbClassroomCourseItem[0];

            list = new System.Collections.Generic.List<TWbClassroomCourseItem>();

            base.BeginRead();

            for (nIndex = 0; nIndex < slKeys.Count; nIndex++)
            {
                item = Locate(slKeys[nIndex]);

                // Unknown codes are skipped, so the result can be shorter than the input, and its
                // order comes from m_Comparer, not from the order of the codes passed in.
                if (item != null)
                    list.Add((TWbClassroomCourseItem)item.Clone());
            }

            base.EndRead();

            list.Sort(m_Comparer);

            return list.ToArray();
        }

        /// <summary>
        /// 清空课室课程对照集。
        /// </summary>
        public void Clear()
        {
            base.BeginWrite();

            // Clear leaves UpdateTime as it is; only the items are dropped.
            m_Items.Clear();

            base.EndWrite();
        }

        /// <summary>
        /// 重置课室课程对照集。
        /// </summary>
        /// <param name="treat">业务处理器。</param>
        /// <returns>是否成功。</returns>
        public bool Reset(Galnolor.EpsInterface.CourseClassroomCourse.IBmCourseClassroomCourse treat)
        {
            Galnolor.EpsInterface.CourseClassroomCourse.TBrCourseClassroomCourseSet CourseClassroomCourses;

            int nIndex;

            Galnolor.EpsInterface.CourseClassroomCourse.TBrCourseClassroomCourse CourseClassroomCourse;

            TWbClassroomCourseItem item;

            // The handler is called before the write lock is taken, so readers keep using the old
            // table while the records are fetched.
            CourseClassroomCourses = treat.ReadCourseClassroomCourse(null, null, null, null);

            // A null answer returns false and leaves the current table untouched.
            if (CourseClassroomCourses == null)
                return false;

            base.BeginWrite();

            // The table is emptied and refilled under one write lock, so no reader ever sees a
            // partly loaded table.
            m_Items.Clear();

            for (nIndex = 0; nIndex < CourseClassroomCourses.Count; nIndex++)
            {
                CourseClassroomCourse = CourseClassroomCourses[nIndex];

                item = new TWbClassroomCourseItem();

                // The record's ClassroomCode becomes both the item's course code and, trimmed, its
                // key in the table.
                item.CourseCode = CourseClassroomCourse.ClassroomCode;
                item.CourseName = CourseClassroomCourse.CourseName;
                item.ShortName = CourseClassroomCourse.CourseShortName;
                item.YuanShiCourseCode = CourseClassroomCourse.YuanShiCourseCode;
                item.CourseType = CourseClassroomCourse.CourseType;
                item.Semester = CourseClassroomCourse.Semester;
                item.TeachingMaterialCode = CourseClassroomCourse.TeachingMaterialCode;
                item.SubjectId = CourseClassroomCourse.SubjectCode;
                item.GradeId = CourseClassroomCourse.GradeID;
                item.TotalLesson = CourseClassroomCourse.TotalLesson;
                item.WeekLesson = CourseClassroomCourse.WeekLesson;
                item.IsElective = CourseClassroomCourse.IsElective;
                item.IsFail = CourseClassroomCourse.IsFail;

                // A duplicate ClassroomCode keeps the first record.
                if (IndexOf(CourseClassroomCourse.ClassroomCode) == -1)
                    m_Items.Add(Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(CourseClassroomCourse.ClassroomCode), item);
            }

            base.EndWrite();

            // True is returned even when the answer holds no records, which leaves the table
            // empty.
            return true;
        }
    }
}
