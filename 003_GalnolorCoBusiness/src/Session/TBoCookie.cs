/*
 * Wraps one named cookie of the current HTTP request and response, creating an empty cookie of
 * that name when the collection lacks one, and sets its expiry as a fixed time or as minutes from
 * now.
 */
using System;
using System.Web;

namespace Galnolor.CoBusiness.Session
{
	public class TBoCookie
	{
		private string		m_strCookieName;

		public TBoCookie (string strCookieName)
		{
			m_strCookieName  = strCookieName;
		}

		public string Name
		{
			get { return m_strCookieName; }
		}

		/// <summary>
		/// Adding the new cookie to Request.Cookies makes later reads in the same request return
		/// this same object instead of creating another.
		/// </summary>
		public HttpCookie Request
		{
			get
			{
				//- Request
				HttpCookie	cookie = HttpContext.Current.Request.Cookies[m_strCookieName];
				if (cookie == null)
				{
					cookie		   = new HttpCookie (m_strCookieName);
					HttpContext.Current.Request.Cookies.Add (cookie);
				}
				return cookie;
			}
		}

		public HttpCookie Response
		{
			get
			{
				//- Response
				HttpCookie	cookie = HttpContext.Current.Response.Cookies[m_strCookieName];
				if (cookie == null)
				{
					cookie		   = new HttpCookie (m_strCookieName);
					HttpContext.Current.Response.Cookies.Add (cookie);
				}
				return cookie;
			}
		}

		/// <summary>
		/// The instance overloads always change the Response cookie, the one sent back to the
		/// client.
		/// </summary>
		public void SetExpires (DateTime expires)
		{
			SetExpires (Response, expires);
		}

		public void SetExpires (int nMinutes)
		{
			SetExpires (Response, nMinutes);
		}

		public static void SetExpires (HttpCookie cookie, DateTime expires)
		{
			cookie.Expires	= expires;
		}

		/// <summary>
		/// A negative count yields an expiry in the past, which asks the client to drop the cookie;
		/// times are based on local DateTime.Now.
		/// </summary>
		public static void SetExpires (HttpCookie cookie, int nMinutes)
		{
			//- nMinutes 等于零时，不设定到期时间（会话 Cookie）。
			if (nMinutes == 0)
				cookie.Expires	= DateTime.MinValue;
			else
				cookie.Expires	= DateTime.Now.AddMinutes (nMinutes);
		}
	}
}
