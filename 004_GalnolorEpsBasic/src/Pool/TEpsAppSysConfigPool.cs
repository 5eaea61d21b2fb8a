/*
 * Keeps the application-system settings in a SortedList keyed by application code. Every list
 * access is wrapped in the BeginRead/EndRead or BeginWrite/EndWrite pair inherited from
 * TCoRwObject. Lookups go through the private IndexOf, which normalizes the incoming code with
 * TCoStringAffair.TrimString before searching, and Locate, which turns a miss into null. Mutating
 * calls open a write section and change the list in place. Reading calls open a read section and
 * return counts, key copies, names or Clone results, never the stored entries. The private helpers
 * open no section themselves and are only called inside one already opened by the caller.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.EpsBasic.Pool
{
	/// <summary>
	/// 应用系统配置池
	/// </summary>
	public sealed class TEpsAppSysConfigPool : TCoRwObject
	{
		/// <summary>
		/// Keys are kept in order by the list's default string comparer, so codes and entries come
		/// back sorted. For example, adding "B" and then "A" makes AppSysCodes return ["A", "B"].
		/// </summary>
		private SortedList<string, TEpsAppSysConfig> m_AppSysConfig;
		/// <summary>
		/// Starts at DateTime.MinValue and changes only when a caller assigns UpdateTime.
		/// </summary>
		private DateTime m_dtUpdateTime;

		#region 构建Construction / 析构Dispose

		/// <summary>
		/// 创建
		/// </summary>
		public TEpsAppSysConfigPool()
		{
			m_AppSysConfig = new SortedList<string, TEpsAppSysConfig>();
			m_dtUpdateTime = DateTime.MinValue;
		}

		#endregion

		#region 属性Properties

		/// <summary>
		/// 应用系统数
		/// </summary>
		public int AppSysCount
		{
			get
			{
				this.BeginRead();
				int iCount = m_AppSysConfig.Count;
				this.EndRead();
				return iCount;
			}
		}

		/// <summary>
		/// 应用系统编码集合
		/// </summary>
		public string[] AppSysCodes
		{
			get
			{
				this.BeginRead();
				string[] appSysCodes = new string[m_AppSysConfig.Count];
				// The keys are copied into a new array inside the read section, so the caller gets
				// a snapshot that later adds or removals do not change.
				for (int index = 0; index < m_AppSysConfig.Count; index++) appSysCodes[index] = m_AppSysConfig.Keys[index];
				this.EndRead();
				return appSysCodes;
			}
		}

		/// <summary>
		/// 更新该对象的时间
		/// </summary>
		public DateTime UpdateTime
		{
			set { m_dtUpdateTime = value; }
			get { return m_dtUpdateTime; }
		}

		#endregion

		#region 功能-内部Functions

		/// <summary>
		/// Returns the list position of the normalized code, or -1 when it is absent. IndexOf,
		/// Locate and the public methods rely on that -1 to detect a miss.
		/// </summary>
		private int IndexOf(string strAppSysCode)
		{
			return m_AppSysConfig.IndexOfKey(TCoStringAffair.TrimString(strAppSysCode));
		}

		private TEpsAppSysConfig Locate(string strAppSysCode)
		{
			int iIndex = this.IndexOf(strAppSysCode);
			if (iIndex == -1) return null;
			else return m_AppSysConfig.Values[iIndex];
		}

		#endregion

		#region 功能-对外Functions

		/// <summary>
		/// 判断应用系统是否存在
		/// </summary>
		/// <param name="strAppSysCode">应用编码</param>
		/// <returns>判断结果。存在(true) 不存在(false)</returns>
		public bool IsExsitsAppSys(string strAppSysCode)
		{
			this.BeginRead();
			int iIndex = this.IndexOf(strAppSysCode);
			this.EndRead();
			return (iIndex != -1);
		}

		/// <summary>
		/// 添加应用系统
		/// </summary>
		/// <param name="strAppSysCode">应用编码</param>
		/// <param name="strAppSysName">应用名称</param>
		/// <param name="IsSaas">是否SAAS站点</param>
		/// <param name="strSupplierCode">供应商编码</param>
		/// <param name="IsThirdParty">是否第三方应用</param>
		/// <param name="DatabaseType">数据库类型</param>
		/// <param name="IsFail">是否停服</param>
		public void AddAppSys(string strAppSysCode, string strAppSysName, CoBooleanType IsSaas, string strSupplierCode, CoBooleanType IsThirdParty, CoEnumerateInteger DatabaseType, CoBooleanType IsFail)
		{
			this.BeginWrite();
			// If the code already exists, the call does nothing: the entry is neither replaced nor
			// updated, and no exception is raised. ModifyAppSys is the way to change an existing
			// entry.
			if (this.IndexOf(strAppSysCode) == -1)
			{
				TEpsAppSysConfig appSys = new TEpsAppSysConfig();

				appSys.AppCode = strAppSysCode;
				appSys.AppName = strAppSysName;
				appSys.IsSaas = IsSaas;
                appSys.SupplierCode = strSupplierCode;
                appSys.IsThirdParty = IsThirdParty;
                appSys.DatabaseType = DatabaseType;
				appSys.IsFail = IsFail;

				// The key is read back from appSys.AppCode on the new object, not taken from the
				// raw argument.
				m_AppSysConfig.Add(appSys.AppCode, appSys);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 修改应用系统
		/// </summary>
        /// <param name="strAppSysCode">应用编码</param>
        /// <param name="strAppSysName">应用名称</param>
        /// <param name="IsSaas">是否SAAS站点</param>
        /// <param name="strSupplierCode">供应商编码</param>
        /// <param name="IsThirdParty">是否第三方应用</param>
        /// <param name="DatabaseType">数据库类型</param>
        /// <param name="IsFail">是否停服</param>
		public void ModifyAppSys(string strAppSysCode, string strAppSysName, CoBooleanType IsSaas, string strSupplierCode, CoBooleanType IsThirdParty, CoEnumerateInteger DatabaseType, CoBooleanType IsFail)
		{
			this.BeginWrite();
			// Only the descriptive fields change. The code, which is the list key, stays the same,
			// so sort order and later lookups are unaffected. An unknown code does nothing.
			TEpsAppSysConfig appSys = this.Locate(strAppSysCode);
			if (appSys != null)
			{
				appSys.AppName = strAppSysName;
				appSys.IsSaas = IsSaas;
                appSys.SupplierCode = strSupplierCode;
                appSys.IsThirdParty = IsThirdParty;
                appSys.DatabaseType = DatabaseType;
                appSys.IsFail = IsFail;
			}
			this.EndWrite();
		}

		/// <summary>
		/// 移除应用系统
		/// </summary>
		/// <param name="strAppSysCode">应用编码</param>
		public void RemoveAppSys(string strAppSysCode)
		{
			this.BeginWrite();
			int iIndex = this.IndexOf(strAppSysCode);
			if (iIndex != -1) m_AppSysConfig.RemoveAt(iIndex);
			this.EndWrite();
		}

		/// <summary>
		/// 移除应用系统
		/// </summary>
		/// <param name="appSysCodes">应用编码集合</param>
		public void RemoveAppSys(string[] appSysCodes)
		{
			// A null or empty array returns before any write section is opened. Otherwise every
			// removal happens within one write section. Codes that are absent, or repeated in the
			// array, are skipped because their lookup returns -1.
			if (appSysCodes == null) return;
			if (appSysCodes.Length == 0) return;
			this.BeginWrite();
			for (int index = 0; index < appSysCodes.Length; index++)
			{
				int iIndex = this.IndexOf(appSysCodes[index]);
				if (iIndex != -1) m_AppSysConfig.RemoveAt(iIndex);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 获取应用系统
		/// </summary>
		/// <param name="strAppSysCode">应用编码</param>
		/// <returns>应用系统</returns>
		public TEpsAppSysConfig GetAppSys(string strAppSysCode)
		{
			this.BeginRead();
			TEpsAppSysConfig appSys = this.Locate(strAppSysCode);
			// Returns a clone rather than the pooled instance. A missing code returns null.
			if (appSys != null) appSys = (TEpsAppSysConfig)appSys.Clone();
			this.EndRead();
			return appSys;
		}

		/// <summary>
		/// 获取应用系统名
		/// </summary>
		/// <param name="strAppSysCode">应用编码</param>
		/// <returns>应用系统名</returns>
		public string GetAppSysName(string strAppSysCode)
		{
			this.BeginRead();
			TEpsAppSysConfig appSys = this.Locate(strAppSysCode);
			// A missing code yields an empty string rather than null, unlike GetAppSys.
			string strAppSysName = (appSys == null) ? "" : appSys.AppName;
			this.EndRead();
			return strAppSysName;
		}

		/// <summary>
		/// 获取应用系统集合
		/// </summary>
		/// <returns>应用系统集合</returns>
		public TEpsAppSysConfig[] GetAppSys()
		{
			this.BeginRead();
			TEpsAppSysConfig[] appSystems = new TEpsAppSysConfig[m_AppSysConfig.Count];
			// Each entry is cloned while the read section is open, giving an array of copies
			// sorted by code. An empty pool yields a zero-length array.
			for (int index = 0; index < m_AppSysConfig.Count; index++) appSystems[index] = (TEpsAppSysConfig)m_AppSysConfig.Values[index].Clone();
			this.EndRead();
			return appSystems;
		}

		#endregion

	}

}
