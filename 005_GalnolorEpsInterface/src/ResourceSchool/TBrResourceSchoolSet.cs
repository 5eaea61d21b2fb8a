/*
 * A serializable set of TBrResourceSchool records on TBoRecordSet. Clone passes through the copy
 * constructor, which adds each record's clone in source order.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceSchool
{
    [Serializable]
    public class TBrResourceSchoolSet : TBoRecordSet<TBrResourceSchool>
    {
        public TBrResourceSchoolSet()
        {
        }

        public TBrResourceSchoolSet(TBrResourceSchoolSet reference)
        {
            // A null reference leaves the set empty.
            if (reference == null) return;
            for (var i = 0; i < reference.Count; i++)
            {
                // The clone is cast back to TBrResourceSchool, so the new set holds the Clone()
                // results and not the source's record instances.
                Add((TBrResourceSchool) reference[i].Clone());
            }
        }

        protected TBrResourceSchoolSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceSchoolSet(this);
        }
    }
}
