/*
 * Sort spec holding one BrStudyGroupInfoField and a BoOrderEnum direction. It is built from those
 * two values, copied field by field from another spec, or restored by deserialization, and Clone
 * relies on the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudyGroup
{
    public class TBrStudyGroupInfoOrder : TBoFieldOrder<BrStudyGroupInfoField>
    {
        public TBrStudyGroupInfoOrder()
            : base()
        {
        }

        public TBrStudyGroupInfoOrder(BrStudyGroupInfoField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Both values are copied together. A null reference leaves the defaults from the
        /// parameterless constructor in place.
        /// </summary>
        public TBrStudyGroupInfoOrder(TBrStudyGroupInfoOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrStudyGroupInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrStudyGroupInfoOrder(this);
        }
    }
}
