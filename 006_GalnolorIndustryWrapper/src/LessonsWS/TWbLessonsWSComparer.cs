/*
 * Orders TWbLessonsWSItem values by TermCode, then UnitCode, then SortOrder, then LessonsId, with
 * null items placed after all non-null ones, so an instance can be passed to List.Sort.
 */
namespace Galnolor.IndustryWrapper.LessonsWS
{
	/// <summary>
	/// 排课课程的比较。
	/// </summary>
    public class TWbLessonsWSComparer : System.Collections.Generic.IComparer<TWbLessonsWSItem>
    {
        public TWbLessonsWSComparer()
        {

        }

        /// <summary>
        /// 排课课程进行比较。
        /// </summary>
        /// <param name="itemX">x 排课课程。</param>
        /// <param name="itemY">y 排课课程。</param>
        /// <returns>比较结果，0 相等，1 大于，‐1 小于。</returns>
        public int Compare(TWbLessonsWSItem itemX, TWbLessonsWSItem itemY)
        {
            int nResult;

            // Two nulls compare equal; a null X sorts after any item, and a null Y sorts before
            // it.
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

            nResult = 0;
            if (itemX.TermCode != itemY.TermCode)
            {
                nResult = itemX.TermCode.CompareTo(itemY.TermCode);
            }
            else if (itemX.UnitCode != itemY.UnitCode)
            {
                nResult = itemX.UnitCode.CompareTo(itemY.UnitCode);
            }
            else
            {
                // Example: with equal TermCode and UnitCode, SortOrder 2 against 5 returns -1
                // without LessonsId being compared.
                if (itemX.SortOrder < itemY.SortOrder)
                    return -1;
                else if (itemX.SortOrder > itemY.SortOrder)
                    return 1;
                else
                    nResult = itemX.LessonsId.CompareTo(itemY.LessonsId);
            }

            return nResult;
        }
    }
}
