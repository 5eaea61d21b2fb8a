using System;
using System.Collections;
using System.Security.Cryptography;

using Galnolor.CoCommon;
using Galnolor.CoCrypto;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// Helpers of the sign-in redirect: the random key a page waits with, and the authority
	/// parameter that the sign-in page sends back sealed with that key.
	/// </summary>
	public class TBoHelper
	{
		private const string RANDOM_CHARS = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";

		/// <summary>A new random key of 8 characters.</summary>
		public static string RandomKey8
		{
			get
			{
				byte[] bjRandom = new byte[8];
				using( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
					rng.GetBytes( bjRandom );
				char[] key = new char[8];
				for( int i = 0; i < key.Length; i++ )
					key[ i ] = RANDOM_CHARS[ bjRandom[ i ] % RANDOM_CHARS.Length ];
				return new string( key );
			}
		}

		/// <summary>
		/// Opens the authority parameter: a DES text (TSecureMetier) under the random key holding
		/// the JSON array [user token, user code]. Null when it does not open.
		/// </summary>
		public static TBoAuthority TearAuthorityUrlParameter( string strRandomKey, string strParameter )
		{
			try
			{
				ArrayList data = (ArrayList)JSON.JsonDecode( TSecureMetier.DesDecrypt( strRandomKey, strParameter ) );
				if( data == null || data.Count < 2 )
					return null;
				return new TBoAuthority( (string)data[ 0 ], (string)data[ 1 ] );
			}
			catch( Exception )
			{
				return null;
			}
		}
	}
}
