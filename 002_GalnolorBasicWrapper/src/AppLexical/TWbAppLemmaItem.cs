using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;


namespace Galnolor.BasicWrapper.AppLexical
{
    /// <summary>
    /// AppLemma Items
    /// </summary>
    public sealed class TWbAppLemmaItem : ICloneable
    {
        /// <summary>
        /// LemmaCode
        /// </summary>
        private string m_strLemmaCode;
        /// <summary>
        /// LemmaState
        /// </summary>
        private CoEnumerateInteger m_LemmaState;
        /// <summary>
        /// LemmaText
        /// </summary>
        private string m_strLemmaText;

        /// <summary>
        /// constructor
        /// </summary>
        public TWbAppLemmaItem()
        {
            m_strLemmaCode = "";
            m_LemmaState = CoEnumerateInteger.Unknown;
            m_strLemmaText = "";
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public Object Clone()
        {
            // Copying through the setters trims again, which leaves values that are already
            // trimmed unchanged.
            TWbAppLemmaItem pattern = new TWbAppLemmaItem();

            pattern.LemmaCode = m_strLemmaCode;
            pattern.LemmaState = m_LemmaState;
            pattern.LemmaText = m_strLemmaText;

            return pattern;
        }



        /// <summary>
        /// Get or Set LemmaCode
        /// </summary>
        /// String of LemmaCode
        public string LemmaCode
        {
            get
            {
                return m_strLemmaCode;
            }
            set
            {
                // Trimming here means a code that is only whitespace is stored as an empty string.
                m_strLemmaCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// Get or Set LemmaState
        /// </summary>
        /// <returns>string</returns>
        public CoEnumerateInteger LemmaState
        {
            get
            {
                return m_LemmaState;
            }
            set
            {
                m_LemmaState = value;
            }
        }
        /// <summary>
        /// Get or Set LemmaText
        /// </summary>
        /// String of LemmaText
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
    }
}
