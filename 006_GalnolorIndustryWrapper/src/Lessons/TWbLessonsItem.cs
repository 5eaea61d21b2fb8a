/*
 * Holds one copyable lesson record: an id, a name, time and type codes, a sort position, a fail
 * state and a class date range. The string setters trim through TCoStringAffair.TrimString, and
 * the other setters store values as given. The copy constructor and Clone both go through Copy, so
 * a new field must be added to the default constructor and to Copy together.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Lessons
{
	public class TWbLessonsItem : System.ICloneable
	{
		private string m_strLessonsId;
		private string m_strLessonsName;
		private CoEnumerateInteger m_LessonsTime;
		private CoEnumerateInteger m_LessonsType;
		private int m_nSortOrder;
		private CoBooleanType m_bIsFail;
		private DateTime m_ClassBeginDate;
		private DateTime m_ClassEndDate;

		public TWbLessonsItem()
		{
			m_strLessonsId = "";
			m_strLessonsName = "";
			m_LessonsTime = CoEnumerateInteger.Unknown;
            m_LessonsType = CoEnumerateInteger.Unknown;
            // An item whose order is never set holds int.MaxValue, so in an ascending comparison
            // it is never less than another item's SortOrder.
            m_nSortOrder = int.MaxValue;
			m_bIsFail = CoBooleanType.Unknown;
			// Both dates start at DateTime.MinValue, which is the value a date keeps if it is
			// never set.
			m_ClassBeginDate = DateTime.MinValue;
			m_ClassEndDate = DateTime.MinValue;
		}
		public TWbLessonsItem(
			TWbLessonsItem refer)
		{
			Copy (refer);
		}

		public string LessonsId
		{
			get { 
				return m_strLessonsId;
			}
			set { 
				m_strLessonsId = TCoStringAffair.TrimString (value);
			}
		}
		public string LessonsName
		{
			get { 
				return m_strLessonsName;
			}
			set { 
				m_strLessonsName = TCoStringAffair.TrimString (value);
			}
		}
		public CoEnumerateInteger LessonsTime {
			get {
				return m_LessonsTime;
			}
			set {
				m_LessonsTime = value;
			}
		}
		public CoEnumerateInteger LessonsType {
			get {
				return m_LessonsType;
			}
			set {
				m_LessonsType = value;
			}
		}
		public int SortOrder
		{
			get
			{
				return m_nSortOrder;
			}
			set
			{
				m_nSortOrder = value;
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
		public DateTime ClassBeginDate {
			get {
				return m_ClassBeginDate;
			}
			set {
				m_ClassBeginDate = value;
			}
		}
		public DateTime ClassEndDate {
			get {
				return m_ClassEndDate;
			}
			set {
				m_ClassEndDate = value;
			}
		}

		/// <summary>
		/// Copies every field from item through its getters, so strings are taken as already stored
		/// and are not trimmed again; a null item throws NullReferenceException.
		/// </summary>
		public void Copy(
			TWbLessonsItem item
			)
		{
			m_strLessonsId = item.LessonsId;
			m_strLessonsName = item.LessonsName;
			m_LessonsTime = item.LessonsTime;
			m_LessonsType = item.LessonsType;
			m_nSortOrder = item.SortOrder;
			m_bIsFail = item.IsFail;
			m_ClassBeginDate = item.ClassBeginDate;
			m_ClassEndDate = item.ClassEndDate;
		}

		public object Clone()
		{
			return new TWbLessonsItem(this);
		}
	}
}
