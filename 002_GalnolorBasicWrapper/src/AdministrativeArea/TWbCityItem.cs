/*
 * Holds one administrative-area record: its numbers, names, parent link, path, level, short name,
 * spelling, area code, postal code and a three-state invalid flag. Each string property is trimmed
 * by TCoStringAffair.TrimString when it is set, so stored text keeps the form given by that
 * helper. Copy moves every field from another instance, and both the copy constructor and Clone
 * are built on it. A new item therefore comes either from the default constructor or as a full
 * field-by-field duplicate of an existing one.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 网络行政区划吕主要信息
    /// </summary>
    public class TWbCityItem : ICloneable
    {
        private int m_nSerialID;                        ///<记录编号
        private string m_strCityID;                     ///<行政区划编号
        private string m_strCityName;                   ///<行政区划名称
        private string m_strCityUpID;                   ///<上级行政区划编号
        private int m_nCityUpIDNumber;                  ///<上级行政区划形象编号
        private string m_strCityPath;                   ///<行政区划路径
        private string m_strCityType;                   ///<行政区划级别
        private int m_nCityTypeNumber;                  ///<行政区划级别形象编号
        private string m_strShortName;                  ///<行政区划简称
        private string m_strSpell;                      ///<行政区划名称拼音
        private string m_strAreaID;                     ///<行政区划区号
        private string m_strPostCode;                   ///<行政区划邮编
        private CoBooleanType m_bIsFail;                ///<是否失效

        /// <summary>
        /// Starts every field in a blank state: number fields get int.MinValue, strings get empty
        /// text and the flag gets Unknown. An untouched number can thus be told apart from an
        /// assigned 0.
        /// </summary>
        public TWbCityItem()
        {
            m_nSerialID = int.MinValue;
            m_strCityID = "";
            m_strCityName = "";
            m_strCityUpID = "";
            m_nCityUpIDNumber = int.MinValue;
            m_strCityPath = "";
            m_strCityType = "";
            m_nCityTypeNumber = int.MinValue;
            m_strShortName = "";
            m_strSpell = "";
            m_strAreaID = "";
            m_strPostCode = "";
            // Unknown is a third state beside the usual true and false, so a new item claims
            // neither valid nor invalid.
            m_bIsFail = CoBooleanType.Unknown;
        }
        /// <summary>
        /// Skips the blank defaults above, because Copy assigns all 13 fields itself. A null refer
        /// throws NullReferenceException on the first property read inside Copy.
        /// </summary>
        public TWbCityItem(TWbCityItem refer)
        {
            Copy(refer);
        }
        public int SerialID
        {
            get
            {
                return m_nSerialID;
            }
            set
            {
                m_nSerialID = value;
            }
        }
        public string CityID
        {
            get
            {
                return m_strCityID;
            }
            set
            {
                // Every string setter trims in the same way. Assigning "  110000 " therefore
                // stores whatever TrimString returns for that text, and later reads return that
                // stored form rather than the raw input.
                m_strCityID = TCoStringAffair.TrimString(value);
            }
        }
        public string CityName
        {
            get
            {
                return m_strCityName;
            }
            set
            {
                m_strCityName = TCoStringAffair.TrimString(value);
            }
        }
        public string CityUpID
        {
            get
            {
                return m_strCityUpID;
            }
            set
            {
                m_strCityUpID = TCoStringAffair.TrimString(value);
            }
        }
        public int CityUpIDNumber
        {
            get
            {
                return m_nCityUpIDNumber;
            }
            set
            {
                m_nCityUpIDNumber = value;
            }
        }
        public string CityPath
        {
            get
            {
                return m_strCityPath;
            }
            set
            {
                m_strCityPath = TCoStringAffair.TrimString(value);
            }
        }
        public string CityType
        {
            get
            {
                return m_strCityType;
            }
            set
            {
                m_strCityType = TCoStringAffair.TrimString(value);
            }
        }
        public int CityTypeNumber
        {
            get
            {
                return m_nCityTypeNumber;
            }
            set
            {
                m_nCityTypeNumber = value;
            }
        }
        public string ShortName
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
        public string Spell
        {
            get
            {
                return m_strSpell;
            }
            set
            {
                m_strSpell = TCoStringAffair.TrimString(value);
            }
        }
        public string AreaID
        {
            get
            {
                return m_strAreaID;
            }
            set
            {
                m_strAreaID = TCoStringAffair.TrimString(value);
            }
        }
        public string PostCode
        {
            get
            {
                return m_strPostCode;
            }
            set
            {
                m_strPostCode = TCoStringAffair.TrimString(value);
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

        //以下时公共分方法

        /// <summary>
        /// 复制
        /// </summary>
        public void Copy(TWbCityItem item)
        {
            // Reads the source through its getters but writes straight to this object's fields.
            // The setters' trimming is not run again, which leaves values unchanged because the
            // source already stored them in trimmed form. Strings are shared by reference; since a
            // string cannot be changed in place, a later set on either object does not affect the
            // other.
            m_nSerialID = item.SerialID;
            m_strCityID = item.CityID;
            m_strCityName = item.CityName;
            m_strCityUpID = item.CityUpID;
            m_nCityUpIDNumber = item.CityUpIDNumber;
            m_strCityPath = item.CityPath;
            m_strCityType = item.CityType;
            m_nCityTypeNumber = item.CityTypeNumber;
            m_strShortName = item.ShortName;
            m_strSpell = item.Spell;
            m_strAreaID = item.AreaID;
            m_strPostCode = item.PostCode;
            // The flag is copied as is, so a source holding Unknown yields a copy holding Unknown.
            m_bIsFail = item.IsFail;
        }

        #region ICloneable 成员
        /// <summary>
        /// 克隆
        /// </summary>
        public object Clone()
        {
            // Returns a separate TWbCityItem with equal field values through the copy constructor.
            // The result is typed as object to meet ICloneable, so callers must cast it back to
            // TWbCityItem.
            return new TWbCityItem(this);
        }

        #endregion
    }
}
