/*
 * Holds a set of TBrUserGroupMember records on TBoRecordSet; the copy constructor and Clone give
 * the copy its own cloned members.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.Group
{
	[System.Serializable]
	public class TBrUserGroupMemberSet : TBoRecordSet<TBrUserGroupMember>
	{
		public TBrUserGroupMemberSet()
		{
		}

		public TBrUserGroupMemberSet(TBrUserGroupMemberSet reference)
		{
			if (reference != null)
			{
				for (int c = 0; c < reference.Count; c++)
				{
                    // A null reference gives an empty set; otherwise each member is cloned through
                    // its copy constructor, in source order.
                    this.Add((TBrUserGroupMember)reference[c].Clone());
				}
			}
		}

		protected TBrUserGroupMemberSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrUserGroupMemberSet(this);
		}
	}
}
