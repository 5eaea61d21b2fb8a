using System;
using System.Collections.Generic;




namespace Galnolor.EpsInterface.Wrapper
{
    /// <summary>	
    /// <p> the Database-Controller of Working-Business</p>
    /// </summary>
    public class TWbDatabase : CoCommon.ForThread.TCoRwObject
    {
        /// <summary>
        /// Holds the failure of the last database operation for callers to read. Only this class
        /// and subclasses can set it.
        /// </summary>
        private Exception m_ExceptionInfo;
        private IWbBusinessParameter m_Parameter;

        /// <summary>
        /// the constructor to initilaize the new instance
        /// </summary>
        /// <param name="parameter">the database-operation's runtime parameter</param>
        public TWbDatabase(IWbBusinessParameter parameter)
        {
            // A new controller starts with no recorded failure.
            m_ExceptionInfo = null;
            this.m_Parameter = parameter;
        }

        /// <summary>
        /// the parameter which is used in database-operation
        /// </summary>
        public IWbBusinessParameter Parameter
        {
            get
            {
                return m_Parameter;
            }
            set
            {
                m_Parameter = value;
            }
        }

        /// <summary>
        /// the database-operation's runtime exception
        /// </summary>
        public Exception ExceptionInfo
        {
            get
            {
                return m_ExceptionInfo;
            }
            protected set
            {
                m_ExceptionInfo = value;
            }
        }

        /// <summary>
        /// Regulate special code sources. Drop the code, if it is string.Empty or null
        /// </summary>
        /// <param name="source">the source of code</param>
        /// <returns>the array after regulating</returns>
        protected string[] RegulateCodes(string[] source)
        {
            // Input order is kept and duplicates are not removed. For example, {" A ", "", "B",
            // "A"} gives {"A", "B", "A"}.
            List<string> result = new List<string>();
            // The source array must not be null, since its Length is read here.
            for (int index = 0; index < source.Length; index++)
            {
                string code = CoCommon.ForAffair.TCoStringAffair.TrimString(source[index]);
                // Only codes that are empty after trimming are dropped. Every other code is kept
                // in its trimmed form.
                if (code.Length == 0)
                { }
                else
                    result.Add(code);
            }
            return result.ToArray();
        }
    }
}
