using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WSCCCommandType
{	/// <summary>
	/// ORMapping instance of field TWSCCCommandTypeOrder
	/// 限制son修改字段
	/// 供ORMapping interface data structure
	/// </summary>
	public class TBrWSCCCommandTypeOrder : TBoFieldOrder<BrWSCCCommandTypeField>
	{
		/// <summary>
		/// TWSCCCommandTypeOrder constructor
		/// </summary>
		public TBrWSCCCommandTypeOrder()
		{}

		/// <summary>
		/// ORMapping further more field
		/// custom
		/// </summary>
		/// <param name="field">TWSCCCommandTypeField</param>
		/// <param name="order">of viewing order of BoOrderEnum instance</param> 
		public TBrWSCCCommandTypeOrder(BrWSCCCommandTypeField field, BoOrderEnum order)
		{
			// Field and direction are set together, so an order built this way is complete.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCCommandTypeOrder(TBrWSCCCommandTypeOrder reference)
			: this()
		{
			// A null reference leaves the field and direction at the values the parameterless
			// constructor gives them.
			if (null != reference)
			{
				// Both members are copied directly; this is the whole state the copy constructor
				// carries over.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrWSCCCommandTypeOrder(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone returns a new order with the same field and direction as this one.
			return new TBrWSCCCommandTypeOrder(this);
		}
	}
}
