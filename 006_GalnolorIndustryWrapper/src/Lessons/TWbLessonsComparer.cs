/*
 * Orders lesson items for sorting: null items go last, others by ascending SortOrder, with ties
 * broken by LessonsId.
 */
using System;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Lessons
{
    public class TWbLessonsComparer : IComparer<TWbLessonsItem>
    {
        public TWbLessonsComparer()
        {
            
        }

        public int Compare(TWbLessonsItem itemX, TWbLessonsItem itemY)
        {
            if (null == itemX)
            {
                if (null == itemY )
                {
                    return 0;
                }
                return 1;
            }
            else
            {
                if (null == itemY)
                {
                    return -1;
                }
               // Two items with equal SortOrder are ordered by LessonsId's CompareTo, so lessons
               // with the same order still sort in a fixed sequence.
               int nResult = 0;
               if (itemX.SortOrder < itemY.SortOrder)
                       nResult = -1;
               else if (itemX.SortOrder > itemY.SortOrder )
                   nResult = 1;
               else
                   nResult = itemX.LessonsId.CompareTo(itemY.LessonsId);
               return nResult;
            }
        }
    }
}
