/*
 * Orders subject items by FieldCode, then by SubjectCode when the field codes are equal. Null
 * items go after all non-null ones, and two nulls compare equal.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Subject
{
    public class TWbSubjectComparer : IComparer<TWbSubjectItem>
    {
        public TWbSubjectComparer()
        {

        }

        #region IComparer<TWbSubjectItem> Members

        public int Compare(TWbSubjectItem itemX, TWbSubjectItem itemY)
        {
            if (itemX == null)
            {
                if (itemY == null)
                    return 0;
                else
                    return 1;
            }
            {
                if (itemY == null)
                {
                    return -1;
                }


                // A tie on FieldCode falls through to SubjectCode, and items equal on both give 0.
                int nCompare = itemX.FieldCode.CompareTo(itemY.FieldCode);

                if (nCompare == 0)
                    nCompare = itemX.SubjectCode.CompareTo(itemY.SubjectCode);


                return nCompare;

            }
        }

        #endregion
    }

}
