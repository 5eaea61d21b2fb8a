using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.OnlexaExamComments {

	/// <summary>
	///線上考試句庫管理 record 集合類別。
	/// </summary>
	[Serializable]
	public class TBrOnlexaExamCommentsSet : TBoRecordSet<TBrOnlexaExamComments> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrOnlexaExamCommentsSet() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrOnlexaExamCommentsSet(TBrOnlexaExamCommentsSet reference) {
			// A null reference yields an empty set rather than an exception, so callers may copy
			// an optional set without checking it first.
			if (reference == null) return;
			for (int index = 0 ; index < reference.Count ; index++) {
				// Each record is cloned, so edits to records in the copy never reach the source
				// set, and edits to the source never reach the copy.
				Add((TBrOnlexaExamComments)reference[index].Clone());
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrOnlexaExamCommentsSet class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrOnlexaExamCommentsSet object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrOnlexaExamCommentsSet object.</param>
		protected TBrOnlexaExamCommentsSet(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// Clone goes through the copy constructor, so it is a deep copy at record level, not a
			// shared list of the same records.
			return new TBrOnlexaExamCommentsSet(this);
		}

		#endregion
	}
}
