using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCheckLesson
{
    /// <summary>
    /// TBrCourseCheckLessonFields 的摘要描述。
    /// </summary>
	public class TBrCourseCheckLessonFields : TBoFields<BrCourseCheckLessonField>
	{
        /// <summary>
        /// Initializes a new instance of the TBrCourseCheckLessonFields class.
        /// </summary>
        public TBrCourseCheckLessonFields(): base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the TBrCourseCheckLessonFields class.
        /// </summary>
        /// <param name="fields">BrCourseCheckLessonField</param>
		public TBrCourseCheckLessonFields(params BrCourseCheckLessonField[] fields)
			: this()
		{
			// Passing null explicitly for the params array gives an empty field list rather than
			// an exception.
			if (fields != null)
			{
				// Fields are added in argument order, so duplicates given twice are passed to Add
				// twice.
				for (int nIndex = 0;nIndex < fields.Length;nIndex++) Add(fields[nIndex]);
			}
			
		}

	    /// <summary>
        /// Initializes a new instance of the TBrCourseCheckLessonFields class.
	    /// </summary>
	    /// <param name="reference">TBrCourseCheckLessonFields</param>
		public TBrCourseCheckLessonFields(TBrCourseCheckLessonFields reference) : this()
		{
			// A null reference leaves the list empty.
			if ((object)reference != null)
			{
				// Field values are added as they are, not cloned, so the copy keeps the source's
				// order and any repeats.
				for (int nIndex = 0;nIndex < reference.Count;++nIndex) Add(reference[nIndex]);
			}
        }

	    /// <summary>
        /// Initializes a new instance of the TBrCourseCheckLessonFields class.
	    /// </summary>
	    /// <param name="info">SerializationInfo</param>
	    /// <param name="context">StreamingContext</param>
		protected TBrCourseCheckLessonFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		/// The copy is a new list, so adding or removing fields on it leaves this list unchanged.
		/// </summary>
		public override object Clone()
		{
            return new TBrCourseCheckLessonFields(this);
		}
	}
}
