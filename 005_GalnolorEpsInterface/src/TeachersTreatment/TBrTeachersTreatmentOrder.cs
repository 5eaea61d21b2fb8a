/*
 * Represents one sort entry: a BrTeachersTreatmentField and a BoOrderEnum direction, stored in the
 * OrderField and OrderType properties of TBoFieldOrder. The copy constructor copies both
 * properties, and Clone returns a new instance built through it, so changing the clone's
 * properties leaves the source unchanged.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachersTreatment
{
    public class TBrTeachersTreatmentOrder : TBoFieldOrder<BrTeachersTreatmentField>
    {
        public TBrTeachersTreatmentOrder()
            : base()
        {
        }

        public TBrTeachersTreatmentOrder(BrTeachersTreatmentField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        
        public TBrTeachersTreatmentOrder(TBrTeachersTreatmentOrder reference)
            : this()
        {
            // A null reference leaves the new instance with the parameterless constructor's
            // values.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrTeachersTreatmentOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeachersTreatmentOrder(this);
        }
    }
}
