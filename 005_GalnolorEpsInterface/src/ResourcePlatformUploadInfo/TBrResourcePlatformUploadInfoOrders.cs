/*
 * Defines sort keys for resource platform upload info. One order pairs a field with a direction,
 * and the orders class keeps a sequence of them. Copying the list clones every order, and each
 * order's Clone builds a new instance with the same field and direction. A list copied this way
 * therefore shares no order objects with its source. Both types can also be restored from
 * serialized data through the base constructors.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourcePlatformUploadInfo
{
    public class TBrResourcePlatformUploadInfoOrders : TBoFieldOrders<BrResourcePlatformUploadInfoField, TBrResourcePlatformUploadInfoOrder>
    {
        public TBrResourcePlatformUploadInfoOrders() : base() { }

        /// <summary>
        /// Orders are added in array order, which fixes their sequence in the list. A null array
        /// gives an empty list.
        /// </summary>
        public TBrResourcePlatformUploadInfoOrders(params TBrResourcePlatformUploadInfoOrder[] orders) : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// Clone returns object, so the cast is needed before Add. A null reference gives an empty
        /// list.
        /// </summary>
        public TBrResourcePlatformUploadInfoOrders(TBrResourcePlatformUploadInfoOrders reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrResourcePlatformUploadInfoOrder)reference[i].Clone());
            }
        }

        public TBrResourcePlatformUploadInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrResourcePlatformUploadInfoOrders(this);
        }
    }

    /// <summary>
    /// One sort key. The two-argument constructor sets both properties. The copy constructor and
    /// the serialization constructor take them from a source order or from the stored data.
    /// </summary>
    public class TBrResourcePlatformUploadInfoOrder : TBoFieldOrder<BrResourcePlatformUploadInfoField>
    {
        public TBrResourcePlatformUploadInfoOrder() : base() { }

        public TBrResourcePlatformUploadInfoOrder(BrResourcePlatformUploadInfoField field, BoOrderEnum order) : this()
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// A null reference leaves the field and direction at the base defaults.
        /// </summary>
        public TBrResourcePlatformUploadInfoOrder(TBrResourcePlatformUploadInfoOrder reference) : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrResourcePlatformUploadInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrResourcePlatformUploadInfoOrder(this);
        }
    }
}
