/*
 * Holds one item's code, name and three-state fail flag, passing text through TrimString on set.
 * The default constructor starts with empty strings and Unknown. The copy constructor and Clone
 * both fill a new object through Copy.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Parent
{
    /// <summary>
    /// 前置子項目
    /// </summary>
    public class TWbParentItem : System.ICloneable
    {
        /// <summary>
        /// 缺失子項目代號
        /// </summary>
        private string m_strParentCode ;
        /// <summary>
        /// 缺失子項目名稱
        /// </summary>
        private string m_strParentName ;
        /// <summary>
        /// 是否應該不及格
        /// </summary>
        private CoBooleanType m_bIsFail ;
        #region "建構物件"
        /// <summary>
        /// 建構物件
        /// </summary>
        public TWbParentItem()
        {
            m_strParentCode = "" ;
            m_strParentName = "" ;
            // Unknown keeps "not yet decided" apart from an explicit pass or fail.
            m_bIsFail = CoBooleanType.Unknown ;
        }
        /// <summary>
        /// 使用物件根針建構物件
        /// </summary>
        public TWbParentItem(TWbParentItem refer)
        {
            // Copy assigns all three fields, so no defaults are needed first; a null refer throws
            // when Copy reads its properties.
            Copy(refer);
        }
        #endregion
        #region "屬性"
        /// <summary>
        /// 缺失子項目代號
        /// </summary>
        public string ParentCode
        {
            get {
                return m_strParentCode;
            }
            set {
                // The value is stored after TrimString, so the getter returns that result rather
                // than the raw input.
                m_strParentCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 缺失子項目名稱
        /// </summary>
        public string ParentName
        {
            get {
                return m_strParentName;
            }
            set {
                m_strParentName = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 是否應該不及格
        /// </summary>
        public CoBooleanType IsFail
        {
            get {
                return m_bIsFail;
            }
            set {
                m_bIsFail = value;
            }
        }
        #endregion
        #region "功能"
        /// <summary>
        /// 複製資料
        /// </summary>
        public void Copy(TWbParentItem item)
        {
            // Fields are assigned directly, since the source's values already went through
            // TrimString when they were set.
            m_strParentCode = item.ParentCode;
            m_strParentName = item.ParentName;
            m_bIsFail = item.IsFail;
        }
        #endregion
        #region "實作 ICloneable"
        /// <summary>
        /// 複製物件
        /// </summary>
        public object Clone()
        {
            // Builds a separate object, so later setter calls on the clone leave this one
            // unchanged.
            return new TWbParentItem(this);
        }
        #endregion
    }
}
