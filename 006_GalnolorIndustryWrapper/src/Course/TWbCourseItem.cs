/*
 * Holds the summary data of one course: code, names, teacher type, study hours, optional and void
 * flags, subject and grade ids, term and semester. String setters trim through
 * TCoStringAffair.TrimString. Copy and the copy constructor assign fields directly, and Clone
 * builds a new item through that constructor. TWbCourseComparer sorts these items by CourseCode
 * with an ordinal comparison and puts nulls last, so the stored code alone decides the order.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Course
{
    /// <summary>
    /// 课程摘要信息，课程信息池中的数据项。
    /// </summary>
    public class TWbCourseItem : ICloneable
    {
        private string m_strCourseCode;         // 课程编码
        private string m_strCourseName;         // 课程名称
        private string m_strShortName;          // 课程简称
        private string m_strEnglishName;        // 英文名称
        private string m_strTeacherType;        // 教师类型
        private decimal m_dStudyTime;           // 学时
        private CoBooleanType m_bIsOptional;    // 是否选修
        private string m_strSubjectId;          // 科目ID
        private string m_strGradeId;            // 年级ID
        private CoBooleanType m_bIsFail;        // 是否作废
        private WbTermEnum m_Term;              // 学段
        private CoEnumerateInteger m_Semester;  // 学期

        public TWbCourseItem()
        {
            // Strings start empty and hours start at zero. Both flags and both enumerations start
            // at Unknown rather than a concrete value.
            m_strCourseCode = "";
            m_strCourseName = "";
            m_strShortName = "";
            m_strEnglishName = "";
            m_strTeacherType = "";
            m_dStudyTime = 0;
            m_bIsOptional = CoBooleanType.Unknown;
            m_strSubjectId = "";
            m_strGradeId = "";
            m_bIsFail = CoBooleanType.Unknown;
            m_Term = WbTermEnum.Unknown;
            m_Semester = CoEnumerateInteger.Unknown;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor; every field is set by Copy, which
        /// dereferences refer, so refer must not be null.
        /// </summary>
        public TWbCourseItem(TWbCourseItem refer)
        {
            Copy(refer);
        }

        public string CourseCode
        {
            get { return m_strCourseCode; }
            // The comparer sorts on this value ordinally, so case and any characters left after
            // trimming affect the sort order.
            set { m_strCourseCode = TCoStringAffair.TrimString(value); }
        }

        public string CourseName
        {
            get { return m_strCourseName; }
            set { m_strCourseName = TCoStringAffair.TrimString(value); }
        }

        public string ShortName
        {
            get { return m_strShortName; }
            set { m_strShortName = TCoStringAffair.TrimString(value); }
        }

        public string EnglishName
        {
            get { return m_strEnglishName; }
            set { m_strEnglishName = TCoStringAffair.TrimString(value); }
        }

        public string TeacherType
        {
            get { return m_strTeacherType; }
            set { m_strTeacherType = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// No range check: negative or fractional hours are stored as given.
        /// </summary>
        public decimal StudyTime
        {
            get { return m_dStudyTime; }
            set { m_dStudyTime = value; }
        }

        public CoBooleanType IsOptional
        {
            get { return m_bIsOptional; }
            set { m_bIsOptional = value; }
        }

        public string SubjectId
        {
            get { return m_strSubjectId; }
            set { m_strSubjectId = TCoStringAffair.TrimString(value); }
        }

        public string GradeId
        {
            get { return m_strGradeId; }
            set { m_strGradeId = TCoStringAffair.TrimString(value); }
        }

        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public WbTermEnum Term
        {
            get { return m_Term; }
            set { m_Term = value; }
        }

        public CoEnumerateInteger Semester
        {
            get { return m_Semester; }
            set { m_Semester = value; }
        }

        /// <summary>
        /// Overwrites all twelve fields with those of item, taking values from the getters and
        /// storing them without trimming again. item must not be null.
        /// </summary>
        public void Copy(TWbCourseItem item)
        {
            m_strCourseCode = item.CourseCode;
            m_strCourseName = item.CourseName;
            m_strShortName = item.ShortName;
            m_strEnglishName = item.EnglishName;
            m_strTeacherType = item.TeacherType;
            m_dStudyTime = item.StudyTime;
            m_bIsOptional = item.IsOptional;
            m_strSubjectId = item.SubjectId;
            m_strGradeId = item.GradeId;
            m_bIsFail = item.IsFail;
            m_Term = item.Term;
            m_Semester = item.Semester;
        }

        /// <summary>
        /// Goes through the copy constructor, so the result is a separate object with the same
        /// field values.
        /// </summary>
        public object Clone()
        {
            return new TWbCourseItem(this);
        }
    }
}
