// ==========================================================
// Galnolor.EpsInterface
// 流程资源整合详情表 (BrResIntegDetailInfo)        
// ==========================================================
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResIntegDetailInfo
{
	public class TBrResIntegDetailInfoOrders : TBoFieldOrders<BrResIntegDetailInfoField, TBrResIntegDetailInfoOrder>
	{
		public TBrResIntegDetailInfoOrders() : base()
		{
		}

		/// <summary>
		/// A null array adds nothing. The given orders are stored without cloning, so the caller
		/// and the collection share them.
		/// </summary>
		public TBrResIntegDetailInfoOrders(params TBrResIntegDetailInfoOrder[] orders) : this()
		{
			if(orders != null)
				foreach(TBrResIntegDetailInfoOrder order in orders)
					Add(order);
		}

		/// <summary>
		/// Every order is cloned before it is added, so the two collections hold separate order
		/// objects. A null reference gives an empty collection.
		/// </summary>
		public TBrResIntegDetailInfoOrders(TBrResIntegDetailInfoOrders reference) : this()
		{
			if(reference != null)
				foreach(TBrResIntegDetailInfoOrder order in reference)
					Add((TBrResIntegDetailInfoOrder)order.Clone());
		}

		/// <summary>
		/// Deserialization is left to the base class, since this type has no fields of its own.
		/// </summary>
		public TBrResIntegDetailInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone relies on the copy constructor, so the contained orders are duplicated too.
		/// </summary>
		public override object Clone()
		{
			return new TBrResIntegDetailInfoOrders(this);
		}
	}
}
