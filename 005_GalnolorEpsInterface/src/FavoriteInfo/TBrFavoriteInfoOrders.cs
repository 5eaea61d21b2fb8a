namespace Galnolor.EpsInterface.FavoriteInfo
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrFavoriteInfoOrders
    /// </summary>
    public class TBrFavoriteInfoOrders : TBoFieldOrders<BrFavoriteInfoField, TBrFavoriteInfoOrder>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrFavoriteInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="orders">init objects</param>
        public TBrFavoriteInfoOrders(params TBrFavoriteInfoOrder[] orders)
            : this()
        {
            // Adds the given orders in argument order, without cloning, so the caller's instances
            // are shared with this list. A null array gives an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrFavoriteInfoOrders(TBrFavoriteInfoOrders reference)
            : this()
        {
            // Copy constructor. Each order is cloned so that the two lists do not share items. A
            // null reference gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrFavoriteInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrFavoriteInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Deep copy through the copy constructor.
            return new TBrFavoriteInfoOrders(this);
        }
    }
}
