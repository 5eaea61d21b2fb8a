/*
 * Checks that TCoEncryption's keyed cipher gives back the text from its hex, Base64 and raw forms
 * and from the text-key form written as decimal digits, that TCoEncryptdes round-trips with a
 * string key, and that TCoTime parses padded and short times and rejects malformed or out-of-range
 * ones.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForProcessor;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	public class CodecTests
	{
		[Fact]
		public void KeyedCipherRoundTripsInEveryForm()
		{
			string text = "pass word 密码 | 1";
			Assert.Equal( text, TCoEncryption.StdDecryptFromHex( TCoEncryption.StdEncryptToHex( text, 481, 347, 45891 ), 481, 347, 45891 ) );
			Assert.Equal( text, TCoEncryption.StdDecryptFromBase64( TCoEncryption.StdEncryptToBase64( text, 481, 347, 45891 ), 481, 347, 45891 ) );
			Assert.Equal( text, TCoEncryption.StdDecrypt( TCoEncryption.StdEncrypt( text, 481, 347, 45891 ), 481, 347, 45891 ) );
			// Changing only the first key number, 481 to 482, must not give back the text, so
			// decryption depends on it.
			Assert.NotEqual( text, TCoEncryption.StdDecryptFromHex( TCoEncryption.StdEncryptToHex( text, 481, 347, 45891 ), 482, 347, 45891 ) );

			// The client's form: encrypted with a text key, then written as decimal digits.
			string digits = TCoEncryption.HexStringToDigitStr( TCoEncryption.StrEncrypt( text, "k", 481, 347, 45891 ) );
			Assert.Matches( "^[0-9]+$", digits );
			Assert.Equal( text, TCoEncryption.StrDecrypt( TCoEncryption.HexDigitStrToString( digits ), "k", 481, 347, 45891 ) );

			Assert.Equal( text, TCoEncryptdes.Decrypt( "cipher", TCoEncryptdes.Encrypt( "cipher", text ) ) );
		}

		[Fact]
		public void TimeOfDayParsesAndWritesBothForms()
		{
			TCoTime time = TCoTime.Parse( " 8:05 " );
			Assert.Equal( "08:05:00", time.ToString( true ) );
			// Without the true argument every field is written unpadded, so 8:05 comes out as
			// 8:5:0.
			Assert.Equal( "8:5:0", time.ToString() );
			Assert.Equal( 23, TCoTime.Parse( "23:59:59" ).Hour );
			Assert.Throws<FormatException>( () => TCoTime.Parse( "8h" ) );
			Assert.Throws<ArgumentOutOfRangeException>( () => TCoTime.Parse( "24:00" ) );
		}
	}
}
