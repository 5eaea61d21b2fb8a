/*
 * Lists BrCodeCategoryField values in insertion order. Copies and clones add the same field values
 * to a new list rather than cloning each one.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CodeCategory
{
  public class TBrCodeCategoryFields : TBoFields<BrCodeCategoryField>
  {
    public TBrCodeCategoryFields()
      : base()
    {
    }
    
    public TBrCodeCategoryFields(params BrCodeCategoryField[] fields)
      : this()
    {
      // Null input is ignored, leaving the list empty.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          this.Add(fields[i]);
      }
    }
    
    public TBrCodeCategoryFields(TBrCodeCategoryFields reference)
      : this()
    {
      if (reference != null)
      {
        // Entries are copied one by one from index 0 to Count − 1, so a three-field source gives a
        // three-field copy in the same order.
        for (int i = 0; i < reference.Count; i++)
          this.Add(reference[i]);
      }
    }
    
    protected TBrCodeCategoryFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrCodeCategoryFields(this);
    }
  }
}
