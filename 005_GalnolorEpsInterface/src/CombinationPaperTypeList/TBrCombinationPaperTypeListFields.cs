/*
 * Keeps an ordered selection of BrCombinationPaperTypeListField values. The selection can be
 * filled from a params array, copied from another instance, or restored from serialized data.
 * Clone produces an independent list with the same entries.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
  public class TBrCombinationPaperTypeListFields : TBoFields<BrCombinationPaperTypeListField>
  {
    public TBrCombinationPaperTypeListFields()
      : base()
    {
    }
    
    public TBrCombinationPaperTypeListFields(params BrCombinationPaperTypeListField[] fields)
      : this()
    {
      // Calling with a null array gives an empty list instead of throwing.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          this.Add(fields[i]);
      }
    }
    
    public TBrCombinationPaperTypeListFields(TBrCombinationPaperTypeListFields reference)
      : this()
    {
      if (reference != null)
      {
        // Field values are added directly with no cloning step, keeping the source's order.
        for (int i = 0; i < reference.Count; i++)
          this.Add(reference[i]);
      }
    }
    
    protected TBrCombinationPaperTypeListFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    /// <summary>
    /// The result is typed as object, so callers cast it back to TBrCombinationPaperTypeListFields.
    /// </summary>
    public override object Clone()
    {
      return new TBrCombinationPaperTypeListFields(this);
    }
  }
}
