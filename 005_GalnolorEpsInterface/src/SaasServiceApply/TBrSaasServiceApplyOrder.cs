/*
 * Describes one sort key for service-apply queries: a BrSaasServiceApplyField paired with a
 * BoOrderEnum direction, both held in the OrderField and OrderType properties of the TBoFieldOrder
 * base. Instances are built from a field and a direction, copied from another instance, or rebuilt
 * by serialization. Clone goes through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// 排序类
    /// </summary>
    [Serializable]
    public class TBrSaasServiceApplyOrder : TBoFieldOrder<BrSaasServiceApplyField>
    {
        public TBrSaasServiceApplyOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式（BoOrderEnum.Desc：降序；BoOrderEnum.Asc：升序）</param>
        public TBrSaasServiceApplyOrder(BrSaasServiceApplyField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 拷贝构造方法（深克隆）
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrSaasServiceApplyOrder(TBrSaasServiceApplyOrder reference)
            : this()
        {
            // A null reference leaves the new instance as the parameterless constructor made it,
            // rather than throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// Restores state entirely through the base constructor, since this class adds no fields of
        /// its own.
        /// </summary>
        protected TBrSaasServiceApplyOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 克隆方法（深克隆）
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrSaasServiceApplyOrder(this);
        }
    }
}
