using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ApplyClass
{
	/// <summary>
	/// TBrApplyClassOrder
	/// </summary>
	[Serializable]
	public class TBrApplyClassOrder:TBoFieldOrder<BrApplyClassField>
	{
		#region Constructors

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrApplyClassOrder() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序类型</param>
		public TBrApplyClassOrder(BrApplyClassField field, BoOrderEnum order):this()
		{
            // The field and direction are set together, so an order built this way is always
            // complete.
            OrderField = field;
            OrderType = order;
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">for copy constructor</param>
		public TBrApplyClassOrder(TBrApplyClassOrder reference):this()
		{
			// A null source leaves the field and direction at whatever the default constructor
			// set.
			if (reference != null)
			{
                // Both values are copied into the new object, so changing the copy's order later
                // does not change the source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
			}
		}		
        #endregion

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化对象信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrApplyClassOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info , context)
		{
		}

		#region ICloneable 成员

		/// <summary>
		/// this is deep copy and reference copy
		/// </summary>
		/// <returns>目标指定对象的复制品副本 </returns>
		public override object Clone() 
		{
			// Clone delegates to the copy constructor and returns a new order of this same type.
			return new TBrApplyClassOrder(this);
		}
		#endregion
	}
}
