using System;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Course
{
    /// <summary>
    /// Orders courses by course code; null items sort last.
    /// </summary>
    public class TWbCourseComparer : IComparer<TWbCourseItem>
    {
        public int Compare(TWbCourseItem itemX, TWbCourseItem itemY)
        {
            if (itemX == null)
                return itemY == null ? 0 : 1;
            if (itemY == null)
                return -1;

            return string.CompareOrdinal(itemX.CourseCode, itemY.CourseCode);
        }
    }
}
