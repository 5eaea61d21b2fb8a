/*
 * Holds the set of BrClassWebsiteInteractScreenField values chosen for an operation. It can be
 * built from a params array, from another instance, or from serialized data. Clone returns a new
 * list holding the same fields.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
  public class TBrClassWebsiteInteractScreenFields : TBoFields<BrClassWebsiteInteractScreenField>
  {
    public TBrClassWebsiteInteractScreenFields()
      : base()
    {
    }
    
    public TBrClassWebsiteInteractScreenFields(params BrClassWebsiteInteractScreenField[] fields)
      : this()
    {
      // A null array produces an empty field list.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          this.Add(fields[i]);
      }
    }
    
    public TBrClassWebsiteInteractScreenFields(TBrClassWebsiteInteractScreenFields reference)
      : this()
    {
      if (reference != null)
      {
        // Unlike the order lists, fields are added as they are without cloning, and they keep the
        // source's sequence.
        for (int i = 0; i < reference.Count; i++)
          this.Add(reference[i]);
      }
    }
    
    /// <summary>
    /// Protected, so rebuilding from serialized data goes through the serializer or a subclass.
    /// </summary>
    protected TBrClassWebsiteInteractScreenFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrClassWebsiteInteractScreenFields(this);
    }
  }
}
