namespace Galnolor.EpsInterface.CourseClassroomCourse
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a sequence of ordering criterions for the result set of
	/// a business rule that works on the table of CourseClassroomCourse.
	/// </summary>
	public class TBrCourseClassroomCourseOrders : TBoFieldOrders<BrCourseClassroomCourseField, TBrCourseClassroomCourseOrder>
	{
		public TBrCourseClassroomCourseOrders()
		{
		}

		public TBrCourseClassroomCourseOrders(params TBrCourseClassroomCourseOrder[] orders)
			: this()
		{
			if (orders != null)
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
		}

		public TBrCourseClassroomCourseOrders(TBrCourseClassroomCourseOrders reference)
			: this()
		{
			// Clones each criterion so the copy and the source can be changed independently. The
			// cast throws if Clone returns another type. A null reference gives an empty sequence.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrCourseClassroomCourseOrder)(reference[i].Clone()));
		}
		
		public TBrCourseClassroomCourseOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseClassroomCourseOrders(this) );
		}
	}
}
