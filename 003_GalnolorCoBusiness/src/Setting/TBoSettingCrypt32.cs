/*
 * Keeps three integer keys, reads and writes them as XML node attributes, and passes strings with
 * those keys to TCoEncryption in plain, hex and Base64 forms. The keys start at zero through Clear
 * until LoadFrom or the setters replace them. Every encrypt or decrypt call reads the fields at
 * that moment, so changing a key between an encrypt call and its decrypt call hands different keys
 * to the two routines.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForProcessor;

namespace Galnolor.CoBusiness.Setting
{
	/// <summary>
	/// 设置项改良型加密方法
	/// </summary>
	public class TBoSettingCrypt32
	{
		private const string ATTRIB_STARTKEY = "startkey";
		private const string ATTRIB_MULTKEY = "multkey";
		private const string ATTRIB_ADDKEY = "addkey";

		private int m_nStartKey;
		private int m_nMultKey;
		private int m_nAddKey;

		public TBoSettingCrypt32()
		{
			Clear();
		}

		/// <summary>
		/// 初始化密匙
		/// </summary>
		public int StartKey
		{
			get{ return m_nStartKey; }
			set{ m_nStartKey = value; }
		}

		/// <summary>
		/// 乘法密匙
		/// </summary>
		public int MultKey
		{
			get{ return m_nMultKey; }
			set{ m_nMultKey = value; }
		}

		/// <summary>
		/// 加法密匙
		/// </summary>
		public int AddKey
		{
			get{ return m_nAddKey; }
			set{ m_nAddKey = value; }
		}

		/// <summary>
		/// 加载
		/// </summary>
		public void LoadFrom( XmlNode node )
		{
			// Trim lets padded text such as " 37 " parse to 37. A missing attribute throws on
			// Value, and non-integer or out-of-range text makes int.Parse throw; either failure
			// leaves the fields assigned on earlier lines already overwritten.
			m_nStartKey = int.Parse( node.Attributes[ ATTRIB_STARTKEY ].Value.Trim() );
			m_nMultKey = int.Parse( node.Attributes[ ATTRIB_MULTKEY ].Value.Trim() );
			m_nAddKey = int.Parse( node.Attributes[ ATTRIB_ADDKEY ].Value.Trim() );
		}

		/// <summary>
		/// 保存
		/// </summary>
		public void SaveTo( XmlNode node )
		{
			TBoObjectSetting.AddAttribute( node, ATTRIB_STARTKEY, m_nStartKey );
			TBoObjectSetting.AddAttribute( node, ATTRIB_MULTKEY, m_nMultKey );
			TBoObjectSetting.AddAttribute( node, ATTRIB_ADDKEY, m_nAddKey );
		}

		/// <summary>
		/// Each cipher method hands the text and the current three key fields to the TCoEncryption
		/// routine of the matching name and returns its result unchanged.
		/// </summary>
		public string Encrypt( string strProclaim )
		{
			return TCoEncryption.StdEncrypt( strProclaim, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		public string Decrypt( string strCiphertext )
		{
			return TCoEncryption.StdDecrypt( strCiphertext, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		public string EncryptToHex( string strProclaim )
		{
			return TCoEncryption.StdEncryptToHex( strProclaim, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		public string DecryptFromHex( string strCiphertext )
		{
			return TCoEncryption.StdDecryptFromHex( strCiphertext, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		public string EncryptToBase64( string strProclaim )
		{
			return TCoEncryption.StdEncryptToBase64( strProclaim, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		public string DecryptFromBase64( string strCiphertext )
		{
			return TCoEncryption.StdDecryptFromBase64( strCiphertext, m_nStartKey, m_nMultKey, m_nAddKey );
		}

		/// <summary>
		/// 清空
		/// </summary>
		public void Clear()
		{
			m_nStartKey = 0;
			m_nMultKey = 0;
			m_nAddKey = 0;
		}
	}
}
