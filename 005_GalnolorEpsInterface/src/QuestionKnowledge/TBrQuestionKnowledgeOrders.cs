/*
 * Holds an ordered list of TBrQuestionKnowledgeOrder items for BrQuestionKnowledgeField, which can
 * be built empty, from an argument array, from another instance or from serialized data, and
 * duplicated through Clone.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionKnowledge
{
    /// <summary>
    /// 知识点
    /// </summary>
    public class TBrQuestionKnowledgeOrders : TBoFieldOrders<BrQuestionKnowledgeField, TBrQuestionKnowledgeOrder>
    {
        public TBrQuestionKnowledgeOrders()
            : base()
        {
        }
        public TBrQuestionKnowledgeOrders(params TBrQuestionKnowledgeOrder[] orders)
            : this()
        {
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
        }

        /// <summary>
        /// Calls Clone on each source order and casts the result back, so the new list holds those
        /// clones rather than the source's items; a null reference yields an empty list.
        /// </summary>
        public TBrQuestionKnowledgeOrders(TBrQuestionKnowledgeOrders reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrQuestionKnowledgeOrder)reference[i].Clone());
        }
        public TBrQuestionKnowledgeOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }
        public override object Clone()
        {
            return new TBrQuestionKnowledgeOrders(this);
        }
    }
}
