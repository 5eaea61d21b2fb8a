/*
 * A lesson record that holds an id, name, unit code, term, time, type, sort order and fail flag.
 * The string values pass through TrimString when set through their properties. The copy
 * constructor and Clone both fill a new item through Copy, which assigns all eight fields.
 */
namespace Galnolor.IndustryWrapper.LessonsWS
{
	using System;
	using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoDatabase;

	/// <summary>
	/// Summary description for TWbLessonsWSItem
	/// </summary>
	public class TWbLessonsWSItem:ICloneable
	{
		private string m_strLessonsId;
		private string m_strLessonsName;
		private CoEnumerateInteger m_Term;
		private string m_strUnitCode;
		private CoEnumerateInteger m_LessonsTime;
		private CoEnumerateInteger m_LessonsType;
		private int m_nSortOrder;
		private CoBooleanType m_bIsFail;
        /// <summary>
        /// Every field starts at an empty string or Unknown, and SortOrder starts at int.MaxValue,
        /// so an item with no order set falls after ordered items in an ascending sort.
        /// </summary>
        public TWbLessonsWSItem()
		{
			m_strLessonsId = ""; 
			m_strLessonsName = ""; 
			m_LessonsTime = CoEnumerateInteger.Unknown; 
			m_LessonsType = CoEnumerateInteger.Unknown; 
			m_nSortOrder = int.MaxValue; 
			m_bIsFail = CoBooleanType.Unknown; 
			
			m_strUnitCode = ""; 
			m_Term = CoEnumerateInteger.Unknown; 
		}
        /// <summary>
        /// Fields are filled only by Copy, so refer must not be null because Copy reads its
        /// properties.
        /// </summary>
        public TWbLessonsWSItem(TWbLessonsWSItem refer)
		{
			Copy(refer) ;
		}
		public string LessonsId 
		{
			get { return m_strLessonsId ; }
			set { m_strLessonsId = TCoStringAffair.TrimString( value) ; } 
		} 
		public string LessonsName 
		{
			get { return m_strLessonsName ; }
			set { m_strLessonsName = TCoStringAffair.TrimString( value) ; } 
		} 
		public CoEnumerateInteger TermCode 
		{
			get { return m_Term ; }
			set { m_Term = value;} 
		} 
		public string UnitCode 
		{
			get { return m_strUnitCode ; }
			set { m_strUnitCode = TCoStringAffair.TrimString( value) ; } 
		} 
		public CoEnumerateInteger LessonsTime 
		{
			get { return m_LessonsTime ; }
			set { m_LessonsTime = value ; } 
		} 
		public CoEnumerateInteger LessonsType 
		{
			get { return m_LessonsType ; }
			set { m_LessonsType = value ; } 
		} 
		public int SortOrder 
		{
			get { return m_nSortOrder ; }
			set { m_nSortOrder = value ; } 
		} 
		public CoBooleanType IsFail 
		{
			get { return m_bIsFail ; }
			set { m_bIsFail = value ; } 
		} 
	    /// <summary>
	    /// Values go straight into the fields and not through the setters, so TrimString is not run
	    /// a second time.
	    /// </summary>
	    public  void Copy(TWbLessonsWSItem item)
		{
		    m_strLessonsId = item.LessonsId;
		    m_strLessonsName = item.LessonsName;
		    m_LessonsTime = item.LessonsTime;
		    m_LessonsType = item.LessonsType;
		    m_nSortOrder = item.SortOrder;
		    m_bIsFail = item.IsFail;
		    m_Term=item.TermCode;
		    m_strUnitCode=item.UnitCode;
		}
		#region ICloneable 成员

		/// <summary>
		/// 克隆一个对象
		/// </summary>
		public object Clone()
		{
			// Goes through the copy constructor, so the clone receives exactly the fields that
			// Copy sets.
			return new TWbLessonsWSItem(this);
		}

		#endregion

	}
}
