/*
 * Holds a user code, a user name, a host IP and a host name as strings. Each accessor is bracketed
 * by the base class's BeginRead/EndRead or BeginWrite/EndWrite calls. Custom serialization stores
 * the four fields under fixed keys, which the private constructor reads back.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;


namespace Galnolor.CoBusiness.Session
{
	/// <summary>
	/// Class TBoUserProperty
	/// </summary>
	[Serializable]
	public class TBoUserProperty : TCoRwObject, ISerializable
	{
		private string	m_strUserCode;		// 用户代号
		private string	m_strUserName;		// 用户名称
		private string	m_strHostIp;		// 机器IP
		private string	m_strHostName;		// 机器名称




		/// <summary>
		/// constructor
		/// </summary>
		public TBoUserProperty()
		{
			m_strUserCode	= "";
			m_strUserName	= "";
			m_strHostIp		= "";
			m_strHostName	= "";
		}




		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private TBoUserProperty(SerializationInfo info, StreamingContext context)
		{
			// These keys must match the ones written in GetObjectData; renaming a key on either
			// side breaks deserialization of data written with the old key.
			m_strUserCode	= info.GetString("UserCode");
			m_strUserName	= info.GetString("UserName");
			m_strHostIp		= info.GetString("HostIp");
			m_strHostName	= info.GetString("HostName");
		}




		/// <summary>
		/// IDeserializable member function
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UserCode",	m_strUserCode,	typeof(string));
			info.AddValue("UserName",	m_strUserName,	typeof(string));
			info.AddValue("HostIp",		m_strHostIp,	typeof(string));
			info.AddValue("HostName",	m_strHostName,	typeof(string));
		}

		/// <summary>
		/// 用户代号
		/// </summary>
		public string UserCode
		{
			get
			{
				BeginRead();
				// The value is copied to a local before EndRead, so the returned string is the one
				// read inside the bracket.
				string strResult	= m_strUserCode;
				EndRead();
				return strResult;
			}
			set
			{
				BeginWrite();
				m_strUserCode	= TCoStringAffair.TrimString(value);
				EndWrite();
			}
		}

		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName
		{
			get
			{
				BeginRead();
				string strResult	= m_strUserName;
				EndRead();
				return strResult;
			}
			set
			{
				BeginWrite();
				m_strUserName	= TCoStringAffair.TrimString(value);
				EndWrite();
			}
		}

		/// <summary>
		/// 机器IP
		/// </summary>
		public string HostIp
		{
			get
			{
				BeginRead();
				string strResult	= m_strHostIp;
				EndRead();
				return strResult;
			}
			set
			{
				BeginWrite();
				m_strHostIp	= TCoStringAffair.TrimString(value);
				EndWrite();
			}
		}

		/// <summary>
		/// 机器名称
		/// </summary>
		public string HostName
		{
			get
			{
				BeginRead();
				string strResult	= m_strHostName;
				EndRead();
				return strResult;
			}
			set
			{
				BeginWrite();
				m_strHostName	= TCoStringAffair.TrimString(value);
				EndWrite();
			}
		}

		/// <summary>
		/// 查看用户信息是否有效
		/// </summary>
		public bool Valid
		{
			get
			{
				BeginRead();
				// Only the user code decides validity. An empty code is invalid even when the name
				// and host are filled, and a non-empty code is valid when the rest are empty.
				bool bResult	= ( m_strUserCode.Length != 0 );
				EndRead();
				return bResult;
			}
		}




		/// <summary>
		/// clear user property
		/// </summary>
		public void Clear()
		{
			// All four fields are reset inside a single write bracket rather than through the
			// setters, so they change together.
			BeginWrite();
			m_strUserCode	= "";
			m_strUserName	= "";
			m_strHostIp		= "";
			m_strHostName	= "";
			EndWrite();
		}
	}
}
