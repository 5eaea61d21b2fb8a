/*
 * Fills a file-service configuration from a JSON map and reports success as a bool.
 * ConvertFromJSON first checks that all seven required keys exist, logging and returning false at
 * the first one missing. It then reads the service URL, unit type and unit code, and falls back to
 * a bit rate of 2048 when videobirate is absent or unreadable. Finally it builds four limit
 * objects from the nested maps type0 to type3, stopping at the first one that fails.
 */
using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;
using System;
using System.Text;

namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// 文件配置信息
    /// </summary>
    public class TPlatformFileConfig
    {
        private string m_strManangeURL;
        /// <summary>
        /// 文件服务地址
        /// </summary>
        public string ManangeURL
        {
            get { return m_strManangeURL; }
            set { m_strManangeURL = value; }
        }
        private int m_nUnitType;
        /// <summary>
        /// 文件服务单元类型
        /// </summary>
        public int UnitType
        {
            get { return m_nUnitType; }
            set { m_nUnitType = value; }
        }

        private string m_strUnitCode;
        /// <summary>
        /// 文件服务单元编码
        /// </summary>
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value; }
        }
        private int m_videoBirate;
        /// <summary>
        /// 视频码率
        /// </summary>
        public int VideoBirate
        {
            get { return m_videoBirate; }
            set { m_videoBirate = value; }
        }
        private TPlatformFileLimitInfo m_worksVideosLimit;
        /// <summary>
        /// 作品视频
        /// </summary>
        public TPlatformFileLimitInfo WorksVideosLimit
        {
            get { return m_worksVideosLimit; }
            set { m_worksVideosLimit = value; }
        }
        private TPlatformFileLimitInfo m_InstructionalDesignLimit;
        /// <summary>
        /// 教学设计方案
        /// </summary>
        public TPlatformFileLimitInfo InstructionalDesignLimit
        {
            get { return m_InstructionalDesignLimit; }
            set { m_InstructionalDesignLimit = value; }
        }
        private TPlatformFileLimitInfo m_TeachingCoursewareLimit;
        /// <summary>
        /// 教学课件
        /// </summary>
        public TPlatformFileLimitInfo TeachingCoursewareLimit
        {
            get { return m_TeachingCoursewareLimit; }
            set { m_TeachingCoursewareLimit = value; }
        }
        private TPlatformFileLimitInfo m_JobDesignLimit;
        /// <summary>
        /// 岗位说明
        /// </summary>
        public TPlatformFileLimitInfo JobDesignLimit
        {
            get { return m_JobDesignLimit; }
            set { m_JobDesignLimit = value; }
        }
        /// <summary>
        /// 通过JsonMap转换为TPlatformFileLimitInfo
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ConvertFromJSON(JsonMap data)
        {
            // Every key is checked before anything is assigned, so a missing key leaves the object
            // as it was.
            if (!data.Contains("manageurl"))
            {
                TWbRecordLog.RecordException("没有manangeurl标识");
                return false;
            }
            if (!data.Contains("unittype"))
            {
                TWbRecordLog.RecordException("没有unittype标识");
                return false;
            }
            if (!data.Contains("unitcode"))
            {
                TWbRecordLog.RecordException("没有unitcode标识");
                return false;
            }
            if (!data.Contains("type0"))
            {
                TWbRecordLog.RecordException("没有type0标识");
                return false;
            }
            if (!data.Contains("type1"))
            {
                TWbRecordLog.RecordException("没有type1标识");
                return false;
            }
            if (!data.Contains("type2"))
            {
                TWbRecordLog.RecordException("没有type2标识");
                return false;
            }
            if (!data.Contains("type3"))
            {
                TWbRecordLog.RecordException("没有type3标识");
                return false;
            }
            // An exception from any of these reads returns false, but properties assigned before
            // it keep their new values. For example, a bad unittype leaves ManangeURL already
            // updated.
            try
            {
                ManangeURL = data.GetString("manageurl");
                UnitType = data.GetNumber("unittype").IntValue;
                UnitCode = data.GetString("unitcode");
            }
            catch (Exception e)
            {
                TWbRecordLog.RecordException("TPlatformFileConfig转换失败", e);
                return false;
            }
            if (data.Contains("videobirate"))
            {
                // A videobirate that exists but cannot be read as a number falls back to 2048,
                // like a missing one. This is the same value as TConstant.AppConfig.VIDEO_BIRATE,
                // written here as a literal.
                try
                {
                    VideoBirate = data.GetNumber("videobirate").IntValue;
                }
                catch
                {
                    VideoBirate = 2048;
                }
            }
            else
            {
                VideoBirate = 2048;
            }
            // Limits are converted in order from type0 to type3, and the first failure returns
            // false. For example, if type2 fails, the first two limits are new,
            // TeachingCoursewareLimit holds the new instance that failed, and JobDesignLimit keeps
            // its previous value.
            WorksVideosLimit = new TPlatformFileLimitInfo();
            bool bResult = WorksVideosLimit.ConvertFromJSON(data.GetMap("type0"));
            if (!bResult)
                return false;
            InstructionalDesignLimit = new TPlatformFileLimitInfo();
            bResult = InstructionalDesignLimit.ConvertFromJSON(data.GetMap("type1"));
            if (!bResult)
                return false;

            TeachingCoursewareLimit = new TPlatformFileLimitInfo();
            bResult = TeachingCoursewareLimit.ConvertFromJSON(data.GetMap("type2"));
            if (!bResult)
                return false;
            JobDesignLimit = new TPlatformFileLimitInfo();
            bResult = JobDesignLimit.ConvertFromJSON(data.GetMap("type3"));
            if (!bResult)
                return false;
            // Reached only when all four limit conversions succeed.
            return true;
        }
    }
}
