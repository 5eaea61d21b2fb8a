/*
 * Keeps an in-memory cache of expert records, fills it from a remote web service, and answers name
 * and brief-info lookups from that cache. The overrides are hooks for the generic base handler.
 * PrepareRefresh builds an incremental query for records edited since the pool's last update time
 * and records a pending time. UpdatePoolContent then commits that time and applies the returned
 * records to the pool. The pool is static, so every instance reads and refreshes the same data.
 * Each public lookup calls RefreshPool before reading, while BatchFailure calls the service
 * directly and leaves the pool untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.ExpertInfo;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Expert
{
	/// 
	/// 专家信息维护。
	/// 
	/// 三方专家信息维护对象。
	public class TWbExpert: TWbWsdatumHandler<string,
		BrExpertInfoField, 
		TBrExpertInfoOrder, 
		TBrExpertInfoFields, 
		TBrExpertInfoOrders, 
		TBrExpertInfo,
		TBrExpertInfoSet>
	{
		#region 私有字段
		/// <summary>
		/// Shared by every instance; its UpdateTime is the edit-time mark that the next incremental
		/// query starts from.
		/// </summary>
		private static TWbExpertPool m_Pool;
		/// <summary>
		/// Per-instance hand-off from PrepareRefresh to UpdatePoolContent; null means no prepared
		/// refresh is waiting to be committed.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;
		#endregion

		#region 构造函数
		/// <summary>
		/// Runs once before first use of the type, so later wrappers, including those built by
		/// Reset, keep using the same pool.
		/// </summary>
		static TWbExpert()
		{
			m_Pool = new TWbExpertPool();
		}

		/// 
		/// 构造三方专家信息维护对象。
		/// 
		/// 指向三方专家信息业务类对应的 WEB 服务对象的统一资源定位器。
		/// 用于定位三方专家信息业务类对应的 WEB 服务对象的类名。
		/// 用来自动控制缓冲池刷新的时间间隔 s 。
		public TWbExpert(string webserviceurl, string webserviceclass, int validity): 
			base(webserviceurl, webserviceclass, validity)
		{
		}
		#endregion
		
		#region 内部虚拟方法
		/// <summary>
		/// Maps each operation to the remote method name the base handler calls; any operation not
		/// listed yields an empty string.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateExpertInfo";
				case WbWsmethodType.Update:
					return "UpdateExpertInfo";
				case WbWsmethodType.Read:
					return "ReadExpertInfo";
				case WbWsmethodType.ReadByCode:
					return "ReadExpertInfoByCode";
				case WbWsmethodType.Delete:
					return "DeleteExpertInfo";
				default:
					return "";
			}
		}

		/// <summary>
		/// Produces an object carrying only the code, with every other property left at its
		/// default.
		/// </summary>
		protected override TBrExpertInfo BuildInstance(string strKey)
		{
			TBrExpertInfo info = new TBrExpertInfo();
			info.ExpertCode = strKey;
			return info;
		}

		/// <summary>
		/// A refresh is due once Validity minutes have passed since the pool update time: with
		/// Validity 5, a time 4 minutes after it gives false and 5 minutes after gives true.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
		}

		/// <summary>
		/// Requests IsDelete alongside the display fields so that UpdatePoolContent can tell
		/// removed records from changed ones.
		/// </summary>
		protected override TBrExpertInfo PrepareRefresh(DateTime dtRefreshTime, 
			object interfix, out TBrExpertInfoFields fields)
		{
			fields = new TBrExpertInfoFields(new BrExpertInfoField[] { 
				BrExpertInfoField.ExpertCode,
				BrExpertInfoField.ExpertName, 
				BrExpertInfoField.ExpertSex, 
				BrExpertInfoField.ExpertTitles, 
				BrExpertInfoField.ExpertUnit, 
				BrExpertInfoField.ExpertPhoto,
				BrExpertInfoField.IsHaveAccount,
				BrExpertInfoField.IsFail, 
				BrExpertInfoField.IsDelete});

			TBrExpertInfo cond = new TBrExpertInfo();
			// Only records edited at or after the last committed update time are requested, which
			// keeps each refresh incremental.
			cond.FromEditTime = m_Pool.UpdateTime;

			// The pool time is advanced only once the remote call has returned, so a failed fetch
			// asks for the same window again.
			m_dtPendingUpdateTime = dtRefreshTime;
			return cond;
		}

		/// <summary>
		/// Applies one fetch result to the shared pool, upserting, removing or merging each record
		/// depending on which fields came back.
		/// </summary>
		protected override void UpdatePoolContent(TBrExpertInfoSet infos, 
			TBrExpertInfoFields fields, object interfix)
		{
			// Committed before the early returns below, so an empty result still moves the window
			// forward.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// Without the code field no returned record can be matched to a pool entry.
			if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrExpertInfoField.ExpertCode)))
				return;

			// A null field list is treated as all fields having been returned.
			bool existExpertName = (fields == null) || fields.Contains(BrExpertInfoField.ExpertName);
			bool existExpertSex = (fields == null) || fields.Contains(BrExpertInfoField.ExpertSex);
			bool existExpertTitles = (fields == null) || fields.Contains(BrExpertInfoField.ExpertTitles);
			bool existExpertUnit = (fields == null) || fields.Contains(BrExpertInfoField.ExpertUnit);
			bool existExpertPhoto = (fields == null) || fields.Contains(BrExpertInfoField.ExpertPhoto);
			bool existIsHaveAccount = (fields == null) || fields.Contains(BrExpertInfoField.IsHaveAccount);
			bool existIsFail = (fields == null) || fields.Contains(BrExpertInfoField.IsFail);

			// Returning here means records carrying only code and IsDelete are ignored, deletions
			// included.
			if ((!existExpertName) && (!existExpertSex) && (!existExpertTitles) && 
				(!existExpertUnit) && (! existExpertPhoto) &&
				(!existIsHaveAccount) && (!existIsFail))
				return;

			// Chooses between writing every property directly and merging the returned fields into
			// the cached entry.
			bool allExist = existExpertName && existExpertSex && existExpertTitles && existExpertUnit
				&& existExpertPhoto && existIsHaveAccount && existIsFail;
			for (int i = 0; i < infos.Count; i++)
			{
				TBrExpertInfo info = infos[i];
				// Removal depends only on the flag, whichever display fields came back.
				if (info.IsDelete == CoBooleanType.True)
					m_Pool.RemoveExpert(info.ExpertCode);
				else if (allExist)
				{
					// When IsDelete is known, AddOrModifyExpert is called; when it is Unknown,
					// ModifyExpert is called instead.
					if (info.IsDelete != CoBooleanType.Unknown)
						m_Pool.AddOrModifyExpert(info.ExpertCode, info.ExpertName, info.ExpertSex, 
							info.ExpertTitles, info.ExpertUnit, info.ExpertPhoto, info.IsHaveAccount, info.IsFail);
					else
						m_Pool.ModifyExpert(info.ExpertCode, info.ExpertName, info.ExpertSex, 
							info.ExpertTitles, info.ExpertUnit, info.ExpertPhoto, info.IsHaveAccount, info.IsFail);
				}
				else 
				{
					// Codes not already in the pool are skipped; for cached entries, fields that
					// were not returned keep their cached values before the whole entry is written
					// back.
					TWbExpertItem member = m_Pool.GetExpert(info.ExpertCode);
					if (member != null)
					{
						if (existExpertName) member.ExpertName = info.ExpertName;
						if (existExpertSex) member.ExpertSex = info.ExpertSex;
						if (existExpertTitles) member.ExpertTitles = info.ExpertTitles;
						if (existExpertUnit) member.ExpertUnit = info.ExpertUnit;
						if (existExpertPhoto) member.ExpertPhoto = info.ExpertPhoto;
						if (existIsHaveAccount) member.IsHaveAccount = info.IsHaveAccount;
						if (existIsFail) member.IsFail = info.IsFail;
						m_Pool.ModifyExpert(member.ExpertCode, member.ExpertName, member.ExpertSex, 
							member.ExpertTitles, member.ExpertUnit, member.ExpertPhoto, member.IsHaveAccount, member.IsFail);
					}
				}
			}
		}

		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveExpert(keys);
		}

		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}

		/// <summary>
		/// Delegates to the pool's name lookup; GetExpertNames and GetExpertName read names through
		/// this method.
		/// </summary>
		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetExpertNames(keys);
		}

		/// <summary>
		/// A null key list returns every cached expert rather than none.
		/// </summary>
		protected TWbExpertItem[] GetPoolEntityBriefs(string[] keys)
		{
			if (keys == null)
				return m_Pool.GetExperts();
			
			return m_Pool.GetExperts(keys);
		}		
		#endregion

		#region 公开静态方法
		///
		///重新建立本业务标准类的缓冲池
		///
		///指向三方专家信息对应 WEB 服务对象的统一资源定位  
		///用于定位三方专家信息业务类对应的 WEB 服务对象的类名。
		///缓冲池的有效期   
		///不应传入NULL，由调用者确保参数的有效性
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			// Builds a throwaway wrapper only to drive a refresh of the static pool; a false
			// result rethrows the exception that the wrapper recorded.
			TWbExpert wrapper = new TWbExpert(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wrapper.RefreshPool(null))
				throw wrapper.ExceptionInfo;
		}
		#endregion

        #region 公开常规方法
        /// 
        /// 从缓存中获知专家编号的名称。
        /// 
        /// 预查询的专家编号列表。
        /// 
        /// 专家编号列表的名称。 
        /// 类型为 Dictionary<string, string>。
        /// 任一名称为 null 的编号表示缓存中的名称已过期。 
        /// 即缓存中存在该编号名称，却超过了缓冲池的有效期。
        /// 注意：该函数只支持对缓存中的名称进行同步的预查询，专家对象存储在缓冲池中，如果对象不存在，将产生异常。
        /// 
        /// 如果对象不存在，返回 Null。
        public Dictionary<string, string> GetExpertNames(string[] keys)
        {
            // Like the other lookups, bad input is reported through ExceptionInfo and a null
            // return, not by throwing.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] vvalue = RegulateKeys(keys);
            // If regulation leaves no keys, an empty result is returned without touching the pool
            // or the service.
            if (vvalue.Length == 0)
                return new Dictionary<string, string>();

            // The refresh result is ignored, so the names come from whatever the pool currently
            // holds.
            RefreshPool(null);
            return GetPoolEntityNames(vvalue);
        }

        /// 
        /// 从缓存中或远程服务可以获取专家的名称。
        /// 
        /// 专家编号。
        /// 
        /// 专家名称。
        /// 注意：该函数将对缓存池进行刷新，对已过期且能从远程获知名称的编号的名称进行更新，并根据具体情况确定是否向管理对象添加新的名称。
        /// 
        /// 专家名称对象不存在，则返回Null。
        public string GetExpertName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            // A null or blank code ends here with ArgumentException; the code is trimmed before
            // lookup, so " E01 " matches E01.
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            Dictionary<string, string> vvalue = GetPoolEntityNames(new string[1] { strKey });
            // A code absent from the pool yields null rather than an exception.
            if (vvalue.ContainsKey(strKey))
                return vvalue[strKey];

            return null;
        }

        /// 
        /// 从缓存中获取专家编号的简要信息列表。
        /// 
        /// 预查询的专家编号列表。
        /// 
        /// 专家精要信息列表。
        /// 
        /// 如果对象不存在，返回 Null。
        /// 注意：该函数只支持对缓存中的精要信息进行同步的预查询。
        /// 
        public TWbExpertItem[] GetExpertItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // Uses the same regulation and empty-result rule as GetExpertNames.
            string[] vvalue = RegulateKeys(keys);
            if (vvalue.Length == 0)
                return new TWbExpertItem[0];

            RefreshPool(null);
            return GetPoolEntityBriefs(vvalue);
        }

        /// 
        /// 从缓存中或远程服务可以获取单位的精要信息。
        /// 
        /// 专家编号。
        /// 
        /// 专家精要信息对象。
        /// 注意：该函数将对缓存池进行刷新，对已过期且能从远程获知信息的专家编号的名称进行更新，并根据具体情况确定是否向管理对象添加新的对象。
        /// 
        /// 三方集成管理对象不存在时为 null。
        public TWbExpertItem GetExpertItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            TWbExpertItem[] vvalue = GetPoolEntityBriefs(new string[1] { strKey });
            // Yields the first brief found, or null when the code is not cached.
            return (vvalue.Length == 0) ? null : vvalue[0];
        }

        /// 
        /// 获取专家精要信息列表。
        /// 
        /// 是否请示停用的专家
        /// 
        /// 专家精要信息集。
        /// 
        /// 如果对象不存在，返回 null。
        /// 注意：该函数只支持对缓存中的精要信息进行同步的预查询。
        /// 
        public TWbExpertItem[] GetExpertItems(bool bHaveFail)
        {
            RefreshPool(null);
            // true returns every cached expert; false keeps only those whose IsFail is False.
            if (bHaveFail)             
                return GetPoolEntityBriefs(null);
            else
                return m_Pool.GetExperts(CoBooleanType.False);
        }

        /// 
        /// 获取某职称的专家精要信息列表。
        /// 
        /// 专家职称。
        /// 是否请示停用的专家
        /// 
        /// 职称专家精要信息集。
        /// 
        /// 如果对象不存在，返回 Null。
        /// 注意：该函数只支持对缓存中的精要信息进行同步的预查询。
        /// 
        public TWbExpertItem[] GetExpertItems(string strExpertTitles, bool bHaveFail)
        {
            strExpertTitles = TCoStringAffair.TrimString(strExpertTitles);

            // A blank title is rejected with ArgumentNullException even when the argument was not
            // null.
            if (strExpertTitles.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            RefreshPool(null);
            // The title filter is applied by the pool; bHaveFail decides whether experts with
            // IsFail other than False are kept.
            if (bHaveFail)
                return m_Pool.GetExperts(strExpertTitles);
            else
                return m_Pool.GetExperts(strExpertTitles, CoBooleanType.False);               
        }


        /// 
        /// 批量命令删除指定编号的 专家停用。
        /// 
        /// 编号列表。
        /// 
        /// 返回执行结果。
        /// 
        /// Boolean类型，默认值为true，说明操作成功；否则说明操作失败。
        ///
        public bool BatchFailure(string[] keys)
        {
            // Stays false if the remote call throws, so a failure is reported as false with the
            // cause in ExceptionInfo.
            bool vvalue = false;

            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            ArrayList abbrlist = new ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                // Trims the caller's array in place, so the caller sees trimmed codes after the
                // call.
                keys[i] = TCoStringAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                    abbrlist.Add(keys[i]);
            }

            // All-blank input counts as success and makes no remote call; for { " A1 ", "", "B2"
            // }, only A1 and B2 are sent.
            if (abbrlist.Count == 0)
                return true;

            try
            {
                // Sends the codes as one JSON-encoded list; an exception from the call or from the
                // bool cast is caught below.
                vvalue = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass,
                    "FailureExpertInfo", new object[] { JSON.JsonEncode(abbrlist) });
            }
            catch (Exception exc)
            {
                ExceptionInfo = exc;
            }

            return vvalue;
        }
        #endregion

    }
}
