/*
 * Holds a list of TBrAssetBorrowOrder entries, each ordering on a BrAssetBorrowField, on top of
 * TBoFieldOrders. The copy constructor and Clone copy the list entry by entry through each entry's
 * own Clone.
 */
namespace Galnolor.EpsInterface.AssetBorrow {
    using Galnolor.CoBusiness;
    
    /// <summary>
    /// Name of TBrAssetBorrowOrders
    /// Code Of TBrAssetBorrowOrders
    /// </summary>
    public class TBrAssetBorrowOrders:TBoFieldOrders<BrAssetBorrowField,TBrAssetBorrowOrder> {
        //----------------------------Construction Function--------------------------------
        public TBrAssetBorrowOrders():base() {
        }

        /// <summary>
        /// The given orders are added as they are, not cloned, so the caller's instances become
        /// members. A null array gives an empty list.
        /// </summary>
        public TBrAssetBorrowOrders(params TBrAssetBorrowOrder[] orders):this() {
            if(orders!=null) {
                for(int i=0; i<orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// Unlike the params constructor, this adds the Clone of each entry, cast back to
        /// TBrAssetBorrowOrder. Editing an order in the copy therefore leaves the source's order
        /// untouched.
        /// </summary>
        public TBrAssetBorrowOrders(TBrAssetBorrowOrders reference):this() {
            if(reference!=null) {
                for(int i=0; i<reference.Count; i++)
                    Add((TBrAssetBorrowOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// All state is restored by the base class; this type declares no fields of its own.
        /// </summary>
        public TBrAssetBorrowOrders(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // Produces a per-entry copy through the copy constructor above.
            return new TBrAssetBorrowOrders(this);
        }
    }
}
