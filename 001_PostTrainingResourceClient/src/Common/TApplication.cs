/*
 * Holds process-wide static state for the client and sets it up in two stages. Init loads the
 * settings file, writes a browser-emulation registry value for this executable, configures the
 * shared HTTP authenticator from the settings, and derives the client ID. It returns false when
 * the settings or the client ID cannot be obtained. InitObject then stores the platform info,
 * creates the file-management service from its URL, and queues unfinished uploads from the local
 * database. InitObject reads ClientID and PlatformInfo.UserInfo, so Init must have succeeded first
 * and the platform info must carry user details.
 */
using Galnolor.BasicWrapper.Log;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.SoAuthService;
using Galnolor.SoFileService;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Local;
using PostTrainingResourceClient.Model;
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace PostTrainingResourceClient.Common
{
    public class TApplication
    {
        private static string m_strClientID;
        public static string ClientID { 
            get { return m_strClientID; }
            set { m_strClientID = value; }
        }

        private static TSoFileManageService m_FileManageService;
        public static TSoFileManageService FileManageService
        {
            get { return m_FileManageService; }
            set { m_FileManageService = value; }
        }

        private static TBoXmlResourceTub<TSetting> m_Config;
        public static TBoXmlResourceTub<TSetting> Config
        {
            get { return m_Config; }
        }

        private static TPlatformInfo m_PlatformInfo;
        public static TPlatformInfo PlatformInfo
        {
            get
            {
                return m_PlatformInfo;
            }
        }

        public static bool Init()
        {
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo("Log4net.config"));
            try
            {
                // Config must load before the auth setup below, which reads Config.Current. A
                // failure here is logged and ends Init with false.
                m_Config = new TBoXmlResourceTub<TSetting>(TSetting.SETTING_FILE_PATH);
            }
            catch (Exception e)
            {
                TWbRecordLog.RecordException("获取运行参数失败！",e);
                return false;
            }
            try
            {
                //设置内核版本
                RegistryKey users = Registry.CurrentUser;
                // Any exception in this block, including one caused by a missing key, is only
                // logged, and initialization continues.
                RegistryKey softkey = users.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION\\", true);
                softkey.SetValue(Path.GetFileName(System.Windows.Forms.Application.ExecutablePath), 11000);
            }
            catch (Exception e) 
            {
                TWbRecordLog.RecordException("写ie注册表失败！", e);
            }
            //初始化AuthService组件
            TSoAuthService authService = new TSoAuthService(Config.Current.Auth.Host);
            TBoHttpService.Authenticator.Url = authService.GetTokenUrl();
            TBoHttpService.Authenticator.SetCertification(Config.Current.Auth.Code, Config.Current.Auth.Key, Config.Current.Auth.Type,
                Config.Current.Auth.User, Config.Current.Auth.Password);
            m_strClientID = TCommonFunction.GetClientID();
            // GetClientID returns an empty string when no network adapter has a MAC address, and
            // Init then fails.
            if (m_strClientID.Length == 0)
            {
                TWbRecordLog.RecordException("ClientID获取失败！");
                return false;
            }
            return true;
        }
          
        public static void InitObject(TPlatformInfo platformInfo)
        {
            m_PlatformInfo = platformInfo;
            m_FileManageService = new TSoFileManageService(m_PlatformInfo.FileConfig.ManangeURL);
            //获取数据库中所有未完结的上传任务
            System.Data.SQLite.SQLiteConnection con = TSqliteHelper.getConnection();
             // Loads the records that still need work for this user and client ID. The connection
             // is closed here because getConnection leaves closing to the caller.
             List<TLocalFileInfo> list = TLocalData.GetAllNeedHandleFileInfo(con, PlatformInfo.UserInfo.UserCode,ClientID);
             con.Close();
             TUploadTaskAssign.UploadTaskList.AddItems(list);
        }
    }
}
