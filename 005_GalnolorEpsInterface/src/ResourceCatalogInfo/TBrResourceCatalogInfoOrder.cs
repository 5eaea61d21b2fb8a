/*
 * Holds one sort instruction in the OrderField and OrderType properties inherited from
 * TBoFieldOrder. The instruction pairs a BrResourceCatalogInfoField with a BoOrderEnum direction.
 * Clone copies both values through the copy constructor.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
    public class TBrResourceCatalogInfoOrder : TBoFieldOrder<BrResourceCatalogInfoField>
    {
        public TBrResourceCatalogInfoOrder()
        {
        }

        public TBrResourceCatalogInfoOrder(BrResourceCatalogInfoField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrResourceCatalogInfoOrder(TBrResourceCatalogInfoOrder reference)
            : this()
        {
            // With a null reference, the new order keeps whatever values the parameterless
            // constructor and the base leave set.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrResourceCatalogInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceCatalogInfoOrder(this);
        }
    }
}
