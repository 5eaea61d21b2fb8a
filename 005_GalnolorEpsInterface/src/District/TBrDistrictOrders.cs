/*
 * Holds TBrDistrictOrder entries for BrDistrictField; it can start empty, take an argument list,
 * copy another list, or be rebuilt by the serialization constructor, and Clone reuses the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.District
{
	[Serializable]
	public class TBrDistrictOrders : TBoFieldOrders<BrDistrictField, TBrDistrictOrder>
	{
		public TBrDistrictOrders()
		{
		}

		public TBrDistrictOrders(params TBrDistrictOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					Add(orders[i]);
				}
			}
		}

		public TBrDistrictOrders(TBrDistrictOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					// Each entry is cloned rather than shared, so editing an order in the copy
					// leaves the source list unchanged.
					Add((TBrDistrictOrder)reference[i].Clone());
				}
			}
		}

		public TBrDistrictOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrDistrictOrders(this);
		}
	}
}
