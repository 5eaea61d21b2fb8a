/*
 * Holds one school-year record in memory: a code, a name, the school year as a DateTime, and an
 * invalid flag. The code and name are passed through TCoStringAffair.TrimString when set through
 * properties, and the date and flag are kept as given. Copy carries all four fields across and is
 * used by both the copy constructor and Clone.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SchoolYear
{
    /// <summary>
    /// 学年表记录定义!
    /// </summary> 
    public class TWbSchoolYearItem : ICloneable
    {
        #region define private attribute

        /// <summary>
        /// 学年表编码!
        /// </summary>
        private string m_strSchoolYearCode;
        /// <summary>
        /// 学年表名称!
        /// </summary>
        private string m_strSchoolYearName;
        /// <summary>
        /// 学年!
        /// </summary>
        private DateTime m_dteSchoolYear;
        /// <summary>
        /// 是否失效!
        /// </summary>
        private CoBooleanType m_bIsFail;

        #endregion

        #region define public function

        /// <summary>
        /// constructor!
        /// </summary>
        public TWbSchoolYearItem()
        {
            this.m_strSchoolYearCode = "";
            this.m_strSchoolYearName = "";
            // The year starts at DateTime.MinValue, the earliest representable date, and the flag
            // starts at CoBooleanType.Unknown. The strings are written directly, without trimming.
            this.m_dteSchoolYear = DateTime.MinValue;
            this.m_bIsFail = CoBooleanType.Unknown;
        }

        /// <summary>
        /// 拷贝构造函数!
        /// </summary>
        /// <param name="refer">来源item!</param>
        public TWbSchoolYearItem(TWbSchoolYearItem refer)
        {
            // Copy sets all four fields, so nothing is initialized first. A null refer throws
            // NullReferenceException.
            this.Copy(refer);
        }

        #endregion

        #region define attribute

        /// <summary>
        /// 学年表编码!
        /// </summary>
        public string SchoolYearCode
        {
            get
            {
                return this.m_strSchoolYearCode;
            }
            set
            {
                this.m_strSchoolYearCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 学年表名称!
        /// </summary>
        public string SchoolYearName
        {
            get
            {
                return this.m_strSchoolYearName;
            }
            set
            {
                this.m_strSchoolYearName = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 学年!
        /// </summary>
        public DateTime SchoolYear
        {
            get
            {
                return this.m_dteSchoolYear;
            }
            set
            {
                this.m_dteSchoolYear = value;
            }
        }
        /// <summary>
        /// 是否失效!
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return this.m_bIsFail;
            }
            set
            {
                this.m_bIsFail = value;
            }
        }

        #endregion

        #region overide ICloneable

        /// <summary>
        /// 拷贝函数!
        /// </summary>
        /// <param name="item">来源item!</param>
        public void Copy(TWbSchoolYearItem item)
        {
            // Reads through the source's getters and writes fields directly, skipping this
            // object's trimming setters.
            this.m_strSchoolYearCode = item.SchoolYearCode;
            this.m_strSchoolYearName = item.SchoolYearName;
            this.m_dteSchoolYear = item.SchoolYear;
            this.m_bIsFail = item.IsFail;
        }

        /// <summary>
        /// Produces a separate TWbSchoolYearItem through the copy constructor. DateTime is a value
        /// type and strings cannot be altered in place, so neither object sees later changes made
        /// to the other.
        /// </summary>
        public object Clone()
        {
            return new TWbSchoolYearItem(this);
        }

        #endregion
    }
}
