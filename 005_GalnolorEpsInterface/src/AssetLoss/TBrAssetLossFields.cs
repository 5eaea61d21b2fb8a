/*
 * Keeps an ordered list of BrAssetLossField values on TBoFields, filled from an argument list or
 * copied from another list; Clone uses the copy path.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetLoss
{
    /// <summary>
    /// 资产查出记录集合类
    ///</summary>
    public class TBrAssetLossFields : TBoFields<BrAssetLossField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetLossFields()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段组</param>
        public TBrAssetLossFields(params BrAssetLossField[] fields) : this()
        {
            // A null array is ignored; otherwise each field goes through Add in argument order.
            if (fields == null) return;
            for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetLossFields(TBrAssetLossFields reference) : this()
        {
            if (reference == null) return;
            // Items are added as-is, not cloned, keeping the source's index order.
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetLossFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // Returns a new list with the same items, typed as object.
            return new TBrAssetLossFields(this);
        }
    }
}
