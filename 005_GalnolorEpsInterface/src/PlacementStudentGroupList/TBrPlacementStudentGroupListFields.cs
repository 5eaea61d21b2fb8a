/*
 * Collects BrPlacementStudentGroupListField entries in a TBoFields list, filled from a params
 * array or copied from another list. Clone reuses the copy constructor.
 */
namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
    using Galnolor.CoBusiness;
    using System.Runtime.Serialization;

    public class TBrPlacementStudentGroupListFields : TBoFields<BrPlacementStudentGroupListField>
    {
        public TBrPlacementStudentGroupListFields()
        {
        }

        public TBrPlacementStudentGroupListFields(params BrPlacementStudentGroupListField[] fields) : this()
        {
            // A null array is skipped, so the list stays empty, the same as calling with no
            // arguments.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }

        public TBrPlacementStudentGroupListFields(TBrPlacementStudentGroupListFields reference) : this()
        {
            if (reference != null)
            {
                // Entries are added again directly, without Clone. The new list holds the same
                // entries in the same order as the source.
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add(reference[i]);
                }
            }
        }

        protected TBrPlacementStudentGroupListFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPlacementStudentGroupListFields(this);
        }
    }
}
