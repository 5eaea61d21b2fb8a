/*
 * Holds one sort instruction for course replace lesson data: a BrCourseReplaceLessonField plus a
 * BoOrderEnum direction, kept in OrderField and OrderType inherited from TBoFieldOrder; Clone
 * copies both through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System;

namespace Galnolor.EpsInterface.CourseReplaceLesson
{
	//============================================
	// Business Order: TBrCourseReplaceLessonOrder
	//============================================
	public class TBrCourseReplaceLessonOrder : Galnolor.CoBusiness.TBoFieldOrder<BrCourseReplaceLessonField>
	{
		public	TBrCourseReplaceLessonOrder():base(){}

		public	TBrCourseReplaceLessonOrder(BrCourseReplaceLessonField field,Galnolor.CoBusiness.BoOrderEnum order)
		{
			OrderField=field;
			OrderType=order;
		}
		public	TBrCourseReplaceLessonOrder(TBrCourseReplaceLessonOrder reference):this()
		{
			// A null source is tolerated: the result keeps whatever the parameterless constructor
			// set, rather than throwing.
			if(reference==null)
				return;
			OrderField=reference.OrderField;
			OrderType=reference.OrderType;
		}
		protected TBrCourseReplaceLessonOrder(SerializationInfo info, StreamingContext context):base(info, context){}
		public override Object Clone()
		{
			return new TBrCourseReplaceLessonOrder(this);
		}
	}
}
