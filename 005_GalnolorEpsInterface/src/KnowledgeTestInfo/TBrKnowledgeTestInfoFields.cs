/*
 * Holds an ordered list of BrKnowledgeTestInfoField entries on top of TBoFields, built empty, from
 * loose entries or from another list. Clone goes through the copy constructor.
 */
namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using System.Runtime.Serialization;

    public class TBrKnowledgeTestInfoFields : TBoFields<BrKnowledgeTestInfoField>
    {
        public TBrKnowledgeTestInfoFields()
        {
        }

        /// <summary>
        /// A null array leaves the list empty. Otherwise entries are added in array order, so
        /// passing (a, b) puts a at index 0 and b at index 1.
        /// </summary>
        public TBrKnowledgeTestInfoFields(params BrKnowledgeTestInfoField[] fields) : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }

        public TBrKnowledgeTestInfoFields(TBrKnowledgeTestInfoFields reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add(reference[i]);
                }
            }
        }

        protected TBrKnowledgeTestInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrKnowledgeTestInfoFields(this);
        }
    }
}
