/*
 * Gathers TBrWSCCServiceConfigOrder sort keys over BrWSCCServiceConfigField into a TBoFieldOrders
 * list. The list is built from a params array, from another list with each order cloned, or from
 * serialization data.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCServiceConfig
{
	///<summary>
	///TBrWSCCServiceConfigOrders
	///</summary>
	public class TBrWSCCServiceConfigOrders : TBoFieldOrders<BrWSCCServiceConfigField,TBrWSCCServiceConfigOrder>
	{
		public TBrWSCCServiceConfigOrders() : base()
		{
		}

		public TBrWSCCServiceConfigOrders(params TBrWSCCServiceConfigOrder[] orders) : this()
		{
			// A null array is skipped, so the list stays empty.
			if(orders != null)
			{
				for(int i=0; i<orders.Length; i++)
				{
					// The supplied orders are added without cloning, in argument order.
					this.Add(orders[i]);
				}
			}
		}

		public TBrWSCCServiceConfigOrders(TBrWSCCServiceConfigOrders reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// Each order is cloned and cast, so the new list owns separate order objects
					// in the same sequence.
					this.Add((TBrWSCCServiceConfigOrder)reference[i].Clone());
				}
			}
		}

		public TBrWSCCServiceConfigOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWSCCServiceConfigOrders
		///</summary>
		public override object Clone()
		{
			// Clone gets that separate-entry copy through the copy constructor.
			return new TBrWSCCServiceConfigOrders(this);
		}
	}
}
