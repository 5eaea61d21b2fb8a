/*
 * Holds the user and file-configuration sections of platform data and fills them from a JsonMap.
 * ConvertFromJSON first checks that both the "user" and "file" keys exist, before building
 * anything. It then converts each section into a new object, logging and returning false at the
 * first problem.
 */
using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;

using System;
using System.Linq;

namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// 平台厅平台资料
    /// </summary>
    public class TPlatformInfo
    {
        /// <summary>
        /// 用户信息
        /// </summary>
        private TPlatformUserInfo m_userInfo;
        public TPlatformUserInfo UserInfo
        {
            get { return m_userInfo; }
            set { m_userInfo = value; }
        }
        
        /// <summary>
        /// 文件配置信息
        /// </summary>
        private TPlatformFileConfig m_fileConfig;
        public TPlatformFileConfig FileConfig
        {
            get { return m_fileConfig; }
            set { m_fileConfig = value; }
        }


        /// <summary>
        /// If a section conversion fails, that section's property already holds the new object that
        /// failed. A user section converted earlier stays replaced.
        /// </summary>
        public bool ConvertFromJSON(JsonMap data)
        {
            //检查格式
            if (!data.Contains("user"))
            {
                TWbRecordLog.RecordException("没有user标识");
                return false;
            }
            if (!data.Contains("file"))
            {
                TWbRecordLog.RecordException("没有file标识");
                return false;
            }

            // UserInfo is assigned before its conversion runs, so the property changes even when
            // the conversion fails.
            JsonMap map = data.GetMap("user");
            this.UserInfo = new TPlatformUserInfo();
            var res = this.UserInfo.ConvertFromJSON(map);
            if (!res)
            {
                TWbRecordLog.RecordException("user转换失败");
                return false;
            }
            map = data.GetMap("file");
            this.FileConfig = new TPlatformFileConfig();
            res = this.FileConfig.ConvertFromJSON(map);
            if (!res)
            {
                TWbRecordLog.RecordException("file转换失败");
                return false;
            }

            return true;

        }

    }
}
