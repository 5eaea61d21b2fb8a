/*
 * Holds a list of placement teacher group course fields on TBoFields, which callers build from
 * given values or from another list. Clone copies it through the copy constructor.
 */
namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
	using Galnolor.CoBusiness;
	
	public class TBrPlacementTeacherGroupCourseFields: TBoFields<BrPlacementTeacherGroupCourseField>
	{
		public TBrPlacementTeacherGroupCourseFields()
		{
		}
		
		public TBrPlacementTeacherGroupCourseFields(params BrPlacementTeacherGroupCourseField[] fields)
			:this()
		{
			if (fields != null)
			{
				for (int index = 0 ; index < fields.Length ; index++)
				{
					this.Add(fields[index]);
				}
			}
		}
		
		public TBrPlacementTeacherGroupCourseFields(TBrPlacementTeacherGroupCourseFields	reference)
			:this()
		{
			// A null reference yields an empty list; otherwise items are added in source order
			// without being cloned.
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add(reference[index]);
				}
			}
		}
		
		protected TBrPlacementTeacherGroupCourseFields(System.Runtime.Serialization.SerializationInfo	info,
													   System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPlacementTeacherGroupCourseFields(this);
		}
	}
}
