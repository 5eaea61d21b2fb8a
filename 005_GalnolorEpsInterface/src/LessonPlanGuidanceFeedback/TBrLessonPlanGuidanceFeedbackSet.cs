/*
 * Holds TBrLessonPlanGuidanceFeedback records and supports copying and serialization. Clone calls
 * the copy constructor, which walks the source by index and adds each record's clone. A copied set
 * therefore has the same count and order, but its record objects are separate from the source's.
 */
using System; 
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback
{
	[Serializable]
	public class TBrLessonPlanGuidanceFeedbackSet : TBoRecordSet<TBrLessonPlanGuidanceFeedback>
	{
		#region Constructor
		public TBrLessonPlanGuidanceFeedbackSet() 
		{
		}

		public TBrLessonPlanGuidanceFeedbackSet(TBrLessonPlanGuidanceFeedbackSet reference)
		{
			// Copying from null gives an empty set rather than an error.
			if (reference == null)
				return;

			// Cloning each element keeps later edits to one set's records from showing in the
			// other.
			for (int moveTo = 0; moveTo < reference.Count; moveTo++)
				Add((TBrLessonPlanGuidanceFeedback)reference[moveTo].Clone());
		}
		#endregion

		#region 建構式 for class TBrLessonPlanGuidanceFeedbackSet (繼自.net 標準Serializable)
		protected TBrLessonPlanGuidanceFeedbackSet(SerializationInfo info, StreamingContext context) : base(info, context)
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
			return new TBrLessonPlanGuidanceFeedbackSet(this);
		}
		#endregion Public Method

	}
}
