/*
 * Stores three settings for a logged-on user: an interface string, a long message-times value and
 * a flag for writing messages to the database. Property reads run between BeginRead and EndRead
 * and writes between BeginWrite and EndWrite, all inherited from TCoRwObject, and Clear resets
 * under the write bracket. The class does its own ISerializable work with three named entries.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;


namespace Galnolor.EpsInterface.User
{
	/// <summary>
	/// 登录用户对象
	/// </summary>
	[Serializable]
	public sealed class TBoLogonUserScheme : TCoRwObject, ISerializable
	{
		#region 变量
		/// <summary>
		/// The constructor and Clear both set these to empty, 0 and true, and the two must be kept
		/// alike.
		/// </summary>
		private string m_strUserInterface;
		private long m_lMessageTimes;
		private bool m_bMessageInDatabase;
		#endregion 变量


		#region 构造
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBoLogonUserScheme()
		{
			m_strUserInterface = "";		// 用户界面
			m_lMessageTimes = 0;			// 信息时间
			m_bMessageInDatabase = true;	// 信息是否实时写入数据库
		}

		/// <summary>
		/// 序列化构造
		/// </summary>
		private TBoLogonUserScheme(SerializationInfo info, StreamingContext context)
		{
			// These keys must match the names written in GetObjectData, or saved data will not
			// load.
			m_strUserInterface = info.GetString("UserInterface");
			m_lMessageTimes = info.GetInt64("MessageTimes");
			m_bMessageInDatabase = info.GetBoolean("MessageInDatabase");
		}
		#endregion 构造


		#region ISerializable 成员
		/// <summary>
		/// 序列化方法
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UserInterface", m_strUserInterface, typeof(string));
			info.AddValue("MessageTimes", m_lMessageTimes, typeof(long));
			info.AddValue("MessageInDatabase", m_bMessageInDatabase, typeof(bool));
		}
		#endregion ISerializable 成员


		#region 属性
		/// <summary>
		/// 用户界面
		/// </summary>
		public string UserInterface
		{
			get
			{
				BeginRead();
				// The value is copied into a local before EndRead, so the result returned is the
				// one read inside the bracket.
				string strTemp = m_strUserInterface;
				EndRead();
				return strTemp;
			}
			set
			{
				BeginWrite();
				// The value goes through TCoStringAffair.TrimString before being stored.
				m_strUserInterface = TCoStringAffair.TrimString(value);
				EndWrite();
			}
		}

		/// <summary>
		/// 信息时间
		/// </summary>
		public long MessageTimes
		{
			get
			{
				BeginRead();
				long lTemp = m_lMessageTimes;
				EndRead();
				return lTemp;
			}
			set
			{
				BeginWrite();
				m_lMessageTimes = value;
				EndWrite();
			}
		}

		/// <summary>
		/// 信息是否实时写入数据库
		/// </summary>
		public bool MessageInDatabase
		{
			get
			{
				BeginRead();
				bool bTemp = m_bMessageInDatabase;
				EndRead();
				return bTemp;
			}
			set
			{
				BeginWrite();
				m_bMessageInDatabase = value;
				EndWrite();
			}
		}
		#endregion 属性


		#region 公共方法
		/// <summary>
		/// 清除
		/// </summary>
		public void Clear()
		{
			// All three fields are reset in one write bracket, so a reader never sees a mix of old
			// and cleared values.
			BeginWrite();
			m_strUserInterface = "";
			m_lMessageTimes = 0;
			m_bMessageInDatabase = true;
			EndWrite();
		}
		#endregion 公共方法
	}
}
