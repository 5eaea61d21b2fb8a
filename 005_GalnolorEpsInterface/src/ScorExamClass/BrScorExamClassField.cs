#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamClass
{
    /// <summary>
    /// 学校考试班级表-枚举字段
    /// </summary>
    public enum BrScorExamClassField
    {
        /// <summary>
        /// 考试班级ID
        /// </summary>
        ExamClassID,
        /// <summary>
        /// 考试ID
        /// </summary>
        ExamCode,
        /// <summary>
        /// 学校编码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// 班级ID
        /// </summary>
        ClassCode,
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
