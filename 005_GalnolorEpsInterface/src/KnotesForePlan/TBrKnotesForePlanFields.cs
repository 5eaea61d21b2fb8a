/*
 * Builds lists of BrKnotesForePlanField items on TBoFields, which provides Add, Count and
 * indexing. Each constructor starts empty through base() and then adds items in order. Clone
 * reuses the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForePlan
{
  /// <summary>
  /// TBrKnotesForePlanFields 甐磁秎家弇離筿勀帤   BrKnotesForePlanField樓  1.0.0.0.2020-04-01 17:52:34.
  /// </summary>
  public class TBrKnotesForePlanFields : TBoFields<BrKnotesForePlanField>
  {
    public TBrKnotesForePlanFields() : base()
    {
    }

    public TBrKnotesForePlanFields(params BrKnotesForePlanField[] fields)
      : this()
    {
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
    public TBrKnotesForePlanFields(TBrKnotesForePlanFields reference)
      : this()
    {
      if (reference == null)
        return;
      // The same item values are handed to Add without cloning, so the new list matches the source
      // index for index. A null source gives an empty list.
      for (int i = 0; i < reference.Count; i++)
        this.Add(reference[i]);
    }

    protected TBrKnotesForePlanFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnotesForePlanFields秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnotesForePlanFields(this);
    }
  }
}
