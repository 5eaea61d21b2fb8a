/*
 * Carries the settings of one application site, exposed as plain get/set properties. SpaceTypes
 * and ClassCode pass their input through TCoStringAffair.TrimString before storing it. Clone
 * builds a separate instance by copying every field through the same setters, so a caller can hold
 * a snapshot that later changes to the original do not touch.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.EpsBasic.Pool
{
	/// <summary>
	/// 应用站点配置
	/// </summary>
	public class TEpsAppSiteConfig : ICloneable
	{
		#region 变量

		private string m_strSiteCode;
		private string m_strUnitCode;
		private string m_strAppCode;
		private string m_strSiteName;
		private string m_strSiteAddr;
		private string m_strWsPath;
		private CoEnumerateInteger m_SiteState;
		private string m_strConStr;
		private string m_strIntranetIP;
		private string m_strEducationNetworkIP;
		private string m_strSpaceTypes;
		private CoEnumerateInteger m_SiteProperty;
		private CoBooleanType m_IsSaas;
		private string m_strClassCode;

		#endregion

		#region 构建Construction / 析构Dispose

		/// <summary>
		/// 创建
		/// </summary>
		public TEpsAppSiteConfig()
		{
			// Every string starts as empty and every CoEnumerateInteger or CoBooleanType field
			// starts as Unknown, so a fresh instance never returns null from its getters.
			m_strSiteCode = "";
			m_strUnitCode = "";
			m_strAppCode = "";
			m_strSiteName = "";
			m_strSiteAddr = "";
			m_strWsPath = "";
			m_SiteState = CoEnumerateInteger.Unknown;
			m_strConStr = "";
			m_strIntranetIP = "";
			m_strEducationNetworkIP = "";
			m_strSpaceTypes = "";
			m_SiteProperty = CoEnumerateInteger.Unknown;
			m_IsSaas = CoBooleanType.Unknown;
			m_strClassCode = "";
		}

		#endregion

		#region 属性Properties

		/// <summary>
		/// 站点编码
		/// </summary>
		public string SiteCode
		{
			set { m_strSiteCode = value; }
			get { return m_strSiteCode; }
		}

		/// <summary>
		/// 单位编码
		/// </summary>
		public string UnitCode
		{
			set { m_strUnitCode = value; }
			get { return m_strUnitCode; }
		}

		/// <summary>
		/// 应用编码
		/// </summary>
		public string AppCode
		{
			set { m_strAppCode = value; }
			get { return m_strAppCode; }
		}

		/// <summary>
		/// 站点名称
		/// </summary>
		public string SiteName
		{
			set { m_strSiteName = value; }
			get { return m_strSiteName; }
		}

		/// <summary>
		/// 站点地址
		/// </summary>
		public string SiteAddr
		{
			set { m_strSiteAddr = value; }
			get { return m_strSiteAddr; }
		}

		/// <summary>
		/// 发布目录
		/// </summary>
		public string WsPath
		{
			set { m_strWsPath = value; }
			get { return m_strWsPath; }
		}

		/// <summary>
		/// 站点状态
		/// </summary>
		public CoEnumerateInteger SiteState
		{
			set { m_SiteState = value; }
			get { return m_SiteState; }
		}

		/// <summary>
		/// 应用站点数据库连接字符串
		/// </summary>
		public string ConStr
		{
			set { m_strConStr = value; }
			get { return m_strConStr; }
		}

		/// <summary>
		/// 服务站点访问内网IP
		/// </summary>
		public string IntranetIP
		{
			set { m_strIntranetIP = value; }
			get { return m_strIntranetIP; }
		}

		/// <summary>
		/// 服务站点访问教育网IP
		/// </summary>
		public string EducationNetworkIP
		{
			set { m_strEducationNetworkIP = value; }
			get { return m_strEducationNetworkIP; }
		}

		/// <summary>
		/// 站点用户空间类型
		/// </summary>
		public string SpaceTypes
		{
			// Only SpaceTypes and ClassCode normalize their input. The other string properties
			// store the value exactly as given.
			set { m_strSpaceTypes = TCoStringAffair.TrimString(value); }
			get { return m_strSpaceTypes; }
		}

		/// <summary>
		/// 站点的属性（租用或采购）
		/// </summary>
		public CoEnumerateInteger SiteProperty
		{
			set { m_SiteProperty = value; }
			get { return m_SiteProperty; }
		}

		/// <summary>
		/// 是否SAAS站点
		/// </summary>
		public CoBooleanType IsSaas
		{
			set { m_IsSaas = value; }
			get { return m_IsSaas; }
		}

		/// <summary>
		/// 类编码
		/// </summary>
		public string ClassCode
		{
			set { m_strClassCode = TCoStringAffair.TrimString(value); }
			get { return m_strClassCode; }
		}

		#endregion

		#region 功能Functions

		/// <summary>
		/// Creates a new instance and copies all fourteen fields through the public setters.
		/// Because SpaceTypes and ClassCode go through TrimString again, the copy holds those two
		/// values normalized a second time. Any field added to this class must also be copied here,
		/// or the clone keeps the constructor default for it.
		/// </summary>
		public object Clone()
		{
			TEpsAppSiteConfig copy = new TEpsAppSiteConfig();

			copy.SiteCode = m_strSiteCode;
			copy.UnitCode = m_strUnitCode;
			copy.AppCode = m_strAppCode;
			copy.SiteName = m_strSiteName;
			copy.SiteAddr = m_strSiteAddr;
			copy.WsPath = m_strWsPath;
			copy.SiteState = m_SiteState;
			copy.ConStr = m_strConStr;
			copy.IntranetIP = m_strIntranetIP;
			copy.EducationNetworkIP = m_strEducationNetworkIP;
			copy.SpaceTypes = m_strSpaceTypes;
			copy.SiteProperty = m_SiteProperty;
			copy.IsSaas = m_IsSaas;
			copy.ClassCode = m_strClassCode;
			return copy;
		}

		#endregion

	}

}
