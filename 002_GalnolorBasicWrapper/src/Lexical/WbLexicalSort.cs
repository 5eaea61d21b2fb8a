/*
 * Defines string constants that name lexical categories, and a small lemma record holding a code,
 * a state and a text. Both strings pass through TCoStringAffair.TrimString on every assignment,
 * and Clone copies all three fields into a new instance.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.Lexical
{
    /// <summary>
    /// 词法类型
    /// </summary>
    public class WbLexicalSort
    {
        #region 词法类型定义

        /// <summary>
        /// 未知
        /// </summary>
        public const string UNKNOWN = "";

        /// <summary>
        /// 基础研究用词法
        /// </summary>
        public const string BASIC = "BASIC";

        /// <summary>
        /// 教师思想档案用词法
        /// </summary>
        public const string TEACHER = "TEACHER";

        #endregion
    }

    /// <summary>
    /// 特殊条目
    /// </summary>
    public sealed class TWbLemmaItem : ICloneable
    {
        private string m_strLemmaCode;
        private CoEnumerateInteger m_LemmaState;
        private string m_strLemmaText;

        #region 构造函数
        public TWbLemmaItem()
        {
            // The fields start as empty strings and CoEnumerateInteger.Unknown, assigned directly
            // so the constructor skips the trimming setters.
            m_strLemmaCode = "";
            m_LemmaState = CoEnumerateInteger.Unknown;
            m_strLemmaText = "";
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            TWbLemmaItem oResult = new TWbLemmaItem();
            // Copying through the properties runs TrimString again on values that were already
            // trimmed when they were stored.
            oResult.LemmaCode = m_strLemmaCode;
            oResult.LemmaState = m_LemmaState;
            oResult.LemmaText = m_strLemmaText;
            return oResult;
        }

        #endregion

        #region 属性
        /// <summary>
        /// 词条主码
        /// </summary>
        public string LemmaCode
        {
            get
            {
                return m_strLemmaCode;
            }
            set
            {
                // Every stored code goes through TrimString, so reads return the trimmed form
                // rather than the value that was assigned.
                m_strLemmaCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 词条状态
        /// </summary>
        public CoEnumerateInteger LemmaState
        {
            get
            {
                return this.m_LemmaState;
            }
            set
            {
                // Any state value is stored as given, with no range check.
                m_LemmaState = value;
            }
        }

        /// <summary>
        /// 词条文本
        /// </summary>
        public string LemmaText
        {
            get
            {
                return m_strLemmaText;
            }
            set
            {
                m_strLemmaText = TCoStringAffair.TrimString(value);
            }
        }

        #endregion 属性
    }
}
