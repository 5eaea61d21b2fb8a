/*
 * Holds an ordered list of BrGuidanceFeedbackField entries, built from an argument list, copied
 * from another instance or restored by serialization. Clone goes through the copy constructor, so
 * there is one copying path.
 */
namespace Galnolor.EpsInterface.GuidanceFeedback
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrGuidanceFeedbackFields : TBoFields<BrGuidanceFeedbackField>
    {
        public TBrGuidanceFeedbackFields()
        {
        }

        public TBrGuidanceFeedbackFields(params BrGuidanceFeedbackField[] fields)
            : this()
        {
            // A null params array, as from passing an explicit null, leaves the collection empty
            // instead of throwing.
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; index++)
                {
                    Add(fields[index]);
                }
            }
        }

        public TBrGuidanceFeedbackFields(TBrGuidanceFeedbackFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Entries are added as they stand, not cloned.
                    Add(reference[index]);
                }
            }
        }

        protected TBrGuidanceFeedbackFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Returns a new instance filled entry by entry through the copy constructor.
            return new TBrGuidanceFeedbackFields(this);
        }
    }
}
