/*
 * Holds a serializable record set of TBrDigHoistflag items; the copy constructor adds a clone of
 * every source item to the new set, and Clone returns such a copy.
 */
using System;

namespace Galnolor.EpsInterface.DigHoistflag
{
    /// <summary>
    /// TBrDigHoistflagSet 
    /// </summary>
    [Serializable]
    public class TBrDigHoistflagSet : Galnolor.CoBusiness.TBoRecordSet<TBrDigHoistflag>
    {
        public TBrDigHoistflagSet() : base()
        {
        }

        public TBrDigHoistflagSet(TBrDigHoistflagSet reference)
        {
            if(reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each record is cloned rather than shared, and records are added in source
                    // order.
                    this.Add((TBrDigHoistflag)(reference[i].Clone()));
                }
            }
        }

        protected TBrDigHoistflagSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrDigHoistflagSet(this);
        }
    }
}
