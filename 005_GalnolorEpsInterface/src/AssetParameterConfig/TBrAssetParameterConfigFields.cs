/*
 * Keeps an ordered list of BrAssetParameterConfigField values built on TBoFields. A list is filled
 * either from an argument list or by copying another list, and Clone reuses the copy constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
    /// <summary>
    /// 资产管理系统参数集合类
    ///</summary>
    public class TBrAssetParameterConfigFields : TBoFields<BrAssetParameterConfigField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetParameterConfigFields()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段组</param>
        public TBrAssetParameterConfigFields(params BrAssetParameterConfigField[] fields) : this()
        {
            // A null array leaves the list empty; with no arguments the loop does not run either.
            if (fields == null) return;
            for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetParameterConfigFields(TBrAssetParameterConfigFields reference) : this()
        {
            if (reference == null) return;
            // Each item is handed to Add unchanged, so the copy lists the same fields in the same
            // order.
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetParameterConfigFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // The clone is a separate list object with the same items; callers cast it back to
            // TBrAssetParameterConfigFields.
            return new TBrAssetParameterConfigFields(this);
        }
    }
}
