using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanMember {
	/// <summary>
	///TBrLessonPlanMember record 集合類別。
	/// </summary>
	[Serializable()]
	public class TBrLessonPlanMemberSet : TBoRecordSet<TBrLessonPlanMember> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrLessonPlanMemberSet() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrLessonPlanMemberSet(TBrLessonPlanMemberSet reference) {
			// A null reference gives an empty set, so a missing source never throws and simply
			// yields no members.
			if (reference == null) return;
			for (int index = 0 ; index < reference.Count ; index++) {
				// Records are cloned one by one, so the new set owns its own member records
				// instead of sharing them with the source.
				this.Add((TBrLessonPlanMember)(reference[index]).Clone());
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrLessonPlanMemberSet class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrLessonPlanMemberSet object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrLessonPlanMemberSet object.</param>
		protected TBrLessonPlanMemberSet(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}
		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// Uses the copy constructor, so the result is a new set of cloned member records and
			// edits stay within that set.
			return new TBrLessonPlanMemberSet(this);
		}

		#endregion
	}
}
