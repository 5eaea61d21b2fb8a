namespace Galnolor.BasicWrapper.QuestionIntegral
{
    #region 数据类型
    /// <summary>
    /// 详细信息类型。
    /// </summary>
    public enum WbQuesIntegDetailInfoType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 上传。
        /// </summary>
        Upload = 0,

        /// <summary>
        /// 用户下载。
        /// </summary>
        UserDownload = 1,

        /// <summary>
        /// 使用。
        /// </summary>
        Use = 2,

        /// <summary>
        /// 删除。
        /// </summary>
        Delete = 3
    }
    #endregion
}
