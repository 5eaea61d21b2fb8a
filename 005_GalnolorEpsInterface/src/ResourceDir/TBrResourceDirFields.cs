/*
 * A typed list of BrResourceDirField entries built on TBoFields. The constructors call the
 * inherited Add once per entry, in order. Clone produces a new list through the copy constructor.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceDir
{
    public class TBrResourceDirFields : TBoFields<BrResourceDirField>
    {
        public TBrResourceDirFields()
        {
        }

        public TBrResourceDirFields(params BrResourceDirField[] fields)
            : this()
        {
            if (fields != null)
                for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }

        public TBrResourceDirFields(TBrResourceDirFields reference)
            : this()
        {
            // Entries are added directly rather than cloned, unlike the order and record lists
            // that clone each element.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }

        protected TBrResourceDirFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceDirFields(this);
        }
    }
}
