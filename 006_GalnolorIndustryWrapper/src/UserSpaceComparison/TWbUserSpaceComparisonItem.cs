/*
 * Holds a copyable record that pairs a user code and user type with a space type code and a fail
 * state. The string setters trim through TCoStringAffair.TrimString, and the other two setters
 * store values as given. Clone builds a new item through the copy constructor, which fills every
 * field via Copy.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.UserSpaceComparison
{
	/// <summary>
	/// Copyable pairing of a user with a space type. IsFail starts as CoBooleanType.Unknown, which is
	/// distinct from a true or false value.
	/// </summary>
	public class TWbUserSpaceComparisonItem : System.ICloneable
	{
		private string m_strUserCode;
		private string m_strUserType;
		private CoEnumerateInteger m_SpaceType;
		private CoBooleanType m_bIsFail;

		public TWbUserSpaceComparisonItem()
		{
			m_strUserCode = "";
			m_strUserType = "";
			m_SpaceType = CoEnumerateInteger.Unknown;
			m_bIsFail = CoBooleanType.Unknown;
		}
		public TWbUserSpaceComparisonItem(
			TWbUserSpaceComparisonItem refer)
		{
			Copy (refer);
		}

		public string UserCode
		{
			get { 
				return m_strUserCode;
			}
			set { 
				m_strUserCode = TCoStringAffair.TrimString (value);
			}
		}
		public string UserType
		{
			get { 
				return m_strUserType;
			}
			set { 
				m_strUserType = TCoStringAffair.TrimString (value);
			}
		}
		public CoEnumerateInteger SpaceType {
			get {
				return m_SpaceType;
			}
			set {
				m_SpaceType = value;
			}
		}
		public CoBooleanType IsFail {
			get {
				return m_bIsFail;
			}
			set {
				m_bIsFail = value;
			}
		}

		/// <summary>
		/// Overwrites all four fields from item without trimming the strings again, since the
		/// setters already trimmed them; a null item throws NullReferenceException.
		/// </summary>
		public void Copy(
			TWbUserSpaceComparisonItem item)
		{
			m_strUserCode = item.UserCode;
			m_strUserType = item.UserType;
			m_SpaceType = item.SpaceType;
			m_bIsFail = item.IsFail;
		}

		public object Clone ()
		{
			return new TWbUserSpaceComparisonItem(this);
		}
	}
}
