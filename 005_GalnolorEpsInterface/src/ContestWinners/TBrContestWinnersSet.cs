/*
 * Serializable list of contest winners records that can be copied by cloning each record; Clone
 * uses that copy.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestWinners
{
	[Serializable()]
	public class TBrContestWinnersSet : TBoRecordSet<TBrContestWinners>
	{
		public TBrContestWinnersSet()
		{
		}
		public TBrContestWinnersSet(TBrContestWinnersSet reference)
		{
			// A null source leaves this set empty, and otherwise every record is cloned into it.
			if (reference == null) return;
			for(int i=0; i<reference.Count; i++)
			{
				Add((TBrContestWinners)reference[i].Clone());
			}
		}
		protected TBrContestWinnersSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrContestWinnersSet(this);
		}
	}
}
