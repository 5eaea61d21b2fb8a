using System;

namespace Galnolor.EpsInterface.ItemInfoProperty
{
	/// <summary>
	/// TBrItemInfoPropertyOrder类描述
	/// </summary>
	public class TBrItemInfoPropertyOrder : Galnolor.CoBusiness.TBoFieldOrder<BrItemInfoPropertyField>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrItemInfoPropertyOrder()
		{
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrItemInfoPropertyOrder(BrItemInfoPropertyField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			// Sets the inherited OrderField and OrderType directly; this overload does not chain
			// to the parameterless constructor.
			OrderField = field;
			OrderType = order;
		}
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrItemInfoPropertyOrder(TBrItemInfoPropertyOrder reference) : this()
		{
			// A null reference leaves the base defaults in place.
			if(reference == null)
				return;

			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrItemInfoPropertyOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Implement Interface ICloneable

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone returns a new order with the same field and direction.
			return new TBrItemInfoPropertyOrder(this);
		}

		#endregion

	}
}
