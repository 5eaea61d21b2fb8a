/*
 * Holds the two update parameters, the process name and the download URL. It converts them to and
 * from JSON through JsonMap and JsonResolver, using the keys ProcessName and DownloadUrl.
 */
using System.Text;

namespace update
{
    public class TUpdateInfo
    {
        private string m_strProcessName;
        private string m_strDownloadUrl;

        public TUpdateInfo()
        {

        }
        /// <summary>
        /// Decodes the JSON passed after "-p". FormMain treats a null or empty DownloadUrl as
        /// invalid arguments.
        /// </summary>
        public TUpdateInfo(string strJSON)
        {
            Galnolor.Kernel.Data.JsonMap jm = Galnolor.Kernel.Data.JsonResolver.DecodeJsonMap(strJSON);
            ProcessName = jm.GetString("ProcessName");
            DownloadUrl = jm.GetString("DownloadUrl");
        }
        /// <summary>
        /// 下载路径
        /// </summary>
        public string DownloadUrl
        {
            get { return m_strDownloadUrl; }
            set { m_strDownloadUrl = value; }
        }
        /// <summary>
        /// 进程名称
        /// </summary>
        public string ProcessName
        {
            get { return m_strProcessName; }
            set { m_strProcessName = value; }
        }

        /// <summary>
        /// Writes the same two keys the JSON constructor reads, so that constructor can read its
        /// output back.
        /// </summary>
        public string toJSONString()
        {
            Galnolor.Kernel.Data.JsonMap jm = new Galnolor.Kernel.Data.JsonMap();
            jm.SetString("ProcessName", ProcessName);
            jm.SetString("DownloadUrl", DownloadUrl);
            return Galnolor.Kernel.Data.JsonResolver.Encode(jm);
           
        }
    }
}
