using System;
using System.IO;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Enum;

namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// One local file of a works entry and its upload: the row of the local uploadfile table, the
    /// item of the upload queue, and the entry the pages list.
    /// </summary>
    public class TLocalFileInfo
    {
        public TLocalFileInfo()
        {
            FileCode = "";
            WorksCode = "";
            FileName = "";
            LocalPath = "";
            Ext = "";
            FileToken = "";
            StorageAddress = "";
            UserCode = "";
            ClientID = "";
            UploadState = UploadStateEnum.NoBegin;
        }

        // 文件编码（本地生成，同时作为文件服务中的文件编码）
        public string FileCode { get; set; }
        // 作品编码
        public string WorksCode { get; set; }
        // 文件名（不含扩展名）
        public string FileName { get; set; }
        // 本地路径
        public string LocalPath { get; set; }
        // 扩展名（含"."）
        public string Ext { get; set; }
        // 文件大小
        public long FileSize { get; set; }
        // 加入上传的时间戳
        public int UploadTime { get; set; }
        // 是否作废（1作废）
        public int IsFail { get; set; }
        // 已上传大小
        public long UploadSize { get; set; }
        // 上传状态
        public UploadStateEnum UploadState { get; set; }
        // 文件写入token
        public string FileToken { get; set; }
        // 存储服务地址
        public string StorageAddress { get; set; }
        // 用户编码
        public string UserCode { get; set; }
        // 客户端ID
        public string ClientID { get; set; }
        // 文件类型：0作品视频 1教学设计 2教学课件 3作业设计
        public int FileType { get; set; }
        // 当前上传速度（KB/s）
        public float Speed { get; set; }

        /// <summary>
        /// Fills this entry from a picked file: a new file code, the name split from its extension,
        /// its size, and the works, user, client and type it belongs to; nothing uploaded yet.
        /// </summary>
        public void ConvertFromFile(string strWorksCode, string strUserCode, string strClientID, int nFileType, FileInfo fileInfo)
        {
            FileCode = Guid.NewGuid().ToString("N");
            WorksCode = strWorksCode;
            UserCode = strUserCode;
            ClientID = strClientID;
            FileType = nFileType;
            LocalPath = fileInfo.FullName;
            Ext = fileInfo.Extension;
            FileName = Path.GetFileNameWithoutExtension(fileInfo.Name);
            FileSize = fileInfo.Exists ? fileInfo.Length : 0;
            UploadSize = 0;
            UploadState = UploadStateEnum.NoBegin;
            IsFail = 0;
            FileToken = "";
            StorageAddress = "";
        }

        /// <summary>
        /// The entry as a page lists it.
        /// </summary>
        public JsonMap ToJSON()
        {
            JsonMap map = new JsonMap();
            map.SetString("filecode", FileCode);
            map.SetString("workscode", WorksCode);
            map.SetString("filename", FileName);
            map.SetString("ext", Ext);
            map.SetString("localpath", LocalPath);
            map.SetNumber("filesize", FileSize);
            map.SetNumber("filetype", FileType);
            return map;
        }

        /// <summary>
        /// The entry as the progress page shows it: state, bytes sent, percent and speed.
        /// </summary>
        public JsonMap ToProgressJSON()
        {
            TFileUploadProgress progress = new TFileUploadProgress(UploadSize, FileSize);
            JsonMap map = ToJSON();
            map.SetNumber("uploadstate", (int)UploadState);
            map.SetNumber("uploadsize", UploadSize);
            map.SetNumber("progress", progress.CurrentProgressNum);
            map.SetNumber("speed", (double)Speed);
            return map;
        }

        public TLocalFileInfo Clone()
        {
            return (TLocalFileInfo)this.MemberwiseClone();
        }
    }
}
