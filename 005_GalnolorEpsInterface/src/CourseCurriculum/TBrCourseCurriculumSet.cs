using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCurriculum
{
	/// <summary>
	/// TBrCourseCurriculumSet 的摘要描述。
	/// 課程課表集合
	/// </summary>
	[Serializable()]
	public class TBrCourseCurriculumSet : TBoRecordSet<TBrCourseCurriculum>
	{
	    /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumSet class.
	    /// </summary>
		public TBrCourseCurriculumSet(): base()
		{
		}

	    /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumSet class.
	    /// </summary>
	    /// <param name="info">SerializationInfo</param>
	    /// <param name="context">StreamingContext</param>
		protected TBrCourseCurriculumSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		
        /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumSet class.
        /// </summary>
        /// <param name="reference">TBrCourseCurriculumSet</param>
		public TBrCourseCurriculumSet(TBrCourseCurriculumSet reference)
		{
			// A null reference yields an empty set instead of throwing; the base constructor still
			// runs implicitly.
			if ((object)reference == null) return;
			for (int nCount = 0;nCount < reference.Count;nCount++)
			{
				// Each record is cloned, so the copy owns its records and edits to one set never
				// reach the other. The cast assumes Clone returns the record's own type.
				Add((TBrCourseCurriculum)reference[nCount].Clone());
			}
		}

		/// <summary>
		/// Returns a deep copy through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseCurriculumSet(this);
		}
	}
}
