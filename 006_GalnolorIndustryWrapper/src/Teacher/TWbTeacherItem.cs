/*
 * Holds one teacher's code and name, an original unit (type and code), a current unit (type and
 * code), and a failure flag. The copy constructor and Clone both go through Copy, which transfers
 * all seven fields, so a clone carries the same values in a separate TWbTeacherItem.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// 比較特殊的教師
    /// </summary>
    public class TWbTeacherItem : ICloneable
    {
        private string m_strTeacherCode;
        private string m_strTeacherName;
        private CoEnumerateInteger m_UnitType;
        private string m_strUnitCode;

        private CoEnumerateInteger m_NowUnitType;
        private string m_strNowUnitCode;

        private CoBooleanType m_bIsFail;
        #region Constructor
        /// <summary>
        /// 建構教師項目
        /// </summary>
        public TWbTeacherItem()
        {
            m_strTeacherCode = "";
            m_strTeacherName = "";
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = "";

            m_NowUnitType = CoEnumerateInteger.Unknown;
            m_strNowUnitCode = "";
            // IsFail starts as the CoBooleanType value whose underlying number is -1, produced by
            // a cast rather than a named member.
            m_bIsFail = (CoBooleanType)(-1);
            
        }

        public TWbTeacherItem(TWbTeacherItem refer)
        {
            // No defaults are set here, so this relies on Copy assigning every field; a null refer
            // throws when Copy reads its properties.
            this.Copy(refer);
        }
        #endregion

        #region Public Properties
        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            // Code and name pass through TrimString on every assignment, while UnitCode and
            // NowUnitCode keep the value exactly as given.
            set { m_strTeacherCode = TCoStringAffair.TrimString(value); }
        }
        public string TeacherName
        {
            get { return m_strTeacherName; }
            set { m_strTeacherName = TCoStringAffair.TrimString(value); }
        }
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value; }
        }
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }

        public CoEnumerateInteger NowUnitType
        {
            get { return m_NowUnitType; }
            set { m_NowUnitType = value; }
        }
        public string NowUnitCode
        {
            get { return m_strNowUnitCode; }
            set { m_strNowUnitCode = value; }
        }
        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the source's properties but writes straight to fields, so values are taken as the
        /// source stores them without trimming again.
        /// </summary>
        public void Copy(TWbTeacherItem item)
        {
            m_strTeacherCode = item.TeacherCode;
            m_strTeacherName = item.TeacherName;
            m_UnitType = item.UnitType;
            m_strUnitCode = item.UnitCode;
            
            m_NowUnitType = item.NowUnitType;
            m_strNowUnitCode = item.NowUnitCode;
            m_bIsFail = item.IsFail;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// 複製一個相同物件
        /// </summary>
        /// <returns>克隆共相同的物件，為基礎物件</returns>
        public object Clone()
        {
            // Returns object, so callers must cast back to TWbTeacherItem.
            return new TWbTeacherItem(this);
        }
        #endregion
    }
}
