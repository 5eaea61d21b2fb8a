/*
 * Collects combination paper info fields, filled from an argument list or from another instance;
 * Clone goes through the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CombinationPaperInfo {
	public class TBrCombinationPaperInfoFields : TBoFields<BrCombinationPaperInfoField> {
		#region 构造方法
		public TBrCombinationPaperInfoFields() : base() { }
		/// <summary>
		/// A null array adds nothing; otherwise fields go to Add in array order, so (a, b) adds a
		/// before b.
		/// </summary>
		public TBrCombinationPaperInfoFields(params BrCombinationPaperInfoField[] fields) : this() {
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		public TBrCombinationPaperInfoFields(TBrCombinationPaperInfoFields reference) : this() {
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					// Field values are added as they are, not cloned, unlike the record and order
					// collections.
					Add(reference[i]);
				}
			}
		}

		protected TBrCombinationPaperInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrCombinationPaperInfoFields(this);
		}
		#endregion
	}
}
