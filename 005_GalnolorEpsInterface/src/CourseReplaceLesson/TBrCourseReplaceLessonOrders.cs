namespace Galnolor.EpsInterface.CourseReplaceLesson
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a sequence of ordering criterions for the result set of
	/// a business rule that works on the table of CourseReplaceLesson.
	/// </summary>
	public class TBrCourseReplaceLessonOrders : TBoFieldOrders<BrCourseReplaceLessonField, TBrCourseReplaceLessonOrder>
	{
		public TBrCourseReplaceLessonOrders()
		{
		}

		public TBrCourseReplaceLessonOrders(params TBrCourseReplaceLessonOrder[] orders)
			: this()
		{
			if (orders != null)
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
		}

		public TBrCourseReplaceLessonOrders(TBrCourseReplaceLessonOrders reference)
			: this()
		{
			// Each criterion is cloned in sequence, which keeps the sort priority and detaches the
			// copy from the source. The cast throws if Clone returns another type.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrCourseReplaceLessonOrder)(reference[i].Clone()));
		}
		
		public TBrCourseReplaceLessonOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseReplaceLessonOrders(this) );
		}
	}
}
