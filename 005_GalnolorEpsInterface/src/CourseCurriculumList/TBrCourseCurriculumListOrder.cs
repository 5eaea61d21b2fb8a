/*
 * Describes one sort rule for CourseCurriculumList records: a BrCourseCurriculumListField paired
 * with a BoOrderEnum direction, both kept in the inherited OrderField and OrderType.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseCurriculumList
{
    /// <summary>
    /// 内容:业务类[CourseCurriculumList]的排序定义类。
    /// </summary>
    public class TBrCourseCurriculumListOrder : TBoFieldOrder<BrCourseCurriculumListField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCourseCurriculumListOrder()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrCourseCurriculumListOrder(BrCourseCurriculumListField field, BoOrderEnum order)
        {
            // Both values are stored as given, and nothing here limits which field can be paired
            // with which direction.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝对象</param>
        public TBrCourseCurriculumListOrder(TBrCourseCurriculumListOrder reference) 
            : this()
        {
            // A null reference leaves the object as the parameterless constructor made it, so
            // copying null never throws.
            if (reference == null)
                return;

            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 反序列化用的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化环境</param>
        protected TBrCourseCurriculumListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆一个新的对象
        /// </summary>
        /// <returns>新的类实例</returns>
        public override object Clone()
        {
            // The clone is built by the copy constructor, so only OrderField and OrderType are
            // carried over, and it is a separate instance whose order can change without affecting
            // this one.
            return (new TBrCourseCurriculumListOrder(this));
        }
    }
}
