/*
 * Holds one sort order for a BrKnotesForePlanListField list: the field to sort by and its
 * BoOrderEnum direction, with copies made through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgerTestForePlanList
{
    public class TBrKnotesForePlanListOrder : TBoFieldOrder<BrKnotesForePlanListField>
    {
        public TBrKnotesForePlanListOrder() : base() { }

        public TBrKnotesForePlanListOrder(BrKnotesForePlanListField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrKnotesForePlanListOrder(TBrKnotesForePlanListOrder reference)
            : this()
        {
            // A null source leaves the instance as the parameterless constructor made it, so
            // copying null gives a default order instead of throwing.
            if (null == reference) return;

            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        protected TBrKnotesForePlanListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// The clone carries the same OrderField and OrderType values as this order.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnotesForePlanListOrder(this);
        }
    }
}
