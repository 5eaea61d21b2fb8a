/*
 * Describes a sort on a media asset interface field by pairing one BrMediaAssetInterfaceField with
 * a BoOrderEnum direction, kept in the base class's OrderField and OrderType. An instance can be
 * built empty, from a field and direction, or copied from another instance. Clone uses the copy
 * path, and deserialization uses the base serialization constructor.
 */
using System;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
    public class TBrMediaAssetInterfaceOrder : Galnolor.CoBusiness.TBoFieldOrder<BrMediaAssetInterfaceField>
    {
        public TBrMediaAssetInterfaceOrder()
        { 
        }

        /// <summary>
        /// Sets both the sort field and its direction in one step.
        /// </summary>
        public TBrMediaAssetInterfaceOrder(BrMediaAssetInterfaceField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a null reference leaves OrderField and
        /// OrderType at whatever the base class sets.
        /// </summary>
        public TBrMediaAssetInterfaceOrder(TBrMediaAssetInterfaceOrder reference) : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        #region Serialize

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrMediaAssetInterfaceOrder(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region ICloneable 成员

        public override object Clone()
        {
            // Returns a new order with the same field and direction by way of the copy
            // constructor.
            return new TBrMediaAssetInterfaceOrder(this);
        }

        #endregion
    }
}
