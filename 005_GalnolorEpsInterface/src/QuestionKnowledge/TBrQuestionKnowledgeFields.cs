/*
 * Builds a typed collection of BrQuestionKnowledgeField values in one of three ways: empty, from
 * an argument list, or copied from another collection. Clone returns a new container filled by the
 * copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionKnowledge
{
    public class TBrQuestionKnowledgeFields : TBoFields<BrQuestionKnowledgeField>
    {
        public TBrQuestionKnowledgeFields() : base() { }

        public TBrQuestionKnowledgeFields(params BrQuestionKnowledgeField[] fields)
            : this()
        {
            if (fields != null) for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }

        public TBrQuestionKnowledgeFields(TBrQuestionKnowledgeFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is added as the indexer returns it, without Clone, so the copy
                    // holds the same elements in the same order. A null reference gives an empty
                    // collection.
                    Add(reference[i]);
                }
            }
        }

        protected TBrQuestionKnowledgeFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrQuestionKnowledgeFields(this);
        }

    }
}
