/*
 * Carries one TLocalFileInfo through a settable property, for handlers of an added upload task.
 */
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    public class ViewUploadTaskAddEventArgs
    {
        TLocalFileInfo file;

        public TLocalFileInfo File
        {
            get { return file; }
            set { file = value; }
        }
    }
}
