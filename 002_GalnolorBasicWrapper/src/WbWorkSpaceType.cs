namespace Galnolor.BasicWrapper
{
    #region 数据类型
    /// <summary>
    /// 工作空间对象类型。
    /// </summary>
    public enum WbWorkSpaceType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 主管站点。
        /// </summary>
        Director = 0,

        /// <summary>
        /// 学校站点。
        /// </summary>
        Principal = 1,

        /// <summary>
        /// 研究人员。
        /// </summary>
        ResearchStaff = 2,

        /// <summary>
        /// 教学人员站点。
        /// </summary>
        Teacher = 3,

        /// <summary>
        /// 学生学习站点。
        /// </summary>
        StudentStudy = 4,

        /// <summary>
        /// 学生成长站点。
        /// </summary>
        StudentGrowUp = 5
    }
    #endregion
}
