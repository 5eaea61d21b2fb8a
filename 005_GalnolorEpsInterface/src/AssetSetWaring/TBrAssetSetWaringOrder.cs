/*
 * Describes one sort key for asset expiry-warning queries. It pairs a BrAssetSetWaringField with a
 * BoOrderEnum value, kept in the OrderField and OrderType members inherited from TBoFieldOrder.
 * Clone goes through the copy constructor, so a copy can be changed without touching the original.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetSetWaring
{
    /// <summary>
    ///功能说明：资产类型实例-到期预警排序类
    /// </summary>
    public class TBrAssetSetWaringOrder : TBoFieldOrder<BrAssetSetWaringField>
    {
        public TBrAssetSetWaringOrder()
            : base()
        { }

        public TBrAssetSetWaringOrder(BrAssetSetWaringField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// A null reference leaves the new order with whatever defaults the parameterless base
        /// constructor sets.
        /// </summary>
        public TBrAssetSetWaringOrder(TBrAssetSetWaringOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrAssetSetWaringOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrAssetSetWaringOrder(this);
        }
    }
}
