/*
 * Holds one sort key for application-config queries, pairing a BrAppConfigField with a BoOrderEnum
 * direction in the inherited OrderField and OrderType. Clone is built on the copy constructor, so
 * both values carry over to the new instance.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AppConfig
{
    /// <summary>
    /// 应用配置记录排序类
    ///</summary>
    public class TBrAppConfigOrder : TBoFieldOrder<BrAppConfigField>
    {
        /// <summary>
        /// 构造函数
        ///</summary>
        public TBrAppConfigOrder()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrAppConfigOrder(BrAppConfigField field, BoOrderEnum order)
        {
            // Field and direction are assigned as given; no combination is rejected here.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAppConfigOrder(TBrAppConfigOrder reference) : this()
        {
            // Copying from null yields an order in its default state instead of throwing.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAppConfigOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // The result is typed object, so callers cast back to TBrAppConfigOrder.
            return new TBrAppConfigOrder(this);
        }
    }
}
