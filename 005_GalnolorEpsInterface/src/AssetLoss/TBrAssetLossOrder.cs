/*
 * Sort order for asset-loss queries, pairing one BrAssetLossField with a BoOrderEnum direction
 * through the inherited OrderField and OrderType properties; Clone goes through the copy
 * constructor, so both settings carry over to the copy.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetLoss
{
    /// <summary>
    /// Eps物业资产损坏排序;
    /// </summary>
    public class TBrAssetLossOrder : TBoFieldOrder<BrAssetLossField>
    {
        #region 构造方法;
        public TBrAssetLossOrder()
        {
        }

        public TBrAssetLossOrder(BrAssetLossField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrAssetLossOrder(TBrAssetLossOrder reference)
            : this()
        {
            // A null reference leaves the defaults from the parameterless constructor in place
            // instead of throwing.
            if (reference == null)
            {
                return;
            }
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// Deserialization path; restoring the field and direction is left entirely to the base
        /// constructor.
        /// </summary>
        protected TBrAssetLossOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion 构造方法结束;

        public override object Clone()
        {
            return new TBrAssetLossOrder(this);
        }
    }
}
