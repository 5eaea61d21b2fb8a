/*
 * Keeps an in-memory set of course items, keyed by course code and guarded by the reader and
 * writer methods of TCoRwObject: queries bracket their work with BeginRead/EndRead, and changes
 * with BeginWrite/EndWrite. Items live in a SortedList keyed by the trimmed code, and every lookup
 * goes through IndexOf, which trims the incoming code the same way, so codes that differ only in
 * spacing never make separate entries. Queries hand out the result of Clone() instead of the
 * stored items, and the array results are sorted with TWbCourseComparer. UpdateTime starts at
 * DateTime.MinValue and changes only through its setter.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using System.Collections;
using Galnolor.CoCommon.ForStructure;

namespace Galnolor.IndustryWrapper.Course
{
    /// <summary>
    /// <b>名称：</b>课程维护信息池
    /// </summary>
    /// <remarks>
    /// <p>对课程信息集合的使用提供相关操作的基本方法。
    /// 在多线程中此类型的所有的公开方法的操作都是线程安全的。</p>
    /// </remarks>
    public class TWbCoursePool : TCoRwObject
    {
        /// <summary>
        /// Keys stay sorted, so IndexOfKey is a binary search, and the index positions of later
        /// items shift whenever one is removed.
        /// </summary>
        private SortedList<string, TWbCourseItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        private DateTime m_dtUpdateTime;
        /// <summary>
        /// Orders every array returned by the GetCourses overloads; the sort runs on the cloned
        /// items.
        /// </summary>
        private TWbCourseComparer m_Comparer;

        #region 构造
        /// <summary>
        /// <b>描述：</b>构造函数
        /// </summary>
        public TWbCoursePool()
        {
            m_Items = new SortedList<string, TWbCourseItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
            m_Comparer = new TWbCourseComparer();
        }
        #endregion 构造
        #region 属性
        /// <summary>
        /// <b>描述：</b>获取本机课程对象个数
        /// </summary>
        public int CourseCount
        {
            get
            {
                // The count is copied to a local under the read lock so the lock can be released
                // before returning.
                BeginRead();
                int nCount = m_Items.Count;
                EndRead();
                return nCount;
            }
        }
        /// <summary>
        /// <b>描述：</b>获取本机课程对象编码集
        /// </summary>
        public string[] CourseCodes
        {
            get
            {
                BeginRead();
                // Codes are copied in key order into a new array, so later adds or removes do not
                // change what the caller holds.
                string[] courseCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    courseCodes[i] = m_Items.Keys[i];
                EndRead();
                return courseCodes;
            }
        }
        /// <summary>
        /// <b>描述：</b>获取和修改池最后一次更新的时间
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
        #endregion 属性
        #region 方法
        /// <summary>
        /// <b>描述：</b>根据编码定位索引
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>-1表示没有找到</returns>
        private int IndexOf(string strCourseCode)
        {
            // Trimming here lets lookups match the trimmed keys the add methods store. IndexOfKey
            // returns -1 when the code is absent.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strCourseCode));
        }
        /// <summary>
        /// <b>描述：</b>根据课程编码定位课程对象
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>指定的课程对象，如果没有找到，则返回null</returns>
        private TWbCourseItem Locate(string strCourseCode)
        {
            // Like IndexOf, this takes no lock itself, so every caller wraps it in BeginRead or
            // BeginWrite. It returns the stored item, and only the public readers clone it.
            int index = IndexOf(strCourseCode);
            if (index == -1) return null;
            return m_Items.Values[index];
        }
        /// <summary>
        /// <b>描述：</b>判断是否存在该编码的课程对象
        /// </summary>
        /// <param name="strCourseCode">课程对象编码</param>
        /// <returns>已经存在则返回true，否则返回false</returns>
        public bool IsExsitsCourse(string strCourseCode)
        {
            // Example: a pool holding "C01" answers true for " C01 ", because IndexOf trims before
            // searching.
            BeginRead();
            int index = IndexOf(strCourseCode);
            EndRead();
            return index != -1;
        }
        /// <summary>
        /// <b>描述：</b>添加或修改课程对象
        /// </summary>
        public void AddOrModifyCourse(string strCourseCode, string strCourseName, string strShortName, string strEnglishName,
            string strTeacherType, decimal dStudyTime, CoBooleanType bIsOptional, string strSubjectId, string strGradeId,
            CoBooleanType IsFail, WbTermEnum Term, CoEnumerateInteger Semester)
        {
            // The lookup and the add-or-update both run under one write lock. Two threads adding
            // the same new code therefore cannot both reach SortedList.Add, which throws on a
            // duplicate key.
            BeginWrite();
            TWbCourseItem course = Locate(strCourseCode);
            if (course == null)
            {
                course = new TWbCourseItem();
                // The CourseCode setter trims the code, so the new item is stored under the trimmed code
                // that lookups search for.
                course.CourseCode = strCourseCode;
                course.CourseName = strCourseName;
                course.ShortName = strShortName;
                course.EnglishName = strEnglishName;
                course.TeacherType = strTeacherType;
                course.StudyTime = dStudyTime;
                course.IsOptional = bIsOptional;
                course.SubjectId = strSubjectId;
                course.GradeId = strGradeId;
                course.IsFail = IsFail;
                course.Term = Term;
                course.Semester = Semester;
                m_Items.Add(course.CourseCode, course);
            }
            else
            {
                // An existing item is updated in place; its key in m_Items stays the one it was
                // found under.
                course.CourseCode = strCourseCode;
                course.CourseName = strCourseName;
                course.ShortName = strShortName;
                course.EnglishName = strEnglishName;
                course.TeacherType = strTeacherType;
                course.StudyTime = dStudyTime;
                course.IsOptional = bIsOptional;
                course.SubjectId = strSubjectId;
                course.GradeId = strGradeId;
                course.IsFail = IsFail;
                course.Term = Term;
                course.Semester = Semester;
            }
            EndWrite();
        }
        /// <summary>
        /// <b>描述：</b>添加课程对象
        /// </summary>
        /// <remarks>
        /// <p>因为线程同步方式，添加课程对象的当前值有可能不等于传入的对象的值。</p>
        /// </remarks>
        public void AddCourse(string strCourseCode, string strCourseName, string strShortName, string strEnglishName,
            string strTeacherType, decimal dStudyTime, CoBooleanType bIsOptional, string strSubjectId, string strGradeId,
            CoBooleanType IsFail, WbTermEnum Term, CoEnumerateInteger Semester)
        {
            // Unlike AddOrModifyCourse, an existing code leaves the stored item untouched.
            BeginWrite();
            int index = IndexOf(strCourseCode);
            if (index == -1)
            {
                TWbCourseItem course = new TWbCourseItem();
                course.CourseCode = strCourseCode;
                course.CourseName = strCourseName;
                course.ShortName = strShortName;
                course.EnglishName = strEnglishName;
                course.TeacherType = strTeacherType;
                course.StudyTime = dStudyTime;
                course.IsOptional = bIsOptional;
                course.SubjectId = strSubjectId;
                course.GradeId = strGradeId;
                course.IsFail = IsFail;
                course.Term = Term;
                course.Semester = Semester;
                // The key is read back from the item instead of taken from the argument.
                m_Items.Add(course.CourseCode, course);
            }
            EndWrite();
        }
        /// <summary>
        /// <b>描述：</b>修改课程对象
        /// </summary>
        /// <remarks>
        /// <p>因为线程同步方式，修改课程对象的当前值有可能不等于传入的对象的值。</p>
        /// </remarks>
        public void ModifyCourse(string strCourseCode, string strCourseName, string strShortName, string strEnglishName,
            string strTeacherType, decimal dStudyTime, CoBooleanType bIsOptional, string strSubjectId, string strGradeId,
            CoBooleanType IsFail, WbTermEnum Term, CoEnumerateInteger Semester)
        {
            BeginWrite();
            // A missing code is ignored without any error; only items already in the pool change.
            TWbCourseItem course = Locate(strCourseCode);
            if (course != null)
            {
                course.CourseCode = strCourseCode;
                course.CourseName = strCourseName;
                course.ShortName = strShortName;
                course.EnglishName = strEnglishName;
                course.TeacherType = strTeacherType;
                course.StudyTime = dStudyTime;
                course.IsOptional = bIsOptional;
                course.SubjectId = strSubjectId;
                course.GradeId = strGradeId;
                course.IsFail = IsFail;
                course.Term = Term;
                course.Semester = Semester;
            }
            EndWrite();
        }
        /// <summary>
        /// <b>描述：</b>根据课程编码删除课程对象
        /// </summary>
        /// <param name="strCourseCode">课程对象的编码</param>
        public void RemoveCourse(string strCourseCode)
        {
            BeginWrite();
            // Removing by the index already found avoids a second key search; a missing code is
            // ignored.
            int index = IndexOf(strCourseCode);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }
            EndWrite();
        }
        /// <summary>
        /// <b>描述：</b>根据课程编码集批量删除课程对象
        /// </summary>
        /// <param name="CourseCodes">课程对象编码集，为空时不进行任何操作</param>
        public void RemoveCourse(string[] CourseCodes)
        {
            // Null or empty input returns before the write lock is taken.
            if (CourseCodes == null) return;
            if (CourseCodes.Length == 0) return;
            BeginWrite();
            // All removals happen under one write lock, so readers see either none of them or all
            // of them. IndexOf runs again for each code because each RemoveAt shifts later
            // indexes. A repeated code is harmless, since its second lookup returns -1.
            for (int i = 0; i < CourseCodes.Length; i++)
            {
                int index = IndexOf(CourseCodes[i]);
                if (index != -1) m_Items.RemoveAt(index);
            }
            EndWrite();
        }
        /// <summary>
        /// <b>描述：</b>获取课程对象
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>指定编码的课程对象，未找到则返回null。修改返回对象的属性不会影响池中的属性。</returns>
        public TWbCourseItem GetCourse(string strCourseCode)
        {
            // The lookup and Clone both happen under the read lock; an unknown code yields null.
            BeginRead();
            TWbCourseItem course = Locate(strCourseCode);
            if(course != null)
                course = (TWbCourseItem)course.Clone();
            EndRead();
            return course;
        }
        /// <summary>
        /// <b>描述：</b>获取门课程名称
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>门课程名称</returns>
        public string GetCourseName(string strCourseCode)
        {
            BeginRead();
            TWbCourseItem course = Locate(strCourseCode);
            // An unknown code gives an empty string instead of null, so this result cannot tell a
            // missing course from one with an empty name.
            string strCourseName = course == null ? "" : course.CourseName;
            EndRead();
            return strCourseName;
        }
        /// <summary>
        /// <b>描述：</b>获取门课程简称
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>门课程简称</returns>
        public string GetShortName(string strCourseCode)
        {
            BeginRead();
            TWbCourseItem course = Locate(strCourseCode);
            // Same rule as GetCourseName: an unknown code gives an empty string.
            string strShortName = course == null ? "" : course.ShortName;
            EndRead();
            return strShortName;
        }
        /// <summary>
        /// <b>描述：</b>根据多个编码获取课程名称
        /// </summary>
        /// <param name="CourseCodes">多个编码</param>
        /// <returns>名称集，键为编码，值为名称</returns>
        public Dictionary<string, string> GetCourseNames(string[] CourseCodes)
        {
            if (CourseCodes == null || CourseCodes.Length == 0)
                return new Dictionary<string, string>();
            // 整理编码集
            StringCollection strCollection = TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);
            // If PickStrings leaves no codes, an empty dictionary is returned and no lock is
            // taken.
            if (strCollection.Count == 0)
                return new Dictionary<string, string>();
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            BeginRead();
            // 找到数据项
            for (int i = 0; i < strCollection.Count; i++)
            {
                TWbCourseItem Course = Locate(strCollection[i]);
                if (Course != null) Items.Add((TWbCourseItem)Course.Clone());
            }
            // 排序
            Items.Sort(m_Comparer);
            // 提取名称集
            Dictionary<string, string> Names = new Dictionary<string, string>();
            // Only codes present in the pool get an entry, keyed by the code as PickStrings
            // returned it. For example, codes {"C01", "X9"} with only C01 stored give one pair,
            // C01 → its name.
            for (int i = 0; i < strCollection.Count; i++)
            {
                // PickStrings has trimmed the code, so ContainsKey and the indexer find what Locate finds.
                if (m_Items.ContainsKey(strCollection[i]))
                    Names.Add(strCollection[i], m_Items[strCollection[i]].CourseName);
            }
            // The names are read straight from m_Items while the read lock is still held.
            EndRead();
            return Names;
        }
        /// <summary>
        /// <b>描述：</b>根据多个编码获取课程简称
        /// </summary>
        /// <param name="CourseCodes">多个编码</param>
        /// <returns>简称集，键为编码，值为简称</returns>
        public Dictionary<string, string> GetShortNames(string[] CourseCodes)
        {
            if (CourseCodes == null || CourseCodes.Length == 0)
                return new Dictionary<string, string>();
            // 整理编码集
            StringCollection strCollection = TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);
            if (strCollection.Count == 0)
                return new Dictionary<string, string>();
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            BeginRead();
            // 找到数据项
            for (int i = 0; i < strCollection.Count; i++)
            {
                TWbCourseItem Course = Locate(strCollection[i]);
                if (Course != null) Items.Add((TWbCourseItem)Course.Clone());
            }
            // 排序
            Items.Sort(m_Comparer);
            // 提取简称集
            Dictionary<string, string> Names = new Dictionary<string, string>();
            // Same lookup as GetCourseNames, but it reads ShortName; codes not in the pool are
            // left out of the result.
            for (int i = 0; i < strCollection.Count; i++)
            {
                if (m_Items.ContainsKey(strCollection[i]))
                    Names.Add(strCollection[i], m_Items[strCollection[i]].ShortName);
            }
            EndRead();
            return Names;
        }
        /// <summary>
        /// <b>描述：</b>根据科目、年级和学期获取课程信息集
        /// </summary>
        /// <param name="strSubjectId">科目ID，为空时不限</param>
        /// <param name="strGradeId">年级ID，为空时不限</param>
        /// <param name="Semester">学期，未知时不限</param>
        /// <param name="bHaveFail">是否包含作废的课程</param>
        /// <returns>课程信息集</returns>
        public TWbCourseItem[] GetCourses(string strSubjectId, string strGradeId, CoEnumerateInteger Semester, bool bHaveFail)
        {
            // An empty filter string means no restriction. Trimming first makes a blank id such as
            // "  " count as empty instead of as an id to match.
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            BeginRead();
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbCourseItem Course = (TWbCourseItem)m_Items.Values[i].Clone();
                // Filters combine with AND. For example, subject "S1", an empty grade, Semester
                // Unknown and bHaveFail false keep only S1 courses whose IsFail is not True, from
                // any grade and semester.
                if( strSubjectId.Length > 0 && strSubjectId != Course.SubjectId)
                    continue;
                if( strGradeId.Length > 0 && strGradeId != Course.GradeId)
                    continue;
                if( Semester != CoEnumerateInteger.Unknown && Semester != Course.Semester)
                    continue;
                // Only CoBooleanType.True counts as void here, so items whose IsFail is Unknown
                // are kept even when bHaveFail is false.
                if (!bHaveFail && Course.IsFail == CoBooleanType.True)
                    continue;
                Items.Add(Course);
            }
            EndRead();
            // The sort runs after EndRead, on the collected clones, so the lock is not held while
            // sorting.
            Items.Sort(m_Comparer);
            return Items.ToArray();
        }
        /// <summary>
        /// <b>描述：</b>获取课程信息集
        /// </summary>
        /// <param name="IsFail">是否作废</param>
        /// <returns>课程信息集</returns>
        public TWbCourseItem[] GetCourses(CoBooleanType IsFail)
        {
            // Unknown means no filter. Every course is returned through the parameterless
            // overload, which takes its own read lock.
            if (IsFail == CoBooleanType.Unknown)
                return GetCourses();
            BeginRead();
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // IsFail must match exactly: asking for False leaves out both True and Unknown
                // items.
                if (m_Items.Values[i].IsFail == IsFail)
                    Items.Add((TWbCourseItem)m_Items.Values[i].Clone());
            }
            EndRead();
            Items.Sort(m_Comparer);
            return Items.ToArray();
        }
        /// <summary>
        /// <b>描述：</b>获取课程信息集
        /// </summary>
        /// <returns>课程信息集</returns>
        public TWbCourseItem[] GetCourses()
        {
            // Every item is returned, sorted by m_Comparer; an empty pool gives an empty array.
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
                Items.Add((TWbCourseItem)m_Items.Values[i].Clone());
            EndRead();
            Items.Sort(m_Comparer);
            return Items.ToArray();
        }
        /// <summary>
        /// <b>描述：</b>根据多个编码获取课程信息集
        /// </summary>
        /// <param name="CourseCodes">多个编码</param>
        /// <returns>课程信息集</returns>
        public TWbCourseItem[] GetCourses(string[] CourseCodes)
        {
            // Null, empty or unusable code sets give an empty array, never null.
            if (CourseCodes == null || CourseCodes.Length == 0)
                return new TWbCourseItem[0];
            // 整理编码集
            StringCollection strCollection = TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);
            if (strCollection.Count == 0)
                return new TWbCourseItem[0];
            List<TWbCourseItem> Items = new List<TWbCourseItem>();
            BeginRead();
            // 找到数据项
            for (int i = 0; i < strCollection.Count; i++)
            {
                TWbCourseItem Course = Locate(strCollection[i]);
                // Codes that are not found are skipped, so the result can be shorter than the
                // input, and its order follows m_Comparer instead of the input order.
                if (Course != null) Items.Add((TWbCourseItem)Course.Clone());
            }
            EndRead();
            Items.Sort(m_Comparer);
            return Items.ToArray();
        }
        /// <summary>
        /// <b>描述：</b>清空课程信息
        /// </summary>
        public void Clear()
        {
            // Removes all items under the write lock but leaves UpdateTime unchanged.
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }
        #endregion 方法
    }
}
