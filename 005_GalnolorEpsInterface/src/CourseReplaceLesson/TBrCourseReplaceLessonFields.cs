/*
 * Holds the replace lesson fields chosen by a caller; sets can be made empty, from a field list,
 * from another set or from serialized data, and Clone returns a new set with the same entries.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseReplaceLesson
{
  #region TBrCourseReplaceLesson Fields

  public class TBrCourseReplaceLessonFields : TBoFields<BrCourseReplaceLessonField>
  {
    public TBrCourseReplaceLessonFields() : base()
    {
    }

    public TBrCourseReplaceLessonFields(params BrCourseReplaceLessonField[] fields) : this()
    {
      // Null input is skipped, leaving the set empty.
      if (fields != null)
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
    }

    public TBrCourseReplaceLessonFields(TBrCourseReplaceLessonFields reference) : this()
    {
      // Entries are shared with the reference, not cloned.
      if (reference != null)
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
    }

    protected TBrCourseReplaceLessonFields(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseReplaceLessonFields(this);
    }
  }

  #endregion TBrCourseReplaceLesson Fields
}
