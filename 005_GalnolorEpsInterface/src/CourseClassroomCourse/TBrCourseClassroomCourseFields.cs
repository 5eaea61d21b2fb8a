/*
 * Gathers the classroom course fields a caller picks, with constructors for an empty set, a given
 * list, a copy of another set and deserialization.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseClassroomCourse
{
  #region TBrCourseClassroomCourse Fields

  public class TBrCourseClassroomCourseFields : TBoFields<BrCourseClassroomCourseField>
  {
    public TBrCourseClassroomCourseFields() : base()
    {
    }

    public TBrCourseClassroomCourseFields(params BrCourseClassroomCourseField[] fields) : this()
    {
      // Passing no array, or null, leaves the set empty, and the order of the arguments is kept.
      if (fields != null)
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
    }

    public TBrCourseClassroomCourseFields(TBrCourseClassroomCourseFields reference) : this()
    {
      // Copies entry by entry without cloning them; Clone relies on this constructor.
      if (reference != null)
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
    }

    protected TBrCourseClassroomCourseFields(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseClassroomCourseFields(this);
    }
  }

  #endregion TBrCourseClassroomCourse Fields
}
