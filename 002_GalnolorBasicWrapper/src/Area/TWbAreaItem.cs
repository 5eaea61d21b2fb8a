/*
 * Holds one area record (code, name, parent code, type and fail flag) and duplicates it. The copy
 * constructor and Clone both go through Copy, which reads the source's properties and writes this
 * object's fields directly. String setters pass values through TCoStringAffair.TrimString, and
 * Copy skips that step by assigning the fields itself.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
namespace Galnolor.BasicWrapper.Area {
    public class TWbAreaItem : System.ICloneable {
        /// <summary>
        /// TWbAreaItem构造函数
        /// </summary>
        public TWbAreaItem() {
            // Strings start empty and both status fields start as Unknown, so a fresh item reads
            // as unset rather than null.
            m_strAreaCode = "";
            m_strAreaName = "";
            m_strParentCode = "";
            m_nAreaType   = CoEnumerateInteger.Unknown;
            m_bIsFail       = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copy dereferences refer, so a null source throws here.
        /// </summary>
        public  TWbAreaItem( TWbAreaItem refer ) {
            this.Copy(refer);
        }

        private string m_strAreaCode;
        private string m_strAreaName;
        private string m_strParentCode;
        private CoEnumerateInteger m_nAreaType;
        private CoBooleanType m_bIsFail;

        public string AreaCode {
            get { return m_strAreaCode; }
            set { m_strAreaCode = TCoStringAffair.TrimString(value); }
        }

        public string AreaName {
            get { return m_strAreaName; }
            set { m_strAreaName = TCoStringAffair.TrimString(value); }
        }

        public string ParentCode{
            set { m_strParentCode = TCoStringAffair.TrimString(value); }
            get { return m_strParentCode; }
        }

        public CoEnumerateInteger AreaType { 
            get { return m_nAreaType; }
            set { m_nAreaType = value; }
        }

        public CoBooleanType IsFail {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public void Copy( TWbAreaItem item ) {
            this.m_strAreaCode  = item.AreaCode;
            this.m_strAreaName  = item.AreaName;
            this.m_strParentCode = item.ParentCode;
            this.m_nAreaType    = item.AreaType;
            this.m_bIsFail      = item.IsFail;
        }

        #region 接口实现
        /// <summary>
        /// Returns a separate instance built by the copy constructor, typed as object to match
        /// ICloneable.
        /// </summary>
        public object Clone() {
            return new TWbAreaItem( this );
        }
        #endregion
    }
}
