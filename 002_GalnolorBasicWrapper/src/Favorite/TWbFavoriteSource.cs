namespace Galnolor.BasicWrapper.Favorite
{
    #region 数据类型
    /// <summary>
    /// 收藏来源。
    /// </summary>
    public enum WbFavoriteSource
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 场景。
        /// </summary>
        NewSource = 0,
        /// <summary>
        /// 场景_学校。
        /// </summary>
        NewSourceSchool = 1,
        /// <summary>
        /// 其它。
        /// </summary>
        Other = 99
    }

    /// <summary>
    /// 收藏资源类型。
    /// </summary>
    public enum WbFavoriteType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 资源。
        /// </summary>
        Resource = 0,
        /// <summary>
        /// 网址。
        /// </summary>
        Url = 1,
        /// <summary>
        /// 其它。
        /// </summary>
        Other = 99
    }
    #endregion
}
