#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceUploadList
{
    /// <summary>
    /// 资源上传列表表-枚举字段
    /// </summary>
    public enum BrResourceUploadListField
    {
        /// <summary>
        /// 列表索引码
        /// </summary>
        ListCode,
        /// <summary>
        /// 上传索引码
        /// </summary>
        UploadCode,
        /// <summary>
        /// 文件大小
        /// </summary>
        FileSize,
        /// <summary>
        /// 文件编码
        /// </summary>
        FileCode,
        /// <summary>
        /// 上传时间
        /// </summary>
        UploadTime,
        /// <summary>
        /// 原文件名
        /// </summary>
        OldName,
        /// <summary>
        /// 文件名
        /// </summary>
        FileName,
        /// <summary>
        /// 文件上传状态（断点、中、完成）
        /// </summary>
        UploadState,
        /// <summary>
        /// 异常信息
        /// </summary>
        ExceptionInfo,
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
        /// <summary>
        /// 是否删除
        /// </summary>
        IsDelete,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 省在线资源上传列表自动完成ID,标识测序列
        /// </summary>
        Autoid,
    }
}
