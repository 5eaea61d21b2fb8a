using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCondition
{
    /// <summary>
    /// <para zh_cn="比赛报名条件排序">Contest SignUp Condition Order Field</para>
    /// </summary>
    public class TBrContestSignUpConditionOrder : TBoFieldOrder<BrContestSignUpConditionField>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestSignUpConditionOrder()
        {
        }
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        /// <param name="field">
        ///     <para zh_cn="排序字段">Order Field</para>
        /// </param>
        /// <param name="order">
        ///     <para zh_cn="排序类型">Order Type</para>
        /// </param>
        public TBrContestSignUpConditionOrder(BrContestSignUpConditionField field, BoOrderEnum order)
        {
            // Stores the field and direction as given; any combination of enum values is accepted.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// <para zh_cn="构造方法">Clone</para>
        /// </summary>
        /// <param name="reference">
        ///     <para zh_cn="实例">Instance</para>
        /// </param>
        public TBrContestSignUpConditionOrder(TBrContestSignUpConditionOrder reference)
            : this()
        {
            // With a null reference the new order keeps whatever the parameterless constructor
            // leaves, so the clone constructor never throws.
            if (reference != null)
            {
                // Copies just the field and sort direction; the clone shares nothing mutable with
                // the source afterwards.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        /// <param name="info">
        ///     <para zh_cn="序列化信息">Serialization Information</para>
        /// </param>
        /// <param name="context">
        ///     <para zh_cn="串行化上下文信息">Contextual Information Source</para>
        /// </param>
        protected TBrContestSignUpConditionOrder(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }


        /// <summary>
        /// <para zh_cn="克隆">Clone</para>
        /// </summary>
        public override object Clone()
        {
            // Delegates to the copy constructor so that Clone and the constructor cannot drift
            // apart in what they copy.
            TBrContestSignUpConditionOrder order = new TBrContestSignUpConditionOrder(this);

            return order;
        }
    }
}
