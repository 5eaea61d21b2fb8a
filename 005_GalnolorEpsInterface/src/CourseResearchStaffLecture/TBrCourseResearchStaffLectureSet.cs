/*
 * Holds an ordered list of TBrCourseResearchStaffLecture records on top of TBoRecordSet. The copy
 * constructor, which Clone calls with this, fills the new set with the result of each source
 * element's Clone, walking indexes from zero to Count minus one.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
	//============================================
	// Business Record : TBrCourseResearchStaffLectureSet
	//============================================
	[Serializable()]
	public class TBrCourseResearchStaffLectureSet : Galnolor.CoBusiness.TBoRecordSet<TBrCourseResearchStaffLecture>
	{
		public	TBrCourseResearchStaffLectureSet(){}
		public	TBrCourseResearchStaffLectureSet( TBrCourseResearchStaffLectureSet reference )
		{
			// A null source yields an empty set instead of an exception.
			if(reference==null)
				return;
			for(int i=0;i<reference.Count;i++)
				this.Add((TBrCourseResearchStaffLecture)reference[i].Clone());
		}
		protected TBrCourseResearchStaffLectureSet(SerializationInfo info, StreamingContext context):base(info, context){}
		public override Object Clone()
		{
			return new TBrCourseResearchStaffLectureSet(this);
		}
	}
}
