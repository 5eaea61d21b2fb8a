/*
 * Round-trips JsonMap and JsonList through JsonResolver and checks the exact compact output: keys
 * in insertion order, escapes, large integers, decimals, booleans and nulls. It then covers how
 * getters treat missing keys, defaults and number/string conversion. Malformed text is refused
 * with FormatException, and a root of the wrong shape with InvalidCastException.
 */
using System;
using System.Collections.Generic;
using Galnolor.Kernel.Data;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class JsonTests
	{
		[Fact]
		public void NestedMapsAndListsEncodeAndDecodeAgain()
		{
			JsonMap map = new JsonMap();
			// Quote, backslash, newline and tab must be escaped, while the Chinese characters are
			// written as they are.
			map.SetString( "name", "张三 \"q\"\\\n\t" );
			// This value is above the Int32 range, so it checks that longs survive.
			map.SetNumber( "size", 12345678901L );
			map.SetNumber( "ratio", 0.25 );
			map[ "ok" ] = true;
			map[ "none" ] = null;
			JsonList list = new JsonList();
			list.AddNumber( (byte)1 );
			list.AddString( "two" );
			JsonMap inner = new JsonMap();
			inner.SetList( "empty", new JsonList() );
			list.AddMap( inner );
			map.SetList( "items", list );

			string json = JsonResolver.Encode( map );
			// No whitespace is emitted, and keys keep the order they were set in.
			Assert.Equal( "{\"name\":\"张三 \\\"q\\\"\\\\\\n\\t\",\"size\":12345678901,\"ratio\":0.25,\"ok\":true,\"none\":null,"
				+ "\"items\":[1,\"two\",{\"empty\":[]}]}", json );

			JsonMap read = JsonResolver.DecodeJsonMap( json );
			Assert.Equal( map.GetString( "name" ), read.GetString( "name" ) );
			Assert.Equal( 12345678901L, read.GetNumber( "size" ).LongValue );
			Assert.Equal( 0.25, read.GetNumber( "ratio" ).DoubleValue );
			Assert.Equal( true, read.GetValue( "ok" ) );
			// A key set to null is still present and reads back as null.
			Assert.True( read.Contains( "none" ) );
			Assert.Null( read.GetValue( "none" ) );
			JsonList items = (JsonList)read.GetValue( "items" );
			Assert.Equal( 1, items.GetNumber( 0, null ).IntValue );
			Assert.Equal( "two", items.GetString( 1, null ) );
			Assert.Empty( (JsonList)( (JsonMap)items.GetValue( 2 ) ).GetValue( "empty" ) );
			// Re-encoding the decoded map gives the same text.
			Assert.Equal( json, JsonResolver.Encode( read ) );

			JsonList decoded = JsonResolver.DecodeJsonList( " [ -1.5e2 , \"\\u0041\\/\" , false , null ] " );
			Assert.Equal( -150, decoded.GetNumber( 0, null ).IntValue );
			Assert.Equal( "A/", decoded.GetString( 1, null ) );
			Assert.Equal( false, decoded.GetValue( 2 ) );
			Assert.Null( decoded.GetValue( 3 ) );
		}

		[Fact]
		public void GettersTellMissingFromAbsentAndConvertNumbers()
		{
			JsonMap map = JsonResolver.DecodeJsonMap( "{\"flag\":\"1\",\"code\":7,\"user\":{}}" );
			Assert.Throws<KeyNotFoundException>( () => map.GetString( "missing" ) );
			Assert.Throws<KeyNotFoundException>( () => map.GetNumber( "missing" ) );
			Assert.Equal( "none", map.GetString( "missing", "none" ) );
			// A numeric string reads as a number and a number as its text.
			Assert.Equal( 1, map.GetNumber( "flag" ).IntValue );
			Assert.Equal( "7", map.GetString( "code" ) );
			// An object cannot be read as a string, but the overload with a default returns the
			// default instead of throwing.
			Assert.Throws<InvalidCastException>( () => map.GetString( "user" ) );
			Assert.Equal( "absent", map.GetString( "user", "absent" ) );

			JsonList list = JsonResolver.DecodeJsonList( "[\"x\"]" );
			// "x" is not numeric, so the default -1 comes back.
			Assert.Equal( -1, list.GetNumber( 0, (long)-1 ).IntValue );
			// Index 3 is out of range, and the default is returned instead of throwing.
			Assert.Equal( -1, list.GetNumber( 3, (long)-1 ).IntValue );
			Assert.Null( list.GetString( 3, null ) );
		}

		[Theory]
		[InlineData( "" )]
		[InlineData( "{" )]
		[InlineData( "{\"a\":1,}" )]
		[InlineData( "{a:1}" )]
		[InlineData( "[1 2]" )]
		[InlineData( "\"open" )]
		[InlineData( "01" )]
		[InlineData( "1." )]
		[InlineData( "tru" )]
		[InlineData( "{} x" )]
		[InlineData( "\"bad \\x escape\"" )]
		public void BadJsonIsRefused( string json )
		{
			// Each input is malformed in a different way, including a trailing comma, a bare key,
			// a leading zero, a dangling dot, text after the value and an unknown escape.
			Assert.Throws<FormatException>( () => JsonResolver.Decode( json ) );
		}

		[Fact]
		public void DecodingTheWrongShapeIsRefused()
		{
			Assert.Throws<InvalidCastException>( () => JsonResolver.DecodeJsonMap( "[1]" ) );
			Assert.Throws<InvalidCastException>( () => JsonResolver.DecodeJsonList( "{}" ) );
			// Text that is only whitespace counts as empty, while "[]" does not.
			Assert.True( JsonResolver.IsEmpty( " \r\n" ) );
			Assert.False( JsonResolver.IsEmpty( "[]" ) );
		}
	}
}
