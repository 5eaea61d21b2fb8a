using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Galnolor.BasicWrapper.Log;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.Common
{
    /// <summary>
    /// Posts one action of the business site to ApiURL: the form fields "action", "params" (the
    /// parameters as a JSON array) and "token", and reads back the JSON reply {flag, msg, data}.
    /// </summary>
    public class TBaseRequest
    {
        /// <summary>
        /// The flag of a reply that succeeded; any other flag is a refusal, with msg saying why.
        /// </summary>
        public const int FLAG_SUCCESS = 1;
        public const int FLAG_FAIL = 0;

        private string m_strApiURL;
        public string ApiURL
        {
            get { return m_strApiURL; }
            set { m_strApiURL = value; }
        }

        /// <summary>
        /// A request that cannot be sent or whose reply cannot be read comes back as a failed
        /// result with the reason in Message; it does not throw.
        /// </summary>
        protected TRequestResult Request(string strAction, object[] parameters, string strToken)
        {
            try
            {
                JsonList list = new JsonList();
                for (int i = 0; i < parameters.Length; i++)
                {
                    list.Add(parameters[i]);
                }
                string strBody = "action=" + HttpUtility.UrlEncode(strAction)
                    + "&params=" + HttpUtility.UrlEncode(JsonResolver.Encode(list))
                    + "&token=" + HttpUtility.UrlEncode(strToken == null ? "" : strToken);
                byte[] btBody = Encoding.UTF8.GetBytes(strBody);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_strApiURL);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Proxy = null;
                request.ContentLength = btBody.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(btBody, 0, btBody.Length);
                }

                string strReply;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    strReply = reader.ReadToEnd();
                }
                return new TRequestResult(JsonResolver.DecodeJsonMap(strReply));
            }
            catch (Exception ex)
            {
                TWbRecordLog.RecordException("请求失败：" + strAction, ex);
                return new TRequestResult() { Flag = FLAG_FAIL, Message = "请求失败：" + ex.Message };
            }
        }
    }
}
