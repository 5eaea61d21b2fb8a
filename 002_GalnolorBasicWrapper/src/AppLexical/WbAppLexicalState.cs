namespace Galnolor.BasicWrapper.AppLexical
{
    #region 数据类型
    /// <summary>
    /// 词条状态。
    /// </summary>
    public enum WbAppLexicalState
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 可用。
        /// </summary>
        Available = 0
    }
    #endregion
}
