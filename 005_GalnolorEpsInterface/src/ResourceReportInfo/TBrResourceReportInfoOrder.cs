/*
 * Describes one sort key for resource report info, a field with a direction. It can be built from
 * those two values, copied from another order or rebuilt from serialized data. Clone returns a new
 * instance through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceReportInfo
{
    public class TBrResourceReportInfoOrder : TBoFieldOrder<BrResourceReportInfoField>
    {
        public TBrResourceReportInfoOrder() : base() { }

        public TBrResourceReportInfoOrder(BrResourceReportInfoField field, BoOrderEnum order) : this()
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// If the reference is null, nothing is copied and OrderField and OrderType keep the
        /// defaults set by the base constructor.
        /// </summary>
        public TBrResourceReportInfoOrder(TBrResourceReportInfoOrder reference) : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrResourceReportInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrResourceReportInfoOrder(this);
        }
    }
}
