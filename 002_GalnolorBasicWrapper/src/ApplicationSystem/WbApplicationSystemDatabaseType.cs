namespace Galnolor.BasicWrapper.ApplicationSystem
{
    #region 数据类型
    /// <summary>
    /// 应用系统数据库类型。
    /// </summary>
    public enum WbApplicationSystemDatabaseType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// Oracle。
        /// </summary>
        Oracle = 0,
        /// <summary>
        /// SQL Server。
        /// </summary>
        SQLServer = 1,
        /// <summary>
        /// MySQL。
        /// </summary>
        MySQL = 2
    }
    #endregion
}
