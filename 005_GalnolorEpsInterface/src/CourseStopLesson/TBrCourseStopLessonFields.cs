/*
 * Holds the stop lesson fields selected by a caller, built empty, from given fields, from a copy
 * of another set or on deserialization.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseStopLesson
{
  #region TBrCourseStopLesson Fields

  public class TBrCourseStopLessonFields : TBoFields<BrCourseStopLessonField>
  {
    public TBrCourseStopLessonFields() : base()
    {
    }

    public TBrCourseStopLessonFields(params BrCourseStopLessonField[] fields) : this()
    {
      // A null array adds nothing; otherwise fields are added in argument order.
      if (fields != null)
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
    }

    public TBrCourseStopLessonFields(TBrCourseStopLessonFields reference) : this()
    {
      // The new set shares each entry with the reference instead of cloning it.
      if (reference != null)
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
    }

    protected TBrCourseStopLessonFields(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseStopLessonFields(this);
    }
  }

  #endregion TBrCourseStopLesson Fields
}
