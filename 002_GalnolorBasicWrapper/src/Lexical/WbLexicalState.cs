namespace Galnolor.BasicWrapper.Lexical
{
    #region 数据类型
    /// <summary>
    /// 词条状态。
    /// </summary>
    public enum WbLexicalState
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
