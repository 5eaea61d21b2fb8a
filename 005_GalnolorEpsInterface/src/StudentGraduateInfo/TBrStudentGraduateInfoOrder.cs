/*
 * Ties one BrStudentGraduateInfoField to a BoOrderEnum direction by setting OrderField and
 * OrderType on the TBoFieldOrder base. The copy constructor and Clone carry both values into a new
 * instance, and TBrStudentGraduateInfoOrders relies on this when it copies its entries.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentGraduateInfo
{
    public class TBrStudentGraduateInfoOrder : TBoFieldOrder<BrStudentGraduateInfoField>
    {
        public TBrStudentGraduateInfoOrder()
            : base()
        {
        }

        public TBrStudentGraduateInfoOrder(BrStudentGraduateInfoField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        
        public TBrStudentGraduateInfoOrder(TBrStudentGraduateInfoOrder reference)
            : this()
        {
            // With a null reference, both properties keep whatever the parameterless constructor
            // left in them.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Used for deserialization, this hands the stored state straight to the base class.
        /// </summary>
        protected TBrStudentGraduateInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrStudentGraduateInfoOrder(this);
        }
    }
}
