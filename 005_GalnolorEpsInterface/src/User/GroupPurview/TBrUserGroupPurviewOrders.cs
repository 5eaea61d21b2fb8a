/*
 * Holds TBrUserGroupPurviewOrder sort keys for BrUserGroupPurviewField in a TBoFieldOrders list.
 * The list is built from a params array, from another list or from serialization data.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.GroupPurview
{
	///<summary>
	///TBrUserGroupPurviewOrders
	///</summary>
	public class TBrUserGroupPurviewOrders : TBoFieldOrders<BrUserGroupPurviewField,TBrUserGroupPurviewOrder>
	{
		public TBrUserGroupPurviewOrders() : base()
		{
		}

		public TBrUserGroupPurviewOrders(params TBrUserGroupPurviewOrder[] orders) : this()
		{
			// A null array adds nothing, and an empty array does the same.
			if(orders != null)
			{
				for(int i=0; i<orders.Length; i++)
				{
					// Orders are kept in argument order, and the passed objects themselves are
					// stored.
					this.Add(orders[i]);
				}
			}
		}

		public TBrUserGroupPurviewOrders(TBrUserGroupPurviewOrders reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// Cloning every entry keeps later edits to the reference's orders from
					// reaching this list, and the reverse.
					this.Add((TBrUserGroupPurviewOrder)reference[i].Clone());
				}
			}
		}

		public TBrUserGroupPurviewOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrUserGroupPurviewOrders
		///</summary>
		public override object Clone()
		{
			// Clone reuses the copy constructor, so the same per-entry cloning applies.
			return new TBrUserGroupPurviewOrders(this);
		}
	}
}
