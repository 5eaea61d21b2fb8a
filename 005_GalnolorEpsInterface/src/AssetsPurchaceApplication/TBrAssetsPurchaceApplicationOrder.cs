/*
 * Holds one sort rule for asset-purchase-application data: a BrAssetsPurchaceApplicationField and
 * a BoOrderEnum direction, stored in the inherited OrderField and OrderType properties. Clone goes
 * through the copy constructor, which copies those two values onto a fresh object.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
    public class TBrAssetsPurchaceApplicationOrder : TBoFieldOrder<BrAssetsPurchaceApplicationField>
    {
        public TBrAssetsPurchaceApplicationOrder()
        {
        }

        public TBrAssetsPurchaceApplicationOrder(BrAssetsPurchaceApplicationField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrAssetsPurchaceApplicationOrder(TBrAssetsPurchaceApplicationOrder reference)
            : this()
        {
            // A null source yields a rule still holding the parameterless constructor's defaults;
            // no exception is raised.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        #region ISerializable 成员

        protected TBrAssetsPurchaceApplicationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        public override object Clone()
        {
            return new TBrAssetsPurchaceApplicationOrder(this);
        }
    }
}
