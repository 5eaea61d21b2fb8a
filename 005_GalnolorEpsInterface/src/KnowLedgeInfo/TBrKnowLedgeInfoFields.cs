/*
 * Keeps a list of knowledge info field values that can start empty, be filled from given values,
 * or copy another list. Clone returns a copy made by the copying constructor.
 */
namespace Galnolor.EpsInterface.KnowLedgeInfo
{
    public class TBrKnowLedgeInfoFields : Galnolor.CoBusiness.TBoFields<BrKnowLedgeInfoField>
    {
        public TBrKnowLedgeInfoFields()
        {
        }

        /// <summary>
        /// A null array is ignored, so the list stays empty; values are appended in the order
        /// given.
        /// </summary>
        public TBrKnowLedgeInfoFields(params BrKnowLedgeInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; ++index)
                    base.Add(fields[index]);
            }
        }

        public TBrKnowLedgeInfoFields(TBrKnowLedgeInfoFields reference)
            : this()
        {
            if (reference == null)
                return;
            // Adds each value of the source directly, preserving order and any repeats.
            for (int index = 0; index < reference.Count; ++index)
                base.Add(reference[index]);
        }

        protected TBrKnowLedgeInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrKnowLedgeInfoFields(this);
        }
    }
}
