namespace Galnolor.EpsInterface.CourseChangeLesson
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// Represents an ordering criterion for the result set of a 
	/// business rule that works on the table of CourseChangeLesson.
	/// </summary>
	public class TBrCourseChangeLessonOrder : TBoFieldOrder<BrCourseChangeLessonField>
	{
		public TBrCourseChangeLessonOrder()
		{
		}

		/// <summary>
		/// Sets the sort field and direction directly.
		/// </summary>
		public TBrCourseChangeLessonOrder(BrCourseChangeLessonField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrCourseChangeLessonOrder(TBrCourseChangeLessonOrder reference)
			: this()
		{
			// A null reference leaves the base-class default field and direction in place.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrCourseChangeLessonOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		/// <summary>
		/// Returns a separate instance via the copy constructor, so a shared criterion can be
		/// changed safely.
		/// </summary>
		public override object Clone()
		{
			return ( new TBrCourseChangeLessonOrder(this) );
		}
	}
}
