/*
 * Holds one sort rule for asset-upgrade data, pairing a BrAssetUpgradeField with a BoOrderEnum
 * direction in the inherited OrderField and OrderType properties. Clone builds a new rule through
 * the copy constructor, which copies just those two values.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetUpgrade
{
    public class TBrAssetUpgradeOrder : TBoFieldOrder<BrAssetUpgradeField>
    {
        public TBrAssetUpgradeOrder()
        {
        }

        public TBrAssetUpgradeOrder(BrAssetUpgradeField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrAssetUpgradeOrder(TBrAssetUpgradeOrder reference)
            : this()
        {
            // Passing null gives a rule left at the parameterless constructor's defaults rather
            // than an exception.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        #region ISerializable 成员

        protected TBrAssetUpgradeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        public override object Clone()
        {
            return new TBrAssetUpgradeOrder(this);
        }
    }
}
