namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// The delegate types an upload (TUpload) raises for progress and for its write token.
    /// </summary>
    public class UploadDelegateDefine
    {
        //单文件上传进度汇报时触发
        public delegate void OnSingleUploadProgressChangeEventHandler(UploadSingleProgressEventArgs args);

        //获取到文件写入token时触发
        public delegate void OnFileTokenCreateEventHandler(FileTokenCreateEventArgs args);

        //文件写入token失效时触发
        public delegate void OnFileTokenFailedEventHandler(FileTokenFailedEventArgs args);
    }
}
