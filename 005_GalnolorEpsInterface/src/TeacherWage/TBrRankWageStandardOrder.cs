using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 排序方式
	/// </summary>
	public class TBrRankWageStandardOrder : TBoFieldOrder<BrRankWageStandardField>
	{
		#region 公共方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrRankWageStandardOrder()
			: base()
		{ }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序方式</param>
		public TBrRankWageStandardOrder(BrRankWageStandardField field, BoOrderEnum order)
			: base()
		{
			// Both values are set through the properties, so any handling in the base setters
			// applies.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">源排序方式</param>
		public TBrRankWageStandardOrder(TBrRankWageStandardOrder reference)
			: this()
		{
			// A null source leaves the field and direction at the base defaults.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		#endregion

		#region 序列化构造
		/// <summary>
		/// 序列化构造
		/// </summary>
		protected TBrRankWageStandardOrder(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}
		#endregion

		#region IExchangeable 成员
		/// <summary>
		/// 克隆一个新的排序方式
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
			// Goes through the copy constructor, producing a separate order with the same field
			// and direction.
			return new TBrRankWageStandardOrder(this);
		}
		#endregion
	}
}
