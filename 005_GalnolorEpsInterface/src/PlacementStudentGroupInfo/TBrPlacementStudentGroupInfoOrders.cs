/*
 * Holds a list of sort orders for placement student group info on TBoFieldOrders, and Clone
 * returns a copy whose orders are separate objects.
 */
namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
	using Galnolor.CoBusiness;
	
	public class TBrPlacementStudentGroupInfoOrders: TBoFieldOrders<BrPlacementStudentGroupInfoField,TBrPlacementStudentGroupInfoOrder>
	{
		public TBrPlacementStudentGroupInfoOrders()
		{
		}
		
		public TBrPlacementStudentGroupInfoOrders(params TBrPlacementStudentGroupInfoOrder[] orders)
			:this()
		{
			if (orders != null)
			{
				for (int index = 0; index < orders.Length; index++)
				{
					this.Add(orders[index]);
				}
			}
		}
		
		public TBrPlacementStudentGroupInfoOrders(TBrPlacementStudentGroupInfoOrders	reference)
			:this()
		{
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					// Each order is cloned before it is added, so changing a field or direction on
					// the copy leaves the source list unchanged. The cast needs Clone to return
					// this order type.
					this.Add((TBrPlacementStudentGroupInfoOrder)reference[index].Clone());
				}
			}
		}
		
		public TBrPlacementStudentGroupInfoOrders(System.Runtime.Serialization.SerializationInfo	info,
												  System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPlacementStudentGroupInfoOrders(this);
		}
	}
}
