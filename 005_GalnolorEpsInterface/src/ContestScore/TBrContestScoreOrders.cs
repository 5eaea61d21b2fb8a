using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestScore
{
    /// <summary>
    /// <para zh_cn="比赛设置积分排序集合">Contest Score Orders</para>
    /// </summary>
    public class TBrContestScoreOrders : TBoFieldOrders<BrContestScoreField, TBrContestScoreOrder>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestScoreOrders()
        {
        }
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestScoreOrders(params TBrContestScoreOrder[] orders)
            : this()
        {
            // A null array, as from passing null explicitly to the params list, gives an empty
            // collection.
            if (orders != null)
            {
                // The given order objects are added as they are, not cloned, so later changes to
                // them show up in this collection; array order is kept.
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// <para zh_cn="克隆构造方法">Clone Constructor</para>
        /// </summary>
        /// <param name="reference">
        ///     <para zh_cn="实例">Instance</para>
        /// </param>
        public TBrContestScoreOrders(TBrContestScoreOrders reference)
            : this()
        {
            // A null reference leaves an empty collection.
            if (reference != null)
            {
                // Each order is cloned, unlike the params constructor, so the copy is independent
                // of the source; order of entries is preserved.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrContestScoreOrder) reference[i].Clone());
            }
        }

        /// <summary>
        /// <para>构造方法</para>
        /// </summary>
        /// <param name="info">
        ///     <para>序列化信息</para>
        /// </param>
        /// <param name="context">
        ///     <para>序列化上下文</para>
        /// </param>
        public TBrContestScoreOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>相应新建克隆方法</para>
        /// </summary>
        public override object Clone()
        {
            // Deep copy through the clone constructor.
            return new TBrContestScoreOrders(this);
        }

    }
}
