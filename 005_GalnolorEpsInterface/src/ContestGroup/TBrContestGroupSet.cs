// ==============================================================================
//
// 機能概要:  分野情報の属性セットコレクションクラスです。
//
// ==============================================================================
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestGroup
{
	/// <summary>
	/// TBrContestGroupSet 的摘要描述。
	/// 分野情报集合
	/// </summary>
	[Serializable()]
	public class TBrContestGroupSet : TBoRecordSet<TBrContestGroup>
	{
        /// <summary>
        /// Initializes a new instance of the TBrContestGroupSet class.
        /// </summary>
        public TBrContestGroupSet()
            : base()
        {
		}
		
		/// <summary>
        /// Initializes a new instance of the TBrContestGroupSet class.
	    /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrContestGroupSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
		}
		
		/// <summary>
        /// Initializes a new instance of the TBrContestGroupSet class.
		/// </summary>
        /// <param name="reference">TBrContestGroupSet</param>
        public TBrContestGroupSet(TBrContestGroupSet reference)
		{
			// A null reference gives an empty set; the base constructor still runs implicitly
			// first.
			if ((object)reference == null) return;
			for (int nCount = 0;nCount < reference.Count;nCount++)
			{
                // Each group record is cloned, so the copy and the source never share records. The
                // cast relies on Clone returning a TBrContestGroup.
                Add((TBrContestGroup)reference[nCount].Clone());
			}
		}

		/// <summary>
		/// Deep copy: a new set holding clones of every record, in the same order.
		/// </summary>
		public override object Clone()
		{
            return new TBrContestGroupSet(this);
		}
	}
}
