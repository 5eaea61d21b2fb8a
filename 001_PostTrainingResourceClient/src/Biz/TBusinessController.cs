using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.Biz
{
    /// <summary>
    /// The business site's actions as the forms and threads use them: each calls TBusinessApi and
    /// turns its reply into the client's objects; a refused or failed call is logged.
    /// </summary>
    public class TBusinessController
    {
        /// <summary>
        /// Signs in and reads the user's data and the works' file configuration. Returns null
        /// when refused or unreadable, with the reason in strMessage.
        /// </summary>
        public static TPlatformInfo Login(string strUserCode, string strPassword, string strClientID, out string strMessage)
        {
            TRequestResult result = new TBusinessApi().UserLogin(strUserCode, strPassword, strClientID);
            strMessage = result.Message;
            if (result.Flag != TBaseRequest.FLAG_SUCCESS)
            {
                TWbRecordLog.RecordException("登录失败：" + result.Message);
                return null;
            }
            JsonMap map = result.Data as JsonMap;
            TPlatformInfo platformInfo = new TPlatformInfo();
            if (map == null || !platformInfo.ConvertFromJSON(map))
            {
                strMessage = "登录信息格式错误";
                return null;
            }
            return platformInfo;
        }

        /// <summary>
        /// The version the business site offers, or null when it cannot be had.
        /// </summary>
        public static TVersionInfo GetVersion()
        {
            TRequestResult result = new TBusinessApi().GetVersion();
            if (result.Flag != TBaseRequest.FLAG_SUCCESS)
            {
                TWbRecordLog.RecordException("获取版本失败：" + result.Message);
                return null;
            }
            JsonMap map = result.Data as JsonMap;
            if (map == null)
                return null;
            return new TVersionInfo(map);
        }

        public static bool ChangeFileUploadState(string strFileCode, UploadStateEnum state)
        {
            TRequestResult result = new TBusinessApi().ChangeFileUploadState(strFileCode, state);
            if (result.Flag != TBaseRequest.FLAG_SUCCESS)
            {
                TWbRecordLog.RecordException("更新文件上传状态失败：" + strFileCode + " " + result.Message);
                return false;
            }
            return true;
        }

        public static bool Logout(string strUserCode)
        {
            TRequestResult result = new TBusinessApi().Logout(strUserCode);
            if (result.Flag != TBaseRequest.FLAG_SUCCESS)
            {
                TWbRecordLog.RecordException("退出失败：" + result.Message);
                return false;
            }
            return true;
        }
    }
}
