/*
 * Pairs a local file record with its upload progress so that one progress report can hand both to
 * a handler. Both properties simply store and return whatever is set, including null.
 */
using System;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// 响应单文件上传进度汇报时，传入的参数对象定义
    /// </summary>
    public class UploadSingleProgressEventArgs
    {
        /// <summary>
        /// 获取或设置当前进度汇报的文件信息
        /// </summary>
        private TLocalFileInfo m_file;
        public TLocalFileInfo File
        {
            get { return m_file; }
            set { m_file = value; }
        }

        /// <summary>
        /// 获取或设置当前汇报的文件进度信息
        /// </summary>
        private TFileUploadProgress m_progress;
        public TFileUploadProgress Progress
        {
            get { return m_progress; }
            set { m_progress = value; }
        }
    }
}
