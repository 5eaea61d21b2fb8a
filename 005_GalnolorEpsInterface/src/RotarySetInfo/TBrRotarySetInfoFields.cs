/*
 * Holds a list of rotary set info fields. The list can be filled from an argument list, copied
 * from another list or restored from serialized data. Clone builds a new list through the copy
 * constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.RotarySetInfo
{
    public class TBrRotarySetInfoFields : TBoFields<BrRotarySetInfoField>
    {
        public TBrRotarySetInfoFields() : base() { }

        /// <summary>
        /// Fields are added in argument order. A null array adds nothing, so the list stays empty.
        /// </summary>
        public TBrRotarySetInfoFields(params BrRotarySetInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Entries are copied as they are, without Clone. A null reference gives an empty list.
        /// </summary>
        public TBrRotarySetInfoFields(TBrRotarySetInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        protected TBrRotarySetInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrRotarySetInfoFields(this);
        }
    }
}
