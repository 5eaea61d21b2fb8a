/*
 * Checks the stateless helpers in Galnolor.Kernel.Common: string splitting, padding, trimming,
 * wildcard matching and escaping; decimal rounding in each RoundingMode; byte-count conversion and
 * abbreviation; Versioner, which packs dotted version segments into a 64-bit value using fixed bit
 * widths; and BitConvertor conversions in either byte order.
 */
using System;
using Galnolor.Kernel.Common;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class CommonTests
	{
		[Fact]
		public void StringUtilitySplitsPadsMatchesAndEscapes()
		{
			// ",a,,b,," splits into six pieces, the last two of them empty. Passing true drops
			// those trailing empties but keeps the leading and inner ones.
			Assert.Equal( new[] { "", "a", "", "b" }, StringUtility.Split( ",a,,b,,", ",", true ) );
			Assert.Equal( 6, StringUtility.Split( ",a,,b,,", "," ).Length );
			// Five pad characters are needed to reach 7: two go before "ab" and the odd one extra
			// goes after, giving three.
			Assert.Equal( "**ab***", StringUtility.PadBoth( "ab", 7, '*' ) );
			// Every trailing 'c' is removed, not just one; RemoveStart does the same with leading
			// characters.
			Assert.Equal( "ab", StringUtility.RemoveEnd( "abcc", 'c' ) );
			Assert.Equal( "bc", StringUtility.RemoveStart( "aabc", 'a' ) );
			Assert.True( StringUtility.WildcardMatch( "hello.txt", "*.txt" ) );
			Assert.True( StringUtility.WildcardMatch( "hello.txt", "h?llo.*" ) );
			// The first "ab" in "abcabd" is a false start, so the match only succeeds if the star
			// can take back characters it has not consumed yet and retry.
			Assert.True( StringUtility.WildcardMatch( "abcabd", "*abd" ) );
			// "*?.txt" requires at least one character before ".txt".
			Assert.True( StringUtility.WildcardMatch( "hello.txt", "*?.txt" ) );
			Assert.False( StringUtility.WildcardMatch( "hello", "h*x" ) );
			// With no trailing star, the pattern has to cover the whole input, so "hell" does not
			// match "hello".
			Assert.False( StringUtility.WildcardMatch( "hello", "hell" ) );
			// With all four flags set, " a" and "b " are trimmed, null and "" are dropped, and the
			// duplicate "a" collapses. The survivors keep their first-seen order.
			Assert.Equal( new[] { "a", "b" }, StringUtility.Choose( new[] { " a", "a", null, "", "b " }, true, true, true, true ) );
			// The escape character is escaped as well, so a trailing backslash becomes two.
			Assert.Equal( "a\\,b\\\\", StringUtility.EscapeString( "a,b\\", '\\', ',' ) );
			// Regex metacharacters get a backslash, so the pattern matches the text literally.
			Assert.Equal( "a\\.b\\*", StringUtility.SculptEntireRegex( "a.b*" ) );
			Assert.True( StringUtility.IsNumeric( "123" ) );
			Assert.False( StringUtility.IsNumeric( "12a" ) );
			// true makes the search case-insensitive, so "y" is found at index 1 as "Y".
			Assert.Equal( 1, StringUtility.Find( new[] { "x", "Y" }, "y", true ) );
		}

		[Fact]
		public void NumberUtilityRoundsInEveryMode()
		{
			// Up rounds away from zero for both signs: 1.21 goes to 1.3 and -1.21 goes to -1.3.
			Assert.Equal( 1.3m, NumberUtility.Round( 1.21m, 1, RoundingMode.Up ) );
			Assert.Equal( -1.3m, NumberUtility.Round( -1.21m, 1, RoundingMode.Up ) );
			Assert.Equal( 1.2m, NumberUtility.Round( 1.29m, 1, RoundingMode.Down ) );
			// Ceiling rounds toward positive infinity, so -1.25 goes to -1.2. Floor below it sends
			// -1.21 to -1.3.
			Assert.Equal( -1.2m, NumberUtility.Round( -1.25m, 1, RoundingMode.Ceiling ) );
			Assert.Equal( -1.3m, NumberUtility.Round( -1.21m, 1, RoundingMode.Floor ) );
			Assert.Equal( 1.3m, NumberUtility.Round( 1.25m, 1, RoundingMode.HalfUp ) );
			// HalfDown sends exact ties toward zero (1.25 to 1.2, and 2.5 to 2 below). Non-ties
			// still go to the nearest value, so -1.26 goes to -1.3.
			Assert.Equal( 1.2m, NumberUtility.Round( 1.25m, 1, RoundingMode.HalfDown ) );
			Assert.Equal( -1.3m, NumberUtility.Round( -1.26m, 1, RoundingMode.HalfDown ) );
			Assert.Equal( 2m, NumberUtility.Round( 2.5m, 0, RoundingMode.HalfDown ) );
			// HalfEven sends ties to the even last digit: 1.25 goes to 1.2 and 1.35 goes to 1.4.
			Assert.Equal( 1.2m, NumberUtility.Round( 1.25m, 1, RoundingMode.HalfEven ) );
			Assert.Equal( 1.4m, NumberUtility.Round( 1.35m, 1, RoundingMode.HalfEven ) );
			Assert.Equal( -3m, NumberUtility.Round( -2.1m, 0, RoundingMode.Up ) );
			// 29 decimal places is beyond the 28-digit scale that System.Decimal allows.
			Assert.Throws<ArgumentOutOfRangeException>( () => NumberUtility.Round( 1m, 29, RoundingMode.Up ) );
			// The greatest common divisor of 12 and 18 is 6.
			Assert.Equal( 6, NumberUtility.MaxCommondivisor( 12, 18 ) );
			Assert.Equal( 4, NumberUtility.MaxDivisor( 12, 5 ) );
		}

		[Fact]
		public void StorageMeasureConvertsAndAbbreviates()
		{
			// 1572864 is 1.5 times 1048576 bytes.
			Assert.Equal( 1.5m, StorageMeasure.ToMegabyte( 1572864, 2 ) );
			// 1500 / 1024 is 1.4648..., and Floor at two places gives 1.46.
			Assert.Equal( 1.46m, StorageMeasure.ToKilobyte( 1500, 2, RoundingMode.Floor ) );
			// 1000 is below 1024, so it gets no unit suffix.
			Assert.Equal( "1000", StorageMeasure.GetAbbreviation( 1000, 1 ) );
			Assert.Equal( "1.5K", StorageMeasure.GetAbbreviation( 1536, 1 ) );
			// Three gigabytes plus one byte is 3.000000001 G, yet it shows as 3.01. Any leftover
			// past the second decimal pushes the last digit up.
			Assert.Equal( "3.01G", StorageMeasure.GetAbbreviation( 3 * StorageMeasure.GB + 1, 2 ) );
			// The caller-supplied unit names replace the defaults: 2048 / 1024 = 2, shown as
			// "2KB".
			Assert.Equal( "2KB", StorageMeasure.GetAbbreviation( 2048, 0, "B", "KB" ) );
		}

		[Fact]
		public void VersionerWritesAndReadsSegments()
		{
			// The widths 16+16+32 fill exactly 64 bits, with the first segment in the top 16.
			Versioner versioner = new Versioner( "16,16,32" );
			// The top 16 bits hold 1, the next 16 hold 1, and the low 32 hold 0, which reads as
			// "1.1.0".
			Assert.Equal( "1.1.0", versioner.ToWriting( 0x0001000100000000UL ) );
			Assert.Equal( 0x0001000200000003UL, versioner.ToUInt64( "1.2.3" ) );
			Assert.Equal( 0xFFFFL, versioner.GetSegmentLimit( 0 ) );
			// Two segments do not fit a three-segment layout.
			Assert.Throws<FormatException>( () => versioner.ToUInt64( "1.1" ) );
			// 70000 exceeds the 16-bit segment limit of 65535.
			Assert.Throws<OverflowException>( () => versioner.ToUInt64( "70000.0.0" ) );
			long value;
			Assert.False( versioner.TryToInt64( "x.1.0", out value ) );
			// 32+32+8 = 72 bits, which cannot fit in 64, so the layout is rejected.
			Assert.False( Versioner.VerifySegments( "32,32,8" ) );
			// With 8-bit widths and a '-' separator, the top byte 3 and the next byte 4 read as
			// "3-4", and the other 48 bits are ignored.
			Assert.Equal( "3-4", new Versioner( '-', 8, 8 ).ToWriting( 0x0304000000000000L ) );
		}

		[Fact]
		public void BitConvertorHonoursByteOrder()
		{
			// true puts the most significant byte first, and false reverses the order.
			Assert.Equal( new byte[] { 1, 2, 3, 4 }, BitConvertor.Int32ToBytes( 0x01020304, true ) );
			Assert.Equal( new byte[] { 4, 3, 2, 1 }, BitConvertor.Int32ToBytes( 0x01020304, false ) );
			Assert.Equal( -2, BitConvertor.BytesToInt32( BitConvertor.Int32ToBytes( -2, true ), 0, true ) );
			// Offset 1 skips the leading 9 and reads bytes 1 and 2 as 0x0102.
			Assert.Equal( 0x0102, BitConvertor.BytesToInt16( new byte[] { 9, 1, 2 }, 1, true ) );
			Assert.Equal( 0x0201, BitConvertor.BytesToInt16( new byte[] { 1, 2 }, 0, false ) );
			Assert.Equal( -2, BitConvertor.BytesToInt16( BitConvertor.Int16ToBytes( -2, true ), 0, true ) );
			Assert.Equal( long.MinValue + 5, BitConvertor.BytesToInt64( BitConvertor.Int64ToBytes( long.MinValue + 5, false ), 0, false ) );
			Assert.Equal( 0x0102030405060708L, BitConvertor.BytesToInt64( BitConvertor.Int64ToBytes( 0x0102030405060708L, true ), 0, true ) );
			// Three bytes are too few for an Int32.
			Assert.Throws<ArgumentException>( () => BitConvertor.BytesToInt32( new byte[ 3 ], 0, true ) );
		}
	}
}
