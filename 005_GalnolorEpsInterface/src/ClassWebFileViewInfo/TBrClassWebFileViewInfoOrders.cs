/*
 * Keeps a list of TBrClassWebFileViewInfoOrder sort entries over BrClassWebFileViewInfoField. The
 * list can start empty, be filled from a params array, or copy another list by cloning each of its
 * entries, and Clone returns such a copy.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
	public class TBrClassWebFileViewInfoOrders : TBoFieldOrders <BrClassWebFileViewInfoField, TBrClassWebFileViewInfoOrder>
	{
		public TBrClassWebFileViewInfoOrders () : base ()
		{}
		public TBrClassWebFileViewInfoOrders (params TBrClassWebFileViewInfoOrder [] orders) : this ()
		{
			if (orders != null)
			{
				// The entries go in by argument order, and the list holds the passed objects
				// themselves, not copies.
				for (int i = 0; i < orders.Length; i ++) Add (orders [i]);
			}
		}
		public TBrClassWebFileViewInfoOrders (TBrClassWebFileViewInfoOrders reference) : this ()
		{
			if (reference != null)
			{
				// The cast is needed because Clone returns object.
				for (int i = 0; i < reference.Count; i ++) Add ((TBrClassWebFileViewInfoOrder) reference [i].Clone ());
			}
		}
		public TBrClassWebFileViewInfoOrders (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClassWebFileViewInfoOrders (this);
		}	
	}
}
