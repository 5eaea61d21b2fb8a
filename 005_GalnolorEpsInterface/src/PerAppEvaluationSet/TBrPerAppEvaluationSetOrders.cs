/*
 * Holds a collection of TBrPerAppEvaluationSetOrder rules keyed by BrPerAppEvaluationSetField. It
 * can be built empty, from a list of rules, from another collection, or through deserialization.
 * Clone goes through the copy constructor, so the copy can be changed without touching the source.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
    /// <summary>
    /// 顺序规则集
    /// </summary>
    public class TBrPerAppEvaluationSetOrders : TBoFieldOrders<BrPerAppEvaluationSetField, TBrPerAppEvaluationSetOrder>
    {
        public TBrPerAppEvaluationSetOrders()
            : base()
        {
        }
        public TBrPerAppEvaluationSetOrders(params TBrPerAppEvaluationSetOrder[] orders)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the collection empty.
            // Otherwise the rules are added one by one in array order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
        public TBrPerAppEvaluationSetOrders(TBrPerAppEvaluationSetOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each rule is cloned through TCoExchangeable, whereas the params constructor adds
                // the given instances themselves.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrPerAppEvaluationSetOrder)((TCoExchangeable)(reference[i])).Clone());
            }
        }
        /// <summary>
        /// 重载构造器
        /// </summary>
        public TBrPerAppEvaluationSetOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 复制接口的实现
        /// </summary>
        public override object Clone()
        {
            return new TBrPerAppEvaluationSetOrders(this);
        }
    }
}
