/*
 * Checks TCoStringAffair trimming, which maps null to empty, and its inclusive-range CopyString
 * and SubString, which clip the range or give empty past the end. Also checks
 * TCoStringSetAffair.PickStrings, which trims entries and drops blank, null and repeated ones
 * while keeping first-seen order.
 */
using System;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	public class StringAffairTests
	{
		[Fact]
		public void TrimTreatsNullAsEmpty()
		{
			Assert.Equal( "", TCoStringAffair.TrimString( null ) );
			Assert.Equal( "A 1", TCoStringAffair.TrimString( " \tA 1 \r\n" ) );
			Assert.Equal( "x", "  x ".TrimString() );
			Assert.Equal( "", ( (string)null ).NullString() );
		}

		[Fact]
		public void CopyStringTakesBothEndsAndClipsRanges()
		{
			// TMethodParameter's form: "class|method|3|abc" split by inclusive index ranges.
			string s = "Cls|Mth|3|abc";
			Assert.Equal( "Cls", TCoStringAffair.CopyString( s, 0, 2 ) );
			Assert.Equal( "abc", TCoStringAffair.CopyString( s, 10, 12 ) );
			Assert.Equal( "", TCoStringAffair.CopyString( s, 10, 9 ) );      // a zero-length value
			// An end past the last index is clipped, so 11 to 40 returns only the last two
			// characters.
			Assert.Equal( "bc", TCoStringAffair.CopyString( s, 11, 40 ) );
			Assert.Equal( "", TCoStringAffair.CopyString( s, 20, 30 ) );
			Assert.Equal( "|abc", TCoStringAffair.SubString( s, 9 ) );
			Assert.Equal( "", TCoStringAffair.SubString( s, 13 ) );
		}

		[Fact]
		public void PickStringsTrimsAndDropsBlankNullAndRepeats()
		{
			StringCollection picked = TCoStringSetAffair.PickStrings( new[] { " b", null, "a", "", "  ", "b ", "A" }, true, true, true, true );
			// Repeats are matched after trimming and by case, so " b" and "b " merge into one b
			// while "A" stays beside "a".
			Assert.Equal( new[] { "b", "a", "A" }, Copy( picked ) );
			Assert.Empty( TCoStringSetAffair.PickStrings( null, true, true, true, true ) );
		}

		private static string[] Copy( StringCollection strings )
		{
			string[] array = new string[ strings.Count ];
			strings.CopyTo( array, 0 );
			return array;
		}
	}
}
