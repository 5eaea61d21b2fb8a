using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseClassList
{
	/// <summary>
	/// TBrCourseClassListOrder is a BrCourseClassListField with Sort Order attribute
	/// </summary>
	public class TBrCourseClassListOrder : TBoFieldOrder<BrCourseClassListField>
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public TBrCourseClassListOrder() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="field">BrCourseClassListField</param>
		/// <param name="order">BoOrderEnum</param>
		public TBrCourseClassListOrder(BrCourseClassListField field, BoOrderEnum order)
		{
			// Field and direction are set directly here; this constructor does not chain to the
			// parameterless one, so any setup that one adds would be skipped.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="reference">TBrCourseClassListOrder</param>
		public TBrCourseClassListOrder(TBrCourseClassListOrder reference) : this()
		{
            // A null source yields an order left in its default state rather than an exception.
            if (reference!=null)
            {
			    // Field and direction are plain values copied as they stand, so no clone is
			    // needed.
			    this.OrderField = reference.OrderField;
			    this.OrderType = reference.OrderType;
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrCourseClassListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrCourseClassListOrder</returns>
		public override object Clone()
		{
			// Clone returns a separate order object with the same field and direction.
			return new TBrCourseClassListOrder(this);
		}

	} // TBrCourseClassListOrder

} // namespace
