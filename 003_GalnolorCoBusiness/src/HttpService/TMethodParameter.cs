/*
 * Parses a "|"-separated string into a class name, a method name and a list of parameter strings.
 * Each parameter is written as its decimal length, a "|", and then exactly that many characters.
 * For example, "Cls|Run|3|abc2|xy" gives class "Cls", method "Run" and the parameters "abc" and
 * "xy". Because values are cut by length, a value may itself contain "|".
 */
#region Using directives

using System;

using Galnolor.CoCommon.ForAffair;

#endregion

namespace Galnolor.CoBusiness.HttpService
{
    /// <summary>
    /// 此程序类用来解析URL变量值
    /// </summary>
    public class  TMethodParameter
    {
        /// <summary>
        /// Separator between the class name, the method name and each length prefix. SplitChar
        /// exposes it to callers that build these strings.
        /// </summary>
        private const string SPLIT_CHAR = "|";     //分隔字符
        //类名称
        private string       m_strClassName;
        //方法名称
        private string       m_strMethodName;        
        /// <summary>
        /// 参数array数组
        /// </summary>
        private System.Collections.ArrayList     m_Parameter;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TMethodParameter()
        {
            m_strClassName   = string.Empty;
            m_strMethodName  = string.Empty;
            m_Parameter      = new System.Collections.ArrayList();
        }
        //类名称
        public string ClassName
        {
            get
            {
                return m_strClassName;
            }
            set
            {
                // Trim on null throws NullReferenceException, so this setter needs a non-null
                // value.
                m_strClassName = value.Trim();
            }
        }
        //方法名称
        public string MethodName
        {
            get
            {
                return m_strMethodName;
            }
            set
            {
                m_strMethodName = value.Trim();
            }
        }
        //返回参数对象
        public System.Collections.ArrayList  Parameter
        {
            get
            {
                return m_Parameter;
            }
        }
        /// <summary>
        /// 分割字符
        /// </summary>
        public static string  SplitChar
        {
            get
            {
                return SPLIT_CHAR;
            }            
        }

        /// <summary>
        /// 解析参数格式。
        /// </summary>
        public bool     ParseParameter( string strParameter )
        {
            // The shortest accepted input is four characters, such as "A|B|".
            if ( strParameter == null || strParameter.Length < 4 )
                return false;

            int nBegin = 0;
            int nPos   = strParameter.IndexOf( SPLIT_CHAR );

            if ( nPos == -1 )
                return false;

            // The index pairs passed to CopyString here are the first and last positions of each
            // field. In the example, (0, 2) gives "Cls" and (4, 6) gives "Run".
            m_strClassName = TCoStringAffair.CopyString( strParameter , 0 , nPos - 1 );
            nBegin = nPos;
            nPos   = strParameter.IndexOf( SPLIT_CHAR , nBegin + 1 );

            if ( nPos == -1 )
                return false;

            m_strMethodName = TCoStringAffair.CopyString( strParameter , nBegin + 1 , nPos - 1 );
            nBegin          = nPos;
            int nLen        = strParameter.Length;
            // Each pass starts just after the previous value. In the example, the first length is
            // read at position 8 and the value is taken from 10 to 12. nBegin then moves to 12, so
            // the next search starts at 13.
            while ( nPos > 0 && nBegin < nLen )
            {
                nPos = strParameter.IndexOf( SPLIT_CHAR , nBegin + 1 );
                // Text after the last value that has no further "|" is ignored and still returns
                // true. For example, "Cls|Run|3|abcjunk" yields only "abc".
                if ( nPos == -1 )
                    break;

                int nParameterLength = 0;
                string strLength     = TCoStringAffair.CopyString( strParameter , nBegin + 1 , nPos - 1 );
                if ( !int.TryParse( strLength , out nParameterLength ) )
                    return false;

                // Rejects a negative length or one that runs past the end. In the example, 3 is
                // allowed because 17 - 9 - 1 = 7.
                if ( nParameterLength < 0 || nParameterLength > strParameter.Length - nPos - 1 )
                    return false;

                string strParaValue = TCoStringAffair.CopyString( strParameter , nPos + 1 , nPos + nParameterLength );
                // The list is never cleared, so calling this method again appends to earlier
                // results. Fields set before a later false return also keep their values.
                m_Parameter.Add( strParaValue );
                nBegin = nPos + nParameterLength;
            }
            return true;
        }
    }

}
