using System;
using System.Collections;
using Galnolor.CoCommon;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// Paging of a query: which page (PageIndex, from 1) of how many records (PageSize) to return,
	/// and, after the query, the number of records that matched (RecordTotal). A page size of 0 or
	/// less means no paging: all records.
	/// </summary>
	[Serializable]
	public class TCoPageObject
	{
		private const string JSON_PAGEINDEX = "Index";
		private const string JSON_PAGESIZE = "Size";
		private const string JSON_RECORDTOTAL = "Total";

		private int m_nPageIndex;
		private int m_nPageSize;
		private int m_nRecordTotal;

		public TCoPageObject()
		{
			m_nPageIndex = 1;
			m_nPageSize = 0;
			m_nRecordTotal = 0;
		}

		public TCoPageObject( int nPageIndex, int nPageSize ) : this()
		{
			PageIndex = nPageIndex;
			PageSize = nPageSize;
		}

		public int PageIndex
		{
			get { return m_nPageIndex; }
			set { m_nPageIndex = value < 1 ? 1 : value; }
		}

		public int PageSize
		{
			get { return m_nPageSize; }
			set { m_nPageSize = value; }
		}

		public int RecordTotal
		{
			get { return m_nRecordTotal; }
			set { m_nRecordTotal = value; }
		}

		/// <summary>Number of pages that RecordTotal fills; 1 when there is no paging.</summary>
		public int PageCount
		{
			get
			{
				if( m_nPageSize <= 0 ) return 1;
				return ( m_nRecordTotal + m_nPageSize - 1 ) / m_nPageSize;
			}
		}

		/// <summary>Index (from 0) of the first record of the page.</summary>
		public int StartIndex
		{
			get { return m_nPageSize <= 0 ? 0 : ( m_nPageIndex - 1 ) * m_nPageSize; }
		}

		/// <summary>
		/// Sets RecordTotal to nTotal and returns how many records the page holds out of nTotal.
		/// </summary>
		public int Take( int nTotal )
		{
			m_nRecordTotal = nTotal;
			if( m_nPageSize <= 0 ) return nTotal;
			int nCount = nTotal - StartIndex;
			if( nCount < 0 ) return 0;
			return nCount < m_nPageSize ? nCount : m_nPageSize;
		}

		public Hashtable JsonElement()
		{
			Hashtable element = new Hashtable();
			element.Add( JSON_PAGEINDEX, m_nPageIndex.ToString() );
			element.Add( JSON_PAGESIZE, m_nPageSize.ToString() );
			element.Add( JSON_RECORDTOTAL, m_nRecordTotal.ToString() );
			return element;
		}

		public string Json()
		{
			return JSON.JsonEncode( JsonElement() );
		}

		/// <summary>Reads a page back from its JSON element; missing keys keep their defaults.</summary>
		public static TCoPageObject JsonParseElement( Hashtable element )
		{
			TCoPageObject page = new TCoPageObject();
			if( element == null ) return page;
			page.PageIndex = ReadInt( element, JSON_PAGEINDEX, 1 );
			page.PageSize = ReadInt( element, JSON_PAGESIZE, 0 );
			page.RecordTotal = ReadInt( element, JSON_RECORDTOTAL, 0 );
			return page;
		}

		/// <summary>Reads a page from its JSON text; an empty or non-object text gives null.</summary>
		public static TCoPageObject JsonParse( string strJson )
		{
			Hashtable element = JSON.JsonDecode( strJson ) as Hashtable;
			return element == null ? null : JsonParseElement( element );
		}

		private static int ReadInt( Hashtable element, string strKey, int nDefault )
		{
			if( !element.ContainsKey( strKey ) || element[ strKey ] == null ) return nDefault;
			int nValue;
			return int.TryParse( Convert.ToString( element[ strKey ], System.Globalization.CultureInfo.InvariantCulture ), out nValue ) ? nValue : nDefault;
		}
	}
}
