namespace Galnolor.EpsInterface.CourseCheckLessonList
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a sequence of ordering criterions for the result set of
	/// a business rule that works on the table of CourseCheckLessonList.
	/// </summary>
	public class TBrCourseCheckLessonListOrders : TBoFieldOrders<BrCourseCheckLessonListField, TBrCourseCheckLessonListOrder>
	{
		public TBrCourseCheckLessonListOrders()
		{
		}

		public TBrCourseCheckLessonListOrders(params TBrCourseCheckLessonListOrder[] orders)
			: this()
		{
			if (orders != null)
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
		}

		public TBrCourseCheckLessonListOrders(TBrCourseCheckLessonListOrders reference)
			: this()
		{
			// Each criterion is cloned in order, so the sort priority is kept and the copy is
			// detached from the source. A null reference gives an empty sequence.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrCourseCheckLessonListOrder)(reference[i].Clone()));
		}
		
		public TBrCourseCheckLessonListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseCheckLessonListOrders(this) );
		}
	}
}
