/*
 * Holds one record of a school id, domain, IP and a tri-state failure flag; the string setters
 * pass input through TCoStringAffair.TrimString, and Copy and Clone duplicate all four fields.
 */
namespace Galnolor.IndustryWrapper.MediaSchool
{
    using System;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoDatabase;

    public class TWbMediaSchoolItem : ICloneable
    {
        #region 宣告

            string m_strSchoolsId;
            string m_strDmain	;
            string m_strIp		;
            /// <summary>
            /// Defaults to CoBooleanType.Unknown, not a definite value, until IsFail is assigned.
            /// </summary>
            CoBooleanType m_bIsFail;

            public TWbMediaSchoolItem()
	            {
		            m_strSchoolsId = "";
		            m_strDmain = "";
		            m_strIp = "";
		            m_bIsFail = CoBooleanType.Unknown;
	            }

            public TWbMediaSchoolItem(TWbMediaSchoolItem refer)
	            {
		            // Fills every field through Copy, so a null refer throws
		            // NullReferenceException when Copy reads its first property.
		            this.Copy(refer);
	            }

        #endregion

        #region 屬性

            public string SchoolsId
	            {
		            get
			            {
				            return m_strSchoolsId;
			            }

		            set
			            {
                            // Stores whatever TrimString returns, so reading SchoolsId back may
                            // differ from the assigned value.
                            m_strSchoolsId = TCoStringAffair.TrimString(value);
			            }
	            }

            public string Dmain
	            {
		            get
			            {
				            return m_strDmain;
			            }

		            set
			            {
                            m_strDmain = TCoStringAffair.TrimString(value);
			            }
	            }

            public string Ip
	            {
		            get
			            {
				            return m_strIp;
			            }

		            set
			            {
                            m_strIp = TCoStringAffair.TrimString(value);
			            }
	            }

            public CoBooleanType IsFail
	            {
		            get
			            {
				            return m_bIsFail;
			            }

		            set
			            {
				            m_bIsFail = value;
			            }
	            }

        #endregion

        #region 方法

            public void Copy(TWbMediaSchoolItem item)
	            {
		            // Writes the backing fields directly and skips the setters, so values arrive
		            // as already stored, without a second trim.
		            this.m_strSchoolsId = item.SchoolsId;
		            this.m_strDmain = item.Dmain;
		            this.m_strIp = item.Ip;
		            this.m_bIsFail = item.IsFail;
	            }

        #endregion

        #region ICloneable 成員

        public object Clone()
		{
            // All fields are strings or an enum value, so the clone shares no mutable state with
            // the original.
            return new TWbMediaSchoolItem(this);
        }

        #endregion
        
    }
}
