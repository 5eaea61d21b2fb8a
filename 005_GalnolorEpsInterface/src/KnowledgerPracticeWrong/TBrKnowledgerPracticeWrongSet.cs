/*
 * Holds TBrKnowledgerPracticeWrong records in a serializable TBoRecordSet. Clone hands this set to
 * the copy constructor, which fills a fresh set with clones of every record in order.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
  /// <summary>
  /// TBrKnowledgerPracticeWrongSet 甐磁勀帤業珨跺   BrKnowledgerPracticeWrong樓  1.0.0.0.2020-04-02 14:45:29.
  /// </summary>
  [Serializable]
  public class TBrKnowledgerPracticeWrongSet : TBoRecordSet<TBrKnowledgerPracticeWrong>
  {
    public TBrKnowledgerPracticeWrongSet()
      : base()
    {
    }

    /// <summary>
    /// There is no this() chaining here, so the implicit base() runs before the loop. A null
    /// reference leaves the set empty.
    /// </summary>
    public TBrKnowledgerPracticeWrongSet(TBrKnowledgerPracticeWrongSet reference)
    {
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        this.Add((TBrKnowledgerPracticeWrong)reference[i].Clone());
    }

    protected TBrKnowledgerPracticeWrongSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }


    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnowledgerPracticeWrongSet秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnowledgerPracticeWrongSet(this);
    }

  }
}
