/*
 * Collects TBrWarningSetOrder sort keys over BrWarningSetField for WarningSet records, so several
 * orderings can be passed as one list. Instances come from the default constructor, a params
 * array, another list, or deserialization. Clone delegates to the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.WarningSet;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WarningSet
{
    /// <summary>
    /// 功能领域对象集合类 WarningSet 
    /// <para>报警配置</para>
    /// </summary>
    public class TBrWarningSetOrders : TBoFieldOrders <BrWarningSetField,TBrWarningSetOrder>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrWarningSetOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="orders"> TBrWarningSetOrder 字段排序表达式数组。</param>
        public TBrWarningSetOrders(params TBrWarningSetOrder[] orders)
            : this()
        {
            // Calling with an explicit null array returns early and leaves the list as the default
            // constructor made it.
            if (null == orders)
                return;
            // Each order is passed to base.Add as given, in array order.
            for (int i = 0; i < orders.Length; i++)
                base.Add(orders[i]);
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrWarningSetOrders实例。</param>
        public TBrWarningSetOrders(TBrWarningSetOrders reference)
            : this()
        {
            if (null == reference)
                return;
            // Unlike the params constructor, this adds a Clone of each source order. An item that
            // is not a TCoExchangeable leaves the as-cast null, and Clone then throws.
            for (int i = 0; i < reference.Count; i++)
                base.Add((TBrWarningSetOrder)(reference[i] as TCoExchangeable).Clone());
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        public TBrWarningSetOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            return new TBrWarningSetOrders(this);
        }
    }
}
