/*
 * Holds one web service endpoint: scheme, address, virtual path and class name. It builds the root
 * URL and the service URL once, in the constructor. Nothing can be changed after construction.
 * Derived classes call CallMethod to invoke a named method on this endpoint through TBoWebService.
 */
using System;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.WebService
{
    public class  TBoWsExchange
    {

        private const string    SCHEME_HTTP  = "http";
        private const string    SCHEME_HTTPS = "https";


        private BoWsScheme  m_Scheme;
        private string      m_strAddress;
        private string      m_strVirtualUrl;
        private string      m_strClassName;
        private string      m_strWebRootUrl;
        private string      m_strWebServiceUrl;


        public  TBoWsExchange( BoWsScheme   scheme ,
                               string       strAddress ,
                               string       strVirtualUrl ,
                               string       strClassName )
        {

            strAddress      = TCoStringAffair.TrimString( strAddress );
            strVirtualUrl   = TCoStringAffair.TrimString( strVirtualUrl );
            strClassName    = TCoStringAffair.TrimString( strClassName );
            // All three strings are trimmed and must not be empty. Otherwise a plain
            // ArgumentException is thrown, with no parameter name.
            if ( strAddress.Length == 0 || strVirtualUrl.Length == 0 || strClassName.Length == 0 )
                throw new ArgumentException();

            m_Scheme        = scheme;
            m_strAddress    = strAddress;
            m_strVirtualUrl = strVirtualUrl;
            m_strClassName  = strClassName;

            // The parts are joined with no added separator. With address "host" and virtual URL
            // "/svc", the root is the scheme, "://" and "host", and the service URL adds "/svc"
            // directly after it. A virtual URL without a leading "/" would run into the host name.
            m_strWebRootUrl = GetSchemeName() + "://" + strAddress;
            m_strWebServiceUrl = m_strWebRootUrl + strVirtualUrl;
        }

        public  BoWsScheme  Scheme
        {
            get { return m_Scheme; }
        }

        public  string      Address
        {
            get { return m_strAddress; }
        }

        public  string      VirtualUrl
        {
            get { return m_strVirtualUrl; }
        }

        public  string      ClassName
        {
            get { return m_strClassName; }
        }

        public  string      WebRootUrl
        {
            get { return m_strWebRootUrl; }
        }

        public  string      WebServiceUrl
        {
            get { return m_strWebServiceUrl; }
        }

        protected   string  GetSchemeName()
        {
            // Only Https maps to "https". Every other value falls through to "http".
            switch ( m_Scheme )
            {
                case BoWsScheme.Https :
                    return SCHEME_HTTPS;
                default :
                    break;
            }
            return SCHEME_HTTP;
        }

        /// <summary>
        /// Each call passes the stored service URL and class name, so callers supply only the
        /// method name and arguments.
        /// </summary>
        protected   object  CallMethod( string      strMethodName , object[]    parameters )
        {
            return TBoWebService.CallMethod( m_strWebServiceUrl , m_strClassName , strMethodName , parameters );
        }

    } // End of TBoWsExchange.

} // End of namespace Galnolor.CoBusiness.WebService.
