/*
 * Holds TBrLessonPlanCourseComment records. Clone returns a new set made by the copy constructor,
 * which fills it with per-record clones. The new set therefore keeps the source's order but holds
 * no shared references. Deserialization is handled entirely by the base constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
	[Serializable]
	public class TBrLessonPlanCourseCommentSet : TBoRecordSet<TBrLessonPlanCourseComment>
	{
		#region Constructor
		public TBrLessonPlanCourseCommentSet() 
		{
		}

		public TBrLessonPlanCourseCommentSet(TBrLessonPlanCourseCommentSet reference)
		{
			// Returning early on null yields an empty set.
			if (reference == null)
				return;

			// Clone returns Object, so each result is cast back to the record type before Add.
			for (int moveTo = 0; moveTo < reference.Count; moveTo++)
				Add((TBrLessonPlanCourseComment)reference[moveTo].Clone());
		}
		#endregion

		#region 建構式 for class TBrLessonPlanCourseCommentSet (繼自.net 標準Serializable)
		protected TBrLessonPlanCourseCommentSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Method		
		/// <summary>
		/// 複製此類別。
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return new TBrLessonPlanCourseCommentSet(this);
		}
		#endregion Public Method
	}
}
