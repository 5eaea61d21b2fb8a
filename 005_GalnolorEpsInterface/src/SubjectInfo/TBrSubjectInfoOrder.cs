/*
 * Sort spec of one BrSubjectInfoField plus a BoOrderEnum direction. It can be set in the
 * constructor, copied from another spec or deserialized, and Clone returns a copy made by the copy
 * constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SubjectInfo
{
    public class TBrSubjectInfoOrder : TBoFieldOrder<BrSubjectInfoField>
    {
        public TBrSubjectInfoOrder()
            : base()
        {
        }

        public TBrSubjectInfoOrder(BrSubjectInfoField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// With a null reference, nothing is copied and base defaults remain.
        /// </summary>
        public TBrSubjectInfoOrder(TBrSubjectInfoOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Serialization constructor that hands all state restoration to the base class.
        /// </summary>
        protected TBrSubjectInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSubjectInfoOrder(this);
        }
    }
}
