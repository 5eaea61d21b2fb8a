/*
 * Holds a list of sort orders for placement info records on TBoFieldOrders, and Clone makes a
 * deeper copy by cloning each order.
 */
namespace Galnolor.EpsInterface.PlacementInfo
{
	using Galnolor.CoBusiness;

	public class TBrPlacementInfoOrders: TBoFieldOrders<BrPlacementInfoField,TBrPlacementInfoOrder>
	{
		public TBrPlacementInfoOrders()
		{
		}

		/// <summary>
		/// Orders passed here are added as they are, so the caller and this list share the same
		/// order objects.
		/// </summary>
		public TBrPlacementInfoOrders(params TBrPlacementInfoOrder[] orders)
			:this()
		{
			if (orders != null)
			{
				for (int index = 0 ; index < orders.Length ; index++)
				{
					this.Add(orders[index]);
				}
			}
		}

		public TBrPlacementInfoOrders(TBrPlacementInfoOrders	reference)
			:this()
		{
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add((TBrPlacementInfoOrder)reference[index].Clone());
				}
			}
		}

		public TBrPlacementInfoOrders(System.Runtime.Serialization.SerializationInfo	info,
									  System.Runtime.Serialization.StreamingContext		context)
			:base(info,context)
		{
		}

		public override object Clone()
		{
			return new TBrPlacementInfoOrders(this);
		}
	}
}
