/*
 * Describes one remote HTTP service endpoint. The constructor trims and checks the address,
 * virtual path and class name, then builds the root and service URLs once, so they stay fixed for
 * the object's life. Subclasses call CallMethod, which hands the service URL, class name, method
 * name and arguments to TBoHttpService.
 */
using System;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.HttpService
{
/// <summary> HTTP / WEB 服务中的一次交换。 </summary>
	public class TBoHsExchange
	{
		private const string SCHEME_HTTP = "http";
		private const string SCHEME_HTTPS = "https";
	
		private BoHsScheme m_Scheme;
		private string m_strAddress;
		private string m_strVirtualUrl;
		private string m_strClassName;
		private string m_strWebRootUrl;
		private string m_strHttpServiceUrl;

		public TBoHsExchange (BoHsScheme scheme, string strAddress, string strVirtualUrl, string strClassName)
		{
			strAddress = TCoStringAffair.TrimString(strAddress);
			strVirtualUrl = TCoStringAffair.TrimString(strVirtualUrl);
			strClassName = TCoStringAffair.TrimString(strClassName);
			// All three parts must be non-empty after trimming, or an ArgumentException is thrown.
			// The scheme value itself is not checked.
			if (strAddress.Length == 0 || strVirtualUrl.Length == 0 || strClassName.Length == 0)
				throw(new ArgumentException());

			this.m_Scheme = scheme;
			this.m_strAddress = strAddress;
			this.m_strVirtualUrl = strVirtualUrl;
			this.m_strClassName = strClassName;
			this.m_strWebRootUrl = this.GetSchemeName() + "://" + strAddress;
			this.m_strHttpServiceUrl = this.m_strWebRootUrl + strVirtualUrl;
		}

		public BoHsScheme Scheme {get{return(this.m_Scheme);}}
		public string Address {get{return(this.m_strAddress);}}
		public string VirtualUrl {get{return(this.m_strVirtualUrl);}}
		public string ClassName {get{return(this.m_strClassName);}}
		public string WebRootUrl {get{return(this.m_strWebRootUrl);}}
		public string HttpServiceUrl {get{return(this.m_strHttpServiceUrl);}}

		protected string GetSchemeName ()
		{
			switch (this.m_Scheme)
			{
				case BoHsScheme.Http: return(TBoHsExchange.SCHEME_HTTP);
				case BoHsScheme.Https: return(TBoHsExchange.SCHEME_HTTPS);
			}
			// This fallback covers scheme values outside the two declared cases.
			return(TBoHsExchange.SCHEME_HTTP);
		}

		protected object CallMethod (string strMethodName, params object[] parameters)
		{
			return(TBoHttpService.CallMethod(this.m_strHttpServiceUrl, this.m_strClassName, strMethodName, parameters));
		}
	}
}
