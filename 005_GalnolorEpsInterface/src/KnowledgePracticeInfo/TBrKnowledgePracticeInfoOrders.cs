/*
 * Collects sort orders for knowledge practice info fields in the sequence they are added. Callers
 * can build it empty, from orders passed directly, or as a copy of another collection whose orders
 * are each cloned, and Clone returns such a copy. Restoring from serialized data is left to the
 * base collection.
 */
namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
    #region using directives

    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.CoCommon;

    #endregion

    /// <summary>
    /// KnowledgePracticeInfo排序字段集合类
    /// </summary>
    public class TBrKnowledgePracticeInfoOrders : TBoFieldOrders<BrKnowledgePracticeInfoField, TBrKnowledgePracticeInfoOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowledgePracticeInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">需要增加的排序字段集合</param>
        public TBrKnowledgePracticeInfoOrders(params TBrKnowledgePracticeInfoOrder[] orders)
            : this()
        {
            // Passing null for the params array leaves the collection empty, as does passing no
            // arguments, since the loop then runs zero times; the given orders are added as they
            // are, not copied.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">需要克隆的排序字段集合</param>
        public TBrKnowledgePracticeInfoOrders(TBrKnowledgePracticeInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each order is added as its own Clone result rather than the shared instance, and
                // the source sequence is kept.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrKnowledgePracticeInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        public TBrKnowledgePracticeInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgePracticeInfoOrders(this);
        }
        #endregion
    }
}
