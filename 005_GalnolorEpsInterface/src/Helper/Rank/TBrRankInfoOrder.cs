using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Rank
{
	/// <summary>
	/// 级别排序
	/// </summary>
	[Serializable]
	public class TBrRankInfoOrder : TBoFieldOrder<BrRankInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrRankInfoOrder() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序顺序</param>
		public TBrRankInfoOrder(BrRankInfoField field, BoOrderEnum order)
		{
			// The field and direction are stored exactly as given, with no checks.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">参照对象</param>
		public TBrRankInfoOrder(TBrRankInfoOrder reference)
			: this()
		{
			// A null reference yields an order that keeps the defaults from the parameterless
			// constructor.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrRankInfoOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		/// <summary>
		/// 克隆本身
		/// </summary>
		/// <returns>结果对象</returns>
		public override object Clone()
		{
			// Copying through the constructor makes the clone a TBrRankInfoOrder, not just the
			// base type.
			return new TBrRankInfoOrder(this);
		}
	}
}
