/*
 * Holds login form input: a login type, a user code, a password and two keep flags. The type and
 * code setters go through TrimString, and the password setter goes through NullString instead.
 */
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	public class TBoUserDisembark
	{
		private string m_strLoginType;
		private string m_strUserCode;
		private string m_strPassword;
		private bool m_bKeepUserCode;
		private bool m_bKeepPassword;

		public TBoUserDisembark ()
		{
			this.Empty();
		}

		private void Empty ()
		{
			this.m_strLoginType = "";
			this.m_strUserCode = "";
			this.m_strPassword = "";
			this.m_bKeepUserCode = false;
			this.m_bKeepPassword = false;
		}

		public string LoginType
		{
			get{return(this.m_strLoginType);}
			set{this.m_strLoginType = TCoStringAffair.TrimString(value);}
		}
		public string UserCode
		{
			get{return(this.m_strUserCode);}
			set{this.m_strUserCode = TCoStringAffair.TrimString(value);}
		}
		public string Password
		{
			get{return(this.m_strPassword);}
			set{this.m_strPassword = TCoStringAffair.NullString(value);}
		}
		public bool KeepUserCode
		{
			get{return(this.m_bKeepUserCode);}
			set{this.m_bKeepUserCode = value;}
		}
		public bool KeepPassword
		{
			get{return(this.m_bKeepPassword);}
			set{this.m_bKeepPassword = value;}
		}

		/// <summary>
		/// Clear is virtual so a subclass can reset its own state too. The constructor calls the
		/// private Empty directly, not Clear.
		/// </summary>
		public virtual void Clear ()
		{
			this.Empty();
		}
	}
}
