using System;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// The decimal no-value marker: InvalidDecimal is the value a record's constructor gives an unset
	/// decimal field, the same Decimal.MinValue that TBoDatum's JSON helpers leave out.
	/// </summary>
	public struct CoDecimalType
	{
		public decimal InvalidDecimal
		{
			get { return Decimal.MinValue; }
		}
	}
}
