/*
 * Holds one sort key for asset-scrap document queries, pairing a BrAssetScrapField with a
 * BoOrderEnum direction in the inherited OrderField and OrderType. Clone goes through the copy
 * constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetScrap
{
    /// <summary>
    /// 资产报废单查询排序类
    ///</summary>
    public class TBrAssetScrapOrder : TBoFieldOrder<BrAssetScrapField>
    {
        /// <summary>
        /// 构造函数
        ///</summary>
        public TBrAssetScrapOrder()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrAssetScrapOrder(BrAssetScrapField field, BoOrderEnum order)
        {
            // Both values are stored as given, with no validation.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetScrapOrder(TBrAssetScrapOrder reference) : this()
        {
            // With a null source the order keeps its default state.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetScrapOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // Returns a new order with the same field and direction, typed object.
            return new TBrAssetScrapOrder(this);
        }
    }
}
