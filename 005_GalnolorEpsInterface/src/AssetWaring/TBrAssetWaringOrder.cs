/*
 * Describes a single sort criterion over BrAssetWaringField values. The inherited OrderField holds
 * the field to sort by and OrderType holds a BoOrderEnum direction. It can be built empty, from a
 * field and a direction, from another instance, or by deserialization. Clone goes through the copy
 * constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AssetWaring
{
    [Serializable]
    public class TBrAssetWaringOrder : TBoFieldOrder<BrAssetWaringField>
	{
        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrAssetWaringOrder()
            : base()
		{
		}

        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrAssetWaringOrder(BrAssetWaringField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrAssetWaringOrder(TBrAssetWaringOrder reference)
            : this()
        {
            // A null reference does not throw; the object keeps whatever the parameterless base
            // constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造排序对象
        /// </summary>
        protected TBrAssetWaringOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Only OrderField and OrderType are passed to the new object, so the clone is a separate
        /// instance with the same field and direction.
        /// </summary>
        public override object Clone()
        {            
            return new TBrAssetWaringOrder(this);
        }
    }
}
