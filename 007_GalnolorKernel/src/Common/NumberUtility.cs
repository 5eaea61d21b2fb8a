/*
 * Offers integer greatest-common-divisor and bounded largest-divisor helpers, plus decimal
 * rounding to 0 to 28 fractional digits in seven modes, which Round selects by RoundingMode. The
 * directional modes round only the digits past the scale. They split a value into its truncated
 * integer part and its fraction, scale the fraction by a power of ten from the shared static
 * table, round that to a whole number, and scale it back. Half-up and half-even rounding defer to
 * Math.Round.
 */
using System;

namespace Galnolor.Kernel.Common
{
	// Math 类约定除了 Round 操作都采用向外扩展进位方式
	public class NumberUtility
	{
		/// <summary>
		/// Powers of ten indexed by scale, 10^0 at index 0 up to 10^28 at index 28; the length of
		/// 29 is the bound every scale check uses, which matches the most fractional digits a
		/// decimal can hold.
		/// </summary>
		private static decimal[] m_RoundPowers ;
		//-------------------------------------------------------
		static NumberUtility() {
			m_RoundPowers = new decimal[ 29 ] ;
			// Each entry is the previous one times ten, so index 3 holds 1000.
			for ( int i = 0; i < m_RoundPowers.Length; i ++ ) {
				if ( i == 0 ) {
					m_RoundPowers[i] = new decimal(1) ;
				} else {
					m_RoundPowers[i] = decimal.Multiply( m_RoundPowers[i-1] , new decimal(10) ) ;
				}
			}
		}
		//-------------------------------------------------------
		public static int MaxCommondivisor(int first,int second) {
			// Euclid's remainder loop: for 48 and 18 the remainders run 12, 6, 0, so 6 is
			// returned. If the smaller argument is 0, the first remainder divides by zero and
			// throws DivideByZeroException.
			int larger  = Math.Max(first,second) ;
			int smaller = Math.Min(first,second) ;
			int diviser = larger % smaller ;
			while ( diviser != 0 ) {
				larger  = smaller ;
				smaller = diviser ;
				diviser = larger % smaller ;
			}
			return smaller ;
		}
		//-------------------------------------------------------
		public static long MaxCommondivisor(long first,long second) {
			// Same remainder loop as the int overload, on 64-bit values.
			long larger  = Math.Max(first,second) ;
			long smaller = Math.Min(first,second) ;
			long diviser = larger % smaller ;
			while ( diviser != 0 ) {
				larger  = smaller ;
				smaller = diviser ;
				diviser = larger % smaller ;
			}
			return smaller ;
		}
		//-------------------------------------------------------
		public static int MaxDivisor(int number,int limit) {
			// Returns the largest divisor of number that does not exceed limit; a limit at or
			// above number returns number itself, so 12 with limit 20 gives 12.
			if ( limit >= number ) {
				return number ;
			}
			// Scans downward from limit, so 12 with limit 5 tests 5 and then returns 4; with no
			// divisor in 2..limit, as for 7 with limit 5, it falls through to 1.
			for ( int i = limit; i > 1; i -- ) {
				if ( number % i == 0 ) {
					return i ;
				}
			}
			return 1 ;
		}
		//-------------------------------------------------------
		public static long MaxDivisor(long number,long limit) {
			if ( limit >= number ) {
				return number ;
			}
			// Same downward scan as the int overload, so its cost grows with limit.
			for ( long i = limit; i > 1; i -- ) {
				if ( number % i == 0 ) {
					return i ;
				}
			}
			return 1 ;
		}
		//-------------------------------------------------------
		// 你可以理解成 Math.Ceiling 因为不适合将数字转换为小数字符
		public static decimal RoundUp(decimal value,int scale) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			// For negative values the ceiling is taken on the magnitude, so -1.2 becomes -2 and
			// rounding goes away from zero on both sides.
			if ( scale == 0 ) {
				if ( value >= new decimal(0) ) {
					value = Math.Ceiling(value) ;
				} else {
					value = decimal.Negate( decimal.Ceiling( decimal.Negate(value) ) ) ;
				}
			} else {
				// For 1.234 at scale 2: integer 1, fraction 23.4, ceiling 24, back to 0.24, giving
				// 1.24. For -1.234 the fraction is -23.4, and rounding its magnitude up gives
				// -1.24.
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Multiply(decimal.Subtract(value,integer),m_RoundPowers[scale]) ;
				if ( fraction >= new decimal(0) ) {
					fraction = Math.Ceiling(fraction) ;
				} else {
					fraction = decimal.Negate( decimal.Ceiling( decimal.Negate(fraction) ) ) ;
				}
				fraction = decimal.Divide(fraction,m_RoundPowers[scale]) ;
				value    = decimal.Add(integer,fraction) ;
			}
			return value ;
		}
		//-------------------------------------------------------
		// 你可以理解成 Math.Floor 因为不适合将数字转换为小数字符
		public static decimal RoundDown(decimal value,int scale) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			// Flooring the magnitude truncates toward zero, so -1.7 becomes -1 and 1.234 at scale
			// 2 becomes 1.23.
			if ( scale == 0 ) {
				if ( value >= new decimal(0) ) {
					value = Math.Floor(value) ;
				} else {
					value = decimal.Negate( decimal.Floor( decimal.Negate(value) ) ) ;
				}
			} else {
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Multiply(decimal.Subtract(value,integer),m_RoundPowers[scale]) ;
				if ( fraction >= new decimal(0) ) {
					fraction = Math.Floor(fraction) ;
				} else {
					fraction = decimal.Negate( decimal.Floor( decimal.Negate(fraction) ) ) ;
				}
				fraction = decimal.Divide(fraction,m_RoundPowers[scale]) ;
				value    = decimal.Add(integer,fraction) ;
			}
			return value ;
		}
		//-------------------------------------------------------
		public static decimal RoundCeiling(decimal value,int scale) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			if ( scale == 0 ) {
				value = Math.Ceiling(value) ;
			} else {
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Multiply(decimal.Subtract(value,integer),m_RoundPowers[scale]) ;
				// Ceiling on the signed scaled fraction rounds toward positive infinity: -1.234 at
				// scale 2 gives ceiling(-23.4) = -23, so the result is -1.23.
				fraction = Math.Ceiling(fraction) ;
				fraction = decimal.Divide(fraction,m_RoundPowers[scale]) ;
				value    = decimal.Add(integer,fraction) ;
			}
			return value ;
		}
		//-------------------------------------------------------
		// 类似 Down ，基于术语差异
		public static decimal RoundFloor(decimal value,int scale) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			if ( scale == 0 ) {
				value = Math.Floor(value) ;
			} else {
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Multiply(decimal.Subtract(value,integer),m_RoundPowers[scale]) ;
				// Floor on the signed scaled fraction rounds toward negative infinity: -1.234 at
				// scale 2 gives floor(-23.4) = -24, so the result is -1.24.
				fraction = Math.Floor(fraction) ;
				fraction = decimal.Divide(fraction,m_RoundPowers[scale]) ;
				value    = decimal.Add(integer,fraction) ;
			}
			return value ;
		}
		//-------------------------------------------------------
		public static decimal RoundHalfUp(decimal value,int scale) {
			// Has no scale check of its own and relies on Math.Round to reject scales outside 0 to
			// 28; midpoints go away from zero, so 2.5 gives 3 and -2.5 gives -3.
			return Math.Round(value,scale,MidpointRounding.AwayFromZero) ;
		}
		//-------------------------------------------------------
		// 从 0 ~ 5 不进位其余进位
		public static decimal RoundHalfDown(decimal value,int scale) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			if ( scale == 0 ) {
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Subtract(value,integer) ;
				// decimal(5,0,0,false,1) is 0.5, and the next test uses -0.5; only a fraction
				// strictly beyond the half moves the result, so 2.5 gives 2, 2.6 gives 3 and -2.5
				// gives -2.
				if ( fraction > new decimal(5,0,0,false,1) ) {
					value = decimal.Add(integer,new decimal(1)) ;
				} else if ( fraction < new decimal(5,0,0,true,1) ) {
					value = decimal.Subtract(integer,new decimal(1)) ;
				} else {
					value = integer ;
				}
			} else {
				decimal integer  = Math.Truncate(value) ;
				decimal fraction = decimal.Multiply(decimal.Subtract(value,integer),m_RoundPowers[scale]) ;
				// The scaled fraction is split again into whole digits and the remainder past the
				// scale. For 1.2345 at scale 3 that is 234 and 0.5, which stays at 1.234. For
				// 1.2346 the remainder is 0.6, which rounds to 1.235.
				decimal fmround  = Math.Truncate(fraction) ;
				decimal fmfinery = decimal.Subtract(fraction,fmround) ;
				if ( fmfinery > new decimal(5,0,0,false,1) ) {
					fmround = decimal.Add(fmround,new decimal(1)) ;
				} else if ( fmfinery < new decimal(5,0,0,true,1) ) {
					fmround = decimal.Subtract(fmround,new decimal(1)) ;
				}
				fraction = decimal.Divide(fmround,m_RoundPowers[scale]) ;
				value    = decimal.Add(integer,fraction) ;
			}
			return value ;
		}
		//-------------------------------------------------------
		public static decimal RoundHalfEven(decimal value,int scale) {
			// Midpoints go to the even digit, so 2.5 gives 2 and 3.5 gives 4.
			return Math.Round(value,scale,MidpointRounding.ToEven) ;
		}
		//-------------------------------------------------------
		public static decimal Round(decimal value,int scale,RoundingMode mode) {
			if ( scale < 0 || scale >= m_RoundPowers.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			// A mode that matches no case returns the value unchanged after the scale check.
			switch ( mode ) {
			case RoundingMode.Up      : value = NumberUtility.RoundUp(value,scale) ;break ;
			case RoundingMode.Down    : value = NumberUtility.RoundDown(value,scale) ;break ;
			case RoundingMode.Ceiling : value = NumberUtility.RoundCeiling(value,scale) ;break ;
			case RoundingMode.Floor   : value = NumberUtility.RoundFloor(value,scale) ;break ;
			case RoundingMode.HalfUp  : value = NumberUtility.RoundHalfUp(value,scale) ;break ;
			case RoundingMode.HalfDown: value = NumberUtility.RoundHalfDown(value,scale) ;break ;
			case RoundingMode.HalfEven: value = NumberUtility.RoundHalfEven(value,scale) ;break ;
			}
			return value ;
		}
		//-------------------------------------------------------
	}
}
