using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCCommand
{
    #region Order Class
    /// <summary>
    /// Record order object
    /// </summary>
    public class TBrWSCCCommandOrder : TBoFieldOrder<BrWSCCCommandField>
    {
        #region Constructor
        /// <summary>
        /// One sort key for command records: a field plus a direction.
        /// </summary>
        public TBrWSCCCommandOrder()
            : base()
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="field">Sorting for field</param>
        /// <param name="order">Sorting order</param>
        public TBrWSCCCommandOrder(BrWSCCCommandField @field, BoOrderEnum order)
        {
            // This overload does not chain to this(); both values are set directly.
            OrderField = field;
            OrderType = order;
        }
        /// <param name="reference">Reference object</param>
        public TBrWSCCCommandOrder(TBrWSCCCommandOrder reference)
            : this()
        {
            // A null reference leaves field and direction at whatever the base constructor sets.
            if (reference == null) return;
            // Field and direction are the whole state copied here; anything else held by the base
            // class is not carried over.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        protected TBrWSCCCommandOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region Clone
        /// <summary>
        /// For copy this objects
        /// </summary>
        /// <returns>Clone Object</returns>
        public override object Clone()
        {
            // Returns an independent order with the same field and direction.
            return new TBrWSCCCommandOrder(this);
        }

        #endregion
    }
    #endregion
}
