/*
 * Keeps a TBoFields list of BrResourceRecommendField values, filled from an argument array or from
 * another instance, with Clone building a new list through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceRecommend
{
    public class TBrResourceRecommendFields : TBoFields<BrResourceRecommendField>
    {
        public TBrResourceRecommendFields()
            : base()
        {
        }
        public TBrResourceRecommendFields(params BrResourceRecommendField[] fields)
            : this()
        {
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
        }

        /// <summary>
        /// Items are added from the source in index order, not cloned; a null reference leaves the
        /// new list empty.
        /// </summary>
        public TBrResourceRecommendFields(TBrResourceRecommendFields reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    base.Add(reference[i]);
        }

        protected TBrResourceRecommendFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns object, so callers cast the result back to TBrResourceRecommendFields.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourceRecommendFields(this);
        }
    }
}
