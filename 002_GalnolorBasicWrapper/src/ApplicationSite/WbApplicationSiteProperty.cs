namespace Galnolor.BasicWrapper.ApplicationSite
{
    #region 数据类型
    /// <summary>
    /// 应用站点属性。
    /// </summary>
    public enum WbApplicationSiteProperty
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 门户。
        /// </summary>
        Portal = 0,
        /// <summary>
        /// 业务。
        /// </summary>
        Business = 1
    }
    #endregion
}
