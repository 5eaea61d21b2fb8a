/*
 * Serializable list of contest recommend set records; Clone builds a new set through the
 * constructor that clones each entry.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
	[Serializable()]
	public class TBrContestRecommendSetSet : TBoRecordSet<TBrContestRecommendSet>
	{
		public TBrContestRecommendSetSet()
		{
		}
		public TBrContestRecommendSetSet(TBrContestRecommendSetSet reference)
		{
			if (reference == null) return;
			for(int i=0; i<reference.Count; i++)
			{
				// The cast holds because every entry of the source is a TBrContestRecommendSet,
				// and cloning keeps the copy independent of the source's records.
				Add((TBrContestRecommendSet)reference[i].Clone());
			}
		}
		protected TBrContestRecommendSetSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrContestRecommendSetSet(this);
		}
	}
}
