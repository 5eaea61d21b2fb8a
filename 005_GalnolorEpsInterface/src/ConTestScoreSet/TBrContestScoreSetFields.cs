/*
 * Lists contest score set fields; instances come from a params array, from a copy of another list,
 * or from Clone, which calls the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ConTestScoreSet {
	public class TBrContestScoreSetFields : TBoFields<BrContestScoreSetField> {
		#region 构造方法
		public TBrContestScoreSetFields() : base() { }
		/// <summary>
		/// Calling with no arguments passes an empty array and an explicit null is skipped, so
		/// either way nothing is added.
		/// </summary>
		public TBrContestScoreSetFields(params BrContestScoreSetField[] fields) : this() {
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		public TBrContestScoreSetFields(TBrContestScoreSetFields reference) : this() {
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					Add(reference[i]);
				}
			}
		}

		protected TBrContestScoreSetFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrContestScoreSetFields(this);
		}
		#endregion
	}
}
