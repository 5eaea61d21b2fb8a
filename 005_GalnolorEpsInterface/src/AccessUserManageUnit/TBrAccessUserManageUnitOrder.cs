/*
 * Holds one sort rule for access-user-manage-unit data: a BrAccessUserManageUnitField paired with
 * a BoOrderEnum direction, both kept in the inherited OrderField and OrderType properties. Clone
 * goes through the copy constructor, which copies exactly those two values.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{
    public class TBrAccessUserManageUnitOrder : TBoFieldOrder<BrAccessUserManageUnitField>
    {
        public TBrAccessUserManageUnitOrder()
        {
        }

        public TBrAccessUserManageUnitOrder(BrAccessUserManageUnitField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrAccessUserManageUnitOrder(TBrAccessUserManageUnitOrder reference)
            : this()
        {
            // A null source is accepted and leaves whatever defaults the parameterless constructor
            // gives, instead of throwing.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        #region ISerializable 成员

        protected TBrAccessUserManageUnitOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        public override object Clone()
        {
            return new TBrAccessUserManageUnitOrder(this);
        }
    }
}
