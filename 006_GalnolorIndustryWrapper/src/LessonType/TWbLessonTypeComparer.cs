/*
 * Orders TWbLessonTypeItem values for sorting: null items go after every non-null item, then items
 * are ranked by the Value of TermCode, ties by SubjectCode and remaining ties by SortOrder, all
 * ascending.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.LessonType
{
    public class TWbLessonTypeComparer : IComparer<TWbLessonTypeItem>
    {
        #region IComparer<TWbLessonTypeItem> 成员

        public int Compare(TWbLessonTypeItem itemX, TWbLessonTypeItem itemY)
        {
            // Compare(null, item) returns 1 and Compare(item, null) returns -1, so nulls end up
            // last in an ascending sort.
            if (itemX == null)
            {
                if (itemY == null)
                    return 0;
                else
                    return 1;
            }
            else
            {
                if (itemY == null)
                {
                    return -1;
                }
            }

            int nResult;

            CoEnumerateInteger eiTermCode1 = itemX.TermCode;

            int nTermCode1 = eiTermCode1.Value;
            nResult = nTermCode1.CompareTo(itemY.TermCode.Value);
            if (nResult == 0)
                nResult = itemX.SubjectCode.CompareTo(itemY.SubjectCode);
            if (nResult == 0)
            {
                nTermCode1 = itemX.SortOrder;
                nResult = nTermCode1.CompareTo(itemY.SortOrder);
            }
            return nResult;
        }

        #endregion
    }
}
