using System;
using System.Text;
using System.Web;

namespace Galnolor.CoCommon.ForWeb
{
	/// <summary>Plain text to HTML text.</summary>
	public class TCoWebTranslate
	{
		/// <summary>HTML-encoded text on one line: line breaks become spaces. Null gives "".</summary>
		public static string ToHtmlSingleText( string strText )
		{
			if( string.IsNullOrEmpty( strText ) ) return string.Empty;
			string strLine = strText.Replace( "\r\n", " " ).Replace( '\r', ' ' ).Replace( '\n', ' ' );
			return HttpUtility.HtmlEncode( strLine );
		}

		/// <summary>HTML-encoded text whose line breaks become &lt;br/&gt;. Null gives "".</summary>
		public static string ToHtmlMultiplyText( string strText )
		{
			if( string.IsNullOrEmpty( strText ) ) return string.Empty;
			string[] lines = strText.Replace( "\r\n", "\n" ).Replace( '\r', '\n' ).Split( '\n' );
			StringBuilder builder = new StringBuilder();
			for( int i = 0; i < lines.Length; i++ )
			{
				if( i > 0 ) builder.Append( "<br/>" );
				builder.Append( HttpUtility.HtmlEncode( lines[ i ] ) );
			}
			return builder.ToString();
		}
	}
}
