namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// 视图层单文件上传进度汇报时，传入的参数对象定义（与上传层的文件和进度相同）
    /// </summary>
    public class ViewSingleProgressChangedEventArgs : UploadSingleProgressEventArgs
    {
    }
}
