/*
 * Holds one country record with a code, a name, an English name, a short name and an invalid flag.
 * Each string setter stores its value after passing it through TCoStringAffair.TrimString. Copy
 * does the copying: the copy constructor and Clone both go through it, so a clone carries the same
 * field values as its source.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Country
{
    public class TWbCountryItem : System.ICloneable
    {
        private String m_strCountryCode;        //国家代码       
        private String m_strCountryName;        //国家名称
        private String m_strEnglishName;        //英文名称
        private String m_strShortName;          //短名称
        private CoBooleanType m_bIsFail;        //失效


        /// <summary>
        /// Every string starts as "" rather than null, and the flag starts as False, until a setter
        /// changes it.
        /// </summary>
        public TWbCountryItem()
            : base()
        {
            m_strCountryCode = "";
            m_strCountryName = "";
            m_strEnglishName = "";
            m_strShortName = "";
            m_bIsFail = CoBooleanType.False;
        }

        public TWbCountryItem(TWbCountryItem refer)
            : base()
        {
            // A null refer throws here, because Copy reads refer's properties without a check.
            Copy(refer);
        }

        public String CountryCode          //国家代码
        {
            get
            {
                return m_strCountryCode;
            }
            set
            {
                // Values are trimmed on the way in, so the getter returns the stored, already
                // trimmed text.
                m_strCountryCode = TCoStringAffair.TrimString(value);
            }
        }
        
        public String CountryName       //国家名称
        {
            get
            {
                return m_strCountryName;
            }
            set
            {
                m_strCountryName = TCoStringAffair.TrimString(value);
            }
        }

        public String EnglishName       //英文名称
        {
            get 
            {
                return m_strEnglishName;
            }
            set
            {
                m_strEnglishName = TCoStringAffair.TrimString(value);
			}
        }
                      
        public String ShortName          //短名称
        {
            get
            {
                return m_strShortName;
            }
            set
            {
                m_strShortName = TCoStringAffair.TrimString(value);
            }
        }

        public CoBooleanType IsFail     //失效
        {
            get
            {
                return m_bIsFail;
            }
            set
            {
                // Unlike the string properties, the flag is stored exactly as given.
                m_bIsFail = value;
            }
        }

        public void Copy(TWbCountryItem item)
        {
            // Copy writes the fields directly and skips the setters, so the source's already
            // trimmed values are not trimmed again.
            m_strCountryCode = item.CountryCode;
            m_strCountryName = item.CountryName;
            m_strEnglishName = item.EnglishName;
            m_strShortName = item.ShortName;
            m_bIsFail = item.IsFail;
        }

        public Object Clone()
        {
            // Clone returns Object to satisfy ICloneable, so callers must cast the result back to
            // TWbCountryItem.
            return new TWbCountryItem(this);
        }
    }
}
