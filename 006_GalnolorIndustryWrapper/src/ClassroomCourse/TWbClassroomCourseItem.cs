/*
 * Holds one course record in memory: codes, names, course type, semester, teaching material,
 * subject, grade, lesson counts and the elective and failed flags. Each string property passes
 * incoming values through TCoStringAffair.TrimString before storing them, while the coded and
 * integer properties store values unchanged. A new item starts with empty strings, Unknown codes
 * and int.MinValue lesson counts. Copy moves all thirteen fields from another item, and the copy
 * constructor and Clone both rely on it to produce a separate instance.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    /// <summary>
    /// Clone returns object, so callers cast the result back to TWbClassroomCourseItem.
    /// </summary>
    public class TWbClassroomCourseItem:ICloneable
    {
        //属性成员
        private string m_strCourseCode;                   //科目代码
        private string m_strCourseName;                   //科目名称
        private string m_strShortName;                    //科目简称
        private string m_strYuanShiCourseCode;            //原始科目代码
        private CoEnumerateInteger m_CourseType;          //科目类别
        private CoEnumerateInteger m_Semester;            //学期
        private string m_strTeachingMaterialCode;         //教材代码
        private string m_strSubjectId;                    //所属学科
        private string m_strGradeId;                      //适用年级
        /// <summary>
        /// Lesson counts are plain int with no range check in their setters, so negative values are
        /// accepted as given.
        /// </summary>
        private int m_nTotalLesson;                       //总课时数
        private int m_nWeekLesson;                        //周课时
        private CoBooleanType m_bIsElective;              //是否选修
        private CoBooleanType m_bIsFail;                  //是否失效


        //构造函数
        public TWbClassroomCourseItem()
        {
            m_strCourseCode = "";
            m_strCourseName = "";
            m_strShortName = "";
            m_strYuanShiCourseCode = "";
            m_CourseType = CoEnumerateInteger.Unknown;
            m_Semester = CoEnumerateInteger.Unknown;
            m_strTeachingMaterialCode = "";
            m_strSubjectId = "";
            m_strGradeId = "";
            // int.MinValue rather than 0 marks an unset count, leaving 0 available as a real
            // value; summing counts without excluding this default gives nonsense, for example
            // int.MinValue + 40 yields -2147483608 instead of 40.
            m_nTotalLesson = int.MinValue;
            m_nWeekLesson = int.MinValue;
            m_bIsElective = CoBooleanType.Unknown;
            m_bIsFail = CoBooleanType.Unknown;
        }

        public TWbClassroomCourseItem(TWbClassroomCourseItem refer)
        {
            // Copy sets every field, so this constructor needs no defaults of its own; passing
            // null throws NullReferenceException when Copy reads the first property.
            Copy(refer);
        }


        #region 属性

        /// <summary>
        /// 科目代码
        /// </summary>
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;   
            }
            set
            {
                // The value is processed only on the way in, so the getter returns exactly what
                // TrimString produced, and Copy relies on this by reading through the getters.
                m_strCourseCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 科目名称
        /// </summary>
        public string CourseName
        {
            get
            {
                return m_strCourseName;
            }
            set
            {
                m_strCourseName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 科目简称
        /// </summary>
        public string ShortName
        {
            get
            {
                return m_strShortName;
            }
            set
            {
                m_strShortName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 原始科目代码
        /// </summary>
        public string YuanShiCourseCode
        {
            get
            {
                return m_strYuanShiCourseCode;
            }
            set
            {
                m_strYuanShiCourseCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 科目类别
        /// </summary>
        public CoEnumerateInteger CourseType
        {
            get
            {
                return m_CourseType;
            }
            set
            {
                // Course type and semester are stored without checks, so an Unknown value set here
                // cannot be told apart from the constructor default.
                m_CourseType = value;
            }
        }

        /// <summary>
        /// 学期
        /// </summary>
        public CoEnumerateInteger Semester
        {
            get
            {
                return m_Semester;
            }
            set
            {
                m_Semester = value;
            }
        }

        /// <summary>
        /// 教材代码
        /// </summary>
        public string TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                m_strTeachingMaterialCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 所属学科
        /// </summary>
        public string SubjectId
        {
            get
            {
                return m_strSubjectId;
            }
            set
            {
                m_strSubjectId = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 适用年级
        /// </summary>
        public string GradeId
        {
            get
            {
                return m_strGradeId;
            }
            set
            {
                m_strGradeId = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 总课时数
        /// </summary>
        public int TotalLesson
        {
            get
            {
                return m_nTotalLesson;
            }
            set
            {
                // No check ties TotalLesson to WeekLesson; a weekly count larger than the total is
                // accepted.
                m_nTotalLesson = value;
            }
        }

        /// <summary>
        /// 周课时
        /// </summary>
        public int WeekLesson
        {
            get
            {
                return m_nWeekLesson;
            }
            set
            {
                m_nWeekLesson = value;
            }
        }

        /// <summary>
        /// 是否选修
        /// </summary>
        public CoBooleanType IsElective
        {
            get
            {
                return m_bIsElective;
            }
            set
            {
                m_bIsElective = value;
            }
        }

        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_bIsFail;
            }
            set
            {
                m_bIsFail = value;
            }
        }
        #endregion

        /// <summary>
        /// Assigns fields directly from the source's getters instead of through this item's
        /// setters, so strings are not passed through TrimString a second time; every field is
        /// overwritten, including any already set on this item.
        /// </summary>
        public void Copy(TWbClassroomCourseItem item)
        {
            m_strCourseCode = item.CourseCode;
            m_strCourseName =   item.CourseName;
            m_strShortName =    item.ShortName;        
            m_strYuanShiCourseCode =    item.YuanShiCourseCode;       
            m_CourseType =  item.CourseType;     
            m_Semester =    item.Semester;       
            m_strTeachingMaterialCode =    item.TeachingMaterialCode;        
            m_strSubjectId =    item.SubjectId;      
            m_strGradeId =  item.GradeId;      
            m_nTotalLesson =    item.TotalLesson;        
            m_nWeekLesson = item.WeekLesson;         
            m_bIsElective = item.IsElective;         
            m_bIsFail = item.IsFail;
        }

        #region ICloneable 成员

        /// <summary>
        /// Delegates to the copy constructor, so a field added without updating Copy is left at its
        /// CLR default (null or 0) in every clone, not at the value the parameterless constructor
        /// sets.
        /// </summary>
        public object Clone()
        {
            return new TWbClassroomCourseItem(this);
        }

        #endregion
    }
}
