using System;
using System.IO;

using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;


namespace Galnolor.CoBusiness.Setting
{
	/// <summary>
	/// Class TBoUsersSettinger
	/// </summary>
	/// <remarks>
	/// the part of settings
	/// </remarks>
	public class TBoUsersSettinger : TCoRwObject
	{
		/// <summary>
		/// Every access to m_Setting after construction goes through the inherited read or write
		/// lock.
		/// </summary>
		private string				m_strConfigFile;
		private TBoUsersSetting		m_Setting;




		/// <summary>
		/// 使用key加密构造设置者
		/// </summary>
		/// <remarks>
		/// 设置文件可以重复使用。
		/// 当文件不存在时，以该文件为设置的保存文件，初始化一个空的设置器；
		/// 当文件存在时，以该文件为设置的保存文件，初始化一个该文件描述的设置器；
		/// 当密钥不同将导致文件中的密码无法恢复，不推荐修改密钥。
		/// </remarks>
		/// <param name="strConfigFile">设置文件的位置</param>
		/// <param name="nStartKey">起始密钥</param>
		/// <param name="nMultKey">倍数密钥</param>
		/// <param name="nAddKey">相加密钥</param>
		public TBoUsersSettinger(string strConfigFile, int nStartKey, int nMultKey, int nAddKey)
		{
			m_strConfigFile		= strConfigFile;

			// An existing file is loaded now. A missing file starts an empty list, and the file is
			// only written by Flush.
			m_Setting			= new TBoUsersSetting(nStartKey, nMultKey, nAddKey);
			if( File.Exists(strConfigFile) )
				m_Setting.LoadFile(strConfigFile);
			else
				m_Setting.Clear();
		}




		/// <summary>
		/// 设置中的用户数
		/// </summary>
		public int Count
		{
			get
			{
				BeginRead();
				int	nCount	= m_Setting.Count;
				EndRead();
				return nCount;
			}
		}




		/// <summary>
		/// 辨别相应名为code的用户是否存在
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <returns>存在返回true，否则返回false</returns>
		public bool IsExists(string strCode)
		{
			BeginRead();
			bool	bExists		= m_Setting.IsExists(strCode);
			EndRead();
			return bExists;
		}

		/// <summary>
		/// 用户名集合
		/// </summary>
		/// <returns>所有用户的用户名</returns>
		public string[] GetCodes()
		{
			BeginRead();
			string[]	userCodes	= m_Setting.GetCodes();
			EndRead();
			return userCodes;
		}

		/// <summary>
		/// 获取相应用户名为code用户的姓名
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <returns>用户姓名</returns>
		public string GetName(string strCode)
		{
			BeginRead();
			string	userName	= m_Setting.GetName(strCode);
			EndRead();
			return userName;
		}




		/// <summary>
		/// 获取指定位置的用户信息
		/// </summary>
		/// <param name="nIndex">用户结构中的位置，0为用户结构中第一个用户。</param>
		/// <returns>成功返回一个用户信息，否则返回null</returns>
		/// <remarks>
		/// 传回的用户信息是原来用户信息的一份拷贝，因此传回的用户信息对原有用户信息的修改无效。
		/// 此处生成密码的拷贝对于提高安全性有作用。
		/// </remarks>
		public TBoSettingUser GetUser(int nIndex)
		{
			BeginRead();
			TBoSettingUser	user	= null;
			// An out-of-range index returns null instead of throwing.
			if(nIndex >= 0 && nIndex < m_Setting.Count)
				user	= (TBoSettingUser)m_Setting[nIndex].Clone();
			EndRead();
			return user;
		}

		/// <summary>
		/// 获取指定用户名的用户信息
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <returns>成功返回一个用户信息，否则返回null</returns>
		/// <remarks>
		/// 传回的用户信息是原来用户信息的一份拷贝，因此传回的用户信息对原有用户信息的修改无效。
		/// 此处生成密码的拷贝对于提高安全性有作用。
		/// </remarks>
		public TBoSettingUser GetUser(string strCode)
		{
			BeginRead();
			TBoSettingUser	user	= null;
			// The existence check and the lookup share one read lock, so the user cannot be
			// removed in between.
			if( m_Setting.IsExists(strCode) )
				user	= (TBoSettingUser)m_Setting[strCode].Clone();
			EndRead();
			return user;
		}




		/// <summary>
		/// 确认用户及密码是否正确
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <param name="strPassword">要校验的密码</param>
		/// <returns>用户及密码校验通过返回true，否则返回false</returns>
		public bool Verify(string strCode, string strPassword)
		{
			BeginRead();
			bool	bResult	= m_Setting.Verify(strCode, strPassword);
			EndRead();
			return bResult;
		}




		/// <summary>
		/// 模糊匹配
		/// </summary>
		/// <param name="strCode"></param>
		/// <param name="strName"></param>
		/// <returns></returns>
		public string[] Like(string strCode, string strName)
		{
			BeginRead();
			string[]	userCodes	= m_Setting.Like(strCode, strName);
			EndRead();
			return userCodes;
		}

		/// <summary>
		/// 向设置中添加一个用户
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <param name="strName">用户姓名</param>
		/// <param name="strPassword">用户密码</param>
		/// <returns>成功添加返回true，否则返回false</returns>
		public bool Add(string strCode, string strName, string strPassword)
		{
			// Only Add lower-cases and trims the code, so "Admin " is stored as "admin". The other
			// methods pass strCode on as given.
			strCode		= TCoStringAffair.TrimString(strCode).ToLower();
			// A blank code is rejected before the lock is taken.
			if(strCode.Length == 0)
				return false;

			bool	bResult		= false;
			BeginWrite();
			// A duplicate is refused with false rather than overwritten; the check and the add
			// share one write lock.
			if( !m_Setting.IsExists(strCode) )
			{
				m_Setting.Add(strCode, strName, strPassword);
				bResult		= true;
			}
			EndWrite();
			return bResult;
		}




		/// <summary>
		/// 更新相应用户名为code用户的信息
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <param name="strName">用户姓名，注意这里要求非空</param>
		/// <param name="strPassword">用户密码，注意这里要求非空</param>
		public void Update(string strCode, string strName, string strPassword)
		{
			BeginWrite();
			// Unknown codes are ignored silently here, as in SetName and SetPassword.
			if( m_Setting.IsExists(strCode) )
				m_Setting.Update(strCode, strName, strPassword);
			EndWrite();
		}

		/// <summary>
		/// 更改相应用户名为code用户的姓名
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <param name="strUserName">用户姓名</param>
		public void SetName(string strCode, string strUserName)
		{
			BeginWrite();
			if( m_Setting.IsExists(strCode) )
				m_Setting.SetName(strCode, strUserName);
			EndWrite();
		}

		/// <summary>
		/// 更改相应用户名为code用户的密码
		/// </summary>
		/// <param name="strCode">用户名</param>
		/// <param name="strPassword">用户密码</param>
		public void SetPassword(string strCode, string strPassword)
		{
			BeginWrite();
			if( m_Setting.IsExists(strCode) )
				m_Setting.SetPassword(strCode, strPassword);
			EndWrite();
		}




		/// <summary>
		/// 移除用户
		/// </summary>
		/// <param name="strCode">用户名</param>
		public void Remove(string strCode)
		{
			BeginWrite();
			m_Setting.Remove(strCode);
			EndWrite();
		}

		/// <summary>
		/// 移除用户
		/// </summary>
		/// <param name="userCodes">用户名</param>
		public void Remove(string[] userCodes)
		{
			BeginWrite();
			m_Setting.Remove(userCodes);
			EndWrite();
		}




		/// <summary>
		/// 将修改后的用户信息保存到原有文件
		/// </summary>
		public void Flush()
		{
			// Saving only reads the list, so a read lock is enough; it still keeps writers out
			// during the save.
			BeginRead();
			try
			{
				FileInfo	info		= new FileInfo(m_strConfigFile);
				// A read-only file is made writable first so that SaveFile can overwrite it.
				if(info.Exists && info.IsReadOnly)
					info.Attributes		&= ~FileAttributes.ReadOnly;

				m_Setting.SaveFile(m_strConfigFile);
			}
			catch(Exception e)
			{
				// The lock is released before rethrowing so that a failed save does not leave it
				// held.
				EndRead();
				throw e;
			}
			EndRead();
		}

		/// <summary>
		/// 清空所有设置
		/// </summary>
		public void Clear()
		{
			BeginWrite();
			m_Setting.Clear();
			EndWrite();
		}
	}
}
