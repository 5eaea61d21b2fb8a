/*
 * Holds TBrLessonPlanCourseCommentListOrder entries over BrLessonPlanCourseCommentListField in a
 * TBoFieldOrders collection. Entries are added from an array, cloned from another collection
 * through each entry's Clone, or restored by deserialization. Clone wraps the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
  /// <summary>
  /// TBrLessonPlanCourseCommentListOrders 甐磁秎家弇離筿勀帤   BrLessonPlanCourseCommentListField樓  1.0.0.0.2020-03-24 22:34:50.
  /// </summary>
  public class TBrLessonPlanCourseCommentListOrders : TBoFieldOrders<BrLessonPlanCourseCommentListField, TBrLessonPlanCourseCommentListOrder>
  {
    #region 初始化
    public TBrLessonPlanCourseCommentListOrders()
        : base()
    {
    }

    public TBrLessonPlanCourseCommentListOrders(params TBrLessonPlanCourseCommentListOrder[] orders)
      : this()
    {
      // A null array yields an empty collection. Otherwise entries are handed to Add as passed,
      // without cloning, in array order.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          this.Add(orders[i]);
      }
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrLessonPlanCourseCommentListOrders(TBrLessonPlanCourseCommentListOrders reference) : this()
    {
      if (reference == null)
        return;
      // Each entry is cloned and cast before base.Add, so the new collection holds its own
      // entries. A failed cast would throw InvalidCastException.
      for (int i = 0; i < reference.Count; i++)
        base.Add((TBrLessonPlanCourseCommentListOrder)reference[i].Clone());
    }

    public TBrLessonPlanCourseCommentListOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessonPlanCourseCommentListOrders秏洘.</returns>
    public override object Clone()
    {
      return new TBrLessonPlanCourseCommentListOrders(this);
    }
    #endregion
  }
}
