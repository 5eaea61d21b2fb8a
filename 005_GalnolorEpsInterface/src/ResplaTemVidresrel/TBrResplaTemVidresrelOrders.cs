/*
 * A collection of TBrResplaTemVidresrelOrder items keyed by BrResplaTemVidresrelField. It can
 * start empty, from a params array, or as a copy that clones each order of a source collection,
 * and Clone goes through that copying constructor.
 */
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
	#region TBrResplaTemVidresrelOrders
	public class TBrResplaTemVidresrelOrders : TBoFieldOrders<BrResplaTemVidresrelField,TBrResplaTemVidresrelOrder>
	{
		public TBrResplaTemVidresrelOrders()
		{
		}
		
		public TBrResplaTemVidresrelOrders( params TBrResplaTemVidresrelOrder[] orders) : this()
		{
			// A null array and an empty one both add nothing.
			if (orders!=null)
			{
				for(int i=0;i<orders.Length;i++) Add(orders[i]);
			}
		}
		
		public TBrResplaTemVidresrelOrders( TBrResplaTemVidresrelOrders reference) : this()
		{
			if (reference!=null)
			{
				// The cast throws InvalidCastException if an element's Clone returns a different
				// type.
				for(int i=0;i<reference.Count;i++) Add((TBrResplaTemVidresrelOrder)reference[i].Clone());
			}
		}
		
		public TBrResplaTemVidresrelOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrResplaTemVidresrelOrders (this);
		}
	}
	#endregion
}
