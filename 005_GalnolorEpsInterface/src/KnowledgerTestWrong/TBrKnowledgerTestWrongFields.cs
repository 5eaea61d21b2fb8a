/*
 * Wraps a list of BrKnowledgerTestWrongField items on TBoFields, which supplies Add, Count and
 * indexing. Lists are built from an array, copied from another list, or restored by
 * deserialization. Clone calls the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgerTestWrong
{
  /// <summary>
  /// TBrKnowledgerTestWrongFields 甐磁秎家弇離筿勀帤   BrKnowledgerTestWrongField樓  1.0.0.0.2020-03-31 15:08:25.
  /// </summary>
  public class TBrKnowledgerTestWrongFields : TBoFields<BrKnowledgerTestWrongField>
  {
    public TBrKnowledgerTestWrongFields() : base()
    {
    }

    public TBrKnowledgerTestWrongFields(params BrKnowledgerTestWrongField[] fields)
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
    public TBrKnowledgerTestWrongFields(TBrKnowledgerTestWrongFields reference)
      : this()
    {
      // A null source stops here and leaves the list empty. Otherwise the same items are handed to
      // Add in source order, without cloning.
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        this.Add(reference[i]);
    }

    /// <summary>
    /// This constructor is protected, so only the serializer or a subclass reaches it. All the work
    /// is done by the base.
    /// </summary>
    protected TBrKnowledgerTestWrongFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnowledgerTestWrongFields秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnowledgerTestWrongFields(this);
    }
  }
}
