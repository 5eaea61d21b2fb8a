namespace Galnolor.BasicWrapper.AppLexical
{
    #region 数据类型
    /// <summary>
    /// 词库类型。
    /// </summary>
    public enum WbAppLexicalType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 应用大厅类型 110000
        /// </summary>
        GuideType=110000
    }
    #endregion
}
