/*
 * Collects the fields of the digital teacher handbook. It can be built empty, from a params list,
 * or by copying an existing collection. Clone relies on the copy constructor, and the
 * serialization constructor defers entirely to the base class.
 */
namespace Galnolor.EpsInterface.DigTeacherHandbook
{
    #region TBrDigTeacherHandbookFields

    /// <summary>
    /// 数字教师手册的字段集合
    /// </summary>
    public class TBrDigTeacherHandbookFields : Galnolor.CoBusiness.TBoFields<BrDigTeacherHandbookField>
    {
        public TBrDigTeacherHandbookFields() { }

        /// <summary>
        /// Fields are appended in argument order. Calling with no arguments gives an empty array,
        /// and passing a null array is also accepted, so both leave the collection as empty as the
        /// parameterless constructor does.
        /// </summary>
        public TBrDigTeacherHandbookFields(params BrDigTeacherHandbookField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// The copy shares each field value with the source but is a separate collection, so later
        /// Add calls on one do not change the other.
        /// </summary>
        public TBrDigTeacherHandbookFields(TBrDigTeacherHandbookFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; ++i)
                    this.Add(reference[i]);
            }
        }

        protected TBrDigTeacherHandbookFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Returns object, so callers must cast the result back to TBrDigTeacherHandbookFields.
        /// </summary>
        public override object Clone()
        {
            return new TBrDigTeacherHandbookFields(this);
        }
    }

    #endregion
}
