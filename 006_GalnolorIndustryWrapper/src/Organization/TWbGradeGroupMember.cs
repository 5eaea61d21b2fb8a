/*
 * Keeps a process-wide cache of grade group member rows, keyed by ListCode and holding group,
 * member, order and flags, in sync with a web service, and answers lookups from it. The base
 * TWbWsdatumHandler drives the cycle through the overrides here. InspectRefresh decides whether
 * the shared pool is due, PrepareRefresh builds an edit-time query and records the refresh time,
 * and UpdatePoolContent applies the returned rows and only then advances the pool's UpdateTime.
 * Public lookups trim and check their argument, call RefreshPool, then read m_Pool, while
 * GetGradeGroupMember and Save call the service directly. Errors are stored in ExceptionInfo
 * rather than thrown, except in Reset.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.GradeGroupMember;

namespace Galnolor.IndustryWrapper.Organization
{
	/// <summary>
	/// 功能：Web服务包装器，岗位信息包装器 （ WEB服务 ）
	/// 描述：
	/// 实现岗位信息的操作。
	/// </summary>
	public class TWbGradeGroupMember : TWbWsdatumHandler < string, BrGradeGroupMemberField, TBrGradeGroupMemberOrder, TBrGradeGroupMemberFields, TBrGradeGroupMemberOrders, TBrGradeGroupMember, TBrGradeGroupMemberSet >
	{
        #region 成员变量

        /// <summary>
        /// Static, so every instance, whatever its URL, reads and writes the same pool and the same
        /// UpdateTime.
        /// </summary>
        private static TWbGradeGroupMemberPool m_Pool;
        /// <summary>
        /// Per instance. It is set in PrepareRefresh and cleared in UpdatePoolContent once copied
        /// into the pool's UpdateTime, so the pool time moves only when results are being applied.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        #endregion

        #region 构造函数

        static TWbGradeGroupMember()
		{
			m_Pool = new TWbGradeGroupMemberPool();
		}

		public TWbGradeGroupMember(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		#endregion

        #region 保护方法

        /// <summary>
        /// Supplies the service method name the base uses for each operation; any other operation
        /// type yields an empty string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
		{
            switch (method)
			{
                case WbWsmethodType.Create: return "CreateGradeGroupMember";
                case WbWsmethodType.Update: return "UpdateGradeGroupMember";
                case WbWsmethodType.Read: return "ReadGradeGroupMember";
                case WbWsmethodType.ReadByCode: return "ReadGradeGroupMemberByCode";
                case WbWsmethodType.Delete: return "DeleteGradeGroupMember";
				default: return "";
			}
		}

		/// <summary>
		/// Builds a condition that carries only ListCode, the key of this cache.
		/// </summary>
		protected override TBrGradeGroupMember BuildInstance(string strKey)
		{
			TBrGradeGroupMember info = new TBrGradeGroupMember();
			info.ListCode = strKey;
			return info;
		}

		/// <summary>
		/// A refresh is due once dtRefreshTime reaches UpdateTime plus Validity minutes; for
		/// example, with UpdateTime 9:00 and Validity 5, 9:04 gives false and 9:05 gives true.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
		}

		/// <summary>
		/// The pool's UpdateTime is moved to the refresh time once the fetch has returned, so the
		/// next refresh only asks for rows edited after this one. For example, with a pool time of
		/// 10:00 and a refresh at 10:30, this fetch covers rows edited since 10:00 and the next one
		/// starts from 10:30.
		/// </summary>
		protected override TBrGradeGroupMember PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrGradeGroupMemberFields fields)
		{
			// initialize fields
			fields = new TBrGradeGroupMemberFields(BrGradeGroupMemberField.GradeGroupCode, BrGradeGroupMemberField.ListCode, BrGradeGroupMemberField.MemberOrder, BrGradeGroupMemberField.MemberType, BrGradeGroupMemberField.MemberCode, BrGradeGroupMemberField.IsOfficial, BrGradeGroupMemberField.IsMain, BrGradeGroupMemberField.IsFail, BrGradeGroupMemberField.IsDelete);

            // initialize key
            TBrGradeGroupMember key = new TBrGradeGroupMember();

            //data manipulation edit time
            key.FromEditTime = m_Pool.UpdateTime;
            m_dtPendingUpdateTime = dtRefreshTime;

            return key;
		}

        protected override void UpdatePoolContent(TBrGradeGroupMemberSet infos, TBrGradeGroupMemberFields fields, object interfix)
        {
            // The pending time is committed before the content checks, so even an empty result
            // advances the pool time.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
			// Rows can only be matched to the cache by ListCode, so a result without that column
			// changes nothing beyond the time.
			if(!(infos.Count != 0 && (fields == null || fields.Contains(BrGradeGroupMemberField.ListCode))))
				return;

            bool bcolListCode = fields==null || fields.Contains(BrGradeGroupMemberField.ListCode);
            bool bcolGradeGroupCode = fields==null || fields.Contains(BrGradeGroupMemberField.GradeGroupCode);
            bool bcolMemberCode = fields==null || fields.Contains(BrGradeGroupMemberField.MemberCode);
            bool bcolMemberType = fields==null || fields.Contains(BrGradeGroupMemberField.MemberType);
            bool bcolMemberOrder = fields==null || fields.Contains(BrGradeGroupMemberField.MemberOrder);
            bool bcolIsOfficial = fields==null || fields.Contains(BrGradeGroupMemberField.IsOfficial);
            bool bcolIsMain = fields==null || fields.Contains(BrGradeGroupMemberField.IsMain);
            bool bcolIsFail = fields==null || fields.Contains(BrGradeGroupMemberField.IsFail);
            if(!(bcolListCode || bcolGradeGroupCode || bcolMemberCode || bcolMemberType || bcolMemberOrder || bcolIsOfficial || bcolIsMain || bcolIsFail))
				return;

			// True only when all eight columns came back, or fields is null, meaning each row is
			// complete.
			bool tf = bcolListCode && bcolGradeGroupCode && bcolMemberCode && bcolMemberType && bcolMemberOrder && bcolIsOfficial && bcolIsMain && bcolIsFail;

			for(int i = 0; i < infos.Count; i++)
			{
				TBrGradeGroupMember info = infos[i];
				// Deleted rows are dropped by ListCode, whatever other columns arrived.
				if(info.IsDelete == CoBooleanType.True)
					m_Pool.RemoveGradeGroupMember(info.ListCode);
				else
				{
					if(tf)
					{
						// Complete rows are added or replaced. When IsDelete has the integer value
						// -1, the row only modifies an entry already cached.
						if((int)info.IsDelete != -1)
							m_Pool.AddOrModifyGradeGroupMember(info.ListCode, info.GradeGroupCode, info.MemberCode, info.MemberType, info.MemberOrder, info.IsMain, info.IsOfficial, info.IsFail);
						else
							m_Pool.ModifyGradeGroupMember(info.ListCode, info.GradeGroupCode, info.MemberCode, info.MemberType, info.MemberOrder, info.IsMain, info.IsOfficial, info.IsFail);
					}
					else
					{
						// Partial rows are merged into an existing item column by column. A
						// ListCode not in the pool is skipped, since a partial row cannot build a
						// new item.
						TWbGradeGroupMemberItem item = m_Pool.GetGradeGroupMemberItem(info.ListCode);
						if (item != null)
						{
							if (bcolGradeGroupCode)
								item.GradeGroupCode = info.GradeGroupCode;
							if (bcolListCode)
								item.ListCode = info.ListCode;
							if (bcolMemberOrder)
								item.MemberOrder = info.MemberOrder;
							if (bcolMemberType)
								item.MemberType = info.MemberType;
							if (bcolMemberCode)
								item.MemberCode = info.MemberCode;
							if (bcolIsOfficial)
								item.IsOfficial = info.IsOfficial;
							if (bcolIsMain)
								item.IsMain = info.IsMain;
							if (bcolGradeGroupCode)
								item.GradeGroupCode = info.GradeGroupCode;
							if (bcolIsFail)
								item.IsFail = info.IsFail;
							m_Pool.ModifyGradeGroupMember(item.ListCode, item.GradeGroupCode, item.MemberCode, item.MemberType, item.MemberOrder, item.IsMain, item.IsOfficial, item.IsFail);
						}
					}
				}
			}
		}

        protected override void RemovePoolContent(string[] keys)
        {
            // Removes the given keys from the shared pool, so other instances stop seeing them
            // too.
            m_Pool.RemoveGradeGroupMember(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            // Keys get the same treatment as codes: each is trimmed and empty ones are dropped.
            return base.RegulateCodes(source);
        }

		/// <summary>
		/// Queries the service directly rather than the pool, asking for rows whose IsDelete is
		/// False; a blank group code leaves GradeGroupCode out of the condition. A null reply or a
		/// failed call returns null, and a failed call also sets ExceptionInfo.
		/// </summary>
		protected TBrGradeGroupMemberSet GetGradeGroupMember(string strGradeGroupCode)
		{
			string strParam = "";
			strGradeGroupCode = TCoStringAffair.TrimString(strGradeGroupCode);
			TBrGradeGroupMember key = new TBrGradeGroupMember();
			key.IsDelete = CoBooleanType.False;
			if(strGradeGroupCode.Length > 0)
			{
				key.GradeGroupCode = strGradeGroupCode;
			}
			strParam = key.ExportJsonString();
			try 
			{
				string strResult = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ReadGradeGroupMember", strParam, "", "", "");
				if (strResult != null)
				{
					TBoQueryResult<TBrGradeGroupMember, TBrGradeGroupMemberSet> queryrst = new TBoQueryResult<TBrGradeGroupMember, TBrGradeGroupMemberSet>();
					queryrst.ImportJsonString(strResult);
					return queryrst.DatumList;
				}
			}	
			catch(Exception ex)
			{
				ExceptionInfo = ex;
			}
			return null;
		}

		/// <summary>
		/// Builds a throwaway wrapper and refreshes the static pool through it. Unlike the instance
		/// methods, a failed refresh throws the stored exception.
		/// </summary>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			TWbGradeGroupMember wrapper = new TWbGradeGroupMember(strWebServiceUrl, strWebServiceClass, nValidity);
			if(!wrapper.RefreshPool(null))
				throw wrapper.ExceptionInfo;
		}

		public TWbGradeGroupMemberItem GetGradeGroupMemberItem(string strListCode)
		{
			strListCode = TCoStringAffair.TrimString(strListCode);
			if(strListCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			// The refresh result is ignored: if the refresh fails, the pool's current content is
			// still returned and ExceptionInfo holds the error.
			RefreshPool(null);
			return m_Pool.GetGradeGroupMemberItem(strListCode);
		}

		/// <summary>
		/// A blank group code returns an empty array rather than null, with ExceptionInfo set.
		/// </summary>
		public string[] GetGradeGroupMemberCodes(string strGradeGroupCode)
		{
			strGradeGroupCode = TCoStringAffair.TrimString(strGradeGroupCode);
			if(strGradeGroupCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return new string[0];
			}
			RefreshPool(null);
			return m_Pool.GetGradeGroupMemberCodes(strGradeGroupCode);
		}

		public string[] GetGradeGroupMainMemberCodes(string strGradeGroupCode)
		{
			strGradeGroupCode = TCoStringAffair.TrimString(strGradeGroupCode);
			if(strGradeGroupCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return new string[0];
			}
			RefreshPool(null);
			return m_Pool.GetGradeGroupMainMemberCodes(strGradeGroupCode);
		}

		public string[] GetGradeGroupCodes(string strMemberCode)
		{
			strMemberCode = TCoStringAffair.TrimString(strMemberCode);
			if(strMemberCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return new string[0];
			}
			RefreshPool(null);
			return m_Pool.GetGradeGroupCodes(strMemberCode);
		}

		public string GetMainGradeGroupCode(string strMemberCode)
		{
			strMemberCode = TCoStringAffair.TrimString(strMemberCode);
			if(strMemberCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			RefreshPool(null);
			return m_Pool.GetMainGradeGroupCode(strMemberCode);
		}
	
		public TWbGradeGroupMemberItem[] GetGradeGroupMemberItems()
		{
			RefreshPool(null);
			return m_Pool.GetGradeGroupMemberItems();
		}

		public TWbGradeGroupMemberItem[] GetGradeGroupMemberItems(string[] listCodes)
		{
			if(listCodes == null) 
			{
				ExceptionInfo = new ArgumentNullException();
				return new TWbGradeGroupMemberItem[0];
			}

			// Blank codes are dropped first; if none remain, the pool is neither refreshed nor
			// read.
			string[] keys = RegulateKeys(listCodes);
			if(keys.Length == 0)
				return new TWbGradeGroupMemberItem[0];
			RefreshPool(null);
			return m_Pool.GetGradeGroupMemberItems(keys);
		}

		/// <summary>
		/// Sends the group code and the JSON of infos to the service. The pool is not changed here,
		/// and a reply that is not a bool is caught and gives false.
		/// </summary>
		public bool Save(string strGradeGroupCode, TBrGradeGroupMemberSet infos)
		{
			strGradeGroupCode = TCoStringAffair.TrimString(strGradeGroupCode);
			if(strGradeGroupCode.Length == 0 || infos == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return false;
			}
			bool bOk = false;
			try
			{				
				bOk = (bool) TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveGradeGroupMember", strGradeGroupCode, infos.ExportJsonString());
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}			
			return bOk;
		}
		
		#endregion
	}
}
