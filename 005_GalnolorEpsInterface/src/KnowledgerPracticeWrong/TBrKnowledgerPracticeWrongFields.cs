/*
 * Holds an ordered list of BrKnowledgerPracticeWrongField entries on top of TBoFields. It can be
 * built empty, from an array of entries, or from another list, and Clone copies through the last
 * of these.
 */
namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using System.Runtime.Serialization;

    public class TBrKnowledgerPracticeWrongFields : TBoFields<BrKnowledgerPracticeWrongField>
    {
        public TBrKnowledgerPracticeWrongFields()
        {
        }

        /// <summary>
        /// Each array element is added in turn, nulls included, and a null array simply yields an
        /// empty list.
        /// </summary>
        public TBrKnowledgerPracticeWrongFields(params BrKnowledgerPracticeWrongField[] fields) : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }

        public TBrKnowledgerPracticeWrongFields(TBrKnowledgerPracticeWrongFields reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// Lets the base class restore the entries from serialized state.
        /// </summary>
        protected TBrKnowledgerPracticeWrongFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a separate list object holding the entries this list returns by index, in the
        /// same order.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgerPracticeWrongFields(this);
        }
    }
}
