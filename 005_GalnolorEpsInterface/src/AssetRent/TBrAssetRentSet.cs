/*
 * Serializable record set of TBrAssetRent items whose Clone builds a new set by cloning each
 * record in turn.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetRent
{
    /// <summary>
    /// Eps物业租赁资产集;
    /// </summary>
    [System.Serializable]
    public class TBrAssetRentSet : TBoRecordSet<TBrAssetRent>
    {
        public TBrAssetRentSet()
        {
        }

        public TBrAssetRentSet(TBrAssetRentSet reference)
        {
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned through TCoExchangeable.Clone and cast back, so the new
                // set holds the objects returned by those Clone calls rather than the source set's
                // own references.
                this.Add((TBrAssetRent)((TCoExchangeable)reference[i]).Clone());
            }
        }

        protected TBrAssetRentSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssetRentSet(this);
        }
    }
}
