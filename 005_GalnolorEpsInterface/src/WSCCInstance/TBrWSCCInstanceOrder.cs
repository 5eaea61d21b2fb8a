/*
 * Pairs a BrWSCCInstanceField with a BoOrderEnum direction as one sort entry, stored in the
 * OrderField and OrderType members inherited from TBoFieldOrder. Clone and the copy constructor
 * copy both values.
 */
namespace Galnolor.EpsInterface.WSCCInstance {
    using Galnolor.CoBusiness;
    
    /// <summary>
    /// Name of TBrWSCCInstanceOrder 
    /// Code Of TBrWSCCInstanceOrder
    /// </summary>
    public class TBrWSCCInstanceOrder:TBoFieldOrder<BrWSCCInstanceField> {
        //----------------------------Construction Function--------------------------------
        public TBrWSCCInstanceOrder():base() {
        }

        /// <summary>
        /// This constructor does not chain to this(), so only the implicit base() call runs before
        /// the field and the direction are assigned.
        /// </summary>
        public TBrWSCCInstanceOrder(BrWSCCInstanceField field,BoOrderEnum order) {
            OrderField=field;
            OrderType=order;
        }

        /// <summary>
        /// A null reference leaves the parameterless constructor's defaults in place.
        /// </summary>
        public TBrWSCCInstanceOrder(TBrWSCCInstanceOrder reference):this() {
            if(reference!=null) {
                OrderField=reference.OrderField;
                OrderType=reference.OrderType;
            }
        }

        protected TBrWSCCInstanceOrder(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // Both the field and the direction are copied through the copy constructor.
            return new TBrWSCCInstanceOrder(this);
        }
    }
}
