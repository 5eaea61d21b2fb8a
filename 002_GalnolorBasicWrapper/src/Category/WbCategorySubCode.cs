namespace Galnolor.BasicWrapper.Category
{
    #region 数据类型
    /// <summary>
    /// 分类附属子代码。提供独立的分类代码，作为从自由编码转化为有界限编码的映射，便于软件开发。
    /// </summary>
    public enum WbCategorySubCode
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 站点子代码。
        /// </summary>
        site = 0
    }
    #endregion
}
