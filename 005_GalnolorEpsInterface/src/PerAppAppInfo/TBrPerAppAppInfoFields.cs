/*
 * Collects BrPerAppAppInfoField values in the base TBoFields collection, filled either from a
 * params list or from another instance; Clone returns a new instance built from this one through
 * the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppAppInfo
{
    public class TBrPerAppAppInfoFields : Galnolor.CoBusiness.TBoFields<BrPerAppAppInfoField>
    {
        public TBrPerAppAppInfoFields()
        {
        }

        public TBrPerAppAppInfoFields(params BrPerAppAppInfoField[] fields)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the collection empty instead
            // of throwing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                    Add(fields[i]);
            }
        }

        public TBrPerAppAppInfoFields(TBrPerAppAppInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are added in their source order and are not cloned.
                for (int i = 0; i < reference.Count; ++i)
                    Add(reference[i]);
            }
        }

        protected TBrPerAppAppInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppAppInfoFields(this);
        }
    }
}
