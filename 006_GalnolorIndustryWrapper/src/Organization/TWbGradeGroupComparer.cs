/*
 * Orders grade-group items for sorting: null items sort after every non-null item, and two
 * non-null items compare first by the year of MakeDate, then by GradeGroupName through string
 * CompareTo.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Organization
{
    /// <summary>
    /// 年级分组比较器
    /// </summary>
    public class TWbGradeGroupComparer : IComparer<TWbGradeGroupItem>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbGradeGroupComparer() { }
        #endregion

        #region IComparer<T>成员
        /// <summary>
        /// Only the year counts, so groups made in March 2021 and November 2021 are ordered by
        /// name, while a 2020 group sorts before either of them.
        /// </summary>
        public int Compare(TWbGradeGroupItem itemX, TWbGradeGroupItem itemY)
        {
            // 先考虑空数据情况
            if (itemX == null)
            {
                if (itemY == null) return 0;
                else return 1;
            }
            else
            {
                // Returning -1 for a null Y, like 1 for a null X, keeps nulls at the end of an
                // ascending sort.
                if (itemY == null)
                {
                    return -1;
                }
                else
                {
                    // 都不为空的情况, 先按年级分组建立时间年份排序,如果相同按年级分组名称排序
                    if (itemX.MakeDate.Year > itemY.MakeDate.Year) return 1;
                    else if (itemX.MakeDate.Year < itemY.MakeDate.Year) return -1;
                    else return itemX.GradeGroupName.CompareTo(itemY.GradeGroupName);
                }
            }
        }
        #endregion
    }
}
