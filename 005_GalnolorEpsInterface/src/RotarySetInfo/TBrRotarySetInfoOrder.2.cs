/*
 * Pairs one BrRotarySetInfoField with a BoOrderEnum sort direction. Clone goes through the copy
 * constructor, which copies both values into a fresh object.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.RotarySetInfo
{
	/// <summary>
	/// 描述：轮转时长维护表排序字段
	/// </summary>
	public class TBrRotarySetInfoOrder : TBoFieldOrder<BrRotarySetInfoField>	
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrRotarySetInfoOrder()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序类型</param>
		public TBrRotarySetInfoOrder(BrRotarySetInfoField field, BoOrderEnum order) 
			: this()
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">对应参考对象</param>
		public TBrRotarySetInfoOrder(TBrRotarySetInfoOrder reference) : this()
		{
			// A null reference leaves the new order as the parameterless constructor set it, and
			// OrderField and OrderType are never assigned.
			if (null == reference)
			{
				return;
			}
			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrRotarySetInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

		/// <summary>
		/// Both properties are copied by assignment, so reassigning the clone's field or direction
		/// does not affect this instance.
		/// </summary>
		public override object Clone()
		{
			return new TBrRotarySetInfoOrder(this);
		}
	}
}
