/*
 * Holds an ordered set of BrPlacementScoreSectionField values, filled from a params array, copied
 * from another set, or restored by serialization. Clone builds a new set by re-adding each entry
 * of this one.
 */
namespace Galnolor.EpsInterface.PlacementScoreSection
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.EpsInterface.PlacementConditionList;
    
    // Fields: TBrPlacementScoreSectionFields
    // Object: TBrPlacementScoreSection

    public class TBrPlacementScoreSectionFields : TBoFields<BrPlacementScoreSectionField>
    {
        // Constructors -----------------------------
        public TBrPlacementScoreSectionFields()
        {
        }

        public TBrPlacementScoreSectionFields(params BrPlacementScoreSectionField[] fields)
            : this()
        {
            // A null array, such as an explicit null argument, yields an empty set; entries are
            // added in array order.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        public TBrPlacementScoreSectionFields(TBrPlacementScoreSectionFields reference)
            : this()
        {
            // Copies by index from 0 up to Count, so the new set gets the entries in the same
            // order; a null source gives an empty set.
            if ((object)reference != null)
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }

        protected TBrPlacementScoreSectionFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        // End Constructors -------------------------

        public override object Clone()
        {
            return new TBrPlacementScoreSectionFields(this);
        }
    }
}
