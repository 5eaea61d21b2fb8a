using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestVoteSet
{
	/// <summary>
	/// TBrContestVoteSetSet 的摘要描述。
	/// 知の画面投票設定集合
	/// </summary>
	[Serializable()]
	public class TBrContestVoteSetSet : TBoRecordSet<TBrContestVoteSet>
	{
	    /// <summary>
        /// Initializes a new instance of the TBrContestVoteSetSet class.
	    /// </summary>
        public TBrContestVoteSetSet()
            : base()
        {
		}

	    /// <summary>
        /// Initializes a new instance of the TBrContestVoteSetSet class.
	    /// </summary>
	    /// <param name="info">SerializationInfo</param>
	    /// <param name="context">StreamingContext</param>
		protected TBrContestVoteSetSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        /// <summary>
        /// Initializes a new instance of the TBrContestVoteSetSet class.
        /// </summary>
        /// <param name="reference">TBrContestVoteSetSet</param>
		public TBrContestVoteSetSet(TBrContestVoteSetSet reference)
		{
			// A null reference gives an empty set; no exception.
			if ((object)reference == null) return;
			for (int nCount = 0;nCount < reference.Count;nCount++)
			{
				// Each vote setting is cloned, so the two sets never share record instances. The
				// cast assumes Clone returns a TBrContestVoteSet.
				Add((TBrContestVoteSet)reference[nCount].Clone());
			}
		}

		/// <summary>
		/// Deep copy built through the copy constructor.
		/// </summary>
		public override object Clone()
		{
            return new TBrContestVoteSetSet(this);
		}
	}
}
