/*
 * Builds collections of sort orders for guidance lesson plans: empty, from a list of orders, as a
 * copy of another collection, or restored through serialization. The copy constructor clones each
 * contained order, and Clone goes through that constructor, so a cloned collection holds the
 * results of those clones rather than the source's own order objects.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanGuidance
{
    /// <summary>
    /// 指导教案排序类的集合
    /// </summary>
    public class TBrLessonPlanGuidanceOrders : TBoFieldOrders<BrLessonPlanGuidanceField, TBrLessonPlanGuidanceOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanGuidanceOrders()
            : base()
        { }

        /// <summary>
        /// 根据传入的排序类数组初始化实例
        /// </summary>
        public TBrLessonPlanGuidanceOrders(params TBrLessonPlanGuidanceOrder[] orders)
            : this()
        {
            // A null array, as when the params form is called with an explicit null, yields an
            // empty collection.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 构造参数具有相同内容的类实例
        /// </summary>
        /// <param name="reference">参照</param>
        public TBrLessonPlanGuidanceOrders(TBrLessonPlanGuidanceOrders reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each entry is cast to the order type and the result of its own Clone is added,
                // keeping the source's order.
                Add((TBrLessonPlanGuidanceOrder)((TBrLessonPlanGuidanceOrder)(reference[i])).Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrLessonPlanGuidanceOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>返回克隆所得到的对象</returns>
        public override object Clone()
        {
            return new TBrLessonPlanGuidanceOrders(this);
        }
    }
}
