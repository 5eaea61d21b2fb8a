using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Country
{
    /// <summary>
    /// <para zh_cn="国家/地区排序">Country Order Field</para>
    /// </summary>
    public class TBrCountryOrder : TBoFieldOrder<BrCountryField>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrCountryOrder()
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
        public TBrCountryOrder(BrCountryField field, BoOrderEnum order)
        {
            // Sets both members directly; no check is made on the field or order value passed in.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// <para zh_cn="构造方法">Clone</para>
        /// </summary>
        /// <param name="reference">
        ///     <para zh_cn="实例">Instance</para>
        /// </param>
        public TBrCountryOrder(TBrCountryOrder reference)
            : this()
        {
            // A null reference yields an order left in the state the parameterless constructor
            // gives it, so cloning never throws here.
            if (reference != null)
            {
                // Only the field and direction are copied, so the copy and the source can then be
                // changed independently.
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
        protected TBrCountryOrder(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }


        /// <summary>
        /// <para zh_cn="克隆">Clone</para>
        /// </summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor so both stay in step if more members are
            // added.
            TBrCountryOrder order = new TBrCountryOrder(this);
            return order;
        }
    }
}
