/*
 * Holds TBrMinicoSworksInfo rows as a serializable record set. Clone returns a new set filled by
 * the copy constructor.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MinicoSworksInfo
{

    /// <summary>
    /// 微课信息表（EPS_MINICO_SWRORKS_INFO）行集合对象
    /// </summary>
    [Serializable]
    public class TBrMinicoSworksInfoSet : TBoRecordSet<TBrMinicoSworksInfo>
    {
        public TBrMinicoSworksInfoSet()
        {
        }

        public TBrMinicoSworksInfoSet(TBrMinicoSworksInfoSet reference)
        {
            if (reference == null)
                return;

            // Rows are added as their own Clone results, in source order. A null source returns
            // early with an empty set.
            for (var i = 0; i < reference.Count; i++)
                Add((TBrMinicoSworksInfo)reference[i].Clone());
        }

        protected TBrMinicoSworksInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrMinicoSworksInfoSet(this);
        }
    }
}
