/*
 * Keeps a set of TBrAssetInventory records on TBoRecordSet, and copying or cloning the set clones
 * every record, so the two sets share no record objects.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetInventory
{
    /// <summary>
    /// 资产录入记录集合类
    ///</summary>
    [System.Serializable]
    public class TBrAssetInventorySet : TBoRecordSet<TBrAssetInventory>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetInventorySet()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetInventorySet(TBrAssetInventorySet reference)
        {
            // A null source leaves the new set empty.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // A record that is not TCoExchangeable, or whose Clone returns another type,
                // causes InvalidCastException partway through the copy.
                Add((TBrAssetInventory)((TCoExchangeable)reference[i]).Clone());
            }
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetInventorySet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // The clone holds copies of the records in the original order.
            return new TBrAssetInventorySet(this);
        }
    }
}
