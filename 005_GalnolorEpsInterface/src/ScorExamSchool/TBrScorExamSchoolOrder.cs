/*
 * Sort spec pairing one BrScorExamSchoolField with a BoOrderEnum direction. It can be set
 * directly, copied from another spec or rebuilt by deserialization, and Clone yields a separate
 * object through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamSchool
{
    public class TBrScorExamSchoolOrder : TBoFieldOrder<BrScorExamSchoolField>
    {
        public TBrScorExamSchoolOrder()
            : base()
        {
        }

        public TBrScorExamSchoolOrder(BrScorExamSchoolField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// With a null reference, OrderField and OrderType keep whatever the parameterless base
        /// constructor left in them.
        /// </summary>
        public TBrScorExamSchoolOrder(TBrScorExamSchoolOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Serialization constructor; all restoring of state is left to the base class.
        /// </summary>
        protected TBrScorExamSchoolOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrScorExamSchoolOrder(this);
        }
    }
}
