using System;

namespace PostTrainingResourceClient.Enum
{
    /// <summary>
    /// 上传结果值
    /// 上传过程可能发送失败(1),撤销(2)的情况
    /// </summary>
    public enum UploadResultCode
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnown = -1,
        /// <summary>
        /// 上传成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 上传失败
        /// </summary>
        Fail = 1,
        /// <summary>
        /// 撤销
        /// </summary>
        Quit = 2,
        
    }
}
