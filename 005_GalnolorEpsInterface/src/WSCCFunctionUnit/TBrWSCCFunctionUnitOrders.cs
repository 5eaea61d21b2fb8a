using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCFunctionUnit
{
    #region TBrWSCCFunctionUnitOrders
    /// <summary>
    /// Order collections object
    /// </summary>
    public class TBrWSCCFunctionUnitOrders : TBoFieldOrders<BrWSCCFunctionUnitField, TBrWSCCFunctionUnitOrder>
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TBrWSCCFunctionUnitOrders()
            : base()
        {
        }
        /// <summary>
        /// Constructor
        /// For create a collection of Orders with some orders
        /// </summary>
        /// <param name="orders">variable array orders</param>
        public TBrWSCCFunctionUnitOrders(params TBrWSCCFunctionUnitOrder[] orders)
            : this()
        {
            // A null params array gives an empty collection; orders keep the given sequence, which
            // sets sort priority position.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }
        /// <param name="reference">Reference object</param>
        public TBrWSCCFunctionUnitOrders(TBrWSCCFunctionUnitOrders reference)
            : this()
        {
            // A null reference leaves the collection empty rather than throwing.
            if (reference == null) return;
            // Each order is cloned so that changing a field or direction in the copy leaves the
            // source untouched.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrWSCCFunctionUnitOrder)(reference[i].Clone()));
        }
        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        public TBrWSCCFunctionUnitOrders(SerializationInfo info, StreamingContext context)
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
            // Deep copy: a new collection of cloned orders in the same sequence.
            return new TBrWSCCFunctionUnitOrders(this);
        }

        #endregion
    }
    #endregion
}
