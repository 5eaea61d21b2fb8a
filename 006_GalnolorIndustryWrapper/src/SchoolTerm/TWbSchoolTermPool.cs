/*
 * Holds school terms in memory, keyed by term code and guarded by the reader/writer lock inherited
 * from TCoRwObject. Methods that touch the items take the lock themselves: reads use
 * BeginRead/EndRead and changes use BeginWrite/EndWrite. The private IndexOf and Locate helpers
 * assume the caller already holds the lock. Methods returning items hand back clones; the year and
 * failure-flag queries and the full listing sort those clones with a TWbSchoolTermComparer after
 * the lock is released. UpdateTime is set at construction and through its setter only.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.SchoolTerm
{

	public class TWbSchoolTermPool : TCoRwObject
	{

		#region 构造函数

		/// <summary>
		/// Starts empty, with UpdateTime at DateTime.MinValue.
		/// </summary>
		public TWbSchoolTermPool( ) :
			base( )
		{

			m_Items = new SortedList<string, TWbSchoolTermItem>( );
			m_ChainVessel = new TCoChainVessel( );
			m_dtUpdateTime = DateTime.MinValue;
			m_Comparer = new TWbSchoolTermComparer( );

		}
		#endregion

		#region 公共属性

		/// <summary>
		/// The count is read under the read lock, so it reflects a consistent state.
		/// </summary>
		public int SchoolTermCount
		{

			get
			{

				this.BeginRead( );

				int nSchoolTermCount = m_Items.Count;

				EndRead( );

				return nSchoolTermCount;

			}
		}

		/// <summary>
		/// Copies the keys under the read lock, in the sorted list's key order.
		/// </summary>
		public string[] SchoolTermCodes
		{

			get
			{

				BeginRead( );

				string[] Codes = new string[m_Items.Count];
				for (int i = 0; i < m_Items.Count; i++)
					Codes[i] = m_Items.Keys[i];

				EndRead( );

				return Codes;
			}
		}

		public DateTime UpdateTime
		{

			get
			{

				return ( m_dtUpdateTime );

			}
			set
			{

				m_dtUpdateTime = value;

			}
		}

		#endregion

		#region 内部函数

		/// <summary>
		/// Trims the code and binary-searches the sorted keys, returning -1 when absent. The caller
		/// must hold the lock.
		/// </summary>
		private int IndexOf( string strSchoolTermCode )
		{

			string strKey = TCoStringAffair.TrimString( strSchoolTermCode );

			return m_Items.IndexOfKey( strKey );

		}

		/// <summary>
		/// Returns the stored item itself, not a clone, so it is used only inside a lock; public
		/// callers receive clones instead.
		/// </summary>
		private TWbSchoolTermItem Locate( string strSchoolTermCode )
		{

			int nIndex = IndexOf( strSchoolTermCode );

			if (nIndex == -1)
				return null;

			return m_Items.Values[nIndex];

		}
		#endregion

		#region 公共函数

		/// <summary>
		/// Only reports presence; no item is returned.
		/// </summary>
		public bool IsExsitsSchoolTerm( string strSchoolTermCode )
		{
			BeginRead( );

			int nIndex = IndexOf( strSchoolTermCode );

			EndRead( );

			return nIndex != -1;
		}

		/// <summary>
		/// Inserts a new term or overwrites every field of the existing one under a single write
		/// lock, so a reader never sees a half-updated entry.
		/// </summary>
		public void AddOrModifySchoolTerm( string strSchoolTermCode, string strSchoolTermName, string strSchoolYearCode, DateTime dWorkStartDate, DateTime dWorkEndDate, DateTime dStartDate, DateTime dEndDate,
			CoEnumerateInteger SchoolTermType, CoBooleanType IsFail )
		{
			BeginWrite( );

			TWbSchoolTermItem SchoolTerm = Locate( strSchoolTermCode );

			if (SchoolTerm == null)
			{

				SchoolTerm = new TWbSchoolTermItem( );

				SchoolTerm.SchoolTermCode = strSchoolTermCode;
				SchoolTerm.SchoolTermName = strSchoolTermName;
				SchoolTerm.SchoolYearCode = strSchoolYearCode;
				SchoolTerm.WorkStartDate = dWorkStartDate;
				SchoolTerm.WorkEndDate = dWorkEndDate;
				SchoolTerm.StartDate = dStartDate;
				SchoolTerm.EndDate = dEndDate;
				SchoolTerm.SchoolTermType = SchoolTermType;
				SchoolTerm.IsFail = IsFail;

				// The SchoolTermCode setter has trimmed the code, so the key is what IndexOf searches
				// for.
				m_Items.Add( SchoolTerm.SchoolTermCode, SchoolTerm );

			}
			else
			{
				// Reassigning the code keeps the entry under the same key, because the item was
				// found by that same code.
				SchoolTerm.SchoolTermCode = strSchoolTermCode;
				SchoolTerm.SchoolTermName = strSchoolTermName;
				SchoolTerm.SchoolYearCode = strSchoolYearCode;
				SchoolTerm.WorkStartDate = dWorkStartDate;
				SchoolTerm.WorkEndDate = dWorkEndDate;
				SchoolTerm.StartDate = dStartDate;
				SchoolTerm.EndDate = dEndDate;
				SchoolTerm.SchoolTermType = SchoolTermType;
				SchoolTerm.IsFail = IsFail;

			}

			EndWrite( );

		}

		/// <summary>
		/// Unlike AddOrModifySchoolTerm, an existing term is left unchanged and the call is
		/// silently ignored.
		/// </summary>
		public void AddSchoolTerm( string strSchoolTermCode, string strSchoolTermName, string strSchoolYearCode, DateTime dWorkStartDate, DateTime dWorkEndDate, DateTime dStartDate, DateTime dEndDate,
			CoEnumerateInteger SchoolTermType, CoBooleanType IsFail )
		{

			this.BeginWrite( );

			if (this.IndexOf( strSchoolTermCode ) == -1)
			{
				TWbSchoolTermItem SchoolTerm = new TWbSchoolTermItem( );

				SchoolTerm.SchoolTermCode = strSchoolTermCode;
				SchoolTerm.SchoolTermName = strSchoolTermName;
				SchoolTerm.SchoolYearCode = strSchoolYearCode;
				SchoolTerm.WorkStartDate = dWorkStartDate;
				SchoolTerm.WorkEndDate = dWorkEndDate;
				SchoolTerm.StartDate = dStartDate;
				SchoolTerm.EndDate = dEndDate;
				SchoolTerm.SchoolTermType = SchoolTermType;
				SchoolTerm.IsFail = IsFail;

				m_Items.Add( SchoolTerm.SchoolTermCode, SchoolTerm );

			}

			this.EndWrite( );

		}

		/// <summary>
		/// Updates only an existing term; an unknown code does nothing.
		/// </summary>
		public void ModifySchoolTerm( string strSchoolTermCode, string strSchoolTermName, string strSchoolYearCode, DateTime dWorkStartDate, DateTime dWorkEndDate, DateTime dStartDate, DateTime dEndDate,
			CoEnumerateInteger SchoolTermType, CoBooleanType IsFail )
		{

			this.BeginWrite( );

			TWbSchoolTermItem SchoolTerm = Locate( strSchoolTermCode );
			if (SchoolTerm != null)
			{
				SchoolTerm.SchoolTermCode = strSchoolTermCode;
				SchoolTerm.SchoolTermName = strSchoolTermName;
				SchoolTerm.SchoolYearCode = strSchoolYearCode;
				SchoolTerm.WorkStartDate = dWorkStartDate;
				SchoolTerm.WorkEndDate = dWorkEndDate;
				SchoolTerm.StartDate = dStartDate;
				SchoolTerm.EndDate = dEndDate;
				SchoolTerm.SchoolTermType = SchoolTermType;
				SchoolTerm.IsFail = IsFail;
			}

			this.EndWrite( );

		}

		/// <summary>
		/// Unknown codes are ignored.
		/// </summary>
		public void RemoveSchoolTerm( string strSchoolTermCode )
		{

			this.BeginWrite( );

			int nIndex = IndexOf( strSchoolTermCode );

			if (nIndex != -1)
			{
				m_Items.RemoveAt( nIndex );
			}

			this.EndWrite( );

		}

		public void RemoveSchoolTerm( string[] SchoolTermCodes )
		{
			// Null or empty input returns before the write lock is taken.
			if (SchoolTermCodes == null)
				return;

			if (SchoolTermCodes.Length == 0)
				return;

			this.BeginWrite( );

			for (int i = 0; i < SchoolTermCodes.Length; i++)
			{

				// The index is looked up again for each code because RemoveAt shifts later
				// positions. A repeated code finds -1 the second time and is skipped.
				int nIndex = IndexOf( SchoolTermCodes[i] );

				if (nIndex != -1)
					m_Items.RemoveAt( nIndex );

			}

			EndWrite( );

		}

		/// <summary>
		/// Returns a clone, so changes by the caller do not reach the stored item; returns null
		/// when the code is unknown.
		/// </summary>
		public TWbSchoolTermItem GetSchoolTerm( string strSchoolTermCode )
		{

			BeginRead( );

			TWbSchoolTermItem SchoolTerm = Locate( strSchoolTermCode );

			if (SchoolTerm != null)
				SchoolTerm = (TWbSchoolTermItem)SchoolTerm.Clone( );

			EndRead( );

			return ( SchoolTerm );

		}

		public string GetSchoolTermName( string strSchoolTermCode )
		{

			BeginRead( );

			TWbSchoolTermItem SchoolTerm = Locate( strSchoolTermCode );

			// An unknown code yields an empty string, which callers cannot tell apart from a
			// stored empty name.
			string strSchoolTermName = SchoolTerm == null ? "" : SchoolTerm.SchoolTermName;

			EndRead( );

			return ( strSchoolTermName );

		}

		/// <summary>
		/// Maps term code to name for every term of one school year. Only the argument is trimmed,
		/// and the comparison with each stored SchoolYearCode is exact and case-sensitive.
		/// </summary>
		public Dictionary<string, string> GetSchoolTermNames( string strSchoolYearCode )
		{
			strSchoolYearCode = TCoStringAffair.TrimString( strSchoolYearCode );
			if (strSchoolYearCode.Length == 0)
				return ( new Dictionary<string, string>( ) );

			Dictionary<string, string> result = new Dictionary<string, string>( );
			BeginRead( );

			// Matches are cloned under the lock and sorted after it is released, which keeps the
			// locked section short.
			List<TWbSchoolTermItem> SchoolTermItems = new List<TWbSchoolTermItem>( );
			for (int i = 0; i < m_Items.Count; i++)
				if (m_Items.Values[i].SchoolYearCode == strSchoolYearCode)
					SchoolTermItems.Add( (TWbSchoolTermItem)m_Items.Values[i].Clone( ) );

			EndRead( );

			// Entries are added to the result in comparer order.
			SchoolTermItems.Sort( m_Comparer );
			for (int i = 0; i < SchoolTermItems.Count; i++)
				result.Add( SchoolTermItems[i].SchoolTermCode, SchoolTermItems[i].SchoolTermName );

			return ( result );

		}

		public Dictionary<string, string> GetSchoolTermNames( string[] SchoolTermCodes )
		{
			if ((SchoolTermCodes == null) || (SchoolTermCodes.Length == 0))
				return ( new Dictionary<string, string>( ) );

			// Input passes through PickStrings before lookup, and an empty pick gives an empty
			// result. Codes not in the pool are left out.
			StringCollection IDs = TCoStringSetAffair.PickStrings( SchoolTermCodes, true, true, true, true );
			if (IDs.Count == 0)
				return ( new Dictionary<string, string>( ) );

			Dictionary<string, string> result = new Dictionary<string, string>( );
			BeginRead( );

			for (int i = 0; i < IDs.Count; i++)
				if (m_Items.ContainsKey( IDs[i] ))
					result.Add( IDs[i], m_Items[IDs[i]].SchoolTermName );

			EndRead( );

			return ( result );

		}

		public TWbSchoolTermItem[] GetSchoolTerms( CoBooleanType IsFail )
		{
			// Unknown means no filter, so every term is returned.
			if (IsFail == CoBooleanType.Unknown)
				return ( this.GetSchoolTerms( ) );

			BeginRead( );

			List<TWbSchoolTermItem> SchoolTermItems = new List<TWbSchoolTermItem>( );
			for (int i = 0; i < m_Items.Count; i++)
				if (m_Items.Values[i].IsFail == IsFail)
					SchoolTermItems.Add( (TWbSchoolTermItem)m_Items.Values[i].Clone( ) );

			EndRead( );

			SchoolTermItems.Sort( m_Comparer );

			return ( SchoolTermItems.ToArray( ) );

		}

		/// <summary>
		/// Clones every term under the read lock and sorts the copies outside it.
		/// </summary>
		public TWbSchoolTermItem[] GetSchoolTerms( )
		{
			List<TWbSchoolTermItem> SchoolTermItems = new List<TWbSchoolTermItem>( );
			BeginRead( );

			for (int i = 0; i < m_Items.Count; i++)
				SchoolTermItems.Add( (TWbSchoolTermItem)m_Items.Values[i].Clone( ) );

			EndRead( );

			SchoolTermItems.Sort( m_Comparer );

			return ( SchoolTermItems.ToArray( ) );

		}

		/// <summary>
		/// Unknown codes are skipped. Results follow the order of the picked codes and are not
		/// sorted with the comparer.
		/// </summary>
		public TWbSchoolTermItem[] GetSchoolTerms( string[] SchoolTermCodes )
		{
			if ((SchoolTermCodes == null) || (SchoolTermCodes.Length == 0))
				return ( new TWbSchoolTermItem[0] );

			StringCollection IDs = TCoStringSetAffair.PickStrings( SchoolTermCodes, true, true, true, true );
			if (IDs.Count == 0)
				return ( new TWbSchoolTermItem[0] );

			List<TWbSchoolTermItem> SchoolTermItems = new List<TWbSchoolTermItem>( );
			BeginRead( );

			for (int i = 0; i < IDs.Count; i++)
			{
				TWbSchoolTermItem result = Locate( IDs[i] );
				if (result != null)
					SchoolTermItems.Add( (TWbSchoolTermItem)result.Clone( ) );

			}

			EndRead( );

			return ( SchoolTermItems.ToArray( ) );

		}

		/// <summary>
		/// Removes every term but leaves UpdateTime as it was.
		/// </summary>
		public void Clear( )
		{

			this.BeginWrite( );

			m_Items.Clear( );

			this.EndWrite( );

		}

		#endregion

		#region 内部变量

		/// <summary>
		/// Term items keyed by term code; the sorted list gives IndexOfKey a binary search.
		/// </summary>
		private SortedList<string, TWbSchoolTermItem> m_Items;

		private TCoChainVessel m_ChainVessel;

		private DateTime m_dtUpdateTime;

		/// <summary>
		/// Orders the lists returned by the sorting queries.
		/// </summary>
		private TWbSchoolTermComparer m_Comparer;

		#endregion

	}

}
