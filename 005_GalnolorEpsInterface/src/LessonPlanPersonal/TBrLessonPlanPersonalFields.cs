/*
 * Keeps a list of BrLessonPlanPersonalField items on TBoFields, which provides Add, Count and
 * indexing. A list starts empty through base() and then takes items from an array or another list.
 * Deserialization goes straight to the base, and Clone calls the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
  /// <summary>
  /// TBrLessonPlanPersonalFields 甐磁秎家弇離筿勀帤   BrLessonPlanPersonalField樓  1.0.0.0.2020-03-24 10:29:54.
  /// </summary>
  public class TBrLessonPlanPersonalFields : TBoFields<BrLessonPlanPersonalField>
  {
    public TBrLessonPlanPersonalFields() : base()
    {
    }

    public TBrLessonPlanPersonalFields(params BrLessonPlanPersonalField[] fields)
      : this()
    {
      // A null array leaves the list empty. Otherwise items go to Add in array order.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          this.Add(fields[i]);
      }
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrLessonPlanPersonalFields(TBrLessonPlanPersonalFields reference)
      : this()
    {
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        this.Add(reference[i]);
    }

    protected TBrLessonPlanPersonalFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessonPlanPersonalFields秏洘.</returns>
    public override object Clone()
    {
      // The copy gets the same items in the same order.
      return new TBrLessonPlanPersonalFields(this);
    }
  }
}
