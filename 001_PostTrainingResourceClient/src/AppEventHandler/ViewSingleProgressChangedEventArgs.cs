using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// 视图层单文件上传进度汇报时，传入的参数对象定义
    /// </summary>
    public class ViewSingleProgressChangedEventArgs
    {
        private TLocalFileInfo m_file;
        public TLocalFileInfo File
        {
            get { return m_file; }
            set { m_file = value; }
        }

        private TFileUploadProgress m_progress;
        public TFileUploadProgress Progress
        {
            get { return m_progress; }
            set { m_progress = value; }
        }
    }
}
