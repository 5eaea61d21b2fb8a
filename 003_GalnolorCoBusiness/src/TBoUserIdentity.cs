using System;
using System.Threading;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// The identity a web session keeps for its signed-in user. Callers take Lock() before they
	/// read or change several fields together and Unlock() after.
	/// </summary>
	[Serializable]
	public class TBoUserIdentity
	{
		private string	m_strUserCode;		// 用户代码
		private string	m_strUserType;		// 用户类型
		private string	m_strUserToken;		// 用户令牌
		private string	m_strDataKey;		// 资料关键字
		private string	m_strRandomKey;		// 随机密钥（等待授权时）

		public TBoUserIdentity()
		{
			Clear();
		}

		public void Lock()
		{
			Monitor.Enter( this );
		}

		public void Unlock()
		{
			Monitor.Exit( this );
		}

		public void Clear()
		{
			m_strUserCode	= "";
			m_strUserType	= "";
			m_strUserToken	= "";
			m_strDataKey	= "";
			m_strRandomKey	= "";
		}

		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = TCoStringAffair.TrimString( value ); }
		}

		public string UserType
		{
			get { return m_strUserType; }
			set { m_strUserType = TCoStringAffair.TrimString( value ); }
		}

		public string UserToken
		{
			get { return m_strUserToken; }
			set { m_strUserToken = TCoStringAffair.TrimString( value ); }
		}

		public string DataKey
		{
			get { return m_strDataKey; }
			set { m_strDataKey = TCoStringAffair.TrimString( value ); }
		}

		public string RandomKey
		{
			get { return m_strRandomKey; }
			set { m_strRandomKey = TCoStringAffair.TrimString( value ); }
		}
	}
}
