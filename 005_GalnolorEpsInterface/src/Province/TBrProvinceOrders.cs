// ==========================================================
// Galnolor.EpsInterface
// 省份表 (BrProvince)        
// ==========================================================
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Province
{
	public class TBrProvinceOrders : TBoFieldOrders<BrProvinceField, TBrProvinceOrder>
	{
		public TBrProvinceOrders() : base()
		{
		}

		/// <summary>
		/// A null array is skipped, which leaves the collection empty. The given orders are added
		/// without being cloned, so the caller and the collection share them.
		/// </summary>
		public TBrProvinceOrders(params TBrProvinceOrder[] orders) : this()
		{
			if(orders != null)
				foreach(TBrProvinceOrder order in orders)
					Add(order);
		}

		/// <summary>
		/// Each order is cloned before it is added, so changing an order in the copy does not
		/// change the reference. A null reference gives an empty collection.
		/// </summary>
		public TBrProvinceOrders(TBrProvinceOrders reference) : this()
		{
			if(reference != null)
				foreach(TBrProvinceOrder order in reference)
					Add((TBrProvinceOrder)order.Clone());
		}

		public TBrProvinceOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone goes through the copy constructor, so every contained order is duplicated as well.
		/// </summary>
		public override object Clone()
		{
			return new TBrProvinceOrders(this);
		}
	}
}
