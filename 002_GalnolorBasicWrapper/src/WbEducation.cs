namespace Galnolor.BasicWrapper
{
    #region 数据类型
    /// <summary>
    /// 学习阶段。
    /// </summary>
    public enum WbEducation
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
        /// 初中。
        /// </summary>
        JuniorMiddleSchool = 1,
        /// <summary>
        /// 高中。
        /// </summary>
        SeniorMiddleSchool = 2,
        /// <summary>
        /// 专科。
        /// </summary>
        Specialist = 3,
        /// <summary>
        /// 本科。
        /// </summary>
        Undergraduate = 4,
        /// <summary>
        /// 研究生。
        /// </summary>
        GraduateStudents = 5,
        /// <summary>
        /// 博士生。
        /// </summary>
        DoctoralStudents = 6
    }
    #endregion
}
