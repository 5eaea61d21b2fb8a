/*
 * Holds two data models for platform responses: a file-limit record read from a JSON map and a
 * record describing the outcome of a file upload. TPlatformFileLimitInfo.ConvertFromJSON first
 * confirms that all three keys are present, then reads them, logging and returning false on the
 * first missing key or on any read exception. TUploadResult starts from neutral defaults that
 * callers fill in.
 */
using System;
using System.Linq;
using System.Text;
using Galnolor.Kernel;
using Galnolor.BasicWrapper;
using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Enum;

namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// 平台返回的文件限制信息
    /// </summary>
    public class TPlatformFileLimitInfo
    {
        /// <summary>
        /// 过滤器
        /// </summary>
        private string filter;
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// 限制数量
        /// </summary>
        private int limitCount;
        public int LimitCount
        {
            get { return limitCount; }
            set { limitCount = value; }
        }

        /// <summary>
        /// Filled from the "filetype" key of the JSON map as an integer code.
        /// </summary>
        private int fileType;
        public int FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="data">json</param>
        /// <returns>true成功|false失败</returns>
        public bool ConvertFromJSON(JsonMap data)
        {
            //文件类型
            if (!data.Contains("filetype"))
            {
                TWbRecordLog.RecordException("没有filetype标识");
                return false;
            }

            if (!data.Contains("limit"))
            {
                TWbRecordLog.RecordException("没有limit标识");
                return false;
            }

            if (!data.Contains("filter"))
            {
                TWbRecordLog.RecordException("没有filter标识");
                return false;
            }

            // If a read throws, properties assigned before it keep their new values while the
            // method returns false.
            try
            {
                Filter = data.GetString("filter");
                LimitCount = data.GetNumber("limit").IntValue;
                FileType = data.GetNumber("filetype").IntValue;
            }
            catch (Exception ex)
            {
                TWbRecordLog.RecordException("TPlatformFileLimitInfo转换失败", ex);
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 平台返回的文件请求结果
    /// </summary>
    public class TUploadResult
    {
        //返回结果
        private UploadResultCode resultCode;
        public UploadResultCode ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        //上传的文件
        private TLocalFileInfo file;
        public TLocalFileInfo File
        {
            get { return file; }
            set { file = value; }
        }


        //返回的消息
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        //上传出错时                                 
        private Exception error;
        public Exception Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TUploadResult()
        {
            // A result that is never updated reads as UnKnown, with an empty Message and no File
            // or Error.
            File = null;
            Message = "";
            Error = null;
            ResultCode = UploadResultCode.UnKnown;
        }
    }
}
