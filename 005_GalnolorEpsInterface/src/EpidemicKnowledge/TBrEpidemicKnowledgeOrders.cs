/*
 * Keeps an ordered list of TBrEpidemicKnowledgeOrder sort entries keyed on
 * BrEpidemicKnowledgeField. The list can be built from an array, copied from another list, or
 * restored by serialization through the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicKnowledge
{
    /// <summary>
    /// 业务接口传染病知识排序列表的集合
    /// </summary>
    public class TBrEpidemicKnowledgeOrders : TBoFieldOrders<BrEpidemicKnowledgeField, TBrEpidemicKnowledgeOrder>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicKnowledgeOrders() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">排序数组</param>
        public TBrEpidemicKnowledgeOrders(params TBrEpidemicKnowledgeOrder[] orders)
            : this()
        {
            // A null array leaves the list empty; with no arguments, params supplies an empty
            // array and the loop is skipped.
            if (orders != null)
            {
                // The entries passed in are added themselves, not clones, taken in array index
                // order.
                for (int c = 0; c < orders.Length; c++) base.Add(orders[c]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务接口传染病知识排序列表的集合</param>
        public TBrEpidemicKnowledgeOrders(TBrEpidemicKnowledgeOrders reference)
            : this()
        {
            if (reference != null)
            {
                // The copy path clones each entry and casts it back, so an entry whose Clone
                // returns another type makes the cast throw; a null reference yields an empty
                // list.
                for (int c = 0; c < reference.Count; c++) base.Add((TBrEpidemicKnowledgeOrder)reference[c].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">组合上下文</param>
        public TBrEpidemicKnowledgeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前业务接口传染病知识排序列表的集合
        /// </summary>
        /// <returns>业务接口传染病知识排序列表的集合的克隆副本</returns>
        public override object Clone()
        {
            return new TBrEpidemicKnowledgeOrders(this);
        }
    }
}
