/*
 * Orders classroom course items for sorting: null items go after every non-null item, and non-null
 * items are ranked by SubjectId, then CourseName, then CourseCode, each later key consulted only
 * when the earlier ones tie.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.ClassroomCourse
{
	/// <summary>
	/// 挂牌课排序
	/// </summary>
	public class TWbClassroomCourseComparer : IComparer<TWbClassroomCourseItem>
	{
		public TWbClassroomCourseComparer()
		{ }

		#region IComparer<TWbClassroomCourseItem> 成员

		public Int32 Compare(TWbClassroomCourseItem itemX, TWbClassroomCourseItem itemY)
		{
			if (itemX == null)
			{
				if (itemY == null) return 0;
				return 1;
			}
			if (itemY == null)
			{
				return -1;
			}
			Int32 nValue = itemX.SubjectId.CompareTo(itemY.SubjectId);
			if (nValue == 0) nValue = itemX.CourseName.CompareTo(itemY.CourseName);
			if (nValue == 0) nValue = itemX.CourseCode.CompareTo(itemY.CourseCode);
			return nValue;

		}

		#endregion
	}
}
