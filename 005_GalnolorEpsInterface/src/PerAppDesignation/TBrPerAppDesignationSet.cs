/*
 * Serializable set of per-app-designation records. Clone returns a new set built by the copy
 * constructor, which adds a clone of each source record in index order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppDesignation
{
  [Serializable]
  public class TBrPerAppDesignationSet : TBoRecordSet<TBrPerAppDesignation>
  {
    public TBrPerAppDesignationSet()
    {
    }

    public TBrPerAppDesignationSet(TBrPerAppDesignationSet reference)
    {
      // A null source leaves the new set empty.
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
      {
        Add((TBrPerAppDesignation)reference[i].Clone());
      }
    }

    /// <summary>
    /// Deserialization constructor; it only passes info and context on to the base.
    /// </summary>
    protected TBrPerAppDesignationSet(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrPerAppDesignationSet(this);
    }
  }
}
