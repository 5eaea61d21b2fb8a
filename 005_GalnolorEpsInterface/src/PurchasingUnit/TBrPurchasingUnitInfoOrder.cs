/*
 * Holds a sort specification made of a BrPurchasingUnitInfoField to sort on and a BoOrderEnum
 * direction, stored in the OrderField and OrderType members of the TBoFieldOrder base. Four
 * constructors cover an empty order, an explicit field and direction, a copy of another instance,
 * and deserialization through the base class. Clone relies on the copy constructor to produce its
 * result.
 */
#region using

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.PurchasingUnit
{
    /// <summary>
    /// Galnolor.EpsInterface.PurchasingUnit order
    /// </summary>
    public class TBrPurchasingUnitInfoOrder : TBoFieldOrder<BrPurchasingUnitInfoField>
    {
        #region constructions

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPurchasingUnitInfoOrder() : base () {}

        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrPurchasingUnitInfoOrder(BrPurchasingUnitInfoField field, BoOrderEnum order) : base() 
        {
            // Field and direction are assigned only after base() has run, so these values replace
            // any defaults the base constructor set.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <param name="reference">被克隆对象。</param>
        public TBrPurchasingUnitInfoOrder (TBrPurchasingUnitInfoOrder reference) : this () 
        {
            // Passing null gives an order that keeps the parameterless defaults, with no
            // exception.
            if (reference != null) 
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        #endregion

        #region " Serializable support "

        /// <summary>
		/// 支持系列化的构造方法。
		/// </summary>
		/// <param name="info">信息。</param>
		/// <param name="context">上下文。</param>
		protected TBrPurchasingUnitInfoOrder (SerializationInfo info, StreamingContext context) : base (info,context){}

		#endregion

        #region ICloneable Members

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <returns>克隆结果。</returns>
        public override object Clone()
        {
            return new TBrPurchasingUnitInfoOrder(this);
        }

        #endregion
    }
}
