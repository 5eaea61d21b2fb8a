/*
 * Two plain data holders. TWorksInfo groups a works code with four lists of local files, one per
 * upload type 0 to 3. Its constructor creates all four lists empty, so callers can add to them
 * without null checks. TUpdateInfo carries a process name and a download URL. It converts them to
 * and from a JSON object with the keys "ProcessName" and "DownloadUrl".
 */
using System.Collections.Generic;
using System.Text;
using Galnolor.Kernel.Data;

namespace PostTrainingResourceClient.Model
{
    public class TWorksInfo
    {
        private string m_WorksCode;
        // 作品ID
        public string WorksCode
        {
            get { return m_WorksCode; }
            set { m_WorksCode = value; }
        }

        /// <summary>
        /// The type numbers 0 to 3 on these lists match the nType values and the "type0" to "type3"
        /// keys used by TUploadWorksScript.
        /// </summary>
        private List<TLocalFileInfo> m_WorksVideosFiles;

        // 类型0; 作品视频文件
        public List<TLocalFileInfo> WorksVideosFiles
        {
            get { return m_WorksVideosFiles; }
            set { m_WorksVideosFiles = value; }
        }

        private List<TLocalFileInfo> m_InstructionalDesignFiles;

        // 类型1; 教学设计文件
        public List<TLocalFileInfo> InstructionalDesignFiles
        {
            get { return m_InstructionalDesignFiles; }
            set { m_InstructionalDesignFiles = value; }
        }

        private List<TLocalFileInfo> m_TeachingCoursewareFiles;

        // 类型2; 教学课件文件
        public List<TLocalFileInfo> TeachingCoursewareFiles
        {
            get { return m_TeachingCoursewareFiles; }
            set { m_TeachingCoursewareFiles = value; }
        }

        private List<TLocalFileInfo> m_JobDesignFiles;

        // 类型3; 作业设计文件
        public List<TLocalFileInfo> JobDesignFiles
        {
            get { return m_JobDesignFiles; }
            set { m_JobDesignFiles = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TWorksInfo()
        {
             
            // Defaults to an empty string, not null, when no code is given.
            WorksCode = "";

            WorksVideosFiles =new List<TLocalFileInfo>();

            InstructionalDesignFiles =new List<TLocalFileInfo>();

            TeachingCoursewareFiles = new List<TLocalFileInfo>();

            JobDesignFiles = new List<TLocalFileInfo>();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TWorksInfo(string strWorksCode)
            : this()
        {
            // The chained this() runs first, so the four lists already exist when the code is set.
            this.WorksCode = strWorksCode;
        }


       
    }

    public class TUpdateInfo
    {
        public TUpdateInfo()
        { }

        public TUpdateInfo(string strJSON)
        {
            // Reads the same two keys that toJSONString writes, so encoding and then decoding
            // keeps both values.
            Galnolor.Kernel.Data.JsonMap map = Galnolor.Kernel.Data.JsonResolver.DecodeJsonMap(strJSON);

            this.ProcessName = map.GetString("ProcessName");
            this.DownloadUrl = map.GetString("DownloadUrl");
        }

        private string m_strProcessName;
        public string DownloadUrl
        {
            get { return m_strDownloadUrl; }
            set { m_strDownloadUrl = value; }
        }
        public string ProcessName
        {
            get { return m_strProcessName; }
            set { m_strProcessName = value; }
        }

        private string m_strDownloadUrl;

        /// <summary>
        /// Builds a one-level JSON object from the two properties; this is the inverse of the
        /// string constructor.
        /// </summary>
        public string toJSONString()
        {
            Galnolor.Kernel.Data.JsonMap map = new JsonMap();
            map.SetString("ProcessName",this.ProcessName);
            map.SetString("DownloadUrl",this.DownloadUrl);
            return Galnolor.Kernel.Data.JsonResolver.Encode(map);
        }

    }
}
