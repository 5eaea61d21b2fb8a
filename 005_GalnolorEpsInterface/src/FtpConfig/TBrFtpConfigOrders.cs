namespace Galnolor.EpsInterface.FtpConfig
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrFtpConfigOrders
    /// </summary>
    public class TBrFtpConfigOrders : TBoFieldOrders<BrFtpConfigField, TBrFtpConfigOrder>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrFtpConfigOrders()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="orders">init objects</param>
        public TBrFtpConfigOrders(params TBrFtpConfigOrder[] orders)
            : this()
        {
            // Adds the given orders in argument order, without cloning, so callers keep shared
            // references to them. A null array gives an empty list.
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
        public TBrFtpConfigOrders(TBrFtpConfigOrders reference)
            : this()
        {
            // Copy constructor. Every order is cloned, so the new list owns independent items. A
            // null reference gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrFtpConfigOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrFtpConfigOrders(SerializationInfo info, StreamingContext context)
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
            return new TBrFtpConfigOrders(this);
        }
    }
}
