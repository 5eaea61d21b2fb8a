using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestResource
{
     /// <summary>
    /// <para zh_cn="比赛设置资源排序集合">Contest Resource Orders</para>
    /// </summary>
    public class TBrContestResourceOrders : TBoFieldOrders<BrContestResourceField,TBrContestResourceOrder>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestResourceOrders()
        {
        }
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestResourceOrders(params TBrContestResourceOrder[] orders)
            : this()
        {
            // Passing null instead of an array leaves the collection empty instead of throwing.
            if (orders != null)
            {
                // Orders are added by reference in array order; the caller's objects are shared,
                // not copied.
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
        public TBrContestResourceOrders(TBrContestResourceOrders reference)
            : this()
        {
            // A null reference yields an empty collection.
            if (reference != null)
            {
                // Each entry is cloned and cast back, so changing an order in the copy does not
                // affect the source; the sequence stays the same.
                for (int i=0;i<reference.Count;i++)
                    Add((TBrContestResourceOrder) reference[i].Clone());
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
        public TBrContestResourceOrders(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {
        }
        /// <summary>
        /// <para>相应新建克隆方法</para>
        /// </summary>
        public override object Clone()
        {
            // Returns a deep copy built by the clone constructor.
            return new TBrContestResourceOrders(this);
        }

    }
}
