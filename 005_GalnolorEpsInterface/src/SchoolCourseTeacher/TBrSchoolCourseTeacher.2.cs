/*
 * Maps school course-teacher records to a DataTable: construction binds the record type to the
 * BrSchoolCourseTeacher.Data table name, and getAll returns either condition-filtered or
 * unfiltered data from FetchData. Callers of the one-argument getAll land in the two-argument form
 * with false.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Data;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// 学校授课老师
    /// jquery EasyUi datagrid Json数据集 TBrSchoolCourseTeacher数据库表[SchoolCourseTeacher]视图[yx_school_course_teacher_view]映射处理类
    /// </summary>
    [Serializable]
    public abstract class TBrSchoolCourseTeacher : TCoBasicRecordExchangeable<TBrSchoolCourseTeacher, BrSchoolCourseTeacherField>
    {
        /// <summary>
        ///学校授课老师
        /// </summary>
        protected TBrSchoolCourseTeacher()
            : this(BrSchoolCourseTeacher.Data)
        {
        }
        /// <summary>
        /// Table name handed to the base record type; being protected, subclasses can pass a
        /// different one.
        /// </summary>
        protected TBrSchoolCourseTeacher(String table)
            : base(table)
        {
        }
        protected TBrSchoolCourseTeacher(TBrSchoolCourseTeacher reference)
            : base(reference)
        {
        }
        protected TBrSchoolCourseTeacher(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region 公共方法
        public override DataTable getAll(object parameter)
        {
            return getAll(parameter, false);
        }

        public override DataTable getAll(object parameter, bool isSelectAll)
        {
            if (parameter != null)
            {
                // A non-null parameter of any other type becomes a null condition through the as
                // cast.
                return FetchData(parameter as TBrSchoolCourseTeacherCondition);
            }
            else
            {
                return FetchData();
            }
        }
        #endregion
    }
}
