/*
 * Pairs a BrUserManageUnitField with a BoOrderEnum value as a sort order, stored in the base
 * class's OrderField and OrderType, with copy and serialization support.
 */
using System.Runtime.Serialization;

namespace  Galnolor.EpsInterface.User.UserPurview
{
    public class TBrUserManageUnitOrder : Galnolor.CoBusiness.TBoFieldOrder<BrUserManageUnitField>
    {
        public TBrUserManageUnitOrder()
        { }

        public TBrUserManageUnitOrder(BrUserManageUnitField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrUserManageUnitOrder(TBrUserManageUnitOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization is left entirely to the TBoFieldOrder base constructor.
        /// </summary>
        protected TBrUserManageUnitOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            // Copies via the copy constructor, so Clone yields a distinct instance of this exact
            // type.
            return new TBrUserManageUnitOrder(this);
        }
    }
}
