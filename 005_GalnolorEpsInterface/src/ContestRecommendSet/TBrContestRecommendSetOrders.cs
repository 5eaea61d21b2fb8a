/*
 * Groups TBrContestRecommendSetOrder sort items into one collection. The params constructor adds
 * the given items as they are, while the copy constructor adds a Clone of each one. Clone goes
 * through the copy path, giving a collection of cloned items in the same order.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
    /// <summary>
    /// TBrContestRecommendSetOrders ，排序组合类
    /// </summary>
    public class TBrContestRecommendSetOrders : TBoFieldOrders<BrContestRecommendSetField, TBrContestRecommendSetOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestRecommendSetOrders() { }
        public TBrContestRecommendSetOrders(params TBrContestRecommendSetOrder[] orders)
            : this()
        {
            // Only an explicit null array is skipped. Passing no arguments gives an empty array
            // and an empty collection.
            if (orders != null)
            {
                for (int counter = 0; counter < orders.Length; counter++)
                    Add(orders[counter]);
            }
        }
        public TBrContestRecommendSetOrders(TBrContestRecommendSetOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int counter = 0; counter < reference.Count; counter++)
                    Add((TBrContestRecommendSetOrder)reference[counter].Clone());
            }
        }
        public TBrContestRecommendSetOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrContestRecommendSetOrders(this);
        }
    }
}
