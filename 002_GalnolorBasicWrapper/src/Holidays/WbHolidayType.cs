namespace Galnolor.BasicWrapper.Holidays
{
    #region 数据类型
    /// <summary>
    /// 计算节假日类型。
    /// </summary>
    public enum WbHolidayType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 小学。
        /// </summary>
        ElementarySchool = 0,
        /// <summary>
        /// 中学。
        /// </summary>
        JuniorMiddleSchool = 1
    }
    #endregion
}
