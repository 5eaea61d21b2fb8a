/*
 * Holds the client's settings in four XML nodes: business (url), upload (concurrentcount, size),
 * ffmpeg (path) and auth. LoadFrom reads these nodes and SaveTo writes them, each choosing by node
 * name, and nodes of any other name are passed over. Clear sets the defaults.
 */
using System;
using System.Xml;
using Galnolor.CoBusiness.Setting;

namespace PostTrainingResourceClient.Common
{
    /// <summary>
    /// 客户端运行参数 (the settings file beside the program): the business site, the upload
    /// service, the ffmpeg program and the token service's certification.
    /// </summary>
    public class TSetting : TBoObjectSetting
    {
        /// <summary>
        /// Read from the current directory, like Log4net.config.
        /// </summary>
        public const string SETTING_FILE_PATH = "Setting.xml";

        private const string NODE_BUSINESS = "business";
        private const string NODE_UPLOAD = "upload";
        private const string NODE_FFMPEG = "ffmpeg";
        private const string NODE_AUTH = "auth";

        private const string ATTRIB_URL = "url";
        private const string ATTRIB_CONCURRENT_COUNT = "concurrentcount";
        private const string ATTRIB_SIZE = "size";
        private const string ATTRIB_PATH = "path";

        private string m_strBusinessURL;
        private int m_nUploadConcurrentCount;
        private int m_nUploadSize;
        private string m_strFFmpegPath;
        private TBoSettingAuth m_Auth;

        /// <summary>
        /// The four names registered here are the ones that the LoadFrom and SaveTo switches
        /// handle.
        /// </summary>
        public TSetting()
            : base()
        {
            RegisterNode(NODE_BUSINESS);
            RegisterNode(NODE_UPLOAD);
            RegisterNode(NODE_FFMPEG);
            RegisterNode(NODE_AUTH);

            // m_Auth must exist before Clear runs, because Clear calls m_Auth.Clear.
            m_Auth = new TBoSettingAuth();
            Clear();
        }

        /// <summary>
        /// 业务站点地址（不含/HttpService/...），如 http://127.0.0.1:8090
        /// </summary>
        public string BusinessURL
        {
            get { return m_strBusinessURL; }
            set { m_strBusinessURL = value; }
        }

        /// <summary>
        /// 同时上传的文件数
        /// </summary>
        public int UploadConcurrentCount
        {
            get { return m_nUploadConcurrentCount; }
            set { m_nUploadConcurrentCount = value; }
        }

        /// <summary>
        /// 上传限速（KB/s），0不限速
        /// </summary>
        public int UploadSize
        {
            get { return m_nUploadSize; }
            set { m_nUploadSize = value; }
        }

        /// <summary>
        /// ffmpeg程序路径
        /// </summary>
        public string FFmpegPath
        {
            get { return m_strFFmpegPath; }
            set { m_strFFmpegPath = value; }
        }

        /// <summary>
        /// Read-only: the one TBoSettingAuth made in the constructor stays for the object's life,
        /// and loading only fills it.
        /// </summary>
        public TBoSettingAuth Auth
        {
            get { return m_Auth; }
        }

        /// <summary>
        /// Switches on the node name; the auth node's own content is read by TBoSettingAuth.
        /// </summary>
        protected override void LoadFrom(XmlNode node)
        {
            switch (node.Name)
            {
                case NODE_BUSINESS:
                    m_strBusinessURL = node.Attributes[ATTRIB_URL].Value.TrimEnd('/');
                    return;
                case NODE_UPLOAD:
                    // Both attributes are required numbers: a missing attribute makes .Value
                    // throw, and text that is not an integer makes Convert.ToInt32 throw
                    // FormatException.
                    m_nUploadConcurrentCount = Convert.ToInt32(node.Attributes[ATTRIB_CONCURRENT_COUNT].Value);
                    m_nUploadSize = Convert.ToInt32(node.Attributes[ATTRIB_SIZE].Value);
                    return;
                case NODE_FFMPEG:
                    m_strFFmpegPath = node.Attributes[ATTRIB_PATH].Value;
                    return;
                case NODE_AUTH:
                    m_Auth.LoadFrom(node);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Mirrors LoadFrom: each node gets back the attributes that LoadFrom reads from it.
        /// </summary>
        protected override void SaveTo(XmlNode node)
        {
            switch (node.Name)
            {
                case NODE_BUSINESS:
                    AddAttribute(node, ATTRIB_URL, m_strBusinessURL);
                    return;
                case NODE_UPLOAD:
                    AddAttribute(node, ATTRIB_CONCURRENT_COUNT, m_nUploadConcurrentCount);
                    AddAttribute(node, ATTRIB_SIZE, m_nUploadSize);
                    return;
                case NODE_FFMPEG:
                    AddAttribute(node, ATTRIB_PATH, m_strFFmpegPath);
                    return;
                case NODE_AUTH:
                    m_Auth.SaveTo(node);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Defaults: no business address, one upload at a time, no speed limit, and the bare
        /// program name ffmpeg.
        /// </summary>
        public override void Clear()
        {
            m_strBusinessURL = "";
            m_nUploadConcurrentCount = 1;
            m_nUploadSize = 0;
            m_strFFmpegPath = "ffmpeg";
            m_Auth.Clear();
        }
    }
}
