/*
 * A typed list of BrResourceCatalogInfoField entries built on TBoFields. Each constructor fills it
 * by calling the inherited Add once per entry, in array or source order. Clone builds a new list
 * through the copy constructor, so the copy starts with the same entries in the same order.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
    public class TBrResourceCatalogInfoFields : TBoFields<BrResourceCatalogInfoField>
    {
        public TBrResourceCatalogInfoFields()
        {
        }

        public TBrResourceCatalogInfoFields(params BrResourceCatalogInfoField[] fields)
            : this()
        {
            // A null array, including an explicit null passed to the params parameter, leaves the
            // list empty instead of throwing.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }

        public TBrResourceCatalogInfoFields(TBrResourceCatalogInfoFields reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }


        protected TBrResourceCatalogInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceCatalogInfoFields(this);
        }
    }
}
