/*
 * Orders class items for sorting: null items sort after every non-null item, and two non-null
 * items compare first by the year of BuildClassDate, then by ClassName through string CompareTo.
 */
using System;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Class
{
    /// <summary>
    /// 班级比较器
    /// </summary>
    public class TWbClassComparer : IComparer<TWbClassItem>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbClassComparer() { }
        #endregion

        #region IComparer<T>成员
        /// <summary>
        /// Only the year is compared, so a class built in January 2020 and one built in December
        /// 2020 fall through to name order, while any 2019 class sorts before any 2020 class.
        /// </summary>
        public int Compare(TWbClassItem itemX, TWbClassItem itemY)
        {
            // 先考虑空数据情况
            if (itemX == null)
            {
                // Returning 1 for a null X and -1 for a null Y places nulls at the end of an
                // ascending sort.
                if (itemY == null) return 0;
                else return 1;
            }
            else
            {
                if (itemY == null)
                {
                    return -1;
                }
                else
                {
                    // 都不为空的情况, 先按班级建立时间年份排序,如果相同按班级名称排序
                    if (itemX.BuildClassDate.Year > itemY.BuildClassDate.Year) return 1;
                    else if (itemX.BuildClassDate.Year < itemY.BuildClassDate.Year) return -1;
                    else return itemX.ClassName.CompareTo(itemY.ClassName);
                }
            }
        }
        #endregion
    }
}
