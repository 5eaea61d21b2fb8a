/*
 * Two plain data holders. SecureSeal pairs a user name with an expiry time, and SecureIdentity
 * carries a numeric type, a user name and a password exactly as given, with no checks.
 */
using System;

namespace Galnolor.Kernel.Crypto{
	public class SecureSeal{
		private string m_User=null;
		private DateTime m_Expire;
		public SecureSeal(string user,DateTime expire){
			m_User=user;
			m_Expire=expire;
		}
		public SecureSeal(string user,long expire):
			this(user,Common.DateUtility.GetLocalTime(expire)){}
		public SecureSeal():this(null,DateTime.Now){}
		public string User{
			get{return m_User;}
			set{m_User=value;}
		}
		public DateTime Expire{
			get{return m_Expire;}
			set{m_Expire=value;}
		}
		public void SetExpire(long expire){
			m_Expire=Common.DateUtility.GetLocalTime(expire);
		}
		/// <summary>
		/// Returns true once the current local time reaches or passes Expire. A seal built with the
		/// parameterless constructor expires at its creation time, so it reports expired at once.
		/// </summary>
		public bool Expired(){
			return(DateTime.Now.CompareTo(m_Expire)>=0);
		}
	}
	public class SecureIdentity{
		private int m_Type=0;
		private string m_User=null;
		private string m_Password=null;
		public SecureIdentity(int type,string user,string password){
			m_Type=type;
			m_User=user;
			m_Password=password;
		}
		public SecureIdentity():this(0,null,null){}
		public int Type{
			get{return m_Type;}
			set{m_Type=value;}
		}
		public string User{
			get{return m_User;}
			set{m_User=value;}
		}
		public string Password{
			get{return m_Password;}
			set{m_Password=value;}
		}
	}
}
