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
	}
}
