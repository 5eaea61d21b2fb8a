/*
 * Holds one knowledge point's record: its id, name, course and chapter codes, a prerequisite
 * knowledge point id, and three CoBooleanType flags for difficulty, emphasis and invalidation.
 * Every string setter passes its value through TCoStringAffair.TrimString before storing it, while
 * the flag setters store values as given. The default constructor starts the strings empty and the
 * flags at CoBooleanType.Unknown. The copy constructor and Clone both go through Copy, which
 * overwrites all eight fields from another item.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Knowledge
{
    /// <summary>
    /// 知识点信息
    /// </summary>
    public class TWbKnowledgeItem : ICloneable
    {
        string m_strKnowLedgId;
        string m_strKnowLedgeName;
        string m_strCourseCode;      
        string m_strChapterCode;
        CoBooleanType m_bDifficultySian;//难点标志
        CoBooleanType m_bEmphasisSign;//重点标识
        string m_strPreposeKnowLedgId;//前置知识点
        CoBooleanType m_bIsFail; //失效标识
        /// <summary>
        /// Starts every string at empty rather than null, so the getters return a non-null value
        /// before any setter runs, and each flag at CoBooleanType.Unknown until a caller sets it.
        /// </summary>
        public TWbKnowledgeItem()
        {
            this.m_strKnowLedgId = "";
            this.m_strKnowLedgeName = "";
            this.m_strCourseCode = "";
            this.m_strChapterCode = "";
            this.m_bDifficultySian = CoBooleanType.Unknown;
            this.m_bEmphasisSign = CoBooleanType.Unknown;
            this.m_strPreposeKnowLedgId = "";            
            this.m_bIsFail = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Skips the default initialisation, because Copy assigns all eight fields. A null refer
        /// throws a NullReferenceException on the first property read inside Copy.
        /// </summary>
        public TWbKnowledgeItem(TWbKnowledgeItem refer)
        {
            this.Copy(refer);
        }

        #region 成员属性

        /// <summary>
        /// 知识点ID
        /// </summary>
        public string KnowLedgId
        {
            get {
                return m_strKnowLedgId;
            }
            set {
                // Trimming happens on write, so the getter returns whatever TrimString produced
                // and every later read sees that form.
                this.m_strKnowLedgId = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 知识点名称
        /// </summary>
        public string KnowLedgeName
        {
            get {
                return m_strKnowLedgeName;
            }
            set {
                this.m_strKnowLedgeName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 课程代码
        /// </summary>
        public string CourseCode
        {
            get {
                return m_strCourseCode;
            }
            set {
                this.m_strCourseCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 章节代码
        /// </summary>
        public string ChapterCode
        {
            get {
                return m_strChapterCode;
            }
            set {
                this.m_strChapterCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 前置知识点
        /// </summary>
        public string PreposeKnowLedgId
        {
            get
            {
                return m_strPreposeKnowLedgId;
            }
            set
            {
                this.m_strPreposeKnowLedgId = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 难点标志
        /// </summary>
        public CoBooleanType DifficultySian
        {
            get
            {
                return m_bDifficultySian;
            }
            set
            {
                // Unlike the string properties, flags are stored without any normalisation.
                this.m_bDifficultySian = value;
            }
        }

        /// <summary>
        /// 重点标识
        /// </summary>
        public CoBooleanType EmphasisSign
        {
            get
            {
                return m_bEmphasisSign;
            }
            set
            {
                this.m_bEmphasisSign = value;
            }
        }
        /// <summary>
        /// 失效标识
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_bIsFail;
            }
            set
            {
                this.m_bIsFail = value;
            }
        }

        #endregion
        #region 方法函数

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="item">知识点信息</param>
        public void Copy(TWbKnowledgeItem item)
        {
            // Reads through the other item's getters, whose values already passed through
            // TrimString, so the fields are copied without a second trim.
            this.m_strKnowLedgId = item.KnowLedgId;
            this.m_strKnowLedgeName = item.KnowLedgeName;
            this.m_strCourseCode = item.CourseCode;
            this.m_strChapterCode = item.ChapterCode;
            this.m_bDifficultySian = item.DifficultySian;
            this.m_bEmphasisSign = item.EmphasisSign;
            this.m_strPreposeKnowLedgId = item.PreposeKnowLedgId;
            this.m_bIsFail = item.IsFail;
        }
        public Object Clone()
        {
            // Strings are immutable, so the clone and this item can share them without either
            // seeing the other's changes. The result is typed object and must be cast back to
            // TWbKnowledgeItem.
            return new TWbKnowledgeItem(this);
        }

        #endregion
    }

}
