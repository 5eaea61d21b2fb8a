/*
 * Holds paper-class records. Clone makes a new set through the copy constructor, which adds a
 * clone of each source record in index order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.PaperClass
{
  [Serializable]
  public class TBrPaperClassSet : TBoRecordSet<TBrPaperClass>
  {
    public TBrPaperClassSet()
      : base()
    {
    }

    public TBrPaperClassSet(TBrPaperClassSet reference)
    {
      // A null source gives an empty set instead of throwing.
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
      {
        Add((TBrPaperClass)reference[i].Clone());
      }
    }

    protected TBrPaperClassSet(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrPaperClassSet(this);
    }
  }
}
