namespace Galnolor.IndustryWrapper.ResourceSchool
{
    /// <summary>
    /// Bit flags for audiences, combined with OR: for example STUDENT | TEACHER = 0x05.
    /// </summary>
    public class WbResourceApplicableRange
    {
        /// <summary>
        /// 学生
        /// </summary>
        public const int STUDENT = 0x01;
        /// <summary>
        /// 家长
        /// </summary>
        public const int PARENT = 0x02;
        /// <summary>
        /// 教师
        /// </summary>
        public const int TEACHER = 0x04;
        /// <summary>
        /// 教育管理者
        /// </summary>
        public const int EDUCATION_MANAGEMENT = 0x08;
        /// <summary>
        /// 其它
        /// </summary>
        public const int OTHER = 0x10;
    }
}
