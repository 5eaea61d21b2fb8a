/*
 * Serializable record set of TBrScorExamCourse items. Its copy constructor clones each item, so
 * Clone returns a set that shares no records with the source. A null source yields an empty set.
 */
using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamCourse
{
	[Serializable]
	public class TBrScorExamCourseSet : TBoRecordSet<TBrScorExamCourse>
	{
		public TBrScorExamCourseSet()
		{
		}

		public TBrScorExamCourseSet(TBrScorExamCourseSet reference)
		{
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				base.Add((TBrScorExamCourse)((TBrScorExamCourse)reference[i]).Clone());
			}
		}

		protected TBrScorExamCourseSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrScorExamCourseSet(this);
		}
	}
}
