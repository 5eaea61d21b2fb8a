/*
 * Collects BrPurchasingUnitInfoField values in the base TBoFields collection, filled from a params
 * list or copied from another instance; Clone builds a new instance from this one, and the
 * protected constructor restores one from serialized data.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PurchasingUnit
{
    public class TBrPurchasingUnitInfoFields : Galnolor.CoBusiness.TBoFields<BrPurchasingUnitInfoField>
    {
        public TBrPurchasingUnitInfoFields()
        {
        }

        public TBrPurchasingUnitInfoFields(params BrPurchasingUnitInfoField[] fields)
            : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                    Add(fields[i]);
            }
        }

        public TBrPurchasingUnitInfoFields(TBrPurchasingUnitInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are added in their source order without being cloned.
                for (int i = 0; i < reference.Count; ++i)
                    Add(reference[i]);
            }
        }

        protected TBrPurchasingUnitInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPurchasingUnitInfoFields(this);
        }
    }
}
