/*
 * Sets a BrTeacherOfficeSubjectField and a BoOrderEnum direction on the OrderField and OrderType
 * properties of the TBoFieldOrder base. It offers empty, field-plus-direction, copying and
 * deserialization constructors. Clone goes through the copy constructor, so the result is a
 * separate object carrying the same field and direction.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
    public class TBrTeacherOfficeSubjectOrder : TBoFieldOrder<BrTeacherOfficeSubjectField>
    {
        public TBrTeacherOfficeSubjectOrder()
            : base()
        {
        }

        public TBrTeacherOfficeSubjectOrder(BrTeacherOfficeSubjectField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        
        public TBrTeacherOfficeSubjectOrder(TBrTeacherOfficeSubjectOrder reference)
            : this()
        {
            // If the reference is null, the properties keep the values from the parameterless
            // constructor.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrTeacherOfficeSubjectOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeacherOfficeSubjectOrder(this);
        }
    }
}
