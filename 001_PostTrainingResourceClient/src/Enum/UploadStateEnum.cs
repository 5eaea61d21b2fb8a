using System;

namespace PostTrainingResourceClient.Enum
{
    /// <summary>
    /// 上传状态
    /// </summary>
    public enum UploadStateEnum
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnown = -1,
        /// <summary>
        /// 未开始
        /// </summary>
        NoBegin = 0,

        /// <summary>
        /// 进行中
        /// </summary>
        Going = 1,

        /// <summary>
        /// 成功
        /// </summary>
        Finish = 2,
        
        /// <summary>
        /// 失败
        /// </summary>
        Fail = 3
        
    }
}
