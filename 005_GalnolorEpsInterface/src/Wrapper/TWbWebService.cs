/*
 * Holds the endpoint settings shared by web-service wrappers: the service address, the service
 * class name, a validity value and the last recorded exception. The constructor trims both strings
 * and refuses to build an instance if either one ends up empty.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Wrapper
{
	public class TWbWebService
	{
		string          m_strWebServiceUrl;     // WebService地址
		string          m_strWebServiceClass;   // WebService类名
		Exception       m_ExceptionInfo;        // 异常信息
		int             m_nValidity;            // 缓冲时间
		
		public TWbWebService( string webserviceurl, string webserviceclass, int validity )
		{
			// The exception slot starts as a plain Exception rather than null, so reading
			// ExceptionInfo before any failure still gives an object.
			m_ExceptionInfo         = new Exception();
			m_strWebServiceUrl      = TCoStringAffair.TrimString( webserviceurl );
			m_strWebServiceClass    = TCoStringAffair.TrimString( webserviceclass );
			m_nValidity             = validity;
			if ( m_strWebServiceUrl.Length == 0
				|| m_strWebServiceClass.Length == 0 )
			{
				// The check runs after trimming, so an address made only of characters that
				// TrimString removes is rejected as well.
				throw new Exception( "Invalid WebService parameters." );
			}
		}
		
#region 属性函数
		
		public int Validity
		{
			get { return m_nValidity; }
			set { m_nValidity = value; }
		}
		
		public string WebServiceUrl
		{
			get { return m_strWebServiceUrl; }
			// The setters trim the new value but do not repeat the constructor's empty check.
			set { m_strWebServiceUrl = value.Trim(); }
		}
		
		public string WebServiceClass
		{
			get { return m_strWebServiceClass; }
			set { m_strWebServiceClass = value.Trim(); }
		}
		
		public Exception ExceptionInfo
		{
			get
			{
				return m_ExceptionInfo;
			}
			set
			{
				m_ExceptionInfo = value;
			}
		}
#endregion
	}
}
