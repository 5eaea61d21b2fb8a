/*
 * Keeps a serializable set of TBrResplaTemVidresrel records whose copy constructor, which Clone
 * uses, fills a new set with clones of each record in the source's order.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
    [Serializable()]
    public class TBrResplaTemVidresrelSet : TBoRecordSet<TBrResplaTemVidresrel>
    {
        public TBrResplaTemVidresrelSet() : base() { }

        public TBrResplaTemVidresrelSet(TBrResplaTemVidresrelSet reference)
            : this()
        {
            // A null source yields an empty set.
            if (reference == null) return;

            for (int iLoop = 0; iLoop < reference.Count; iLoop++)
            {
                // Clone goes through TCoExchangeable and returns object, hence the two casts.
                Add((TBrResplaTemVidresrel)((TCoExchangeable)reference[iLoop]).Clone());
            }
        }

        protected TBrResplaTemVidresrelSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrResplaTemVidresrelSet(this);
        }
    }
}
