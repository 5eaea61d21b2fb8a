/*
 * Holds the user a token belongs to: code, type and data key. JsonParse fills it from a JSON
 * object whose "Code" and "Type" keys map to UserCode and UserType. Each setter passes its value
 * through TCoStringAffair.TrimString.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：令牌所属用户的身份（TSoAuthenticService.GetUserIdentity的结果）。
	/// 备注：Json元素如下：{"Code":"1000","Type":"Sys.Admin","DataKey":"..."}
	/// </summary>
	public class TSoAuthUserIdentity
	{
		//键名字
		private const string JSON_USERCODE = "Code"; //"Code"键名字
		private const string JSON_USERTYPE = "Type"; //"Type"键名字
		private const string JSON_DATAKEY = "DataKey"; //"DataKey"键名字

		private string					m_strUserCode; //用户代码
		private string					m_strUserType; //用户类型
		private string					m_strDataKey; //资料关键字

		/// <summary>
		/// 构造函数。
		/// </summary>
		public TSoAuthUserIdentity()
		{
			m_strUserCode = "";
			m_strUserType = "";
			m_strDataKey = "";
		}

		/// <summary>
		/// 用户代码。
		/// </summary>
		public string UserCode
		{
			get {
				return m_strUserCode;
			}
			set {
				m_strUserCode = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 用户类型。
		/// </summary>
		public string UserType
		{
			get {
				return m_strUserType;
			}
			set {
				m_strUserType = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 资料关键字。
		/// </summary>
		public string DataKey
		{
			get {
				return m_strDataKey;
			}
			set {
				m_strDataKey = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserIdentity JsonParse( string strJson )
		{
			// JSON text that is not an object fails the Hashtable cast with InvalidCastException.
			Hashtable	element = (Hashtable) JSON.JsonDecode( strJson );
			TSoAuthUserIdentity	identity = new TSoAuthUserIdentity();

			// A missing key passes null to the setter. A non-string value, such as a number,
			// throws InvalidCastException.
			identity.UserCode = (string) element[JSON_USERCODE];
			identity.UserType = (string) element[JSON_USERTYPE];
			identity.DataKey = (string) element[JSON_DATAKEY];

			return identity;
		}
	}
}
