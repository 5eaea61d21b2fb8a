/*
 * Pairs one BrStudentFundingField with a BoOrderEnum direction through the OrderField and
 * OrderType properties inherited from TBoFieldOrder. An instance can be built empty, from a field
 * and a direction, or as a copy of another instance. Clone uses the copy path, so it returns a new
 * object with the same two values.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentArchives
{
    public class TBrStudentFundingOrder : TBoFieldOrder<BrStudentFundingField>
    {
        public TBrStudentFundingOrder()
            : base()
        {
        }

        public TBrStudentFundingOrder(BrStudentFundingField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        
        public TBrStudentFundingOrder(TBrStudentFundingOrder reference)
            : this()
        {
            // A null reference leaves both properties as the parameterless constructor set them.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrStudentFundingOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrStudentFundingOrder(this);
        }
    }
}
