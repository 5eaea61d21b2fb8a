#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.RotarySetInfo
{
    /// <summary>
    /// 轮换展示信息表-枚举字段
    /// </summary>
    public enum BrRotarySetInfoField
    {
        /// <summary>
        /// 信息码
        /// </summary>
        InfoCode,
        /// <summary>
        /// 信息标题
        /// </summary>
        InfoTitle,
        /// <summary>
        /// 信息链接
        /// </summary>
        InfoLink,
        /// <summary>
        /// 信息内容
        /// </summary>
        InfoContent,
        /// <summary>
        /// 照片
        /// </summary>
        Photo,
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
