/*
 * Describes one ordering for home work warning fields: which field to sort on and in what
 * direction, stored in the inherited OrderField and OrderType members.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeworkWarning
{
    public class TBrHomeworkWarningOrder: TBoFieldOrder<BrHomeworkWarningField>
    {

        public TBrHomeworkWarningOrder()
        {
        }

        public TBrHomeworkWarningOrder(BrHomeworkWarningField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrHomeworkWarningOrder(TBrHomeworkWarningOrder reference) : this()
        {
            // With a null reference nothing is copied, so the result matches a default-constructed
            // order.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization is left to the base class, since this type adds no members of its own.
        /// </summary>
        protected TBrHomeworkWarningOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            return new TBrHomeworkWarningOrder(this);
        }

    }
}
