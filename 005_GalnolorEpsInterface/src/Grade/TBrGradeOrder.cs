using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Grade;
namespace Galnolor.EpsInterface.Grade{ 
	/// <summary>
    /// TBrGradeOrder, 条件字段订单
    /// </summary>
    public class TBrGradeOrder : TBoFieldOrder<BrGradeField>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrGradeOrder()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序方式</param>
		public TBrGradeOrder(BrGradeField field, BoOrderEnum order)
		{
			// Both values are assigned directly; the constructor does not check the field or order
			// type.
			this.OrderField=field;
			this.OrderType=order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">条件字段</param>
		public TBrGradeOrder(TBrGradeOrder reference) : this()
		{
			// A null reference leaves the order with the values set by the parameterless
			// constructor.
			if(reference!=null)
			{
				// Field and order type are copied, so the new order ranks rows the same way as the
				// source.
				this.OrderField=reference.OrderField;
				this.OrderType=reference.OrderType;
			}
		}
		#region ISerializable 成员

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrGradeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		#endregion

		#region ICoExchangeable  成员

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>TBrGradeOrder对象</returns>
		public override object Clone()
		{
			// The copy constructor copies field and order type, so changes to the clone never
			// alter this order.
			return new TBrGradeOrder(this);
		}

		#endregion
	}
}
