/*
 * Holds one service station's host, URL, web service URL and web service class, read from XML
 * attributes by LoadFrom and written back by SaveTo.
 */
using System;
using System.Xml;
using Galnolor.CoBusiness.Setting;

namespace Galnolor.EpsBasic.Config
{
	public class TEpsServiceStation
	{
		private const String ATTRIB_HOST = "host";
		private const String ATTRIB_URL = "url";
		private const String ATTRIB_WEBSERVICEURL = "wsurl";
		private const String ATTRIB_WEBSERVICECLASS = "wsclass";
		
		private String m_strHost;
		private String m_strUrl;
		private String m_strWebServiceUrl;
		private String m_strWebServiceClass;
		
		public TEpsServiceStation()
		{
			Clear();
		}

		public String Host {get{return m_strHost;}}
		public String Url {get{return m_strUrl;}}
		public String WebServiceUrl {get{return m_strWebServiceUrl;}}
		public String WebServiceClass {get{return m_strWebServiceClass;}}

		public void LoadFrom(XmlNode node)
		{
			// Host must be present: unlike the other attributes it is read without a null check.
			m_strHost = node.Attributes[ATTRIB_HOST].Value.Trim();

			XmlAttribute attr = node.Attributes[ATTRIB_URL];
			m_strUrl = (attr == null) ? "" : attr.Value.Trim();
			if (m_strUrl.Length == 0) m_strUrl = "http://" + m_strHost;

			attr = node.Attributes[ATTRIB_WEBSERVICEURL];
			m_strWebServiceUrl = (attr == null) ? "" : attr.Value.Trim();

			attr = node.Attributes[ATTRIB_WEBSERVICECLASS];
			m_strWebServiceClass = (attr == null) ? "" : attr.Value.Trim();
		}

		/// <summary>
		/// Writes the url as held, so a url filled in from the host is saved explicitly.
		/// </summary>
		public void SaveTo(XmlNode node)
		{
			TBoObjectSetting.AddAttribute(node, ATTRIB_HOST, m_strHost); 
			TBoObjectSetting.AddAttribute(node, ATTRIB_URL, m_strUrl); 
			TBoObjectSetting.AddAttribute(node, ATTRIB_WEBSERVICEURL, m_strWebServiceUrl); 
			TBoObjectSetting.AddAttribute(node, ATTRIB_WEBSERVICECLASS, m_strWebServiceClass); 
		}
		
		/// <summary>
		/// Empty strings rather than null keep the getters usable before LoadFrom runs.
		/// </summary>
		public void Clear()
		{
			m_strHost = "";
			m_strUrl = "";
			m_strWebServiceUrl = "";
			m_strWebServiceClass = "";
		}
	}
}
