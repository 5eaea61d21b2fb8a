/*
 * Collects TBrKnowledgeRelationOrder sort keys in sequence; the params constructor adds the given
 * orders as they are, while the copy constructor and Clone add a clone of each order, and a public
 * serialization constructor hands restoring to the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgeRelation
{
    /// <summary>
    /// BrKnowledgeRelationOrders 对象的摘要说明
    /// </summary>
    public class TBrKnowledgeRelationOrders : TBoFieldOrders<BrKnowledgeRelationField, TBrKnowledgeRelationOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowledgeRelationOrders()
            : base()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders"></param>
        public TBrKnowledgeRelationOrders(params TBrKnowledgeRelationOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                // These orders are passed to Add as they are, unlike the copy constructor, which
                // clones each one.
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrKnowledgeRelationOrders(TBrKnowledgeRelationOrders reference)
            : this()
        {
            if (reference != null)
            {
                // The cast throws InvalidCastException if an element's Clone returns anything
                // other than a TBrKnowledgeRelationOrder; a null source leaves the list empty.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrKnowledgeRelationOrder)reference[i].Clone());
            }
        }
        public TBrKnowledgeRelationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrKnowledgeRelationOrders(this);
        }
        #endregion
    }
}
