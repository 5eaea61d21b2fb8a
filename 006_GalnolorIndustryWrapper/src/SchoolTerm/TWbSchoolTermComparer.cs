/*
 * Orders school term items by StartDate ascending and places null items after all non-null ones;
 * terms with equal start dates compare as 0, so their relative order is left to the sorting
 * routine.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SchoolTerm
{
	/// <summary>
	/// 学期排序
	/// </summary>
	public class TWbSchoolTermComparer : IComparer<TWbSchoolTermItem>
	{
		public TWbSchoolTermComparer()
		{ }
		#region IComparer<TWbSchoolTermItem> 成员

		public Int32 Compare(TWbSchoolTermItem itemX, TWbSchoolTermItem itemY)
		{
			if (itemX == null)
			{
				if (itemY == null) return 0;
				else return 1;
			}
			if (itemY == null)
			{
				return -1;
			}
			else
			{
				if (itemX.StartDate > itemY.StartDate)
				{
					return 1;
				}
				else if (itemX.StartDate < itemY.StartDate)
				{
					return -1;
				}
				else
				{
					return 0;
				}
			}

		}

		#endregion
	}
}
