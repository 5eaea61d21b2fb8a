using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppDesignation
{
    /// <summary>
    /// One sort key for designations: a field paired with an order type.
    /// </summary>
    public class TBrPerAppDesignationOrder : TBoFieldOrder<BrPerAppDesignationField>
    {
        /// <summary>
        /// TBrPerAppDesignationOrder constructor.
        /// </summary>
        public TBrPerAppDesignationOrder()
            : base()
        {

        }

        /// <summary>
        /// TBrPerAppDesignationOrder constructor.
        /// </summary>
        /// <param name="field">field is the field.</param>
        /// <param name="order">order is the order type.</param>
        public TBrPerAppDesignationOrder(BrPerAppDesignationField field, BoOrderEnum order)
        {
            // This constructor does not chain to this(), so only the base default setup runs
            // before the two values are set.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// TBrPerAppDesignationOrder constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrPerAppDesignationOrder.</param>
        public TBrPerAppDesignationOrder(TBrPerAppDesignationOrder reference)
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
        /// Constructor TBrPerAppDesignationOrder.
        /// </summary>
        protected TBrPerAppDesignationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // The clone copies only the field and order type.
            return new TBrPerAppDesignationOrder(this);
        }
    }


}
