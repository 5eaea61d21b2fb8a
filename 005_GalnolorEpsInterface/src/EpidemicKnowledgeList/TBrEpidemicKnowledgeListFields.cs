/*
 * Collects epidemic knowledge list fields, filled from a params array or from another instance,
 * with Clone building a new list through the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicKnowledgeList {
	public class TBrEpidemicKnowledgeListFields : TBoFields<BrEpidemicKnowledgeListField> {
		#region 构造方法
		public TBrEpidemicKnowledgeListFields() : base() { }
		/// <summary>
		/// Calling with no arguments gives an empty array and an explicit null is guarded, so
		/// neither adds a field.
		/// </summary>
		public TBrEpidemicKnowledgeListFields(params BrEpidemicKnowledgeListField[] fields) : this() {
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		/// <summary>
		/// A null reference adds nothing; fields are added uncloned, in the source's index order.
		/// </summary>
		public TBrEpidemicKnowledgeListFields(TBrEpidemicKnowledgeListFields reference) : this() {
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					Add(reference[i]);
				}
			}
		}

		protected TBrEpidemicKnowledgeListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrEpidemicKnowledgeListFields(this);
		}
		#endregion
	}
}
