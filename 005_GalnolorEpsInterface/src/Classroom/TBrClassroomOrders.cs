/*
 * Keeps a list of TBrClassroomOrder entries over BrClassroomField. The copy constructor fills the
 * new list with each source entry's Clone result, and Clone builds its result through that
 * constructor.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Classroom
{
	public class TBrClassroomOrders : TBoFieldOrders <BrClassroomField, TBrClassroomOrder>
	{
		public TBrClassroomOrders () : base ()
		{}
		public TBrClassroomOrders (params TBrClassroomOrder [] orders) : this ()
		{
			// A null array leaves the list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++) Add (orders [i]);
			}
		}
		public TBrClassroomOrders (TBrClassroomOrders reference) : this ()
		{
			// A null source gives an empty list.
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i ++) Add ((TBrClassroomOrder) reference [i].Clone ());
			}
		}
		public TBrClassroomOrders (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClassroomOrders (this);
		}	
	}
}
