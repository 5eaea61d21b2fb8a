/*
 * Collects TBrUserGroupMemberOrder sort keys over BrUserGroupMemberField in a TBoFieldOrders list,
 * in the sequence they are passed or copied. Copying clones each entry, and Clone relies on that
 * copying.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.Group
{
	///<summary>
	///TBrUserGroupMemberOrders
	///</summary>
	public class TBrUserGroupMemberOrders : TBoFieldOrders<BrUserGroupMemberField,TBrUserGroupMemberOrder>
	{
		public TBrUserGroupMemberOrders() : base()
		{
		}

		public TBrUserGroupMemberOrders(params TBrUserGroupMemberOrder[] orders) : this()
		{
			if(orders != null)
			{
				for(int i=0; i<orders.Length; i++)
				{
					// The given order objects are stored themselves, not cloned, so later changes
					// to them show in this list.
					this.Add(orders[i]);
				}
			}
		}

		public TBrUserGroupMemberOrders(TBrUserGroupMemberOrders reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// Each entry is cloned and cast back, so the copy shares no order objects with
					// the reference; the cast needs Clone to return a TBrUserGroupMemberOrder.
					this.Add((TBrUserGroupMemberOrder)reference[i].Clone());
				}
			}
		}

		public TBrUserGroupMemberOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrUserGroupMemberOrders
		///</summary>
		public override object Clone()
		{
			// Through the copy constructor this gives a copy whose orders are separate objects.
			return new TBrUserGroupMemberOrders(this);
		}
	}
}
