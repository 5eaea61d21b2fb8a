/*
 * Holds a contact's name and mail address as two strings and moves them to and from attributes of
 * an XML node, read with LoadFrom and written back with SaveTo.
 */
using
	System.Xml;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting
{
	/// <summary>
	/// 设置项联系人类
	/// </summary>
	public class TBoSettingContact
	{
		private const string ATTRIB_NAME = "name";
		private const string ATTRIB_MAIL = "mail";

		private string m_strName;
		private string m_strMail;

		public TBoSettingContact()
		{
			Clear();
		}

		/// <summary>
		/// 姓名
		/// </summary>
		public string Name
		{
			get{ return m_strName; }
			set{ m_strName = TCoStringAffair.NullString( value ); }
		}

		/// <summary>
		/// 邮箱
		/// </summary>
		public string Mail
		{
			get{ return m_strMail; }
			set{ m_strMail = TCoStringAffair.NullString( value ); }
		}

		/// <summary>
		/// 加载
		/// </summary>
		public void LoadFrom( XmlNode node )
		{
			// Reads the attributes straight into the fields, skipping the NullString step the
			// property setters apply. If the node lacks either attribute, the indexer returns null
			// and this line throws.
			m_strName = node.Attributes[ ATTRIB_NAME ].Value;
			m_strMail = node.Attributes[ ATTRIB_MAIL ].Value;
		}

		/// <summary>
		/// 保存
		/// </summary>
		public void SaveTo( XmlNode node )
		{
			TBoObjectSetting.AddAttribute( node, ATTRIB_NAME, m_strName );
			TBoObjectSetting.AddAttribute( node, ATTRIB_MAIL, m_strMail );
		}

		/// <summary>
		/// 清空
		/// </summary>
		public void Clear()
		{
			m_strName = "";
			m_strMail = "";
		}
	}
}
