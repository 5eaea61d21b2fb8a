/*
 * Serializable list of contest activity records; the copy constructor clones every record, and
 * Clone relies on it.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestActivity
{
	[Serializable()]
	public class TBrContestActivitySet : TBoRecordSet<TBrContestActivity>
	{
		public TBrContestActivitySet()
		{
		}
		public TBrContestActivitySet(TBrContestActivitySet reference)
		{
			// A null source gives an empty set instead of an exception.
			if (reference == null) return;
			for(int i=0; i<reference.Count; i++)
			{
				Add((TBrContestActivity)reference[i].Clone());
			}
		}
		protected TBrContestActivitySet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrContestActivitySet(this);
		}
	}
}
