/*
 * Checks the JSON codec and the helpers built on it. JSON.JsonDecode yields Hashtable and
 * ArrayList values, reads numbers as double, and gives null for bad text. TCoJsonHelper turns
 * string, integer, decimal and date arrays into text or elements and back. CoEnumerateInteger
 * keeps Unknown apart from zero through an encode and decode.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	public class JsonTests
	{
		[Fact]
		public void DecodeGivesPlainCollections()
		{
			Hashtable table = (Hashtable)JSON.JsonDecode( "{\"a\":\"1\",\"b\":[\"x\",2,true,null],\"c\":{\"d\":\"2020-01-02 03:04:05.000\"}}" );
			Assert.Equal( "1", table[ "a" ] );
			ArrayList list = (ArrayList)table[ "b" ];
			// The number 2 is decoded as the double 2.0, so the expected array must hold 2.0 and
			// not an int.
			Assert.Equal( new object[] { "x", 2.0, true, null }, list.ToArray() );
			Assert.Equal( "2020-01-02 03:04:05.000", ( (Hashtable)table[ "c" ] )[ "d" ] );
			Assert.Null( JSON.JsonDecode( "not json {" ) );
		}

		[Fact]
		public void ArraysAndDatesSurviveTheText()
		{
			string json = TCoJsonHelper.JsonStringArrayToString( new[] { "a", "b", "a" }, true );
			// The true argument removed duplicates when the text was written, so a, b, a is read
			// back as a, b; the next assertion shows that false keeps the repeat.
			Assert.Equal( new[] { "a", "b" }, TCoJsonHelper.JsonStringToStringArray( json, false ) );
			Assert.Equal( new[] { "a", "b", "a" }, TCoJsonHelper.JsonStringToStringArray( TCoJsonHelper.JsonStringArrayToString( new[] { "a", "b", "a" }, false ), false ) );
			Assert.Null( TCoJsonHelper.JsonStringToStringArray( "{}", true ) );

			ArrayList ints = (ArrayList)JSON.JsonDecode( JSON.JsonEncode( TCoJsonHelper.JsonIntegerArrayToElement( new[] { 3, -1, 3 }, false ) ) );
			Assert.Equal( new[] { 3, -1, 3 }, TCoJsonHelper.JsonElementToIntegerArray( ints ) );
			ArrayList decimals = (ArrayList)JSON.JsonDecode( JSON.JsonEncode( TCoJsonHelper.JsonDecimalArrayToElement( new[] { 1.25m, -0.5m }, false ) ) );
			Assert.Equal( new[] { 1.25m, -0.5m }, TCoJsonHelper.JsonElementToDecimalArray( decimals ) );

			DateTime when = new DateTime( 2021, 12, 31, 23, 59, 58, 123 );
			Assert.Equal( when, TCoJsonHelper.JsonStringToDateTime( TCoJsonHelper.JsonDateTimeToString( when ) ) );
			// A date equal to the given empty value is written as the empty string, and reading an
			// empty string returns the supplied default.
			Assert.Equal( "", TCoJsonHelper.JsonDateTimeToString( DateTime.MinValue, DateTime.MinValue ) );
			Assert.Equal( DateTime.MaxValue, TCoJsonHelper.JsonStringToDateTime( "", DateTime.MaxValue ) );
		}

		[Fact]
		public void EnumerateIntegerKeepsUnknownApart()
		{
			CoEnumerateInteger[] values = { new CoEnumerateInteger( 0 ), new CoEnumerateInteger( 7 ), CoEnumerateInteger.Unknown };
			ArrayList element = (ArrayList)JSON.JsonDecode( JSON.JsonEncode( CoEnumerateInteger.JsonArrayToElement( values, false ) ) );
			Assert.Equal( values, CoEnumerateInteger.JsonElementToArray( element ) );
			Assert.True( CoEnumerateInteger.JsonParse( "0" ) == CoEnumerateInteger.Default );
			Assert.True( CoEnumerateInteger.JsonParse( "" ) == CoEnumerateInteger.Unknown );
			Assert.NotEqual( CoEnumerateInteger.Default, CoEnumerateInteger.Unknown );
		}
	}
}
