using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForePlanList {
	/// <summary>
	///知識庫段考名稱 record 集合類別。
	/// </summary>
	[Serializable()]
	public class TBrKnotesForePlanListSet : TBoRecordSet<TBrKnotesForePlanList> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrKnotesForePlanListSet() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrKnotesForePlanListSet(TBrKnotesForePlanListSet reference) {
			// A null reference yields an empty set, so callers need not check before copying one
			// that may be missing.
			if (reference == null) return;
			for (int index = 0 ; index < reference.Count ; index++) {
				// Each record is cloned so the copy and the source never share record objects, and
				// changes stay in the set made.
				this.Add((TBrKnotesForePlanList)(reference[index]).Clone());
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrKnotesForePlanListSet class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrKnotesForePlanListSet object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrKnotesForePlanListSet object.</param>
		protected TBrKnotesForePlanListSet(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}
		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// The clone is built by the copy constructor and is therefore a record-by-record deep
			// copy of this set.
			return new TBrKnotesForePlanListSet(this);
		}

		#endregion
	}
}
