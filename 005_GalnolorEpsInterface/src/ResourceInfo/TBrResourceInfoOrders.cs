/*
 * Holds a list of sort orders for resource info records on TBoFieldOrders, and Clone makes a copy
 * whose orders are cloned one by one.
 */
namespace Galnolor.EpsInterface.ResourceInfo
{
	using Galnolor.CoBusiness;
	
	public class TBrResourceInfoOrders: TBoFieldOrders<BrResourceInfoField,TBrResourceInfoOrder>
	{
		public TBrResourceInfoOrders()
		{
		}
		
		public TBrResourceInfoOrders(params TBrResourceInfoOrder[] orders)
			:this()
		{
			// Orders given here are added without cloning, so the caller keeps references to the
			// same objects; a null array adds nothing.
			if (orders != null)
			{
				for (int index = 0; index < orders.Length; index++)
				{
					this.Add(orders[index]);
				}
			}
		}
		
		public TBrResourceInfoOrders(TBrResourceInfoOrders	reference)
			:this()
		{
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add((TBrResourceInfoOrder)reference[index].Clone());
				}
			}
		}
		
		public TBrResourceInfoOrders(System.Runtime.Serialization.SerializationInfo	info,
									 System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourceInfoOrders(this);
		}
	}
}
