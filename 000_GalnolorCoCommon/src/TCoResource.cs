using System;

namespace Galnolor.CoCommon
{
	/// <summary>Shared constants.</summary>
	public class TCoResource
	{
		/// <summary>A decimal that was never entered (TBoDatum's JSON helpers leave it out).</summary>
		public const decimal NULL_DECIMAL = Decimal.MinValue;
	}
}
