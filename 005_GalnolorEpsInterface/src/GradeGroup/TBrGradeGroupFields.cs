/*
 * Keeps a list of grade group field values. It can start empty, be filled from the given values,
 * or copy another list, and Clone returns a copy made by that copying constructor.
 */
namespace Galnolor.EpsInterface.GradeGroup
{
    public class TBrGradeGroupFields : Galnolor.CoBusiness.TBoFields<BrGradeGroupField>
    {
        public TBrGradeGroupFields()
        {
        }

        /// <summary>
        /// A null array leaves the list empty; otherwise values are appended in the order passed.
        /// </summary>
        public TBrGradeGroupFields(params BrGradeGroupField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; ++index)
                    base.Add(fields[index]);
            }
        }

        public TBrGradeGroupFields(TBrGradeGroupFields reference)
            : this()
        {
            if (reference == null)
                return;
            // Entries are added as they are, while the order lists clone each item they copy.
            for (int index = 0; index < reference.Count; ++index)
                base.Add(reference[index]);
        }

        protected TBrGradeGroupFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrGradeGroupFields(this);
        }
    }
}
