/*
 * Serializable list of contest auditman set records whose copy constructor clones every entry,
 * which Clone returns.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestAuditmanSet
{
	[Serializable()]
	public class TBrContestAuditmanSetSet : TBoRecordSet<TBrContestAuditmanSet>
	{
		public TBrContestAuditmanSetSet()
		{
		}
		public TBrContestAuditmanSetSet(TBrContestAuditmanSetSet reference)
		{
			if (reference == null) return;
			// Entries are cloned one by one, so the two sets do not share record objects; a null
			// source yields an empty set.
			for(int i=0; i<reference.Count; i++)
			{
				Add((TBrContestAuditmanSet)reference[i].Clone());
			}
		}
		protected TBrContestAuditmanSetSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrContestAuditmanSetSet(this);
		}
	}
}
