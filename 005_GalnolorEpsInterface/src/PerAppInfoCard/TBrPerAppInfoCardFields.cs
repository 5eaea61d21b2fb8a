/*
 * List of per-app-info-card fields. It can start empty, be filled from a params array, or be
 * copied from another list, and Clone returns a copy made through that copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppInfoCard
{
  public class TBrPerAppInfoCardFields : TBoFields<BrPerAppInfoCardField>
  {
    public TBrPerAppInfoCardFields()
    {
    }

    public TBrPerAppInfoCardFields(params BrPerAppInfoCardField[] fields) : this()
    {
      // A null array leaves the list empty, and fields keep the array's order.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          Add(fields[i]);
      }
    }

    public TBrPerAppInfoCardFields(TBrPerAppInfoCardFields reference) : this()
    {
      if (reference != null)
      {
        // Unlike the record sets, this adds each field as is, without calling Clone.
        for (int i = 0; i < reference.Count; i++)
          Add(reference[i]);
      }
    }

    protected TBrPerAppInfoCardFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrPerAppInfoCardFields(this);
    }
  }
}
