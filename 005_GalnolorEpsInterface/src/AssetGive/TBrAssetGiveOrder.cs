/*
 * Holds one sort key for asset-gain document queries: a BrAssetGiveField and a BoOrderEnum
 * direction, stored in the inherited OrderField and OrderType. Clone uses the copy constructor, so
 * a clone has the same field and direction.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetGive
{
    /// <summary>
    /// 资产盘盈单查询排序类
    ///</summary>
    public class TBrAssetGiveOrder : TBoFieldOrder<BrAssetGiveField>
    {
        /// <summary>
        /// 构造函数
        ///</summary>
        public TBrAssetGiveOrder()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrAssetGiveOrder(BrAssetGiveField field, BoOrderEnum order)
        {
            // Field and direction are stored unchecked, exactly as given.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetGiveOrder(TBrAssetGiveOrder reference) : this()
        {
            // A null source yields an order left at its default state.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetGiveOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // Result typed object; callers cast back to TBrAssetGiveOrder.
            return new TBrAssetGiveOrder(this);
        }
    }
}
