using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WSCCFunctionSuit
{	/// <summary>
	/// To ORMapping instance of field TWSCCFunctionSuitOrder集合
	/// </summary>
	public class TBrWSCCFunctionSuitOrders : TBoFieldOrders<BrWSCCFunctionSuitField, TBrWSCCFunctionSuitOrder>
	{
		/// <summary>
		/// TWSCCFunctionSuitOrders constructor
		/// </summary>
		public TBrWSCCFunctionSuitOrders()
		{}

		/// <summary>
		/// Customarily
		/// </summary>
		/// <param name="orders">TWSCCFunctionSuitOrder list</param>
		public TBrWSCCFunctionSuitOrders(params TBrWSCCFunctionSuitOrder[] orders)
			: this()
		{
			// A null params array gives an empty list; null entries inside it are added as they
			// are.
			if (null != orders)
			{
				// The array order is kept, so the first order given is the primary sort key.
				foreach (TBrWSCCFunctionSuitOrder order in orders) base.Add(order);
			}
		}

        /// <summary>
        /// 克隆
        /// </summary>
        /// <param name="reference"></param>
		public TBrWSCCFunctionSuitOrders(TBrWSCCFunctionSuitOrders reference)
			: this()
		{
			if (null != reference)
			{
				// Each order is cloned so the copy's orders can be changed without touching the
				// source; sequence is kept.
				for (int c = 0; c < reference.Count; c++) base.Add((TBrWSCCFunctionSuitOrder)(reference[c].Clone()));
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrWSCCFunctionSuitOrders(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a copy whose orders are separate clones in the same sequence.
			return new TBrWSCCFunctionSuitOrders(this);
		}
	}
}
