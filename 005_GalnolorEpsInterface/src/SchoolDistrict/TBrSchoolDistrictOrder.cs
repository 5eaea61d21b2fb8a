/*
 * Stores a sort field and direction for school-district records and copies them through a copy
 * constructor that Clone calls.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolDistrict
{
    public class TBrSchoolDistrictOrder : TBoFieldOrder<BrSchoolDistrictField>
    {
        public TBrSchoolDistrictOrder()
            : base()
        {
        }
        public TBrSchoolDistrictOrder(BrSchoolDistrictField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;

        }
        /// <summary>
        /// A null reference is allowed and leaves the base defaults in place.
        /// </summary>
        public TBrSchoolDistrictOrder(TBrSchoolDistrictOrder reference)
            : this()
        {
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        protected TBrSchoolDistrictOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new order with the same field and direction.
        /// </summary>
        public override Object Clone()
        {
            return new TBrSchoolDistrictOrder(this);
        }
    }
}
