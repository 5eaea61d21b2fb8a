/*
 * Describes one entry that maps a user onto another system: codes, a user, a password, and whether
 * an empty password falls back to the user's own. Setters pass strings through TCoStringAffair
 * helpers. JsonElement writes the fields to a Hashtable with Auto as 1 or 0. JsonParseElement
 * reads them back through the same setters, and Clone copies every field.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：用户映射系统（TSoAuthPrivaters的成员）。
	/// 备注：Json元素如下：{"Code":"X1@C1","Source":"X","Auto":1,"User":"","Password":""}
	///       其中：①"Code"为映射系统代码；②"Source"为映射系统源代码；
	///             ③"Auto"为当映射系统密码为空时是否使用用户密码；④"User"为映射系统用户代码；
	///             ⑤"Password"为映射系统密码。
	/// </summary>
	public class TSoAuthPrivater : ICloneable
	{
		//键名字
		private const string JSON_CODE = "Code"; //"Code"键名字
		private const string JSON_SOURCE = "Source"; //"Source"键名字
		private const string JSON_AUTO = "Auto"; //"Auto"键名字
		private const string JSON_USER = "User"; //"User"键名字
		private const string JSON_PASSWORD = "Password"; //"Password"键名字

		//本身数据
		private string					m_strCode; //映射系统代码
		private string					m_strSource; //映射系统源代码
		private bool					m_bAuto; //密码为空时使用用户密码
		private string					m_strUser; //映射系统用户代码
		private string					m_strPassword; //映射系统密码

		/// <summary>
		/// 构造函数。
		/// </summary>
		public TSoAuthPrivater()
		{
			// Every string starts as "" rather than null, so a fresh instance writes empty strings
			// and Auto 0.
			m_strCode = "";
			m_strSource = "";
			m_bAuto = false;
			m_strUser = "";
			m_strPassword = "";
		}

		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthPrivater( TSoAuthPrivater refer )
		{
			// Copies the fields directly from the getters, so the values are not passed through
			// the setters again.
			m_strCode = refer.Code;
			m_strSource = refer.Source;
			m_bAuto = refer.Auto;
			m_strUser = refer.User;
			m_strPassword = refer.Password;
		}

		/// <summary>
		/// 属性Code（映射系统代码）。
		/// </summary>
		public string Code
		{
			get {
				return m_strCode;
			}
			set {
				m_strCode = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 属性Source（映射系统源代码）。
		/// </summary>
		public string Source
		{
			get {
				return m_strSource;
			}
			set {
				m_strSource = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 属性Auto（映射系统密码为空时是否使用用户密码）。
		/// </summary>
		public bool Auto
		{
			get {
				return m_bAuto;
			}
			set {
				m_bAuto = value;
			}
		}

		/// <summary>
		/// 属性User（映射系统用户代码）。
		/// </summary>
		public string User
		{
			get {
				return m_strUser;
			}
			set {
				m_strUser = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 属性Password（映射系统密码）。
		/// </summary>
		public string Password
		{
			get {
				return m_strPassword;
			}
			set {
				// Password is the only string setter that uses NullString instead of TrimString.
				m_strPassword = TCoStringAffair.NullString( value );
			}
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public Hashtable JsonElement()
		{
			Hashtable		element = new Hashtable();

			element.Add( JSON_CODE, m_strCode );
			element.Add( JSON_SOURCE, m_strSource );
			// Auto is stored in JSON as an integer, 1 for true and 0 for false.
			element.Add( JSON_AUTO, m_bAuto ? 1 : 0 );
			element.Add( JSON_USER, m_strUser );
			element.Add( JSON_PASSWORD, m_strPassword );

			return element;
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthPrivater JsonParseElement( Hashtable element )
		{
			TSoAuthPrivater	privater = new TSoAuthPrivater();

			// A missing key yields null from the Hashtable and hands null to the setter. A value
			// that is not a string, such as a number, throws InvalidCastException.
			privater.Code = (string) element[JSON_CODE];
			privater.Source = (string) element[JSON_SOURCE];
			// Any non-zero value means true. Convert.ToInt32 gives 0 for a missing key, 1 for the
			// string "1" and 1 for true.
			privater.Auto = Convert.ToInt32( element[JSON_AUTO] ) != 0;
			privater.User = (string) element[JSON_USER];
			privater.Password = (string) element[JSON_PASSWORD];

			return privater;
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			// Only an empty Code makes the entry illegal; Source, User and Password may be empty.
			return m_strCode.Length == 0;
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			// All fields are strings or a bool, so the copy constructor already yields an
			// independent clone.
			return new TSoAuthPrivater( this );
		}
	}
}
