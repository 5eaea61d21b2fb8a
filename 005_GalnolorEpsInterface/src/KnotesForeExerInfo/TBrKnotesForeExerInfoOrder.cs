using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
	/// <summary>
	/// TBrKnotesForeExerInfoOrder 的摘要说明。
	/// </summary>
	public class TBrKnotesForeExerInfoOrder : TBoFieldOrder<BrKnotesForeExerInfoField>
	{
		/// <summary>
		/// 空构造。
		/// </summary>
		public TBrKnotesForeExerInfoOrder() : base()
		{
		}

		/// <summary>
		/// 带参数的构造。
		/// </summary>
		/// <param name="field">排序字段。</param>
		/// <param name="order">排序类型。</param>
		public TBrKnotesForeExerInfoOrder(BrKnotesForeExerInfoField field, BoOrderEnum order) : base()
		{
			// Field and direction are set after the base constructor runs, so these values replace
			// whatever defaults the base gives.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 拷贝构造
		/// </summary>
		/// <param name="reference">引用</param>
		public TBrKnotesForeExerInfoOrder(TBrKnotesForeExerInfoOrder reference) : this()
		{
			// A null reference leaves the new order at the base defaults rather than throwing.
			if(reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		protected TBrKnotesForeExerInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region ICloneable 成员

		/// <summary>
		/// 克隆
		/// </summary>
		public override Object Clone()
		{
			// Clone goes through the copy constructor, so any property added later must also be
			// copied there.
			return new TBrKnotesForeExerInfoOrder(this);
		}

		#endregion
	}
}
