/*
 * Holds an ordered list of TBrContestWorksOrder entries on top of TBoFieldOrders. The list can
 * start empty, be filled from a params array of orders, be copied from another such list, or be
 * restored from serialized data. Copying and Clone both go through the reference constructor,
 * which adds a Clone of each entry rather than the entry object itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestWorks {
    /// <summary>

    /// Supervision竞赛作品排序信息子类的数组类

    /// </summary>

    public class TBrContestWorksOrders : TBoFieldOrders<BrContestWorksField , TBrContestWorksOrder> {
		

        /// <summary>
        /// 初始化TBrContestWorksOrders类的新实例
        /// </summary>
        public TBrContestWorksOrders() : base(){
		}


        /// <summary>
        /// 用指定的多个TBrContestWorksOrder类实例初始化TBrContestWorksOrders类的新实例
        /// </summary>
        /// <param name="orders">多个TBrContestWorksOrder类实例</param>
		public TBrContestWorksOrders(params TBrContestWorksOrder[] orders) : this (){
			// A null array leaves the list empty instead of throwing.
			if (orders == null) return;
			// Entries are appended in array order, so the first order passed stays at index 0.
			for (int i = 0; i < orders.Length; i++) {
				Add(orders[i]);
			}
		}


        /// <summary>
        /// 用指定的TBrContestWorksOrders类的实例初始化TBrContestWorksOrders类的新实例
        /// </summary>
        /// <param name="reference">TBrContestWorksOrders引用</param>
        public TBrContestWorksOrders(TBrContestWorksOrders reference) : this (){
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++){
                // Each entry is cast to TCoExchangeable to reach its Clone. The result is cast
                // back to the entry type, so Clone must return a TBrContestWorksOrder for the copy
                // to succeed.
                Add((TBrContestWorksOrder)((TCoExchangeable)reference[i]).Clone());
            }
        }


        /// <summary>
        /// 用可序列化数据初始化TBrContestWorksOrders类的新实例
        /// </summary>
        /// <param name="info">存储序列化对象所需要的数据</param>
        /// <param name="context">源及目标的上下文信息</param>
        public TBrContestWorksOrders(SerializationInfo info , StreamingContext context) : base(info , context){
        }
        

		/// <summary>
		/// 返回该TBrContestWorksOrders类的新实例

		/// </summary>
        /// <returns>该TBrContestWorksOrders类的新实例</returns>
        public override object Clone ()
		{
            // Passing this to the reference constructor gives a new list whose entries are clones
            // of the current ones, kept in the same order.
            return new TBrContestWorksOrders(this);
		}
    }
}
