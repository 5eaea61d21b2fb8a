/*
 * Pairs a BrWSCCInstanceMonitorField with a BoOrderEnum direction as a single sort entry, kept in
 * the OrderField and OrderType members inherited from TBoFieldOrder. The copy constructor and
 * Clone duplicate both values.
 */
namespace Galnolor.EpsInterface.WSCCInstanceMonitor {
    using Galnolor.CoBusiness;
    
    /// <summary>
    /// Name of TBrWSCCInstanceMonitorOrder 
    /// Code Of TBrWSCCInstanceMonitorOrder
    /// </summary>
    public class TBrWSCCInstanceMonitorOrder:TBoFieldOrder<BrWSCCInstanceMonitorField> {
        //----------------------------Construction Function--------------------------------
        public TBrWSCCInstanceMonitorOrder():base() {
        }

        /// <summary>
        /// There is no this() chain here, so the implicit base() call runs, and then the field and
        /// the direction are assigned.
        /// </summary>
        public TBrWSCCInstanceMonitorOrder(BrWSCCInstanceMonitorField field,BoOrderEnum order) {
            OrderField=field;
            OrderType=order;
        }

        /// <summary>
        /// A null reference yields an entry with the defaults set by the parameterless constructor.
        /// </summary>
        public TBrWSCCInstanceMonitorOrder(TBrWSCCInstanceMonitorOrder reference):this() {
            if(reference!=null) {
                OrderField=reference.OrderField;
                OrderType=reference.OrderType;
            }
        }

        protected TBrWSCCInstanceMonitorOrder(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // The field and the direction are copied via the copy constructor.
            return new TBrWSCCInstanceMonitorOrder(this);
        }
    }
}
