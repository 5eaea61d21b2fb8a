/*
 * Holds an ordered list of BrKnowledgerTestForeExerInfoField entries on top of TBoFields. The list
 * can be filled from a params array or from another list. Clone returns a new list built by the
 * copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
  public class TBrKnowledgerTestForeExerInfoFields : TBoFields<BrKnowledgerTestForeExerInfoField>
  {
    public TBrKnowledgerTestForeExerInfoFields()
    {
    }

    /// <summary>
    /// Adds the given fields in array order. A null array, such as an explicit null argument,
    /// leaves the list empty.
    /// </summary>
    public TBrKnowledgerTestForeExerInfoFields(params BrKnowledgerTestForeExerInfoField[] fields)
      : this()
    {
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
      }
    }

    /// <summary>
    /// Adds each entry of the reference itself, not a clone, in index order. A null reference
    /// leaves the list empty.
    /// </summary>
    public TBrKnowledgerTestForeExerInfoFields(TBrKnowledgerTestForeExerInfoFields reference)
      : this()
    {
      if (reference != null)
      {
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
      }
    }

    /// <summary>
    /// Used during deserialization. Restoring the list is handed to the base constructor.
    /// </summary>
    protected TBrKnowledgerTestForeExerInfoFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrKnowledgerTestForeExerInfoFields(this);
    }

  }
}
