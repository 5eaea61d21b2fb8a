/*
 * Holds one school term's record: its code, name and school-year code, two pairs of dates, a term
 * type and a fail flag. String values are passed through TCoStringAffair.TrimString on assignment,
 * while dates and flags are stored as given. Copying goes through Copy, which the copy constructor
 * and Clone both rely on to produce an independent item with the same values.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SchoolTerm
{
    public class TWbSchoolTermItem : ICloneable
    {
        private System.String m_strSchoolTermCode;		                                                   
        private System.String m_strSchoolTermName;		                                                   
        private System.String m_strSchoolYearCode;		                                                   
        private System.DateTime m_dWorkStartDate;		                                                   
        private System.DateTime m_dWorkEndDate;		                                                       
        private System.DateTime m_dStartDate;		                                                       
        private System.DateTime m_dEndDate;		                                                           
        private CoEnumerateInteger m_SchoolTermType;                    
        private CoBooleanType m_bIsFail;                    
		
        /// <summary>
        /// A fresh item starts with empty strings, DateTime.MinValue in all four dates and Unknown
        /// for both flags, so callers can tell an unset date or flag from a real one.
        /// </summary>
        public TWbSchoolTermItem()
        {
            m_strSchoolTermCode = "";                                              
            m_strSchoolTermName = "";                                              
            m_strSchoolYearCode = "";                                              
            m_dWorkStartDate = System.DateTime.MinValue;                           
            m_dWorkEndDate = System.DateTime.MinValue;                             
            m_dStartDate = System.DateTime.MinValue;                               
            m_dEndDate = System.DateTime.MinValue;                                 
            m_SchoolTermType = CoEnumerateInteger.Unknown;         
            m_bIsFail = CoBooleanType.Unknown;         
        }
		
        /// <summary>
        /// This does not chain to the parameterless constructor; Copy assigns all nine fields, so
        /// none is left at its CLR default. Passing null throws a NullReferenceException inside
        /// Copy.
        /// </summary>
        public TWbSchoolTermItem(TWbSchoolTermItem refer) 
        {
            Copy(refer);
        }

        public System.String SchoolTermCode
        {
            get{ return m_strSchoolTermCode; }
            // Trimming happens only here, on assignment, so the field always holds the value
            // TrimString returned and the getter returns it unchanged.
            set{ m_strSchoolTermCode = TCoStringAffair.TrimString(value); }
        }
        public System.String SchoolTermName
        {
            get{ return m_strSchoolTermName; }
            set{ m_strSchoolTermName = TCoStringAffair.TrimString(value); }
        }
        public System.String SchoolYearCode
        {
            get{ return m_strSchoolYearCode; }
            set{ m_strSchoolYearCode = TCoStringAffair.TrimString(value); }
        }
        public System.DateTime WorkStartDate
        {
            get{ return m_dWorkStartDate; }
            set{ m_dWorkStartDate = value; }
        }
        public System.DateTime WorkEndDate
        {
            get{ return m_dWorkEndDate; }
            set{ m_dWorkEndDate = value; }
        }
        public System.DateTime StartDate
        {
            get{ return m_dStartDate; }
            set{ m_dStartDate = value; }
        }
        public System.DateTime EndDate
        {
            get{ return m_dEndDate; }
            set{ m_dEndDate = value; }
        }
        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }
        public CoEnumerateInteger SchoolTermType
        {
            get { return m_SchoolTermType; }
            set { m_SchoolTermType = value; }
        }

        /// <summary>
        /// Values are read through the source's getters and written straight into the fields,
        /// bypassing this item's setters, so strings are not trimmed a second time. Copying an item
        /// onto itself leaves every field unchanged.
        /// </summary>
        public void Copy (TWbSchoolTermItem item)
        {   
            m_strSchoolTermCode = item.SchoolTermCode;                                 
            m_strSchoolTermName = item.SchoolTermName;                                 
            m_strSchoolYearCode = item.SchoolYearCode;                                 
            m_dWorkStartDate = item.WorkStartDate;                                     
            m_dWorkEndDate = item.WorkEndDate;                                         
            m_dStartDate = item.StartDate;                                             
            m_dEndDate = item.EndDate;
            m_bIsFail = item.IsFail;
            m_SchoolTermType = item.SchoolTermType;          		                    
        }

		/// <summary>
		/// The result is typed as object to satisfy ICloneable, so callers must cast it back to
		/// TWbSchoolTermItem; its state is built by the copy constructor.
		/// </summary>
		public object Clone ()
		{
			return new TWbSchoolTermItem(this);
		}
    }
}
