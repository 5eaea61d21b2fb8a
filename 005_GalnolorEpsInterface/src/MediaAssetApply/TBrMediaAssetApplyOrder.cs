/*
 * Holds one sort rule over BrMediaAssetApplyField, made of a field and a BoOrderEnum direction. It
 * can be built empty, from a field and direction pair, or from another rule. Clone goes through
 * the copy constructor, which copies both properties into a new instance.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetApply
{
    /// <summary>
    /// 媒资申请表排序类
    /// </summary>		
    public class TBrMediaAssetApplyOrder : TBoFieldOrder<BrMediaAssetApplyField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMediaAssetApplyOrder() : base() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrMediaAssetApplyOrder(BrMediaAssetApplyField field, BoOrderEnum order) : this()
        {
            // Both values go into the OrderField and OrderType properties inherited from
            // TBoFieldOrder.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">媒资申请表排序对象</param>
        public TBrMediaAssetApplyOrder(TBrMediaAssetApplyOrder reference) : this()
        {
            // With a null source the new rule keeps whatever the parameterless base constructor
            // set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Serialization constructor; the base class restores the field and direction.
        /// </summary>
        protected TBrMediaAssetApplyOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrMediaAssetApplyOrder(this);
        }
    }
}
