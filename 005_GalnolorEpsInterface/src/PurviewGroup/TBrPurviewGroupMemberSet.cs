/*
 * Holds the purview group member records as a serializable record set. A copy, made by the copy
 * constructor or by Clone, gets each record cloned rather than shared.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
	[System.Serializable]
	public class TBrPurviewGroupMemberSet : TBoRecordSet<TBrPurviewGroupMember>
	{
		public TBrPurviewGroupMemberSet() : base()
		{
		}

		public TBrPurviewGroupMemberSet(TBrPurviewGroupMemberSet reference)
			: this()
		{
			// A null source gives an empty set instead of throwing.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
                // The cast throws if a record's Clone returns another type.
                Add((TBrPurviewGroupMember)reference[i].Clone());
			}
		}
		protected TBrPurviewGroupMemberSet(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrPurviewGroupMemberSet(this);
		}
	}
}
