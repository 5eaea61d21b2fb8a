/*
 * Describes one sort instruction for personal lesson plans, made of a field to sort by and a sort
 * direction. It can be built empty, from a field and direction, as a copy of another instance, or
 * through deserialization. Clone uses the copy constructor, so a clone carries the same field and
 * direction as a separate object.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
    /// <summary>
    /// 个人备课排序类
    /// </summary>
    public class TBrLessonPlanPersonalOrder : TBoFieldOrder<BrLessonPlanPersonalField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanPersonalOrder()
            : base()
        { }

        /// <summary>
        /// 构造相部分(字段、排序方式)初始化的对象
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrLessonPlanPersonalOrder(BrLessonPlanPersonalField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造个等于指定的对象
        /// </summary>
        /// <param name="reference"></param>
        public TBrLessonPlanPersonalOrder(TBrLessonPlanPersonalOrder reference)
            : this()
        {
            // A null reference leaves the defaults set by the parameterless constructor in place.
            if (reference == null)
            {
                return;
            }

            // 参照
            OrderField = reference.OrderField;
            // This constructor copies just the field and the direction from the reference.
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrLessonPlanPersonalOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>返回克隆所得到的对象</returns>
        public override object Clone()
        {
            return new TBrLessonPlanPersonalOrder(this);
        }
    }
}
