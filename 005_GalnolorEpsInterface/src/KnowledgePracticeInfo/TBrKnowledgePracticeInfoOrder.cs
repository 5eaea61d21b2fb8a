/*
 * Represents a single sort criterion for knowledge practice info fields, pairing a field with a
 * BoOrderEnum direction in the inherited OrderField and OrderType members; Clone builds its copy
 * through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
    public class TBrKnowledgePracticeInfoOrder : TBoFieldOrder<BrKnowledgePracticeInfoField>
    {

        public TBrKnowledgePracticeInfoOrder()
        {
        }

        public TBrKnowledgePracticeInfoOrder(BrKnowledgePracticeInfoField field, BoOrderEnum order)
        {
            // Both members are set here, so the order is complete once constructed.
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrKnowledgePracticeInfoOrder(TBrKnowledgePracticeInfoOrder reference)
            : this()
        {
            // Skipping null keeps the values from the parameterless constructor instead of
            // dereferencing a missing reference.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrKnowledgePracticeInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            return new TBrKnowledgePracticeInfoOrder(this);
        }

    }

}
