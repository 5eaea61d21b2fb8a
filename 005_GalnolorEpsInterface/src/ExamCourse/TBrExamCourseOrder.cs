/*
 * Holds one sort key for exam course records, pairing a BrExamCourseField with a BoOrderEnum
 * direction in the inherited OrderField and OrderType properties. An order can be built empty,
 * from a field and direction, from another order, or from serialized data.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamCourse
{
	#region BrExamCourseOrder

	/// <summary>
	/// Business Field Record Order
	/// </summary>
	public class TBrExamCourseOrder : Galnolor.CoBusiness.TBoFieldOrder<BrExamCourseField>
	{
		public TBrExamCourseOrder()
        {
        }

        /// <summary>
        /// The base parameterless constructor runs implicitly before the two properties are
        /// assigned.
        /// </summary>
        public TBrExamCourseOrder(BrExamCourseField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

        public TBrExamCourseOrder(TBrExamCourseOrder reference)
            :this()
        {
            // With a null reference the copy keeps the defaults from the parameterless
            // constructor.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrExamCourseOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        
        public override object Clone()
        {
            return new TBrExamCourseOrder(this);
        }
	}
    #endregion
}
