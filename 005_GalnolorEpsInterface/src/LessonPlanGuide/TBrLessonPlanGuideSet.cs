/*
 * Holds TBrLessonPlanGuide records in a serializable TBoRecordSet. Clone builds a new set whose
 * records are clones of these, in the same order.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanGuide
{
  /// <summary>
  /// TBrLessonPlanGuideSet 甐磁勀帤業珨跺   BrLessonPlanGuide樓  1.0.0.0.2020-03-24 19:22:46.
  /// </summary>
  [Serializable]
  public class TBrLessonPlanGuideSet : TBoRecordSet<TBrLessonPlanGuide>
  {
    public TBrLessonPlanGuideSet()
      : base()
    {
    }

    /// <summary>
    /// The implicit base() runs first, and a null reference leaves the new set empty. Otherwise
    /// each record is cloned and cast on the way in.
    /// </summary>
    public TBrLessonPlanGuideSet(TBrLessonPlanGuideSet reference)
    {
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        this.Add((TBrLessonPlanGuide)reference[i].Clone());
    }

    protected TBrLessonPlanGuideSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }


    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessonPlanGuideSet秏洘.</returns>
    public override object Clone()
    {
      return new TBrLessonPlanGuideSet(this);
    }

  }
}
