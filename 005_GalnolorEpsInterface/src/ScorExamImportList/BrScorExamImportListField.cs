#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamImportList
{
    /// <summary>
    /// 学校考试成绩导入表-枚举字段
    /// </summary>
    public enum BrScorExamImportListField
    {
        /// <summary>
        /// 成绩数据编码
        /// </summary>
        ListCode,
        /// <summary>
        /// 导入编码
        /// </summary>
        ImportCode,
        /// <summary>
        /// 考试ID
        /// </summary>
        ExamCode,
        /// <summary>
        /// 学生ID
        /// </summary>
        StudentCode,
        /// <summary>
        /// 科目ID
        /// </summary>
        CourseCode,
        /// <summary>
        /// 该科目成绩是否要重新修改
        /// </summary>
        IsNeedEdit,
        /// <summary>
        /// 该科目的成绩
        /// </summary>
        Score,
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
