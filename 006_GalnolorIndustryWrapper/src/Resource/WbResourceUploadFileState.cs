namespace Galnolor.IndustryWrapper.Resource
{
    /// <summary>
    /// Upload then processing: 0 to 4 in order, with failure at 5 outside that sequence.
    /// </summary>
    public enum WbResourceUploadFileState
    {
         Unknown = -1  ,//枚举：unknown
         UnUpload = 0  ,//枚举：未上传
         Uploading = 1  ,//枚举：正在上传
         ToBeProcessed = 2  ,//枚举：待处理
         Processing = 3  ,//枚举：正在处理
         Finish = 4  ,//枚举：处理完成
         Fail = 5  ,//枚举：上传失败
    }
}
