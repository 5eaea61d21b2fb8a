/*
 * Holds a set of asset configuration type records and copies it deeply, so that each copy owns
 * cloned records instead of sharing the source's.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetConfigType
{
    /// <summary>
    /// 设备配置分类
    /// </summary>
    [Serializable]
    public class TBrAssetConfigTypeSet : TBoRecordSet<TBrAssetConfigType>
    {
        public TBrAssetConfigTypeSet()
        {
        }

        public TBrAssetConfigTypeSet(TBrAssetConfigTypeSet reference)
        {
            if (reference == null) return;
            // A null source leaves the set empty. Otherwise each element is cloned through
            // TCoExchangeable and cast back, so edits to the copy's records never reach the
            // source.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrAssetConfigType)((TCoExchangeable)reference[i]).Clone());
        }

        protected TBrAssetConfigTypeSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssetConfigTypeSet(this);
        }

    }
}
