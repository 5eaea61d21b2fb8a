namespace Galnolor.IndustryWrapper.Resource
{
    /// <summary>
    /// Execution state of an upload record; failure at 3 follows finish.
    /// </summary>
    public enum WbResourceUploadInfoState
    {
         Unknown = -1  ,//枚举：unknown
         UnExecute = 0  ,//枚举：未执行
         Executing = 1  ,//枚举：正在执行
         Finish = 2  ,//枚举：执行完成
         Fail = 3  ,//枚举：执行失败
    }
}
