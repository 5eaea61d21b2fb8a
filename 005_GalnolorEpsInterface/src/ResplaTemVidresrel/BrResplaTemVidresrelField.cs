#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
    /// <summary>
    /// 临时视频资源关系表-枚举字段
    /// </summary>
    public enum BrResplaTemVidresrelField
    {
        /// <summary>
        /// 临时视频资源关系索引码
        /// </summary>
        TempBideoResrelCode,
        /// <summary>
        /// 课堂视频索引码
        /// </summary>
        TempVideoresCode,
        /// <summary>
        /// 关系类型
        /// </summary>
        RelationType,
        /// <summary>
        /// 关系码
        /// </summary>
        RelationCode,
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
