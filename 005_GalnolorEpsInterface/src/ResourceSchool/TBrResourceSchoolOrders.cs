/*
 * Holds sort entries keyed by BrResourceSchoolField. Entries can be passed in directly, copied
 * from another list through Clone, or built by the base serialization constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using DataSet = System.Data.DataSet;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceSchool
{
	public class TBrResourceSchoolOrders : TBoFieldOrders<BrResourceSchoolField, TBrResourceSchoolOrder>
	{
		public TBrResourceSchoolOrders() : base()
		{
		}
		
		/// <summary>
		/// Calling with no arguments gives an empty array, so the list stays empty, as it also does
		/// for an explicit null.
		/// </summary>
		public TBrResourceSchoolOrders(params TBrResourceSchoolOrder[] orders) : this()
		{
			if (orders!=null)
			{
				for (int i = 0; i < orders.Length; i++)
					Add(orders[i]);
			}
		}
		
		public TBrResourceSchoolOrders(TBrResourceSchoolOrders reference) : this()
		{
			if (reference!=null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add((TBrResourceSchoolOrder)reference[i].Clone());
			}
		}
		
		public TBrResourceSchoolOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourceSchoolOrders(this);
		}
	}
}
