/*
 * Pairs one BrPlacementConditionInfoField with a BoOrderEnum sort direction as a single sort
 * condition, built on TBoFieldOrder. Clone goes through the copying constructor, which copies
 * OrderField and OrderType into a new instance.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementConditionInfo
{
    /// <summary>排序</summary>
    public class TBrPlacementConditionInfoOrder : TBoFieldOrder<BrPlacementConditionInfoField>
    {
        /// <summary>构造函数</summary>
        public TBrPlacementConditionInfoOrder() { }

        /// <summary>构造函数</summary>
        /// <param name="field">字段</param><param name="order">排序类型</param>
        public TBrPlacementConditionInfoOrder(BrPlacementConditionInfoField field, BoOrderEnum order)
        {
            // Both values are stored as given, with no check on field or order.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>构造函数</summary>
        /// <param name="reference">待拷贝对象</param>
        public TBrPlacementConditionInfoOrder(TBrPlacementConditionInfoOrder reference) : this()
        {
            // A null source leaves the instance as the parameterless constructor built it.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>构造方法</summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化流的源流和目标流</param>
        protected TBrPlacementConditionInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>将当前实例拷贝到一个新的实例</summary><returns>新实例</returns>
        public override object Clone()
        {
            // The result is a new TBrPlacementConditionInfoOrder that holds the source's
            // OrderField and OrderType.
            return new TBrPlacementConditionInfoOrder(this);
        }
    }
}
