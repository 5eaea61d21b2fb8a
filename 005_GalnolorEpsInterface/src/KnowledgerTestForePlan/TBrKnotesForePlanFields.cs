/*
 * Holds an ordered list of BrKnotesForePlanField entries on top of TBoFields. The list can be
 * built from a params array or copied from another list. Clone relies on the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForePlan
{
  public class TBrKnotesForePlanFields : TBoFields<BrKnotesForePlanField>
  {
    public TBrKnotesForePlanFields()
    {
    }

    /// <summary>
    /// Adds fields in array order. A null array leaves the list empty.
    /// </summary>
    public TBrKnotesForePlanFields(params BrKnotesForePlanField[] fields)
      : this()
    {
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
      }
    }

    /// <summary>
    /// Adds the reference's own entries, uncloned, in index order. A null reference gives an empty
    /// list.
    /// </summary>
    public TBrKnotesForePlanFields(TBrKnotesForePlanFields reference)
      : this()
    {
      if (reference != null)
      {
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
      }
    }

    protected TBrKnotesForePlanFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      // Returns a new list object that holds the same entries.
      return new TBrKnotesForePlanFields(this);
    }

  }
}
