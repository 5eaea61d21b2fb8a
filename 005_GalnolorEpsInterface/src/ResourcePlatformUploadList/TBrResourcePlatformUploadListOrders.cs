/*
 * Holds an ordered list of sort entries keyed by BrResourcePlatformUploadListField. The list can
 * be built empty, from given entries, or as a copy of another list, and Clone copies through the
 * copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using DataSet = System.Data.DataSet;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
	public class TBrResourcePlatformUploadListOrders : TBoFieldOrders<BrResourcePlatformUploadListField, TBrResourcePlatformUploadListOrder>
	{
		public TBrResourcePlatformUploadListOrders() : base()
		{
		}
		
		/// <summary>
		/// Adds the given entries in argument order without copying them; a null array leaves the
		/// list empty.
		/// </summary>
		public TBrResourcePlatformUploadListOrders(params TBrResourcePlatformUploadListOrder[] orders) : this()
		{
			if (orders!=null)
			{
				for (int i = 0; i < orders.Length; i++)
					Add(orders[i]);
			}
		}
		
		/// <summary>
		/// Adds a Clone of each source entry, in source order.
		/// </summary>
		public TBrResourcePlatformUploadListOrders(TBrResourcePlatformUploadListOrders reference) : this()
		{
			if (reference!=null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add((TBrResourcePlatformUploadListOrder)reference[i].Clone());
			}
		}
		
		public TBrResourcePlatformUploadListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourcePlatformUploadListOrders(this);
		}
	}
}
