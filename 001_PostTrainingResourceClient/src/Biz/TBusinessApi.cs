/*
 * Wraps calls to the business service endpoint. The constructor sets the URL to the configured
 * BusinessURL followed by /HttpService/School.aspx. Each method passes a command name and an
 * argument array to the inherited Request, with an empty third argument, and returns the
 * TRequestResult unchanged.
 */
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.Biz
{
    public class TBusinessApi : TBaseRequest
    {
        private const string API_URL = "/HttpService/School.aspx";

        public TBusinessApi()
        {
            this.ApiURL = TApplication.Config.Current.BusinessURL + API_URL;            
        }

        public TRequestResult UserLogin(string strUserCode, string strPassword, string strClientID)
        {
            TRequestResult result = this.Request("login", new object[]{strUserCode, strPassword, strClientID} ,"");
            
            return result;
        }

        public TRequestResult GetVersion()
        {
            TRequestResult result = this.Request("getversion", new object[] { }, "");

            return result;
        }

        public TRequestResult ChangeFileUploadState(string strFileCode, UploadStateEnum state)
        {
            // The state is sent as its integer value, so UploadStateEnum.Finish goes over as 2.
            TRequestResult result = this.Request("changefileuploadstate", new object[] { strFileCode, (int)state }, "");

            return result;
        }

        public TRequestResult Logout(string strUserCode)
        {
            TRequestResult result = this.Request("tc", new object[] { strUserCode }, "");

            return result;
        }

    }
}
