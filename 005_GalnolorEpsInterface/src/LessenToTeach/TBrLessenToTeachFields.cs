/*
 * Collects BrLessenToTeachField values in a TBoFields list, filled either from an argument array
 * or from another list entry by entry, and Clone reuses the copy path.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessenToTeach
{
    public class TBrLessenToTeachFields : TBoFields<BrLessenToTeachField>
    {
        public TBrLessenToTeachFields() : base() { }

        public TBrLessenToTeachFields(params BrLessenToTeachField[] fields)
            : this()
        {
            // Passing null explicitly for the params array adds nothing; otherwise fields are
            // added in array order.
            if (null == fields) return;
            for (int c = 0; c < fields.Length; c++) Add(fields[c]);
        }

        public TBrLessenToTeachFields(TBrLessenToTeachFields reference)
            : this()
        {
            if (null == reference) return;
            // Entries are read by index and added one at a time, so the new list keeps the source
            // order.
            for (int c = 0; c < reference.Count; c++) Add(reference[c]);
        }

        protected TBrLessenToTeachFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrLessenToTeachFields(this);
        }
    }
}
