/*
 * Lists exam analysis fields, built from a params array or copied from another list; Clone returns
 * a new list made by the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamAnalysis {
	public class TBrExamAnalysisFields : TBoFields<BrExamAnalysisField> {
		#region 构造方法
		public TBrExamAnalysisFields() : base() { }
		/// <summary>
		/// A null array, or no arguments at all, adds nothing; otherwise fields are added in array
		/// order.
		/// </summary>
		public TBrExamAnalysisFields(params BrExamAnalysisField[] fields) : this() {
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		/// <summary>
		/// Copies field values uncloned, in index order; a null reference leaves the list as the
		/// base constructor made it.
		/// </summary>
		public TBrExamAnalysisFields(TBrExamAnalysisFields reference) : this() {
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					Add(reference[i]);
				}
			}
		}

		protected TBrExamAnalysisFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrExamAnalysisFields(this);
		}
		#endregion
	}
}
