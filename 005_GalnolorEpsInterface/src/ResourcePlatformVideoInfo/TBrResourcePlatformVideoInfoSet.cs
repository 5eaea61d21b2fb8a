/*
 * A serializable set of TBrResourcePlatformVideoInfo records on TBoRecordSet. Clone builds a new
 * set through the copy constructor, which adds a clone of every record in source order.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourcePlatformVideoInfo
{
    [Serializable]
    public class TBrResourcePlatformVideoInfoSet : TBoRecordSet<TBrResourcePlatformVideoInfo>
    {
        public TBrResourcePlatformVideoInfoSet()
        {
        }

        public TBrResourcePlatformVideoInfoSet(TBrResourcePlatformVideoInfoSet reference)
        {
            // A null reference returns early and leaves an empty set.
            if (reference == null) return;
            for (var i = 0; i < reference.Count; i++)
            {
                // Adding the Clone() result keeps the new set from holding the source set's record
                // instances.
                Add((TBrResourcePlatformVideoInfo) reference[i].Clone());
            }
        }

        protected TBrResourcePlatformVideoInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformVideoInfoSet(this);
        }
    }
}
