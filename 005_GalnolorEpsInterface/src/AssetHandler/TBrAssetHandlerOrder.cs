/*
 * Holds one sort rule for asset handler data: the field to order by (OrderField) and the direction
 * (OrderType). Clone builds a new instance through the copy constructor, which copies both values.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetHandler
{
    /// <summary>
    /// 资产维护表
    /// </summary>
    [Serializable]
    public class TBrAssetHandlerOrder : TBoFieldOrder<BrAssetHandlerField>
    {
        public TBrAssetHandlerOrder()
        {
        }

        public TBrAssetHandlerOrder(BrAssetHandlerField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrAssetHandlerOrder(TBrAssetHandlerOrder reference)
        : this()
        {
            // With a null source, both properties keep the defaults left by the parameterless
            // constructor.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// This is the deserialization path, and restoring state is left entirely to the base
        /// class.
        /// </summary>
        protected TBrAssetHandlerOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssetHandlerOrder(this);
        }
    }
}
