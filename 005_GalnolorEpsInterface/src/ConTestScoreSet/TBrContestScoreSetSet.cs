/*
 * Holds TBrContestScoreSet records in a TBoRecordSet; Clone hands the set to the copy constructor,
 * which fills a new set by cloning each record in order.
 */
namespace Galnolor.EpsInterface.ConTestScoreSet
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of data records for the table of ContestScoreSet.
	/// </summary>
	[Serializable]
	public class TBrContestScoreSetSet : TBoRecordSet<TBrContestScoreSet>
	{
		public TBrContestScoreSetSet()
		{
		}

		public TBrContestScoreSetSet(TBrContestScoreSetSet reference)
		{
			// A null source yields an empty set instead of throwing.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; ++i)
			{
				// Each record is cloned and cast back rather than shared with the source set.
				this.Add((TBrContestScoreSet)(reference[i].Clone()));
			}
		}

		protected TBrContestScoreSetSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrContestScoreSetSet(this) );
		}
	}
}
