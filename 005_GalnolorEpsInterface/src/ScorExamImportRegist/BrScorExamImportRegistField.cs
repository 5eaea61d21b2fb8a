#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
    /// <summary>
    /// 学校考试成绩导入登记表-枚举字段
    /// </summary>
    public enum BrScorExamImportRegistField
    {
        /// <summary>
        /// 导入编码
        /// </summary>
        ImportCode,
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
        /// 导入状态
        /// </summary>
        ImportState,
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
