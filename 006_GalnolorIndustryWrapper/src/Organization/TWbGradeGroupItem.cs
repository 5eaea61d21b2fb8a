/*
 * Holds one grading panel's record: its codes, name, date, unit type, a fail flag and two lists of
 * member codes. Scalar string values pass through TCoStringAffair.TrimString on assignment. Copy
 * is the one copying path, used by both the copy constructor and Clone.
 */
using System;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Organization
{
	/// <summary>
	/// Record of one grading panel. Copies get their own member and lead-member lists.
	/// </summary>
	public class TWbGradeGroupItem : ICloneable
	{
		#region Variables
		private string					m_strGradeGroupCode;
		private string					m_strGradeGroupName;
		private DateTime				m_MakeDate;
		private string					m_strCollegeCode;
		private CoEnumerateInteger		m_UnitType;
		private string					m_strUnitCode;
		private CoBooleanType			m_bIsFail;
		private StringCollection		m_MemberCodes;
		private StringCollection		m_MainMemberCodes;
		#endregion

		#region Structure
		/// <summary>
		/// Starts with empty strings, DateTime.MinValue and the Unknown enum values as "not set"
		/// markers. Both lists start empty rather than null, so callers can add codes straight
		/// away.
		/// </summary>
		public TWbGradeGroupItem()
		{
			m_strGradeGroupCode	= "";
			m_strGradeGroupName = "";
			m_MakeDate			= DateTime.MinValue;
			m_strCollegeCode	= "";
			m_UnitType			= CoEnumerateInteger.Unknown;
			m_strUnitCode		= "";
			m_bIsFail			= CoBooleanType.Unknown;
			m_MemberCodes		= new StringCollection();
			m_MainMemberCodes	= new StringCollection();
		}
		
		/// <summary>
		/// Copy assigns all nine fields. A null refer throws NullReferenceException on its first
		/// property read.
		/// </summary>
		public TWbGradeGroupItem(TWbGradeGroupItem refer)
		{
			Copy(refer);
		}
		#endregion

		#region Public
		public string GradeGroupCode
		{
			get{ return m_strGradeGroupCode; }
			// Copy writes the fields directly, so it skips this TrimString call.
			set{ m_strGradeGroupCode = TCoStringAffair.TrimString(value); }
		}

		public string GradeGroupName
		{
			get{ return m_strGradeGroupName; }
			set{ m_strGradeGroupName = TCoStringAffair.TrimString(value); }
		}

		public DateTime MakeDate
		{
			get{ return m_MakeDate; }
			set{ m_MakeDate = value; }
		}

		public string CollegeCode
		{
			get{ return m_strCollegeCode; }
			set{ m_strCollegeCode = TCoStringAffair.TrimString(value); }
		}

		public CoEnumerateInteger UnitType
		{
			get{ return m_UnitType; }
			set{ m_UnitType = value; }
		}

		public string UnitCode
		{
			get{ return m_strUnitCode; }
			set{ m_strUnitCode = TCoStringAffair.TrimString(value); }
		}

		public CoBooleanType IsFail
		{
			get{ return m_bIsFail; }
			set{ m_bIsFail = value; }
		}

		public StringCollection MemberCodes
		{
			get{ return m_MemberCodes; }
			// Stores the caller's collection reference as given, null included. Unlike Copy, later
			// changes to that collection show up in this object.
			set{ m_MemberCodes = value; }
		}

		public StringCollection MainMemberCodes
		{
			get{ return m_MainMemberCodes; }
			set{ m_MainMemberCodes = value; }
		}

		/// <summary>
		/// Strings are taken as stored, already trimmed. The two StringCollection fields are
		/// copied, so later changes to either object's lists do not show in the other.
		/// </summary>
		public void Copy(TWbGradeGroupItem item)
		{
			m_strGradeGroupCode	= item.GradeGroupCode;
			m_strGradeGroupName = item.GradeGroupName;
			m_MakeDate			= item.MakeDate;
			m_strCollegeCode	= item.CollegeCode;
			m_UnitType			= item.UnitType;
			m_strUnitCode		= item.UnitCode;
			m_bIsFail			= item.IsFail;
			// A null list stays null here, since PickStrings is only called when a list exists. A
			// null can come in through the MemberCodes or MainMemberCodes setter.
			m_MemberCodes		= item.MemberCodes == null ? null : TCoStringSetAffair.PickStrings(item.MemberCodes, false, false, false, false);
			m_MainMemberCodes	= item.MainMemberCodes == null ? null : TCoStringSetAffair.PickStrings(item.MainMemberCodes, false, false, false, false);
		}

		/// <summary>
		/// The clone holds copies of the member lists, as Copy does.
		/// </summary>
		public object Clone()
		{
			// Callers get back an object and must cast it to TWbGradeGroupItem.
			return new TWbGradeGroupItem(this);
		}
		#endregion
	}
}
