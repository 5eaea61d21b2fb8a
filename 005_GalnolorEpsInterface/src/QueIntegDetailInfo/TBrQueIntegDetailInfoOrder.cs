using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
    /// <summary>
    /// One sort key for integrated question details: a field paired with an ascending or descending
    /// order type.
    /// </summary>
    public class TBrQueIntegDetailInfoOrder : TBoFieldOrder<BrQueIntegDetailInfoField>
    {
        /// <summary>
        /// TBrQueIntegDetailInfoOrder constructor.
        /// </summary>
        public TBrQueIntegDetailInfoOrder()
            : base()
        {

        }

        /// <summary>
        /// TBrQueIntegDetailInfoOrder constructor.
        /// </summary>
        /// <param name="field">field is the field.</param>
        /// <param name="order">order is the order type.</param>
        public TBrQueIntegDetailInfoOrder(BrQueIntegDetailInfoField field, BoOrderEnum order)
        {
            // This constructor does not chain to this(), so any setup in the parameterless
            // constructor is not run here, only the base default.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// TBrQueIntegDetailInfoOrder constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrQueIntegDetailInfoOrder.</param>
        public TBrQueIntegDetailInfoOrder(TBrQueIntegDetailInfoOrder reference)
            : this()
        {
            // A null reference gives an order with the default field and order type.
            if (reference == null)
            {
                return;
            }

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }



        /// <summary>
        /// Constructor TBrQueIntegDetailInfoOrder.
        /// </summary>
        protected TBrQueIntegDetailInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // Only the field and order type are carried over to the clone.
            return new TBrQueIntegDetailInfoOrder(this);
        }
    }


}
