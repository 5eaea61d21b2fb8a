/*
 * Holds one subject content record as seven fields: six strings and a CoBooleanType fail flag.
 * String properties pass incoming values through TCoStringAffair.TrimString before storing them,
 * while IsFail is stored as given. Copy, the copy constructor and Clone all duplicate the record
 * field by field, and Copy does the work for the other two.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

using Galnolor.CoBusiness;

namespace Galnolor.IndustryWrapper.SubjectContent
{
    // 数据处理包装类
    public class TWbSubjectContentItem : System.ICloneable
    {
        /// <summary>
        /// Backing fields that Copy writes directly, bypassing the property setters.
        /// </summary>
        private string m_strSubjectContentId;
        private string m_strSubjectContentNumber;
        private string m_strSubjectContentName;
        private string m_strSubjectContentCode;
        private string m_strParentSubjectContentCode;
        private string m_strSubjectId;
        private CoBooleanType m_bIsFail;
        #region 构造函数

        /// <summary>
        /// 默认的构造函数，无需初始化任何参数
        /// </summary>
        public TWbSubjectContentItem()
        {
            // A new item starts with every string field set to "" and IsFail set to Unknown, and
            // the getters return these values until a setter or Copy changes them.
            this.m_strSubjectContentId = "";
            this.m_strSubjectContentName = "";
            this.m_strSubjectContentNumber = "";
            this.m_strSubjectContentCode = "";
            this.m_strParentSubjectContentCode = "";
            this.m_strSubjectId = "";
            this.m_bIsFail = CoBooleanType.Unknown; 
        }

        /// <summary>
        /// 根据传入的TWbSubjectContentItem来初始化新实例,相当于拷贝构造函数
        /// </summary>
        public TWbSubjectContentItem(TWbSubjectContentItem refer)
        {
            // No default initialisation runs here; Copy assigns all seven fields from refer, so
            // the new item holds the source's stored values.
            Copy(refer);
        }

        #endregion
        #region 属性

        public string SubjectContentId
        {
            get { return this.m_strSubjectContentId; }
            // Each string setter stores the TrimString result rather than the raw value, and the
            // same pattern repeats for the other string properties below.
            set { this.m_strSubjectContentId = TCoStringAffair.TrimString(value); }
        }

        public string SubjectContentName
        {
            get { return this.m_strSubjectContentName; }
            set { this.m_strSubjectContentName = TCoStringAffair.TrimString(value); }
        }

        public string SubjectContentNumber
        {
            get { return this.m_strSubjectContentNumber; }
            set { this.m_strSubjectContentNumber = TCoStringAffair.TrimString(value); }
        }

        public string SubjectContentCode
        {
            get { return this.m_strSubjectContentCode; }
            set { this.m_strSubjectContentCode = TCoStringAffair.TrimString(value); }
        }

        public string ParentSubjectContentCode
        {
            get { return this.m_strParentSubjectContentCode; }
            set { this.m_strParentSubjectContentCode = TCoStringAffair.TrimString(value); }
        }

        public string SubjectId
        {
            get { return this.m_strSubjectId; }
            set { this.m_strSubjectId = TCoStringAffair.TrimString(value); }
        }

        public CoBooleanType IsFail
        {
            get { return this.m_bIsFail; }
            // Unlike the string setters, this flag is stored without any conversion.
            set { this.m_bIsFail = value; }
        }
        #endregion

        #region Methods Public

        public void Copy(TWbSubjectContentItem item)
        {
            // Reads the source through its getters but writes this item's fields directly, so the
            // source's stored values are copied as they are, without running TrimString again.
            this.m_strSubjectContentId = item.SubjectContentId;
            this.m_strSubjectContentName = item.SubjectContentName;
            this.m_strSubjectContentNumber = item.SubjectContentNumber;
            this.m_strSubjectContentCode = item.SubjectContentCode;
            this.m_strParentSubjectContentCode = item.ParentSubjectContentCode;
            this.m_strSubjectId = item.SubjectId;
            this.m_bIsFail = item.IsFail;
        }
        #endregion

        #region ICloneable 成员
        // 创建并返回此实例的副本
        public object Clone()
        {
            // Builds the copy through the copy constructor, so the clone gets every field of this
            // item; callers must cast the returned object back to TWbSubjectContentItem.
            return new TWbSubjectContentItem(this);
        }

        #endregion
    }
}
