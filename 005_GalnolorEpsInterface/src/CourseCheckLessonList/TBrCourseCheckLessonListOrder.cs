using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseCheckLessonList
{
	/// <summary>
	/// TBrCourseCheckLessonListOrder is a BrCourseCheckLessonListField with Sort Order attribute
	/// </summary>
	public class TBrCourseCheckLessonListOrder : TBoFieldOrder<BrCourseCheckLessonListField>
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public TBrCourseCheckLessonListOrder() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="field">BrCourseCheckLessonListField</param>
		/// <param name="order">BoOrderEnum</param>
		public TBrCourseCheckLessonListOrder(BrCourseCheckLessonListField field, BoOrderEnum order)
		{
			// This constructor does not call this(), so it relies only on the base default
			// constructor before assigning field and direction.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="reference">TBrCourseCheckLessonListOrder</param>
		public TBrCourseCheckLessonListOrder(TBrCourseCheckLessonListOrder reference) : this()
		{
            // With a null source the order keeps whatever defaults the base gives, and no
            // exception is raised.
            if (reference!=null)
            {
			    // Only the field and the sort direction are copied; these two values are the whole
			    // state this class sets.
			    this.OrderField = reference.OrderField;
			    this.OrderType = reference.OrderType;
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrCourseCheckLessonListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrCourseCheckLessonListOrder</returns>
		public override object Clone()
		{
			// Clone builds the copy through the copy constructor, so both stay in step if new
			// state is added there.
			return new TBrCourseCheckLessonListOrder(this);
		}

	} // TBrCourseCheckLessonListOrder

} // namespace
