/*
 * Keeps unit settings in a SortedList keyed by unit code, with every list access wrapped in the
 * read or write pair from TCoRwObject. The private IndexOf and Locate run inside those sections
 * and normalize the requested code through TCoStringAffair.TrimString. The UnitCode setter applies
 * the same normalization, so the key stored by AddUnit matches what later lookups search for.
 * Readers get counts, key arrays, names or clones, never the stored TEpsCompanyConfig objects.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.EpsBasic.Pool
{
	/// <summary>
	/// 单位配置池
	/// </summary>
	public sealed class TEpsCompanyConfigPool : TCoRwObject
	{
		#region 变量
		/// <summary>
		/// Sorted by the default string comparer, so UnitCodes and GetUnits return units ordered by
		/// code.
		/// </summary>
		private SortedList<string, TEpsCompanyConfig> m_CompanyConfigs;
		#endregion

		#region 构建Construction / 析构Dispose

		/// <summary>
		/// 创建
		/// </summary>
		public TEpsCompanyConfigPool()
		{
			m_CompanyConfigs = new SortedList<string, TEpsCompanyConfig>();
		}
		#endregion

		#region 属性Properties

		/// <summary>
		/// 应用单位数
		/// </summary>
		public int UnitCount
		{
			get
			{
				this.BeginRead();
				int iCount = m_CompanyConfigs.Count;
				this.EndRead();
				return iCount;
			}
		}

		/// <summary>
		/// 单位编码集合
		/// </summary>
		public string[] UnitCodes
		{
			get
			{
				this.BeginRead();
				string[] unitCodes = new string[m_CompanyConfigs.Count];
				for (int index = 0; index < m_CompanyConfigs.Count; index++) unitCodes[index] = m_CompanyConfigs.Keys[index];
				this.EndRead();
				return unitCodes;
			}
		}
		#endregion

		#region 功能-内部Functions

		private int IndexOf(string strUnitCode)
		{
			// Returns the position of the normalized code, or -1 when it is absent.
			return m_CompanyConfigs.IndexOfKey(TCoStringAffair.TrimString(strUnitCode));
		}

		private TEpsCompanyConfig Locate(string strUnitCode)
		{
			int iIndex = this.IndexOf(strUnitCode);
			if (iIndex == -1) return null;
			else return m_CompanyConfigs.Values[iIndex];
		}
		#endregion

		#region 功能-对外Functions

		/// <summary>
		/// 判断单位是否存在
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		/// <returns>判断结果。存在(true) 不存在(false)</returns>
		public bool IsExsitsUnit(string strUnitCode)
		{
			this.BeginRead();
			int iIndex = this.IndexOf(strUnitCode);
			this.EndRead();
			return (iIndex != -1);
		}

		/// <summary>
		/// 添加单位
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		/// <param name="strUnitName">单位名称</param>
		public void AddUnit(string strUnitCode, string strUnitName)
		{
			this.BeginWrite();
			// If the code is already present, the existing unit is left untouched and the call
			// neither replaces it nor throws.
			if (this.IndexOf(strUnitCode) == -1)
			{
				TEpsCompanyConfig company = new TEpsCompanyConfig();

				company.UnitCode = strUnitCode;
				company.UnitName = strUnitName;
				// The key is company.UnitCode after the setter has normalized it. So AddUnit(code,
				// name) followed by IsExsitsUnit(code) finds the entry, because both sides pass
				// through TrimString.
				m_CompanyConfigs.Add(company.UnitCode, company);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 修改单位
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		/// <param name="strUnitName">单位名称</param>
		public void ModifyUnit(string strUnitCode, string strUnitName)
		{
			this.BeginWrite();
			TEpsCompanyConfig company = this.Locate(strUnitCode);
			// Only the name changes, normalized by the UnitName setter. An unknown code is
			// ignored.
			if (company != null) company.UnitName = strUnitName;
			this.EndWrite();
		}

		/// <summary>
		/// 移除单位
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		public void RemoveUnit(string strUnitCode)
		{
			this.BeginWrite();
			int iIndex = this.IndexOf(strUnitCode);
			if (iIndex != -1) m_CompanyConfigs.RemoveAt(iIndex);
			this.EndWrite();
		}

		/// <summary>
		/// 移除单位
		/// </summary>
		/// <param name="unitCodes">单位编码集合</param>
		public void RemoveUnit(string[] unitCodes)
		{
			// Null or empty input returns without opening the write section. Absent or repeated
			// codes in the array are skipped.
			if (unitCodes == null) return;
			if (unitCodes.Length == 0) return;
			this.BeginWrite();
			for (int index = 0; index < unitCodes.Length; index++)
			{
				int iIndex = this.IndexOf(unitCodes[index]);
				if (iIndex != -1) m_CompanyConfigs.RemoveAt(iIndex);
			}
			this.EndWrite();
		}

		/// <summary>
		/// 获取单位
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		/// <returns>单位详情</returns>
		public TEpsCompanyConfig GetUnit(string strUnitCode)
		{
			this.BeginRead();
			TEpsCompanyConfig company = this.Locate(strUnitCode);
			// Returns a copy, so the caller's changes do not reach the pool. Returns null when the
			// code is absent.
			if (company != null) company = (TEpsCompanyConfig)company.Clone();
			this.EndRead();
			return company;
		}

		/// <summary>
		/// 获取单位名
		/// </summary>
		/// <param name="strUnitCode">单位编码</param>
		/// <returns>单位名</returns>
		public string GetUnitName(string strUnitCode)
		{
			this.BeginRead();
			TEpsCompanyConfig company = this.Locate(strUnitCode);
			// An absent code gives an empty string instead of null.
			string strUnitName = (company == null) ? "" : company.UnitName;
			this.EndRead();
			return strUnitName;
		}

		/// <summary>
		/// 获取单位集合
		/// </summary>
		/// <returns>单位集合</returns>
		public TEpsCompanyConfig[] GetUnits()
		{
			this.BeginRead();
			TEpsCompanyConfig[] companys = new TEpsCompanyConfig[m_CompanyConfigs.Count];
			// Each unit is cloned while the read section is open. An empty pool returns a
			// zero-length array.
			for (int index = 0; index < m_CompanyConfigs.Count; index++) companys[index] = (TEpsCompanyConfig)m_CompanyConfigs.Values[index].Clone();
			this.EndRead();
			return companys;
		}
		#endregion

	}
}
