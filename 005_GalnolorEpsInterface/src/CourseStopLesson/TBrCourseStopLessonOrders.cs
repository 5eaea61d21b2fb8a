namespace Galnolor.EpsInterface.CourseStopLesson
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a sequence of ordering criterions for the result set of
	/// a business rule that works on the table of CourseStopLesson.
	/// </summary>
	public class TBrCourseStopLessonOrders : TBoFieldOrders<BrCourseStopLessonField, TBrCourseStopLessonOrder>
	{
		public TBrCourseStopLessonOrders()
		{
		}

		public TBrCourseStopLessonOrders(params TBrCourseStopLessonOrder[] orders)
			: this()
		{
			if (orders != null)
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
		}

		public TBrCourseStopLessonOrders(TBrCourseStopLessonOrders reference)
			: this()
		{
			// Each criterion is cloned, so changing the copy's orders leaves the source sequence
			// unchanged. A null reference gives an empty sequence.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrCourseStopLessonOrder)(reference[i].Clone()));
		}
		
		public TBrCourseStopLessonOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseStopLessonOrders(this) );
		}
	}
}
