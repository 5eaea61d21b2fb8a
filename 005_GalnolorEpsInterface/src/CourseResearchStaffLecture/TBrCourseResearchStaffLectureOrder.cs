/*
 * Describes how research staff lecture results are sorted: one field plus a direction. Clone
 * builds a new instance through the copy constructor, which copies just these two values.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
  #region TBrCourseResearchStaffLecture Order

  public class TBrCourseResearchStaffLectureOrder : TBoFieldOrder<BrCourseResearchStaffLectureField>
  {
    public TBrCourseResearchStaffLectureOrder()
    {
    }

    public TBrCourseResearchStaffLectureOrder(BrCourseResearchStaffLectureField field, BoOrderEnum order) : base()
    {
      // Values are stored as passed, with no check.
      OrderField = field;
      OrderType = order;
    }

    public TBrCourseResearchStaffLectureOrder(TBrCourseResearchStaffLectureOrder reference) : this()
    {
      // With a null reference, both values keep the parameterless constructor's defaults.
      if (reference != null)
      {
        OrderField = reference.OrderField;
        OrderType = reference.OrderType;
      }
    }

    protected TBrCourseResearchStaffLectureOrder(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseResearchStaffLectureOrder(this);
    }
  }

  #endregion TBrCourseResearchStaffLecture Order
}
