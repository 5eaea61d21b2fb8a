using System;
using System.Collections.Generic;
using System.Text;

namespace Galnolor.CoCommon.ForComponent
{
	/// <summary>
	/// An ordered list of strings that travels as one string: each item is written as its length,
	/// a separator and the item itself, so items may hold any character. Parse gives null for a
	/// string that ToComposeString did not make.
	/// </summary>
	[Serializable]
	public class TCoComposite
	{
		private const char SPLIT_CHAR = '|';

		private List<string> m_Items;

		public TCoComposite()
		{
			m_Items = new List<string>();
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public string this[ int nIndex ]
		{
			get { return m_Items[ nIndex ]; }
			set { m_Items[ nIndex ] = value ?? ""; }
		}

		public void Add( string strItem )
		{
			m_Items.Add( strItem ?? "" );
		}

		public string ToComposeString()
		{
			StringBuilder builder = new StringBuilder();
			foreach( string strItem in m_Items )
				builder.Append( strItem.Length ).Append( SPLIT_CHAR ).Append( strItem );
			return builder.ToString();
		}

		public static TCoComposite Parse( string strCompose )
		{
			if( strCompose == null )
				return null;
			TCoComposite composite = new TCoComposite();
			int nPos = 0;
			while( nPos < strCompose.Length )
			{
				int nSplit = strCompose.IndexOf( SPLIT_CHAR, nPos );
				int nLength;
				if( nSplit <= nPos || !int.TryParse( strCompose.Substring( nPos, nSplit - nPos ), out nLength )
					|| nLength < 0 || nLength > strCompose.Length - nSplit - 1 )
					return null;
				composite.Add( strCompose.Substring( nSplit + 1, nLength ) );
				nPos = nSplit + 1 + nLength;
			}
			return composite;
		}
	}
}
