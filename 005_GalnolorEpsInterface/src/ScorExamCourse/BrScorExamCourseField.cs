#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamCourse
{
    /// <summary>
    /// 学校考试科目表-枚举字段
    /// </summary>
    public enum BrScorExamCourseField
    {
        /// <summary>
        /// 考试科目Id
        /// </summary>
        ExamCourseID,
        /// <summary>
        /// 考试ID
        /// </summary>
        ExamCode,
        /// <summary>
        /// 科目ID
        /// </summary>
        CourseCode,
        /// <summary>
        /// 最高分
        /// </summary>
        HighestScore,
        /// <summary>
        /// 最低分
        /// </summary>
        MinimumScore,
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
