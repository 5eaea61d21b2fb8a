/*
 * Describes one sort instruction for epidemic plan list queries: OrderField names the field and
 * OrderType gives the direction, both inherited from TBoFieldOrder. An order can be built empty,
 * from a field and direction, from another order, or from serialized data. Clone copies both
 * values into a new instance through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicPlanList
{
    /// <summary>
    /// 排序(TBrEpidemicPlanListOrder)。
    /// </summary>
    public class TBrEpidemicPlanListOrder : TBoFieldOrder<BrEpidemicPlanListField>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicPlanListOrder() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicPlanListOrder(BrEpidemicPlanListField field, BoOrderEnum order)
        {
            // The field and direction are stored exactly as passed; this constructor does not
            // check them.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicPlanListOrder(TBrEpidemicPlanListOrder reference) : this()
        {
            // With a null reference the new order keeps whatever the empty constructor leaves in
            // both properties.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrEpidemicPlanListOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务记录的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEpidemicPlanListOrder(this);
        }
        #endregion
    }
}
