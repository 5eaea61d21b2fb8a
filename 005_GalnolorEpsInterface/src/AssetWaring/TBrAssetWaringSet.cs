/*
 * A serializable record set of TBrAssetWaring items; Clone makes a new set through the copy
 * constructor, which fills it with clones of the source's records.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetWaring
{
    [Serializable]
    public class TBrAssetWaringSet : TBoRecordSet<TBrAssetWaring>
    {
        public TBrAssetWaringSet()
        {
        }

        public TBrAssetWaringSet(TBrAssetWaringSet reference)
        {
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record's Clone result is added, not the record itself, so a two-record
                // source yields two clones in the same positions.
                Add((TBrAssetWaring)reference[i].Clone());
            }
        }

        protected TBrAssetWaringSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrAssetWaringSet(this);
        }
    }
}
