/*
 * Keeps a list of BrKnotesForeExerListField items, using the Add, Count and indexer that TBoFields
 * supplies. A list is filled from a params array, copied from another list, or rebuilt by
 * deserialization. Clone goes through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForeExerList
{
  /// <summary>
  /// TBrKnotesForeExerListFields 甐磁秎家弇離筿勀帤   BrKnotesForeExerListField樓  1.0.0.0.2020-04-02 16:23:11.
  /// </summary>
  public class TBrKnotesForeExerListFields : TBoFields<BrKnotesForeExerListField>
  {
    public TBrKnotesForeExerListFields() : base()
    {
    }

    public TBrKnotesForeExerListFields(params BrKnotesForeExerListField[] fields)
      : this()
    {
      // A null array leaves the list empty. Otherwise items keep array order, so passing a then b
      // gives Count 2 with a at index 0.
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
    public TBrKnotesForeExerListFields(TBrKnotesForeExerListFields reference)
      : this()
    {
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        this.Add(reference[i]);
    }

    protected TBrKnotesForeExerListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnotesForeExerListFields秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnotesForeExerListFields(this);
    }
  }
}
