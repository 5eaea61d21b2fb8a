/*
 * A collection of list field selectors that can be built empty, from given fields, from another
 * collection or from serialized data; Clone goes through the copy constructor.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseCheckLessonList
{
  #region TBrCourseCheckLessonList Fields

  public class TBrCourseCheckLessonListFields : TBoFields<BrCourseCheckLessonListField>
  {
    public TBrCourseCheckLessonListFields() : base()
    {
    }

    public TBrCourseCheckLessonListFields(params BrCourseCheckLessonListField[] fields) : this()
    {
      // Null gives an empty collection, and fields are added in argument order.
      if (fields != null)
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
    }

    public TBrCourseCheckLessonListFields(TBrCourseCheckLessonListFields reference) : this()
    {
      // Entries are added as they are rather than cloned, so the copy shares them with the
      // reference.
      if (reference != null)
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
    }

    protected TBrCourseCheckLessonListFields(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseCheckLessonListFields(this);
    }
  }

  #endregion TBrCourseCheckLessonList Fields
}
