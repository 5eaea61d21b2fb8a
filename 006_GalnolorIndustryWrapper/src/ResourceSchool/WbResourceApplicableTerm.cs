namespace Galnolor.IndustryWrapper.ResourceSchool
{
    /// <summary>
    /// 资料适用学段类
    /// </summary>
    public class WbResourceApplicableTerm
    {
        /// <summary>
        /// 学前
        /// </summary>
        public const int PRESCHOOL = 0x01;
        /// <summary>
        /// 小学
        /// </summary>
        public const int ELEMENTARY_SCHOOL = 0x02;
        /// <summary>
        /// 初中
        /// </summary>
        public const int JUNIOR_HIGH_SCHOOL = 0x04;
        /// <summary>
        /// 高中
        /// </summary>
        public const int HIGH_SCHOOL = 0x08;
    }
}
