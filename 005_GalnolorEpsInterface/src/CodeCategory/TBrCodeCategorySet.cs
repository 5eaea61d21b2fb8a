/*
 * Holds TBrCodeCategory records as a serializable record set. Clone deep-copies it by cloning
 * every record into a new set.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CodeCategory
{
  [Serializable]
  public class TBrCodeCategorySet : TBoRecordSet<TBrCodeCategory>
  {
    public TBrCodeCategorySet()
      : base()
    {
    }
    
    public TBrCodeCategorySet(TBrCodeCategorySet reference)
    {
      // A null reference leaves the new set empty.
      if (reference != null)
      {
        // Each record is cloned through TCoExchangeable and cast back, so the new set holds its
        // own record objects.
        for (int i = 0; i < reference.Count; i++)
          this.Add((TBrCodeCategory)((TCoExchangeable)reference[i]).Clone());
      }
    }
    
    protected TBrCodeCategorySet(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrCodeCategorySet(this);
    }
  }
}
