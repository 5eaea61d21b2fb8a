using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolCounterparts
{
	/// <summary>
	/// 学校对口表查询排序
	/// </summary>
	public class TBrSchoolCounterpartsOrder : TBoFieldOrder<BrSchoolCounterpartsField>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolCounterpartsOrder() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrSchoolCounterpartsOrder(BrSchoolCounterpartsField field, BoOrderEnum order)
		{
			// Fills in both values without the parameterless constructor, so every order built
			// this way has an explicit field and direction.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrSchoolCounterpartsOrder(TBrSchoolCounterpartsOrder reference) : this()
		{
			// For a null reference, keep the defaults from the parameterless constructor rather
			// than throwing.
			if (reference == null) return;

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrSchoolCounterpartsOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		#region 重载方法

		/// <summary>
		/// 重载Clone方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone copies the field and direction by value, so it can be changed without
			// touching the source order.
			return new TBrSchoolCounterpartsOrder(this);
		}

		#endregion
	}
}
