/*
 * Provides a serializable container of lesson-check list records. Its copying constructor fills
 * the new set with a clone of every source record, in the same order, and Clone simply calls that
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.CourseAdjustLesson;
namespace Galnolor.EpsInterface.CourseCheckLessonList
{
	[Serializable]
	public class TBrCourseCheckLessonListSet: TBoRecordSet<TBrCourseCheckLessonList>
	{
		public TBrCourseCheckLessonListSet() : base ()
		{
		}

		public TBrCourseCheckLessonListSet(TBrCourseCheckLessonListSet reference)
		{
			// A null source gives an empty set, and each copied element is cast back from Clone's
			// object result.
			if (reference==null) return;
			for (int i=0; i<reference.Count; i++)
			{
				this.Add((TBrCourseCheckLessonList)reference[i].Clone());
			}
		}

		#region protected: support of serialization

		protected TBrCourseCheckLessonListSet(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// 克隆一个对象实例。
		/// </summary>
		/// <returns>生成的对象实例。</returns>
		public override object Clone()
		{
			return new TBrCourseCheckLessonListSet(this);
		}
		#endregion
	}
}
