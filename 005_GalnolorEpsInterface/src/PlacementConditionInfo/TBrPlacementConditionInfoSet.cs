/*
 * Serializable record set of placement-condition records; Clone makes a copy in which each record
 * is replaced by the result of its own Clone.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementConditionInfo
{
    /// <summary>
    /// 发布工作条件集
    /// </summary>
    [Serializable]
    public class TBrPlacementConditionInfoSet : TBoRecordSet<TBrPlacementConditionInfo>
    {
        public TBrPlacementConditionInfoSet() : base()
        {
        }

        public TBrPlacementConditionInfoSet(TBrPlacementConditionInfoSet reference)
        {
            // A null reference returns early, leaving an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The cast assumes each record's Clone returns a TBrPlacementConditionInfo;
                // otherwise it throws InvalidCastException.
                this.Add((TBrPlacementConditionInfo)reference[i].Clone());
            }
        }

        protected TBrPlacementConditionInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPlacementConditionInfoSet(this);
        }
    }
}
