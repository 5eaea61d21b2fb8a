#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResplaTempvideores
{
    /// <summary>
    /// 临时视频资源表-枚举字段
    /// </summary>
    public enum BrResplaTempvideoresField
    {
        /// <summary>
        /// 唯一索引码
        /// </summary>
        TempVideoresCode,
        /// <summary>
        /// 标题
        /// </summary>
        Title,
        /// <summary>
        /// 视频开始时间
        /// </summary>
        VideoStratTime,
        /// <summary>
        /// 视频结束时间
        /// </summary>
        VideoEndTime,
        /// <summary>
        /// 课堂索引码
        /// </summary>
        ClassRecordCode,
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
