/*
 * Describes one sort instruction for study-member records, a field plus a direction. Clone returns
 * a separate copy holding both values.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyMember
{
    public class TBrStudyMemberOrder : TBoFieldOrder<BrStudyMemberField>
    {
        public TBrStudyMemberOrder()
            : base()
        {

        }

        /// <summary>
        /// Sets the field first, then the direction, and checks neither against a range.
        /// </summary>
        public TBrStudyMemberOrder(BrStudyMemberField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field ;
            this.OrderType = order ;
        }

        public TBrStudyMemberOrder(TBrStudyMemberOrder reference)
            : this()
        {
            // A null source leaves the base constructor's field and direction in place.
            if (reference != null)
            {
                this.OrderField = reference.OrderField ;
                this.OrderType = reference.OrderType ;
            }
        }

        protected TBrStudyMemberOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrStudyMemberOrder(this) ;
        }
    }
}
