/*
 * Orders school-year items by SchoolYear.Year, newest first, with null items ahead of any non-null
 * item.
 */
using System.Collections;
using System.Collections.Generic;


using Galnolor.IndustryWrapper;

namespace Galnolor.IndustryWrapper.SchoolYear
{
	/// <summary>
	/// 学年
	/// </summary>
	public class TWbSchoolYearComparer :IComparer<TWbSchoolYearItem>
	{
		public TWbSchoolYearComparer()
		{
		}

		#region IComparer<TWbSchoolYearItem> 成员

		public int Compare(TWbSchoolYearItem itemX, TWbSchoolYearItem itemY)
		{
			if (itemX == null)
			{
				return ((itemY == null) ? 0 : -1);
			}

			if (itemY == null)
			{
				return 1;
			}

			// The reversed sense gives descending order: 2021 against 2020 returns -1, so 2021
			// sorts first; equal years compare as 0.
			if (itemX.SchoolYear.Year > itemY.SchoolYear.Year)
			{
				return -1;
			}

			if (itemX.SchoolYear.Year < itemY.SchoolYear.Year)
			{
				return 1;
			}
			return 0;
		}

		#endregion
	}
}
