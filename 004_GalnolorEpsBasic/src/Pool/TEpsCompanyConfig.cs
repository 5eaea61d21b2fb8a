/*
 * Holds one unit's code and name, both empty by default and both normalized through
 * TCoStringAffair.TrimString on assignment. Clone returns a new instance filled through the same
 * setters, so the pool can hand out copies that do not share the stored object.
 */
using System;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.EpsBasic.Pool
{
	/// <summary>
	/// 单位配置
	/// </summary>
	public sealed class TEpsCompanyConfig : ICloneable
	{
		private string m_strUnitCode;
		private string m_strUnitName;
		
		#region 构建Construction / 析构Dispose

		/// <summary>
		/// 创建
		/// </summary>
		public TEpsCompanyConfig()
		{
			m_strUnitCode = "";
			m_strUnitName = "";
		}

		#endregion

		#region 属性Properties
		
		/// <summary>
		/// 单位编码
		/// </summary>
		public string UnitCode
		{
			set { m_strUnitCode = TCoStringAffair.TrimString(value); }
			get { return m_strUnitCode; }
		}

		/// <summary>
		/// 单位名称
		/// </summary>
		public string UnitName
		{
			set { m_strUnitName = TCoStringAffair.TrimString(value); }
			get { return m_strUnitName; }
		}

		#endregion

		#region 功能Functinos

		public object Clone()
		{
			TEpsCompanyConfig company = new TEpsCompanyConfig();

			company.UnitCode = m_strUnitCode;
			company.UnitName = m_strUnitName;
			return company;
		}

		#endregion

	}

}
