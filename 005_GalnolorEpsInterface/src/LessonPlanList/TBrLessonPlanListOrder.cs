/*
 * Describes one sort entry: a BrLessonPlanListField and its BoOrderEnum direction, kept in
 * OrderField and OrderType from TBoFieldOrder. The values come from the two-value constructor,
 * another entry, or deserialization. Clone copies both into a new entry.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanList
{
  /// <summary>
  /// TBrLessonPlanListOrder 甐磁秎家弇離筿勀帤   BrLessonPlanListField樓  1.0.0.0.2020-03-24 18:49:15.
  /// </summary>
  public class TBrLessonPlanListOrder : TBoFieldOrder<BrLessonPlanListField>
  {
    public TBrLessonPlanListOrder() : base()
    {
    }

    public TBrLessonPlanListOrder(BrLessonPlanListField field, BoOrderEnum order)
      : this()
    {
      this.OrderField = field;
      this.OrderType = order;
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrLessonPlanListOrder(TBrLessonPlanListOrder reference)
      : this()
    {
      // A null source leaves both properties at the values base() gave them.
      if (reference == null)
        return;
      this.OrderField = reference.OrderField;
      this.OrderType = reference.OrderType;
    }

    protected TBrLessonPlanListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessonPlanListOrder秏洘.</returns>
    public override object Clone()
    {
      return new TBrLessonPlanListOrder(this);
    }
  }
}
