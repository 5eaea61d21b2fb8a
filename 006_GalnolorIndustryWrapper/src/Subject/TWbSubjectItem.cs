/*
 * Holds one assessment subject record: an ID, a unique code, comma-separated term codes, a field
 * code, a name and a fail-type flag. Each string setter passes its value through
 * TCoStringAffair.TrimString before storing it, while IsFail is stored unchanged. Copy writes all
 * six fields from another item's getters, and both the copy constructor and Clone rely on it to
 * produce a new item with equal values.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Subject
{

    /// <summary>
    /// 考核科目对象，包括考核科目的编码、名称等数据。
    /// </summary>
    public class TWbSubjectItem : System.ICloneable
    {

        private string m_strSubjectID; // 考核科目ID
        private string m_strSubjectCode; // 考核科目的唯一编码
        private string m_strTermCodes; // 考核科目间用半角逗号分隔的科目控制项编码字符串
        private string m_strFieldCode; // 考核科目编码中的领域编码
        private string m_strSubjectName; // 考核科目的名称
        private CoBooleanType m_bIsFail; // 是否失败型科目

        /// <summary>
        /// 创建TWbSubjectItem对象
        /// </summary>
        public TWbSubjectItem()
        {
            // All strings start empty rather than null, so every getter on a freshly built item
            // returns an empty string.
            m_strSubjectID = "";
            m_strSubjectCode = "";
            m_strTermCodes = "";
            m_strFieldCode = "";
            m_strSubjectName = "";
            // The flag starts as Unknown, so a new item carries neither a true nor a false fail
            // marking until IsFail is assigned.
            m_bIsFail = CoBooleanType.Unknown;
        } // TWbSubjectItem

        /// <summary>
        /// 复制构造器
        /// </summary>
        /// <param name="refer">另一个科目实例</param>
        public TWbSubjectItem( TWbSubjectItem refer )
        {
            // Copy assigns all six fields, so the defaults above are not needed here; refer must
            // be non-null because its properties are read directly.
            Copy( refer );
        } // TWbSubjectItem

        /// <summary>
        /// 属性：SubjectID, 考核科目ID
        /// </summary>
        public string SubjectID
        {
            get
            {
                return m_strSubjectID;
            }
            set
            {
                // Incoming values go through TrimString before storage, and the other string
                // setters do the same.
                m_strSubjectID = TCoStringAffair.TrimString( value );
            }
        } // SubjectID


        /// <summary>
        /// 属性：考核科目编码
        /// </summary>
        public string SubjectCode
        {
            get
            {
                return m_strSubjectCode;
            }
            set
            {
                m_strSubjectCode = TCoStringAffair.TrimString( value );
            }
        } // SubjectCode


        /// <summary>
        /// 属性：FieldCode
        /// </summary>
        public string FieldCode
        {
            get
            {
                return m_strFieldCode;
            }
            set
            {
                m_strFieldCode = TCoStringAffair.TrimString( value );
            }
        } // FieldCode


        /// <summary>
        /// 属性：考核科目名称
        /// </summary>
        public string SubjectName
        {
            get
            {
                return m_strSubjectName;
            }
            set
            {
                m_strSubjectName = TCoStringAffair.TrimString( value );
            }
        } // SubjectName


        /// <summary>
        /// 属性：TermCodes
        /// </summary>
        public string TermCodes
        {
            get
            {
                return m_strTermCodes;
            }
            set
            {
                m_strTermCodes = TCoStringAffair.TrimString( value );
            }
        } // TermCodes


        /// <summary>
        /// 属性：IsFail
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_bIsFail;
            }
            set
            {
                // Unlike the string properties, the flag gets no normalisation and is kept exactly
                // as given.
                m_bIsFail = value;
            }
        } // IsFail


        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="item">另一个科目实例</param>
        public void Copy( TWbSubjectItem item )
        {
            // Fields are assigned directly, bypassing the setters, so TrimString is not applied a
            // second time to values the source item already stored.
            m_strSubjectID = item.SubjectID;
            m_strSubjectCode = item.SubjectCode;
            m_strTermCodes = item.TermCodes;
            m_strFieldCode = item.FieldCode;
            m_strSubjectName = item.SubjectName;
            m_bIsFail = item.IsFail;
        } // Copy


        /// <summary>
        /// 复制自身（ICloneable接口的方法）
        /// </summary>
        /// <remarks>必须是深度拷贝</remarks>
        /// <returns>复本</returns>
        public object Clone()
        {
            // The clone is a separate object, so later assignments to its properties leave this
            // item unchanged.
            return new TWbSubjectItem( this );
        }// Clone

    } // TWbSubjectItem

} // Galnolor.IndustryWrapper.Subject
