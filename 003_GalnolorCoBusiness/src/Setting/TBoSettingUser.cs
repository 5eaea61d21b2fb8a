/*
 * Holds one user's entry in the settings file. LoadFrom and SaveTo both use the three integer keys
 * fixed at construction, decrypting the password as it is read and encrypting it as it is written.
 * Clone passes the same keys along, so the copy encrypts exactly as the source does.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForProcessor;

namespace Galnolor.CoBusiness.Setting
{
	/// <summary>
	/// One "user" element of a users setting: code, name and password. The password is kept in
	/// plain text in memory and written to the file encrypted with the three keys (as hex).
	/// </summary>
	public class TBoSettingUser : ICloneable
	{
		private const string	ATTRIB_CODE		= "code";
		private const string	ATTRIB_NAME		= "name";
		private const string	ATTRIB_PASSWORD	= "password";

		private int		m_nStartKey;
		private int		m_nMultKey;
		private int		m_nAddKey;
		private string	m_strCode;
		private string	m_strName;
		private string	m_strPassword;

		public TBoSettingUser (int nStartKey, int nMultKey, int nAddKey)
		{
			m_nStartKey	= nStartKey;
			m_nMultKey	= nMultKey;
			m_nAddKey	= nAddKey;
			// Clear sets the three strings to empty and never touches the keys.
			Clear ();
		}

		/// <summary> 用户名（去空格、小写） </summary>
		public string Code
		{
			get { return m_strCode; }
			// The code is lowercased after TrimString, so codes that differ only in case end up
			// equal; for example, "Admin" becomes "admin".
			set { m_strCode = TCoStringAffair.TrimString (value).ToLower (); }
		}

		/// <summary> 用户姓名 </summary>
		public string Name
		{
			get { return m_strName; }
			set { m_strName = TCoStringAffair.NullString (value); }
		}

		/// <summary> 用户密码 </summary>
		public string Password
		{
			get { return m_strPassword; }
			set { m_strPassword = TCoStringAffair.NullString (value); }
		}

		public void LoadFrom (XmlNode node)
		{
			XmlAttribute	attr	= node.Attributes[ATTRIB_CODE];
			// Assigns through the properties, so a loaded code is normalised and lowercased the
			// same way as one set in code; a missing attribute loads as empty.
			this.Code		= attr == null ? "" : attr.Value;
			attr			= node.Attributes[ATTRIB_NAME];
			this.Name		= attr == null ? "" : attr.Value;
			attr			= node.Attributes[ATTRIB_PASSWORD];
			this.Password	= TCoEncryption.StdDecryptFromHex (attr == null ? "" : attr.Value, m_nStartKey, m_nMultKey, m_nAddKey);
		}

		public void SaveTo (XmlNode node)
		{
			TBoObjectSetting.AddAttribute (node, ATTRIB_CODE, m_strCode);
			TBoObjectSetting.AddAttribute (node, ATTRIB_NAME, m_strName);
			TBoObjectSetting.AddAttribute (node, ATTRIB_PASSWORD, TCoEncryption.StdEncryptToHex (m_strPassword, m_nStartKey, m_nMultKey, m_nAddKey));
		}

		public void Clear ()
		{
			m_strCode		= "";
			m_strName		= "";
			m_strPassword	= "";
		}

		public object Clone ()
		{
			TBoSettingUser	user	= new TBoSettingUser (m_nStartKey, m_nMultKey, m_nAddKey);
			// Fields are copied directly, since the source's setters already normalised these
			// values.
			user.m_strCode		= m_strCode;
			user.m_strName		= m_strName;
			user.m_strPassword	= m_strPassword;
			return user;
		}
	}
}
