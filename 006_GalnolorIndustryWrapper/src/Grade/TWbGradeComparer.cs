/*
 * Orders grade items by school stage, then by grade number, both ascending, and places null items
 * after every non-null item.
 */
using System.Collections;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Grade
{
    /// <summary>
    /// 自定义排序(年级组)
    /// </summary>
    public class TWbGradeComparer : IComparer<TWbGradeItem>
    {
        #region 构造函数
        public TWbGradeComparer() { }
        #endregion

        #region IComparer 成员
        public int Compare(TWbGradeItem itemX, TWbGradeItem itemY)
        {
            // A null X sorts after any non-null Y, and two nulls compare equal.
            if (itemX == null)
            {
                if (itemY == null)
                    return 0;
                else
                    return 1;
            }

            if (itemY == null)
            {
                return -1;
            }

            // Stage decides first. Stage 1 grade 6 sorts before stage 2 grade 1 because 1 < 2
            // returns -1 here, before grade numbers are looked at.
            if (itemX.SchoolStage.Value > itemY.SchoolStage.Value)
                return 1;
            else if (itemX.SchoolStage.Value < itemY.SchoolStage.Value)
                return -1;

            // Grade number only breaks ties within the same stage.
            if (itemX.GradeNumber > itemY.GradeNumber)
                return 1;
            else if (itemX.GradeNumber < itemY.GradeNumber)
                return -1;

            return 0;
        }
        #endregion
    }
}
