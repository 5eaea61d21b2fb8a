/*
 * Connects to an authentication web root and converts the data passed between a caller and its
 * methods. Each constructor trims and checks the address, then builds the root URL once; nothing
 * changes that state afterwards. GetTokenUrl and AuthToken add page paths to that root. AuthToken
 * sends the token through UploadData and reads the reply. GetMethodParameter turns a UTF-8 request
 * body into a TMethodParameter, and GetOutputResult formats a typed result as a tag, a separator
 * and a text value.
 */
using System;
using System.Text;

using System.Net;
using System.IO;

using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon.ForAffair;


namespace Galnolor.SoAuthService
{
    public class TSoAuthService
    {
        private const string SCHEME_HTTP = "http";
        private const string SCHEME_HTTPS = "https";

        private BoHsScheme m_Scheme;
        /// <summary>
        /// Holds the trimmed address, which is never empty because both constructors reject an
        /// empty one.
        /// </summary>
        private string m_strAddress;
        /// <summary>
        /// Built once from the scheme name, "://" and the trimmed address, so later changes cannot
        /// put it out of step with the scheme or address.
        /// </summary>
        private string m_strWebRootUrl;

        public TSoAuthService(BoHsScheme scheme, string strAddress)
        {
            // The address is trimmed before the emptiness check, so an address of only white space
            // also throws ArgumentException.
            strAddress = TCoStringAffair.TrimString(strAddress);
            if (strAddress.Length == 0)
            {
                throw new ArgumentException();
            }

            this.m_Scheme = scheme;
            this.m_strAddress = strAddress;

            this.m_strWebRootUrl = GetSchemeName() + "://" + strAddress;
        }

        public TSoAuthService(string strAddress)
        {
            strAddress = TCoStringAffair.TrimString(strAddress);
            if (strAddress.Length == 0)
            {
                throw new ArgumentException();
            }

            // This overload always uses plain http.
            m_Scheme = BoHsScheme.Http;
            m_strAddress = strAddress;

            this.m_strWebRootUrl = GetSchemeName() + "://" + strAddress;
        }

        public BoHsScheme Scheme
        {
            get { return m_Scheme; }
        }

        public string Address
        {
            get { return m_strAddress; }
        }

        public string WebRootUrl
        {
            get { return m_strWebRootUrl; }
        }

         protected string GetSchemeName()
        {
            // Any value other than Https, including unknown enum values, falls through to "http".
            switch (m_Scheme)
            {
                case BoHsScheme.Https:
                    return SCHEME_HTTPS;
            }
            return SCHEME_HTTP;
        }


        private string UploadData(string strServiceUrl, byte[] btBuf)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(strServiceUrl);

            request.ContentType = "application/x-www-form-urlencoded";
            // Redirects are not followed, so a redirect reply reaches GetResponse as it is.
            request.AllowAutoRedirect = false;
            request.Method = "POST";
            // A null proxy sends the request straight to the server and ignores any default proxy.
            request.Proxy = null;

            // The length is set before the request stream is opened, so the exact byte count of
            // the body is declared up front.
            request.ContentLength = btBuf.Length;
            Stream stream = request.GetRequestStream();
            stream.Write(btBuf, 0, btBuf.Length);
            stream.Close();
            stream = null;

            // GetResponse throws a WebException for error status codes, so this method returns
            // text only for a successful reply.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader read = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string result = read.ReadToEnd();

            read.Close();
            response.Close();
            request.Abort();

            read = null;
            response = null;
            request = null;

            return result;
        }


        public string GetTokenUrl()
        {
            // Only builds the string; no request is sent.
            return m_strWebRootUrl + @"/gettoken.aspx";
        }


        public bool AuthToken(string strAuth)
        {
            strAuth = TCoStringAffair.TrimString(strAuth);
            // An empty or blank token is rejected here without any network call.
            if (strAuth.Length == 0)
            {
                return false;
            }

            // Sets the process-wide limit on connections per host on every call, before the
            // request is made.
            ServicePointManager.DefaultConnectionLimit = 512;
            try
            {
                byte[] btAuth = System.Text.Encoding.UTF8.GetBytes(strAuth);
                string result = UploadData(m_strWebRootUrl + @"/authtoken.aspx", btAuth);
                // A token counts as valid only when the reply body is empty after trimming. Any
                // text in the reply means it is rejected.
                return (result.Trim().Length == 0);
            }
            catch
            {
                // Network errors, HTTP error statuses and encoding errors all count as a failed
                // check, so callers never see an exception from here.
                return false;
            }
        }


        public TMethodParameter GetMethodParameter(Stream InputStream)
        {
            // The buffer is sized from the stream length, so the stream must support Length.
            Byte[] btInput = new Byte[InputStream.Length];
            InputStream.Read(btInput, 0, btInput.Length);
            string strInput = System.Text.Encoding.UTF8.GetString(btInput);

            TMethodParameter parameter = new TMethodParameter();
            // Returns null rather than a partly filled parameter object when parsing fails.
            if (parameter.ParseParameter(strInput))
            {
                return parameter;
            }
            else
            {
                return null;
            }
        }


        public string GetOutputResult(TBoType type, object result)
        {
            string strResult = "";
            switch (type)
            {
                case TBoType.Null:
                    { strResult = ""; break; }
                case TBoType.String:
                    { strResult = result.ToString(); break; }
                case TBoType.Int:
                    { strResult = result.ToString(); break; }
                case TBoType.Boolean:
                    { strResult = ((int)result).ToString(); break; }
                case TBoType.DateTime:
                    { strResult = ((DateTime)result).ToString(); break; }
                case TBoType.Json:
                    if (result == null)
                    {
                        // The type tag is switched to Null here, so a null reference replies as
                        // Null with an empty value rather than as Json.
                        type = TBoType.Null;
                    }
                    else
                    {
                        strResult = result.ToString();
                    }
                    break;
                case TBoType.Long:
                    { strResult = result.ToString(); break; }
                
                default:
                    { strResult = result.ToString(); break; }
            }

            // The reply is the numeric type tag, the split character, then the value; for example
            // Int with 42 gives the tag number, the separator and "42".
            return ((int)type).ToString() + TMethodParameter.SplitChar + strResult;
        }
    }
}
