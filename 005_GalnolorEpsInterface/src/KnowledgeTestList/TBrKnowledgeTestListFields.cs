/*
 * Holds an ordered list of BrKnowledgeTestListField entries on top of TBoFields. It is marked
 * serializable, and its protected constructor hands stored state to the base class when the list
 * is read back.
 */
namespace Galnolor.EpsInterface.KnowledgeTestList
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using System.Runtime.Serialization;

    [System.Serializable]
    public class TBrKnowledgeTestListFields : TBoFields<BrKnowledgeTestListField>
    {
        public TBrKnowledgeTestListFields()
        {
        }

        public TBrKnowledgeTestListFields(params BrKnowledgeTestListField[] fields) : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// Reads the source by index from 0 to Count - 1 and adds each entry it returns, so the new
        /// list keeps the source's order. A null source gives an empty list.
        /// </summary>
        public TBrKnowledgeTestListFields(TBrKnowledgeTestListFields reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add(reference[i]);
                }
            }
        }

        protected TBrKnowledgeTestListFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The result is a new list built by the copy constructor from this one.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgeTestListFields(this);
        }
    }
}
