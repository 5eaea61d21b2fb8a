/*
 * Pairs a BrUserGroupPurviewField with a BoOrderEnum value as a sort order, both kept in the
 * inherited OrderField and OrderType properties of TBoFieldOrder, and supports copying and
 * serialization.
 */
using System.Runtime.Serialization;

namespace  Galnolor.EpsInterface.User.GroupPurview
{
    public class TBrUserGroupPurviewOrder : Galnolor.CoBusiness.TBoFieldOrder<BrUserGroupPurviewField>
    {
        public TBrUserGroupPurviewOrder()
        { }

        public TBrUserGroupPurviewOrder(BrUserGroupPurviewField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrUserGroupPurviewOrder(TBrUserGroupPurviewOrder reference)
            : this()
        {
            // A null reference does not throw; it leaves the parameterless defaults in place.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrUserGroupPurviewOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            // Returns a new instance built by the copy constructor, carrying the same field and
            // order type.
            return new TBrUserGroupPurviewOrder(this);
        }
    }
}
