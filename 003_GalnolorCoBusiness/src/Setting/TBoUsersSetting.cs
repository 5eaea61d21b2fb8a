/*
 * Keeps a list of user accounts that is read from and written to the users node of a setting, and
 * can be looked up by position or by lowercase code. The list m_Codes fixes the order used by the
 * position indexer, GetCodes, Like and SaveTo, while the dictionary m_Users gives lookup by code.
 * Every add and remove changes both collections, so they hold the same codes. The three integer
 * keys given to the constructor are passed unchanged to each TBoSettingUser it creates.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting
{
	public class TBoUsersSetting : TBoObjectSetting
	{
		private const string	NODE_USERS	= "users";
		private const string	ITEM_USER	= "user";

		private int						m_nStartKey;
		private int						m_nMultKey;
		private int						m_nAddKey;
		/// <summary>
		/// Codes in insertion order; each one is also a key in m_Users.
		/// </summary>
		private List<string>			m_Codes;
		private Dictionary<string, TBoSettingUser>	m_Users;

		public TBoUsersSetting (int nStartKey, int nMultKey, int nAddKey)
		{
			RegisterNode (NODE_USERS);
			m_nStartKey = nStartKey;
			m_nMultKey	= nMultKey;
			m_nAddKey	= nAddKey;
			m_Codes		= new List<string> ();
			m_Users		= new Dictionary<string, TBoSettingUser> ();
		}

		//- Properties

		public int Count
		{
			get { return m_Codes.Count; }
		}

		/// <summary>
		/// Position follows insertion order and throws ArgumentOutOfRangeException outside 0 to
		/// Count - 1.
		/// </summary>
		public TBoSettingUser this[int nIndex]
		{
			get { return m_Users[m_Codes[nIndex]]; }
		}

		/// <summary>
		/// Trims and lowercases the code before lookup, so " Admin " finds "admin"; an unknown code
		/// throws KeyNotFoundException.
		/// </summary>
		public TBoSettingUser this[string strCode]
		{
			get { return m_Users[TCoStringAffair.TrimString(strCode).ToLower ()]; }
		}

		/// <summary>
		/// Nodes with any name other than users are ignored.
		/// </summary>
		protected override void LoadFrom (XmlNode node)
		{
			switch (node.Name)
			{
			case NODE_USERS:
				break;
			default:
				return;
			}

			XmlNodeList	users	= node.ChildNodes;
			for (int i = 0; i < users.Count; i++)
			{
				XmlNode	item	= users[i];
				if (item.NodeType == XmlNodeType.Comment)
					continue;
				// Children that are not user elements are skipped rather than reported.
				if (item.Name != ITEM_USER)
					continue;

				TBoSettingUser	user	= new TBoSettingUser (m_nStartKey, m_nMultKey, m_nAddKey);
				user.LoadFrom (item);
				// Nothing is cleared first, so an empty code or one already held, including one
				// from before this load, stops the load with an exception, and users read before
				// it stay added; codes are used as TBoSettingUser.LoadFrom left them.
				if (user.Code.Length == 0 || m_Users.ContainsKey (user.Code))
					throw new Exception (item.ToString ());
				m_Codes.Add (user.Code);
				m_Users.Add (user.Code, user);
			}
		}

		/// <summary>
		/// Writes one user element per code in m_Codes order, so a later LoadFrom restores the same
		/// order.
		/// </summary>
		protected override void SaveTo (XmlNode node)
		{
			switch (node.Name)
			{
			case NODE_USERS:
				break;
			default:
				return;
			}

			for (int i = 0; i < m_Codes.Count; i++)
			{
				XmlElement		users	= node.OwnerDocument.CreateElement (ITEM_USER);
				TBoSettingUser	user	= m_Users[m_Codes[i]];
				user.SaveTo (users);
				node.AppendChild (users);
			}
		}

		public bool IsExists (string strCode)
		{
			return m_Users.ContainsKey (TCoStringAffair.TrimString (strCode).ToLower ());
		}

		public string[] GetCodes ()
		{
			return m_Codes.ToArray ();
		}

		public string GetName (string strCode)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || !m_Users.ContainsKey (strCode))
				return null;
			return m_Users[strCode].Name;
		}

		/// <summary>
		/// A blank or unknown code fails without any comparison; the password check is an exact,
		/// case-sensitive string equality against the value returned by TCoStringAffair.NullString.
		/// </summary>
		public bool Verify (string strCode, string strPassword)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || !m_Users.ContainsKey (strCode))
				return false;
			return m_Users[strCode].Password == TCoStringAffair.NullString (strPassword);
		}

		/// <summary>
		/// The two filters are combined with AND, and an empty filter is not applied; the code is
		/// matched as a lowercase substring and the name as a substring ignoring case. Example:
		/// with codes "admin" and "adam", strCode "ad" returns both, while "dm" returns only
		/// "admin".
		/// </summary>
		public string[] Like (string strCode, string strName)
		{
			//- trim
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			strName	= TCoStringAffair.TrimString (strName);
			//- if nothing
			if (strCode.Length == 0 && strName.Length == 0)
				return m_Codes.ToArray ();

			List<string>	codes	= new List<string> ();
			for (int i = 0; i < m_Codes.Count; i++)
			{
				if (strCode.Length > 0 && m_Codes[i].IndexOf (strCode) == -1)
					continue;
				if (strName.Length > 0 && m_Users[m_Codes[i]].Name.IndexOf (strName, StringComparison.OrdinalIgnoreCase) == -1)
					continue;
				codes.Add (m_Codes[i]);
			}

			return codes.ToArray ();
		}

		/// <summary>
		/// Appends to the end of the order; a blank or already used code throws ArgumentException,
		/// while name and password are stored as given.
		/// </summary>
		public void Add (string strCode, string strName, string strPassword)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || m_Users.ContainsKey (strCode))
                throw new ArgumentException ();

			TBoSettingUser	user	= new TBoSettingUser (m_nStartKey, m_nMultKey, m_nAddKey);
            user.Code		= strCode;
            user.Name		= strName;
            user.Password	= strPassword;

			m_Codes.Add (user.Code);
			m_Users.Add (user.Code, user);
		}

		/// <summary>
		/// Update, SetName and SetPassword change the existing object in place and throw
		/// ArgumentException for a blank or unknown code.
		/// </summary>
		public void Update (string strCode, string strName, string strPassword)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || !m_Users.ContainsKey (strCode))
				throw new ArgumentException ();

			TBoSettingUser	user	= m_Users[strCode];
			user.Name		= strName;
			user.Password	= strPassword;
		}

		public void SetName (string strCode, string strName)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || !m_Users.ContainsKey (strCode))
                throw new ArgumentException ();

			m_Users[strCode].Name	= strName;
		}

		public void SetPassword (string strCode, string strPassword)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0 || !m_Users.ContainsKey (strCode))
                throw new ArgumentException ();

			m_Users[strCode].Password	= strPassword;
		}

		/// <summary>
		/// Unknown codes are ignored, because List.Remove and Dictionary.Remove both just return
		/// false; the list removal scans m_Codes linearly.
		/// </summary>
		public void Remove (string strCode)
		{
			strCode	= TCoStringAffair.TrimString (strCode).ToLower ();
			if (strCode.Length == 0)
				return;

			m_Codes.Remove (strCode);
			m_Users.Remove (strCode);
		}

		/// <summary>
		/// Each code is trimmed and lowercased as in the single-code Remove, and blank entries are
		/// skipped.
		/// </summary>
		public void Remove (string[] userCodes)
		{
			if (userCodes == null || userCodes.Length == 0)
				return;

			for (int i = 0; i < userCodes.Length; i++)
			{
				string	strCode	= TCoStringAffair.TrimString (userCodes[i]).ToLower ();
				if (strCode.Length == 0)
					continue;
				m_Codes.Remove (strCode);
				m_Users.Remove (strCode);
			}
		}

		/// <summary>
		/// Clears both collections together so the position and code lookups stay in step.
		/// </summary>
		public override void Clear ()
		{
			m_Codes.Clear ();
			m_Users.Clear ();
		}
	}
}
