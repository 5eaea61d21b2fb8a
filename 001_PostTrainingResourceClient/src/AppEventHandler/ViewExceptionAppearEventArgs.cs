/*
 * Both properties are plain fields with unchecked setters. A handler must therefore allow Message
 * or Error to be null.
 */
using System;

namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// 视图层异常事件参数：提示信息与异常（可为空）
    /// </summary>
    public class ViewExceptionAppearEventArgs
    {
        private string m_strMessage;
        public string Message
        {
            get { return m_strMessage; }
            set { m_strMessage = value; }
        }

        private Exception m_error;
        public Exception Error
        {
            get { return m_error; }
            set { m_error = value; }
        }
    }
}
