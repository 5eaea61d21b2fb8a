#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceShared
{
    /// <summary>
    /// 学校共享基础表-枚举字段
    /// </summary>
    public enum BrResourceSharedField
    {
        /// <summary>
        /// 共享索引码
        /// </summary>
        Code,
        /// <summary>
        /// 共享对象
        /// </summary>
        SharedObject,
        /// <summary>
        /// 共享账号
        /// </summary>
        SharedAccount,
        /// <summary>
        /// 共享密码
        /// </summary>
        PassWord,
        /// <summary>
        /// 共享开始时间
        /// </summary>
        SharedStartTime,
        /// <summary>
        /// 共享结束时间
        /// </summary>
        SharedEndTime,
        /// <summary>
        /// 归档开始时间
        /// </summary>
        ArchiveStartTime,
        /// <summary>
        /// 归档结束时间
        /// </summary>
        ArchiveEndTime,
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
