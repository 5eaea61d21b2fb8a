/*
 * Builds an ordered list of TBrScorExamCourseOrder sort entries over BrScorExamCourseField. Orders
 * passed through the params constructor are added as the same objects, in argument order. The copy
 * constructor, which Clone uses, adds a clone of each entry instead, so a cloned list can be
 * changed without touching the source's orders.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ScorExamCourse
{
    /// <summary>
    /// 排序字段参数集
    /// </summary>
    public class TBrScorExamCourseOrders : TBoFieldOrders<BrScorExamCourseField, TBrScorExamCourseOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamCourseOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamCourseOrders(params TBrScorExamCourseOrder[] orders)
            : this()
        {
            // A null array adds nothing, leaving an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">排序字段参数集</param>
        public TBrScorExamCourseOrders(TBrScorExamCourseOrders reference)
            : this()
        {
            if (null != reference)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // The cast assumes each entry's Clone returns a TBrScorExamCourseOrder. Any
                    // other type would throw InvalidCastException.
                    this.Add((TBrScorExamCourseOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamCourseOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrScorExamCourseOrders(this);
        }
    }
}
