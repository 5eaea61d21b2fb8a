/*
 * Pairs one BrSchoolIndexInfoField with a BoOrderEnum direction to describe a single sort key; the
 * copy constructor and Clone carry both values over to a new instance.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
    public class TBrSchoolIndexInfoOrder : TBoFieldOrder<BrSchoolIndexInfoField>
    {
        public TBrSchoolIndexInfoOrder()
            : base() { }

        public TBrSchoolIndexInfoOrder(BrSchoolIndexInfoField field, BoOrderEnum order)
            : this()
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrSchoolIndexInfoOrder(TBrSchoolIndexInfoOrder reference)
            : this()
        {
            // A null source keeps the parameterless constructor's defaults.
            if (reference == null) return;

            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        protected TBrSchoolIndexInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Returns a separate object, so later changes to the copy's field or direction leave this
        /// one unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrSchoolIndexInfoOrder(this);
        }
    }
}
