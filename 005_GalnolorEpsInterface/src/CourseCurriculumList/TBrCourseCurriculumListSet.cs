using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCurriculumList
{
	/// <summary>
	/// TBrCourseCurriculumListSet 的摘要描述。
	/// 課表列表的集合
	/// </summary>
	[Serializable()]
	public class TBrCourseCurriculumListSet : TBoRecordSet<TBrCourseCurriculumList>
	{
	    /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumListSet class.
	    /// </summary>
		public TBrCourseCurriculumListSet(): base()
		{
		}

	    /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumListSet class.
	    /// </summary>
	    /// <param name="info">SerializationInfo</param>
	    /// <param name="context">StreamingContext</param>
		protected TBrCourseCurriculumListSet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        /// <summary>
        /// Initializes a new instance of the TBrCourseCurriculumListSet class.
        /// </summary>
        /// <param name="reference">TBrCourseCurriculumListSet</param>
		public TBrCourseCurriculumListSet(TBrCourseCurriculumListSet reference)
		{
			// A null reference yields an empty list set; no exception is thrown.
			if ((object)reference == null) return;
			for (int nCount = 0;nCount < reference.Count;nCount++)
			{
				// Records are cloned one by one, so changes to the copy's items leave the source's
				// items untouched. The cast relies on Clone returning a TBrCourseCurriculumList.
				Add((TBrCourseCurriculumList)reference[nCount].Clone());
			}
		}

		/// <summary>
		/// Deep copy: new set, new record instances, same order.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseCurriculumListSet(this);
		}
	}
}
