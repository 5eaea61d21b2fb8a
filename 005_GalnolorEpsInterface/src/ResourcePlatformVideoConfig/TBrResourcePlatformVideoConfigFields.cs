/*
 * Collects BrResourcePlatformVideoConfigField values in a TBoFields list that can be built empty,
 * from an argument array, from another instance or from serialized data, and copied with Clone,
 * which goes through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformVideoConfig
{
    public class TBrResourcePlatformVideoConfigFields : TBoFields<BrResourcePlatformVideoConfigField>
    {
        public TBrResourcePlatformVideoConfigFields()
            : base()
        {
        }
        /// <summary>
        /// Passing null, or no arguments at all, leaves the list empty.
        /// </summary>
        public TBrResourcePlatformVideoConfigFields(params BrResourcePlatformVideoConfigField[] fields)
            : this()
        {
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
        }

        /// <summary>
        /// Adds each source item directly, in index order, without cloning it; a null source gives
        /// an empty list.
        /// </summary>
        public TBrResourcePlatformVideoConfigFields(TBrResourcePlatformVideoConfigFields reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    base.Add(reference[i]);
        }

        protected TBrResourcePlatformVideoConfigFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformVideoConfigFields(this);
        }
    }
}
