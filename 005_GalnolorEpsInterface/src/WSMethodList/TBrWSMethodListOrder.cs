/*
 * Pairs a BrWSMethodListField with a BoOrderEnum direction as one sort entry, kept in the
 * OrderField and OrderType members inherited from TBoFieldOrder. Both values are copied by the
 * copy constructor and Clone.
 */
namespace Galnolor.EpsInterface.WSMethodList {
    using Galnolor.CoBusiness;
    
    /// <summary>
    /// Name of TBrWSMethodListOrder 
    /// Code Of TBrWSMethodListOrder
    /// </summary>
    public class TBrWSMethodListOrder:TBoFieldOrder<BrWSMethodListField> {
        //----------------------------Construction Function--------------------------------
        public TBrWSMethodListOrder():base() {
        }

        /// <summary>
        /// Skips this(), so only the implicit base() call runs before the two assignments.
        /// </summary>
        public TBrWSMethodListOrder(BrWSMethodListField field,BoOrderEnum order) {
            OrderField=field;
            OrderType=order;
        }

        /// <summary>
        /// A null reference keeps the parameterless constructor's defaults.
        /// </summary>
        public TBrWSMethodListOrder(TBrWSMethodListOrder reference):this() {
            if(reference!=null) {
                OrderField=reference.OrderField;
                OrderType=reference.OrderType;
            }
        }

        protected TBrWSMethodListOrder(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // Copies the field and the direction through the copy constructor.
            return new TBrWSMethodListOrder(this);
        }
    }
}
