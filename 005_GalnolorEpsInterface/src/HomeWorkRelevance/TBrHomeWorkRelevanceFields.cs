/*
 * Keeps a list of homework relevance field values that can start empty, be filled from an argument
 * list, or copy another such list. Clone returns the result of that copying constructor.
 */
namespace Galnolor.EpsInterface.HomeWorkRelevance
{
    public class TBrHomeWorkRelevanceFields : Galnolor.CoBusiness.TBoFields<BrHomeWorkRelevanceField>
    {
        public TBrHomeWorkRelevanceFields()
        {
        }

        /// <summary>
        /// A null array is skipped, leaving the list empty; values keep the order they were passed
        /// in.
        /// </summary>
        public TBrHomeWorkRelevanceFields(params BrHomeWorkRelevanceField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; ++index)
                    base.Add(fields[index]);
            }
        }

        public TBrHomeWorkRelevanceFields(TBrHomeWorkRelevanceFields reference)
            : this()
        {
            if (reference == null)
                return;
            // Copies entry by entry into the new list, so later adds or removals on either list do
            // not affect the other.
            for (int index = 0; index < reference.Count; ++index)
                base.Add(reference[index]);
        }

        protected TBrHomeWorkRelevanceFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrHomeWorkRelevanceFields(this);
        }
    }
}
