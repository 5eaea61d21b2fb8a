/*
 * Describes one sort order on question knowledge data as a field plus a BoOrderEnum direction. The
 * two-argument constructor sets both values, and the copy constructor and Clone copy both from an
 * existing order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionKnowledge
{
    public class TBrQuestionKnowledgeOrder : TBoFieldOrder<BrQuestionKnowledgeField>
    {
        public TBrQuestionKnowledgeOrder() : base() { }

        public TBrQuestionKnowledgeOrder(BrQuestionKnowledgeField field, BoOrderEnum order)
            : this()
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrQuestionKnowledgeOrder(TBrQuestionKnowledgeOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Restoration is left to the base constructor, and none of the property assignments above
        /// run on this path.
        /// </summary>
        protected TBrQuestionKnowledgeOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrQuestionKnowledgeOrder(this);
        }

    }
}
