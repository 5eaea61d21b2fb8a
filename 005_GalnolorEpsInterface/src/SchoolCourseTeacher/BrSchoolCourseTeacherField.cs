#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// 学校课程-教师-班级关联表-枚举字段
    /// </summary>
    public enum BrSchoolCourseTeacherField
    {
        /// <summary>
        /// 学校课程-教师-班级关联ID
        /// </summary>
        CourseTeacherID,
        /// <summary>
        /// 学校编码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// 学年ID
        /// </summary>
        SchoolYearID,
        /// <summary>
        /// 学期ID
        /// </summary>
        SchoolTermID,
        /// <summary>
        /// 班级年级ID
        /// </summary>
        GradeID,
        /// <summary>
        /// 班级ID
        /// </summary>
        ClassID,
        /// <summary>
        /// 教师ID
        /// </summary>
        TeacherCode,
        /// <summary>
        /// 课程ID
        /// </summary>
        CourseCode,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 创建人及索引码
        /// </summary>
        MakeMan,
        /// <summary>
        /// 创建时间
        /// </summary>
        MakeTime,
        /// <summary>
        /// 编辑人及索引码
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间
        /// </summary>
        EditTime,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
    }
}
