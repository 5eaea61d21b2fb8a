/*
 * Holds a list of classroom application config fields on top of the generic fields base, filled
 * from an argument array, from another instance or from serialized data. Clone goes through the
 * copy constructor, which adds each element of the source again in the same order.
 */
namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{
    /// <summary>
    /// Summary description for TBrClassroomApplicationConfigFields.
    /// </summary>
    public class TBrClassroomApplicationConfigFields : Galnolor.CoBusiness.TBoFields<BrClassroomApplicationConfigField>
    {
        public TBrClassroomApplicationConfigFields()
            : base()
        {
        }
        public TBrClassroomApplicationConfigFields(params BrClassroomApplicationConfigField[] fields)
            : this()
        {
            // A null array leaves the list empty instead of throwing.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
        }
        public TBrClassroomApplicationConfigFields(TBrClassroomApplicationConfigFields reference)
            : this()
        {
            // A null reference also gives an empty list, and the elements are added as they are,
            // with no per-element Clone as the orders list does.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
        }

        protected TBrClassroomApplicationConfigFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrClassroomApplicationConfigFields(this);
        }
    }
}
