/*
 * Holds four mail settings (SMTP host, user, password, sender) as strings and moves them to and
 * from the attributes of a single XML node. LoadFrom reads the attributes named by the four
 * constants, and SaveTo writes them back under the same names through
 * TBoObjectSetting.AddAttribute, so a node this class saved can be loaded again. The constructor
 * calls Clear, so every field starts as an empty string.
 */
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting
{
	/// <summary>
	/// 郵件設定
	/// </summary>
	public class TBoSettingMail
	{
		private const string ATTRIB_SMTP = "smtp";
		private const string ATTRIB_USER = "user";
		private const string ATTRIB_PASSWORD = "password";
		private const string ATTRIB_FROM = "from";
		private string m_strSmtp;
		private string m_strUser;
		private string m_strPassword;
		private string m_strFrom;
		
		public TBoSettingMail()
		{
			Clear();
		}

		/// <summary>
		/// SMTP 主機
		/// </summary>
		public string SMTP
		{
			get { return m_strSmtp; }
			set { m_strSmtp = value.NullString(); }
		}
		
		/// <summary>
		/// 使用者
		/// </summary>
		public string User
		{
			get { return m_strUser; }
			set { m_strUser = value.NullString(); }
		}
		
		/// <summary>
		/// 密碼
		/// </summary>
		public string Password
		{
			get { return m_strPassword; }
			set { m_strPassword = value.NullString(); }
		}
		
		/// <summary>
		/// 寄信人
		/// </summary>
		public string From
		{
			get { return m_strFrom; }
			set { m_strFrom = value.NullString(); }
		}

		/// <summary>
		/// 載入設定資料
		/// </summary>
		/// <param name="node"></param>
		public void LoadFrom(XmlNode node)
		{
			// Each of the four attributes must exist on the node, because a missing one yields a
			// null attribute and reading its Value then throws. The values go straight into the
			// fields rather than through the property setters.
			m_strSmtp = node.Attributes[ATTRIB_SMTP].Value;
			m_strUser = node.Attributes[ATTRIB_USER].Value;
			m_strPassword = node.Attributes[ATTRIB_PASSWORD].Value;
			m_strFrom = node.Attributes[ATTRIB_FROM].Value;
		}
		
		/// <summary>
		/// 儲存設定資料
		/// </summary>
		/// <param name="node"></param>
		public void SaveTo(XmlNode node)
		{
			TBoObjectSetting.AddAttribute(node, ATTRIB_SMTP, m_strSmtp);
			TBoObjectSetting.AddAttribute(node, ATTRIB_USER, m_strUser);
			TBoObjectSetting.AddAttribute(node, ATTRIB_PASSWORD, m_strPassword);
			TBoObjectSetting.AddAttribute(node, ATTRIB_FROM, m_strFrom);
		}
		
		/// <summary>
		/// 清除
		/// </summary>
		public void Clear()
		{
			m_strSmtp = "";
			m_strUser = "";
			m_strPassword = "";
			m_strFrom = "";
		}
	}
}
