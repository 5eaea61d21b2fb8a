/*
 * Pairs a TLocalFileInfo with the Exception raised while handling it, so both can be passed to
 * event handlers through two plain settable properties.
 */
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;
using System;

namespace PostTrainingResourceClient.AppEventHandler
{
    public class UploadExceptionAppearEventArgs 
    {
        TLocalFileInfo file;
        Exception error;

        public TLocalFileInfo File
        {
            get { return file; }
            set { file = value; }
        }

        public Exception Error
        {
            get { return error; }
            set { error = value; }
        }

    }
}
