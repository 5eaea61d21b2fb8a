/*
 * Pairs one classroom course field with a sort direction; the copy constructor and Clone carry
 * both over, and deserialization is left to the base class.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseClassroomCourse
{
  #region TBrCourseClassroomCourse Order

  public class TBrCourseClassroomCourseOrder : TBoFieldOrder<BrCourseClassroomCourseField>
  {
    public TBrCourseClassroomCourseOrder()
    {
    }

    public TBrCourseClassroomCourseOrder(BrCourseClassroomCourseField field, BoOrderEnum order) : base()
    {
      // The field and the direction are stored as given, with no check on either.
      OrderField = field;
      OrderType = order;
    }

    public TBrCourseClassroomCourseOrder(TBrCourseClassroomCourseOrder reference) : this()
    {
      // A null reference leaves the order as the parameterless constructor built it.
      if (reference != null)
      {
        OrderField = reference.OrderField;
        OrderType = reference.OrderType;
      }
    }

    protected TBrCourseClassroomCourseOrder(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseClassroomCourseOrder(this);
    }
  }

  #endregion TBrCourseClassroomCourse Order
}
