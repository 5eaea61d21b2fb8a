/*
 * A single sort criterion pairing a BrKnowledgerTestForeExerInfoField with a BoOrderEnum
 * direction. It can be built from those values, copied from another order, or restored by
 * deserialization, and Clone uses the copy constructor.
 */
namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrKnowledgerTestForeExerInfoOrder : TBoFieldOrder<BrKnowledgerTestForeExerInfoField>
    {
        public TBrKnowledgerTestForeExerInfoOrder()
        {
        }

        public TBrKnowledgerTestForeExerInfoOrder(BrKnowledgerTestForeExerInfoField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrKnowledgerTestForeExerInfoOrder(TBrKnowledgerTestForeExerInfoOrder reference)
            : this()
        {
            // Skipping null keeps the defaults set by the parameterless constructor instead of
            // throwing.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrKnowledgerTestForeExerInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Copies both OrderField and OrderType into a new instance, so editing the clone
            // leaves this order unchanged.
            return new TBrKnowledgerTestForeExerInfoOrder(this);
        }
    }
}
