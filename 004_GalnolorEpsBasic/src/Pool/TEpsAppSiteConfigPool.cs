/*
 * Keeps application site configurations in memory, in a sorted list keyed by site code, and
 * brackets every access to that list with the BeginRead/EndRead or BeginWrite/EndWrite pairs
 * inherited from TCoRwObject. Add, modify and remove take the write side and change entries in
 * place. Lookups and the GetAppSite family take the read side and return clones, so callers get
 * objects separate from the pooled ones. Every code lookup goes through IndexOf, which trims its
 * argument before searching the keys. The GetAppSites overloads all feed one filtering method,
 * where an empty unit code or an Unknown criterion turns that criterion off.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.EpsBasic.Pool
{
	/// <summary>
    /// 应用站点配置池
    /// </summary>
	public sealed class TEpsAppSiteConfigPool:TCoRwObject
	{        
		//应用站点配置
        private SortedList<string, TEpsAppSiteConfig> m_AppSiteConfig;
		//更新时间
        private DateTime m_dtUpdateTime;

		//-----------------------------------------------------------------------------
		public TEpsAppSiteConfigPool()
		{
			// A sorted list keeps keys ordered so that IndexOfKey can use a binary search;
			// AppSiteCodes and GetAppSites return entries in this key order.
			m_AppSiteConfig = new SortedList<string,TEpsAppSiteConfig>();
            // Starts at DateTime.MinValue; after construction only the UpdateTime setter changes
            // it.
            m_dtUpdateTime = DateTime.MinValue;	
		}
		//-----------------------------------------------------------------------------
		#region 属性
		/// <summary>
		/// 应用站点数
		/// </summary>
		public int AppSiteCount
		{
			get
			{
				// The count is read inside the read bracket, like every other access to the list.
				BeginRead();
				int value = m_AppSiteConfig.Count;
				EndRead();
				return value;
			}
		}

		/// <summary>
		/// 应用站点代号集
		/// </summary>
		public string[] AppSiteCodes
		{
			get
			{
				BeginRead();
				// The array is sized and filled inside one read bracket, so its length and the
				// keys copied into it come from the same state of the list; the caller gets a
				// fresh array it may change freely.
				string[] strCodes = new string[m_AppSiteConfig.Count];
                for(int nIndex=0; nIndex < m_AppSiteConfig.Count; nIndex++)
                {
                    strCodes[nIndex] = m_AppSiteConfig.Keys[nIndex];
                }                
				EndRead();
				return strCodes;
			}
		}

		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UpdateTime
		{
			get
			{
				// Unlike the list-based members, this value is read and written without the
				// read/write bracket.
				return m_dtUpdateTime;
			}
			set
			{
				m_dtUpdateTime = value;
			}
		}
		//-----------------------------------------------------------------------------
		#endregion
		#region 基础
        /// <summary>
        /// 定位应用站点配置索引
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        /// <returns>应用站点配置索引</returns>
        private int IndexOf(string strAppSiteCode)
        {
            // Trims the code first, so " S01 " and "S01" resolve to the same key; returns -1 when
            // absent. The caller must already hold a read or write bracket, because this touches
            // the list directly.
            return m_AppSiteConfig.IndexOfKey(TCoStringAffair.TrimString(strAppSiteCode));            
        }		 
		//-----------------------------------------------------------------------------
        /// <summary>
        /// 查找应用站点配置
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        /// <returns>应用站点配置</returns>
        private TEpsAppSiteConfig Locate(string strAppSiteCode)
        {
            // Returns the live pooled instance rather than a copy, so ModifyAppSite can edit it in
            // place and GetAppSite must clone it before handing it out.
            int index = IndexOf(strAppSiteCode);
            if (index == -1)
                return null;
            else
                return m_AppSiteConfig.Values[index];
        }
		//-----------------------------------------------------------------------------
		#endregion
        #region 查找
        /// <summary>
        /// 查找指定的应用是否存在
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        public bool IsExsitsAppSite(string strAppSiteCode)
        {
            BeginRead();
            int index = IndexOf(strAppSiteCode);
            EndRead();
            return (index != -1);
        }		
		#endregion
        #region 新增/修改
        /// <summary>
        /// 新增应用站点
        /// </summary>
        /// <param name="strSiteCode">站点代号</param>
        /// <param name="strUnitCode">单位代号</param>
        /// <param name="strAppCode">应用代号</param>
        /// <param name="strSiteName">站点名称</param>
        /// <param name="strSiteAddr">站点域名地址</param>
        /// <param name="strWsPath">webService地址</param>
        /// <param name="strConStr">数据库连接串</param>
        /// <param name="strIntranetIP">外网IP</param>
        /// <param name="strEducationNetworkIP">教育网IP</param>
        /// <param name="SiteState">站点状态</param>
        /// <param name="strSpaceTypes">工作空间类型集（以;分隔）</param>
        /// <param name="SiteProperty">站点性质</param> 
        /// <param name="IsSaas">是否为Saas</param>
        /// <param name="strClassCode">班级代码</param>
        public void AddAppSite(string strSiteCode, string strUnitCode, string strAppCode, string strSiteName
            , string strSiteAddr, string strWsPath, string strConStr, string strIntranetIP, string strEducationNetworkIP, CoEnumerateInteger SiteState, string strSpaceTypes, CoEnumerateInteger SiteProperty, CoBooleanType IsSaas, string strClassCode)
        {
            // The existence check and the insert share one write bracket, so the code cannot be
            // added by another call between the test and the Add.
            BeginWrite();
            //查找应用站点配置
            if (IndexOf(strSiteCode) == -1)
            {
                // Reached only for a new code; if the code already exists the pool is left
                // unchanged and the call returns with no signal.
                TEpsAppSiteConfig appSiteConfig = new TEpsAppSiteConfig();
                appSiteConfig.SiteCode = strSiteCode;
                appSiteConfig.UnitCode = strUnitCode;
                appSiteConfig.AppCode = strAppCode;
                appSiteConfig.SiteName = strSiteName;
                appSiteConfig.SiteAddr = strSiteAddr;
                appSiteConfig.WsPath = strWsPath;
                appSiteConfig.ConStr = strConStr;
                appSiteConfig.IntranetIP = strIntranetIP;
                appSiteConfig.EducationNetworkIP = strEducationNetworkIP;
                appSiteConfig.SiteState = SiteState;
                appSiteConfig.SpaceTypes = strSpaceTypes;
                appSiteConfig.SiteProperty = SiteProperty;
                appSiteConfig.IsSaas = IsSaas;
                appSiteConfig.ClassCode = strClassCode;
                // The key is the SiteCode property just assigned on the new object, not the raw
                // argument.
                m_AppSiteConfig.Add(appSiteConfig.SiteCode, appSiteConfig);
            }
            EndWrite();
        }

        /// <summary>
        /// 修改应用站点
        /// </summary>
        /// <param name="strSiteCode">站点代号</param>
        /// <param name="strUnitCode">单位代号</param>
        /// <param name="strAppCode">应用代号</param>
        /// <param name="strSiteName">站点名称</param>
        /// <param name="strSiteAddr">站点域名地址</param>
        /// <param name="strWsPath">webService地址</param>
        /// <param name="strConStr">数据库连接串</param>
        /// <param name="strIntranetIP">外网IP</param>
        /// <param name="strEducationNetworkIP">教育网IP</param>
        /// <param name="SiteState">站点状态</param>
        /// <param name="strSpaceTypes">工作空间类型集（以;分隔）</param>
        /// <param name="SiteProperty">站点性质</param> 
        /// <param name="IsSaas">是否为Saas</param>
        /// <param name="strClassCode">班级代码</param>
        public void ModifyAppSite(string strSiteCode, string strUnitCode, string strAppCode, string strSiteName
            , string strSiteAddr, string strWsPath, string strConStr, string strIntranetIP, string strEducationNetworkIP, CoEnumerateInteger SiteState, string strSpaceTypes, CoEnumerateInteger SiteProperty, CoBooleanType IsSaas,string strClassCode)
        {
            BeginWrite();
            //查找应用站点配置
            TEpsAppSiteConfig appSiteConfig = Locate(strSiteCode);
            if (appSiteConfig != null)
            {
                // SiteCode is not reassigned, so the entry's own code and its list key stay the
                // same.
                appSiteConfig.UnitCode = strUnitCode;
                appSiteConfig.AppCode = strAppCode;
                appSiteConfig.SiteName = strSiteName;
                appSiteConfig.SiteAddr = strSiteAddr;
                appSiteConfig.WsPath = strWsPath;
                appSiteConfig.ConStr = strConStr;
                appSiteConfig.IntranetIP = strIntranetIP;
                appSiteConfig.EducationNetworkIP = strEducationNetworkIP;
                appSiteConfig.SiteState = SiteState;
                appSiteConfig.SpaceTypes = strSpaceTypes;
                appSiteConfig.SiteProperty = SiteProperty;
                appSiteConfig.IsSaas = IsSaas;
                appSiteConfig.ClassCode = strClassCode;
            }
            EndWrite();
        }

        /// <summary>
        /// 删除应用站点
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        public void RemoveAppSite(string strAppSiteCode)
        {
            // Lookup and RemoveAt share one write bracket, so the index cannot go stale between
            // them; a missing code does nothing.
            BeginWrite();
            //查找应用站点配置
            int index = IndexOf(strAppSiteCode);
            //删除应用站点
            if (index != -1)
                m_AppSiteConfig.RemoveAt(index);
            EndWrite();
        }

        /// <summary>
        /// 删除应用站点
        /// </summary>
        /// <param name="appSiteCodes">应用站点代号集</param>
        public void RemoveAppSite(string[] appSiteCodes)
        {
            // Null or empty input returns before the write bracket is taken.
            if (appSiteCodes == null)
                return;
            if (appSiteCodes.Length == 0)
                return;

            BeginWrite();
            // The index is looked up again for each code because RemoveAt shifts later entries
            // down. A repeated code is removed only once: for {"A","A"} the second lookup returns
            // -1 and is skipped.
            for (int i = 0; i < appSiteCodes.Length; i++)
            {            //查找应用站点配置
                int index = IndexOf(appSiteCodes[i]);
                //删除应用站点                
                if (index != -1)
                    m_AppSiteConfig.RemoveAt(index);
            }
            EndWrite();        
        }
		#endregion
        #region 提取
		//-----------------------------------------------------------------------------
		#region GetAppSite(获取应用站点配置)
        /// <summary>
        /// 获取应用站点配置
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        /// <returns></returns>
        public TEpsAppSiteConfig GetAppSite(string strAppSiteCode)
        {
            BeginRead();
            TEpsAppSiteConfig appSite = Locate(strAppSiteCode);
            // The clone is made while still under the read bracket, so the caller receives the
            // object produced by Clone rather than the pooled one; an unknown code returns null.
            if (appSite != null)
                appSite = (TEpsAppSiteConfig)appSite.Clone();
            EndRead();
            return appSite;
        }
		#endregion
		//-----------------------------------------------------------------------------
		#region GetAppSiteName(获取应用站点名称)
        /// <summary>
        /// 获取应用站点名称
        /// </summary>
        /// <param name="strAppSiteCode">应用站点代号</param>
        /// <returns></returns>
        public string GetAppSiteName(string strAppSiteCode)
        {
            BeginRead();
            TEpsAppSiteConfig appSite = Locate(strAppSiteCode);            
            // An unknown code yields an empty string, not null.
            string strResult = appSite==null?"":appSite.SiteName;
            EndRead();
            return strResult;
        }
		#endregion
		//-----------------------------------------------------------------------------
        #region GetAppSites(获取应用站点配置集)
        /// <summary>
        /// 获取应用站点配置集
        /// </summary>
        /// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites()
        {
            BeginRead();
            // Each element is a Clone of a pooled entry, in key order; an empty pool gives an
            // empty array.
            TEpsAppSiteConfig[] epsAppSiteConfigs = new TEpsAppSiteConfig[m_AppSiteConfig.Count];
            for (int i = 0; i < m_AppSiteConfig.Count; i++)
                epsAppSiteConfigs[i] = (TEpsAppSiteConfig)m_AppSiteConfig.Values[i].Clone();
            EndRead();
            return epsAppSiteConfigs;
        }

        /// <summary>
        /// 获取应用站点配置集
        /// </summary>
        /// <param name="strUnitCode">单位代号</param>
        /// <param name="SiteState">应用站点状态</param>
        /// <param name="WorkSpaceType">工作空间类型</param> 
        /// <param name="SiteProperty">站点性质</param> 
        /// <param name="IsSaas">是否为Saas</param>
        /// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites(string strUnitCode, CoEnumerateInteger SiteState, CoEnumerateInteger WorkSpaceType, CoEnumerateInteger SiteProperty, CoBooleanType IsSaas)
        {
            // The trimmed unit code is compared with each site's UnitCode; if it is empty, the
            // unit filter is skipped.
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            List<TEpsAppSiteConfig> appSiteConfigs = new List<TEpsAppSiteConfig>();

            BeginRead();
            for (int i = 0; i < m_AppSiteConfig.Count; i++)
            {
                // The filters below each skip the site on mismatch; a site is kept only if it
                // passes every active one.
                TEpsAppSiteConfig site = (TEpsAppSiteConfig)m_AppSiteConfig.Values[i].Clone();

                if (strUnitCode.Length > 0 && site.UnitCode != strUnitCode)
                {
                    continue;
                }

                // Unknown works as a wildcard for SiteState, SiteProperty and IsSaas; any other
                // value must equal the site's value.
                if (SiteState != CoEnumerateInteger.Unknown && site.SiteState != SiteState)
                {
                    continue;
                }

                // Space types are matched as a token between semicolons, so a stored SpaceTypes
                // value must start and end with ';'. For WorkSpaceType 3: ";1;3;" contains ";3;"
                // and is kept; ";13;" is skipped; "1;3" is also skipped because it has no trailing
                // ';'.
                if (WorkSpaceType != CoEnumerateInteger.Unknown && site.SpaceTypes.Contains(";" + WorkSpaceType.Value.ToString() + ";") == false)
                {
                    continue;
                }

                if (SiteProperty != CoEnumerateInteger.Unknown && site.SiteProperty != SiteProperty)
                {
                    continue;
                }

                if (IsSaas != CoBooleanType.Unknown && site.IsSaas != IsSaas)
                {
                    continue;
                }

                // Sites passing all active filters are collected; no matches gives an empty array,
                // not null.
                appSiteConfigs.Add((TEpsAppSiteConfig)site.Clone());
            }
            EndRead();
            return appSiteConfigs.ToArray();
        }

		/// <summary>
		/// 获取应用站点配置集
		/// </summary>
		/// <param name="SiteState">应用站点状态</param>
		/// <returns></returns>
		public TEpsAppSiteConfig[] GetAppSites(CoEnumerateInteger SiteState)
		{
			// Only the state filter is active; the unit code is passed as null and every other
			// criterion as Unknown.
			return GetAppSites(null,SiteState,CoEnumerateInteger.Unknown, 
                CoEnumerateInteger.Unknown,CoBooleanType.Unknown);
		}

		/// <summary>
		/// 获取应用站点配置集
		/// </summary>
		/// <param name="strUnitCode">单位代号</param>
		/// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites(string strUnitCode)
		{
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
			// Filters by unit alone; state, space type, property and SaaS are all passed as
			// Unknown.
			return GetAppSites(strUnitCode, CoEnumerateInteger.Unknown, CoEnumerateInteger.Unknown, 
                CoEnumerateInteger.Unknown, CoBooleanType.Unknown);
		}
		
		/// <summary>
		/// 获取应用站点配置集
		/// </summary>
		/// <param name="strUnitCode">单位代号</param>
		/// <param name="nWorkSpaceType">工作空间类型</param>                
		/// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites(string strUnitCode, int nWorkSpaceType)
		{
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            // Wraps the raw integer in a CoEnumerateInteger so it goes through the semicolon token
            // match, with the unit filter still applied.
            return GetAppSites(strUnitCode, CoEnumerateInteger.Unknown,new CoEnumerateInteger(nWorkSpaceType),
                CoEnumerateInteger.Unknown, CoBooleanType.Unknown);
		}

		/// <summary>
		/// 获取应用站点配置集
		/// </summary>
		/// <param name="strUnitCode">单位代号</param>
		/// <param name="SiteState">应用站点状态</param>          
		/// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites(string strUnitCode, CoEnumerateInteger SiteState)
		{
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
			// Unit and state filters; space type, property and SaaS are left as Unknown.
			return GetAppSites(strUnitCode, SiteState, CoEnumerateInteger.Unknown,
                CoEnumerateInteger.Unknown, CoBooleanType.Unknown);
		}
		
		/// <summary>
		/// 获取应用站点配置集
		/// </summary>
		/// <param name="strUnitCode">单位代号</param>
		/// <param name="SiteState">应用站点状态</param>
		/// <param name="WorkSpaceType">工作空间类型</param>        
		/// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSites(string strUnitCode, CoEnumerateInteger SiteState, CoEnumerateInteger WorkSpaceType)
		{
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            // Unit, state and space-type filters; property and SaaS are left as Unknown.
            return GetAppSites(strUnitCode, SiteState, WorkSpaceType, CoEnumerateInteger.Unknown,  CoBooleanType.Unknown);
		}	
		#endregion
		//-----------------------------------------------------------------------------
        #endregion
	}
}
