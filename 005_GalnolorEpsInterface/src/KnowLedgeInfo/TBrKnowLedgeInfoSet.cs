using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnowLedgeInfo
{
  /// <summary>
  /// TBrKnowLedgeInfoSet 甐磁勀帤業珨跺   BrKnowLedgeInfo樓  1.0.0.0.2020-04-02 14:47:55.
  /// </summary>
  [System.Serializable]
  public class TBrKnowLedgeInfoSet : TBoRecordSet<TBrKnowLedgeInfo>
  {
    /// <summary>
    /// This set carries the Serializable attribute, like the other record sets.
    /// </summary>
    public TBrKnowLedgeInfoSet()
      : base()
    {
    }

    public TBrKnowLedgeInfoSet(TBrKnowLedgeInfoSet reference)
    {
      // A null reference gives an empty set.
      if (reference == null)
        return;
      // Records are cloned one by one, so editing the copy leaves the source records unchanged.
      for (int i = 0; i < reference.Count; i++)
        this.Add((TBrKnowLedgeInfo)reference[i].Clone());
    }

    protected TBrKnowLedgeInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }


    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnowLedgeInfoSet秏洘.</returns>
    public override object Clone()
    {
      // Copies the set through the copy constructor.
      return new TBrKnowLedgeInfoSet(this);
    }

  }
}
