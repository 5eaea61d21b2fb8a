/*
 * Stores one sort entry, a BrLessonPlanCourseCommentListField and a BoOrderEnum direction, on
 * TBoFieldOrder. An entry is made empty, from the two values, from another entry, or by
 * deserialization. Clone copies through the copy constructor, and the matching Orders collection
 * calls Clone on each entry when it copies itself.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
  /// <summary>
  /// TBrLessonPlanCourseCommentListOrder 甐磁秎家弇離筿勀帤   BrLessonPlanCourseCommentListField樓  1.0.0.0.2020-03-24 22:34:50.
  /// </summary>
  public class TBrLessonPlanCourseCommentListOrder : TBoFieldOrder<BrLessonPlanCourseCommentListField>
  {
    public TBrLessonPlanCourseCommentListOrder()
      : base()
    {
    }

    public TBrLessonPlanCourseCommentListOrder(BrLessonPlanCourseCommentListField field, BoOrderEnum order)
      : this()
    {
      this.OrderField = field;
      this.OrderType = order;
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrLessonPlanCourseCommentListOrder(TBrLessonPlanCourseCommentListOrder reference)
      : this()
    {
      // With a null source nothing is copied and the base defaults stay.
      if (reference == null)
        return;
      this.OrderField = reference.OrderField;
      this.OrderType = reference.OrderType;
    }

    protected TBrLessonPlanCourseCommentListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessonPlanCourseCommentListOrder秏洘.</returns>
    public override object Clone()
    {
      return new TBrLessonPlanCourseCommentListOrder(this);
    }
  }
}
