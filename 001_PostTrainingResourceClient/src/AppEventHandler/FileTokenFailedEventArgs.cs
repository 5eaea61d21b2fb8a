using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// Event data carrying the local file whose write token was refused.
    /// </summary>
    public class FileTokenFailedEventArgs
    {
        private TLocalFileInfo m_file;
        public TLocalFileInfo File
        {
            get { return m_file; }
            set { m_file = value; }
        }
    }
}
