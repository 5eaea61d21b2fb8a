using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{	/// <summary>
	/// To ORMapping instance of field TAccessUserManageUnitOrder集合
	/// </summary>
	public class TBrAccessUserManageUnitOrders : TBoFieldOrders<BrAccessUserManageUnitField, TBrAccessUserManageUnitOrder>
	{
		/// <summary>
		/// TAccessUserManageUnitOrders constructor
		/// </summary>
		public TBrAccessUserManageUnitOrders()
		{}

		/// <summary>
		/// Customarily
		/// </summary>
		/// <param name="orders">TAccessUserManageUnitOrder list</param>
		public TBrAccessUserManageUnitOrders(params TBrAccessUserManageUnitOrder[] orders)
			: this()
		{
			// A null params array leaves the list empty; null entries inside it are still added as
			// they are.
			if (null != orders)
			{
				// Orders are added in the given sequence, which becomes the sort priority order.
				foreach (TBrAccessUserManageUnitOrder order in orders) base.Add(order);
			}
		}

        /// <summary>
        /// 克隆
        /// </summary>
        /// <param name="reference"></param>
		public TBrAccessUserManageUnitOrders(TBrAccessUserManageUnitOrders reference)
			: this()
		{
			if (null != reference)
			{
				// Each order is cloned so changing a copied order's field or direction leaves the
				// source unchanged; sequence is kept.
				for (int c = 0; c < reference.Count; c++) base.Add((TBrAccessUserManageUnitOrder)(reference[c].Clone()));
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrAccessUserManageUnitOrders(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a copy with cloned orders in the same sequence.
			return new TBrAccessUserManageUnitOrders(this);
		}
	}
}
