/*
 * Groups fixed application values as constants in nested sealed classes: the version string and
 * default video bit rate, the upload block size and retry count, and site-relative page paths.
 */
namespace PostTrainingResourceClient.Common
{
    public sealed class TConstant
    {
        public TConstant()
        {
        }
        /// <summary>
        /// 程序策略类
        /// </summary>
        public sealed class AppConfig
        {
            /// <summary>
            /// 当前版本号
            /// </summary>
            public const string VERSION_NUM = "1.1.0";
            /// <summary>
            /// 视频迁移码率
            /// </summary>
            public const int VIDEO_BIRATE = 2048;
        }
        /// <summary>
        /// BLOCK_SIZE is 1024 * 1000 = 1,024,000, not 1,048,576.
        /// </summary>
        public sealed class UploadConfig
        {
            /// <summary>
            /// 上传缓存区大小
            /// </summary>
            public const int BLOCK_SIZE = 1024 * 1000;
            /// <summary>
            /// 上传服务器重试次数
            /// </summary>
            public const int UPLOAD_TRY_COUNT = 10;
        }
        /// <summary>
        /// Each path begins with a slash and carries no host part.
        /// </summary>
        public sealed class PageURL
        {
            #region 
            public const string HOME = "/school/index.aspx";
            public const string UPLOAD_WORKS = "/school/uploadworks/upload.aspx";
            public const string WORKS_LIST = "/school/workslist.aspx";
            public const string CHANGE_PASSWORD = "/school/password.aspx";

            #endregion
        }
    }
}
