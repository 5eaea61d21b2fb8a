/*
 * Describes how SaaS service application rows are sorted: one field and one direction, set
 * directly by the two-argument constructor or copied from another instance.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrSaasServiceApply 数据库表[SaasServiceApply]映射类帮助类
    /// </summary>
    public class TBrSaasServiceApplyOrder : TBoFieldOrder<BrSaasServiceApplyField>
    {
        public TBrSaasServiceApplyOrder()
            : base()
        {
        }
        public TBrSaasServiceApplyOrder(BrSaasServiceApplyField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;

        }
        /// <summary>
        /// Chains to the parameterless constructor first, so a null reference still yields a usable
        /// order with base defaults.
        /// </summary>
        public TBrSaasServiceApplyOrder(TBrSaasServiceApplyOrder reference)
            : this()
        {
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        protected TBrSaasServiceApplyOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Copies through the constructor above, so the clone is a separate instance.
        /// </summary>
        public override Object Clone()
        {
            return new TBrSaasServiceApplyOrder(this);
        }
    }
}
