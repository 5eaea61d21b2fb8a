/*
 * Holds one holiday record as a mutable object: setting code or name passes the value through
 * TrimString, the other fields are stored as given, and both the copy constructor and Clone fill
 * the new object through Copy.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Holidays
{
	public class TWbHolidaysItem : System.ICloneable
	{
		private string				m_strHolidaysCode;
		private string				m_strHolidaysName;
		private DateTime			m_dteStartDate;
		private DateTime			m_dteEndDate;
		private CoEnumerateInteger	m_HolidaysType;
		private CoBooleanType		m_bIsFail;

		/// <summary>
		/// Marks every field as unset: empty strings, MinValue dates, and Unknown for type and fail
		/// flag.
		/// </summary>
		public TWbHolidaysItem()
		{
			m_strHolidaysCode = "";
			m_strHolidaysName = "";
			m_dteStartDate = DateTime.MinValue;
			m_dteEndDate = DateTime.MinValue;
			m_HolidaysType = CoEnumerateInteger.Unknown;
			m_bIsFail = CoBooleanType.Unknown;
		}

		public TWbHolidaysItem( TWbHolidaysItem refer ) 
		{ 
			// A null refer throws inside Copy when its first property is read.
			Copy( refer ); 
		} 

		public string HolidaysCode
		{
			get { return m_strHolidaysCode; }
			set { m_strHolidaysCode = TCoStringAffair.TrimString(value); }
		}

		public string HolidaysName
		{
			get { return m_strHolidaysName; }
			set { m_strHolidaysName = TCoStringAffair.TrimString(value); }
		}

		public DateTime StartDate
		{
			get { return m_dteStartDate; }
			set { m_dteStartDate = value; }
		}

		public DateTime EndDate
		{
			get { return m_dteEndDate; }
			set { m_dteEndDate = value; }
		}

		public CoEnumerateInteger HolidaysType
		{
			get { return m_HolidaysType; }
			set { m_HolidaysType = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}

		public void Copy( TWbHolidaysItem item )
		{
			// Reads through the getters but writes the fields directly, so the strings skip
			// TrimString here.
			m_strHolidaysCode = item.HolidaysCode;
			m_strHolidaysName = item.HolidaysName;
			m_dteStartDate = item.StartDate;
			m_dteEndDate = item.EndDate;
			m_HolidaysType = item.HolidaysType;
			m_bIsFail = item.IsFail;
		}

		public object Clone()
		{
			// Later setter calls on either object leave the other's fields unchanged.
			return new TWbHolidaysItem( this );
		}
	}
}
