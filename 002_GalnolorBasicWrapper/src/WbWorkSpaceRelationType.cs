namespace Galnolor.BasicWrapper
{
    #region 数据类型
    /// <summary>
    /// 工作空间对象类型与空间关系。
    /// </summary>
    public enum WbWorkSpaceRelationType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 站点。
        /// </summary>
        Site = 0,

        /// <summary>
        /// 功能。
        /// </summary>
        Function = 1,

        /// <summary>
        /// 应用类型。
        /// </summary>
        Application = 2
     }
    #endregion
}
