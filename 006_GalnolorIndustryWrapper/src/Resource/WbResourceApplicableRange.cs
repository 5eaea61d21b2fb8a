using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Resource
{
    /// <summary>
    /// 资源分类适用范围值域
    /// </summary>
    public class WbResourceApplicableRange
    {
        /// <summary>
        /// 学生
        /// </summary>
        public const int STUDENT = 1;
        /// <summary>
        /// 家长
        /// </summary>
        public const int PARENT = 2;
        /// <summary>
        /// 老师
        /// </summary>
        public const int TEACHER = 4;
        /// <summary>
        /// 教务管理员
        /// </summary>
        public const int EDUCATION_MANAGEMENT = 8;
        /// <summary>
        /// 其他
        /// </summary>
        public const int OTHER = 16;
    }
}
