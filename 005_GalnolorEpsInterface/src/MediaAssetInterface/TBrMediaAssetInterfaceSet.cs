/*
 * Holds TBrMediaAssetInterface rows. Clone builds a new set through the copy constructor, which
 * adds each row's own Clone result instead of the original row.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
    /// <summary>
    /// 媒资接口表（EPS_MEDIA_ASSET_INTERFACE）行集合对象
    /// </summary>
    [Serializable]
    public class TBrMediaAssetInterfaceSet : TBoRecordSet<TBrMediaAssetInterface>
    {
        public TBrMediaAssetInterfaceSet()
        {
        }

        public TBrMediaAssetInterfaceSet(TBrMediaAssetInterfaceSet reference)
        {
            if (reference == null)
                return;

            // Each Clone result comes back as object and is cast to TBrMediaAssetInterface. A null
            // source leaves the set empty.
            for (var i = 0; i < reference.Count; i++)
                Add((TBrMediaAssetInterface)reference[i].Clone());
        }

        protected TBrMediaAssetInterfaceSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrMediaAssetInterfaceSet(this);
        }
    }
}
