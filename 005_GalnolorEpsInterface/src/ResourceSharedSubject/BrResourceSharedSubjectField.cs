#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    /// <summary>
    /// 学校共享科目表-枚举字段
    /// </summary>
    public enum BrResourceSharedSubjectField
    {
        /// <summary>
        /// 共享科目索引码
        /// </summary>
        SharedSubjectCode,
        /// <summary>
        /// 共享索引码
        /// </summary>
        SharedCode,
        /// <summary>
        /// 学段
        /// </summary>
        SchoolStage,
        /// <summary>
        /// 科目
        /// </summary>
        SubjectCode,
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
