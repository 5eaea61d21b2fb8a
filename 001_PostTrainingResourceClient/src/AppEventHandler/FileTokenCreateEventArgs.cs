/*
 * Carries one local file record, in a plain get/set property, for a file-token creation event.
 */
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    public class FileTokenCreateEventArgs
    {
        private TLocalFileInfo m_file;
        public TLocalFileInfo File
        {
            get { return m_file; }
            set { m_file = value; }
        }
    }
}
