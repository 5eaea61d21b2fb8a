/*
 * Sort-order collection for contest votes on top of TBoFieldOrders, keyed by BrContestVoteField
 * and holding TBrContestVoteOrder items. Unlike the field collections, the copy constructor and
 * Clone call Clone on each order and add that result instead of the source object.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestVote {
    /// <summary>
    ///  排序集
    /// </summary>
    public class TBrContestVoteOrders : Galnolor.CoBusiness.TBoFieldOrders<Galnolor.EpsInterface.ContestVote.BrContestVoteField, Galnolor.EpsInterface.ContestVote.TBrContestVoteOrder> {
        #region 构造函数

        public TBrContestVoteOrders() {
        }
        
        /// <summary>
        /// Orders are added as given, not cloned, in array order; a null array or a call with no
        /// arguments leaves the collection empty.
        /// </summary>
        public TBrContestVoteOrders(params Galnolor.EpsInterface.ContestVote.TBrContestVoteOrder[] orders) : this() {
            if(orders != null) {
                for(int index = 0; index < orders.Length; index++) {
                    this.Add(orders[index]);
                }
            }
        }
        
        public TBrContestVoteOrders(TBrContestVoteOrders reference) : this() {
            if(reference != null) {
                for(int index = 0; index < reference.Count; index++) {
                    // The result is cast back to TBrContestVoteOrder; an order whose Clone returns
                    // another type throws InvalidCastException here.
                    this.Add((TBrContestVoteOrder)reference[index].Clone());
                }
            }
        }
        
        public TBrContestVoteOrders(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        #endregion
        #region Cloneable接口方法

        public override object Clone() {
               return new TBrContestVoteOrders(this);
        }
        
        #endregion
    }
}
