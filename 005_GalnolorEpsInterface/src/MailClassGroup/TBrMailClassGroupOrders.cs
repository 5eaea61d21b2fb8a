namespace Galnolor.EpsInterface.MailClassGroup
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 定义 TBrMailClassGroup 数据集的排序列表。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrMailClassGroupOrders : TBoFieldOrders<BrMailClassGroupField, TBrMailClassGroupOrder>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrMailClassGroupOrders</c> 类实例。
        /// </summary>
        public TBrMailClassGroupOrders () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMailClassGroupOrders</c> 类实例。
        /// </summary>
        /// <param name="orders">用于初始化 <c>TBrMailClassGroupOrder</c> 数组</param>
        public TBrMailClassGroupOrders (params TBrMailClassGroupOrder[] orders) : 
            this()
        {
            // An explicit null for the params argument is accepted and produces an empty list.
            if (orders != null)
            {
                
				for (int index = 0; index < orders.Length; ++index)
                {
                    // The orders are added by reference, not cloned, so the caller and this list
                    // share the same order objects.
                    this.Add(orders[index]);
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMailClassGroupOrders</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrMailClassGroupOrders</c> 实例</param>
        public TBrMailClassGroupOrders (TBrMailClassGroupOrders reference) : 
            this()
        {
            // A null reference yields an empty list, matching the parameterless constructor.
            if (reference != null)
            {
                
				for (int index = 0; index < reference.Count; ++index)
                {
                    // Each order is cloned and cast back before adding, so the copy shares no
                    // order objects with the reference; sequence is kept by index.
                    this.Add((TBrMailClassGroupOrder)reference[index].Clone());
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMailClassGroupOrders</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        public TBrMailClassGroupOrders (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone depends on the copy constructor, so the result is a deep copy with the same
            // orders in the same sequence.
            return new TBrMailClassGroupOrders(this);
        }
    }
}
