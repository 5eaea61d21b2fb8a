/*
 * Collects course curriculum fields from a params array or from another instance, and Clone
 * returns a copy built by the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCurriculum {
	public class TBrCourseCurriculumFields : TBoFields<BrCourseCurriculumField> {
		#region 构造方法
		public TBrCourseCurriculumFields() : base() { }
		public TBrCourseCurriculumFields(params BrCourseCurriculumField[] fields) : this() {
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		/// <summary>
		/// A null reference adds nothing; otherwise each field is added uncloned in index order
		/// from 0 to Count - 1.
		/// </summary>
		public TBrCourseCurriculumFields(TBrCourseCurriculumFields reference) : this() {
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					Add(reference[i]);
				}
			}
		}

		protected TBrCourseCurriculumFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrCourseCurriculumFields(this);
		}
		#endregion
	}
}
