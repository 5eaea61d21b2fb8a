/*
 * Holds an ordered list of sort orders for one record type. Copies made through the copy
 * constructor or Clone get cloned order objects, so editing an order in the copy leaves the source
 * unchanged.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

#endregion Using Directives

namespace Galnolor.EpsInterface.CourseCheckLesson
{
  #region TBrCourseCheckLesson Order

  public class TBrCourseCheckLessonOrders : TBoFieldOrders<BrCourseCheckLessonField, TBrCourseCheckLessonOrder>
  {
    public TBrCourseCheckLessonOrders() : base()
    {
    }

    public TBrCourseCheckLessonOrders(params TBrCourseCheckLessonOrder[] orders)
    {
      // A null array gives an empty list, and entries keep the order they were passed in.
      if (orders != null)
        for (int i = 0; i < orders.Length; i++)
          Add(orders[i]);
    }

    public TBrCourseCheckLessonOrders(TBrCourseCheckLessonOrders reference)
    {
      if (reference != null)
        for (int i = 0; i < reference.Count; i++)
          Add((TBrCourseCheckLessonOrder)reference[i].Clone());
    }

    public TBrCourseCheckLessonOrders(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrCourseCheckLessonOrders(this);
    }
  }

  #endregion TBrCourseCheckLesson Order
}
