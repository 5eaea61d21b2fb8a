using System;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// A user's authority as the sign-in service hands it back: the user's token and code.
	/// </summary>
	public class TBoAuthority
	{
		private string	m_strUserToken;		// 用户令牌
		private string	m_strUserCode;		// 用户代码

		public TBoAuthority()
		{
			m_strUserToken	= "";
			m_strUserCode	= "";
		}

		public TBoAuthority( string strUserToken, string strUserCode )
		{
			m_strUserToken	= TCoStringAffair.TrimString( strUserToken );
			m_strUserCode	= TCoStringAffair.TrimString( strUserCode );
		}

		public string UserToken
		{
			get { return m_strUserToken; }
			set { m_strUserToken = TCoStringAffair.TrimString( value ); }
		}

		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = TCoStringAffair.TrimString( value ); }
		}
	}
}
