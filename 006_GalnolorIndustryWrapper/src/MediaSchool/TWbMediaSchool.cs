/*
 * Keeps one process-wide cache of media school entries (id, Dmain, Ip, fail flag) in step with a
 * web service, and answers lookups from that cache. The class supplies the hooks its inherited
 * handler calls: remote method names, a key-only instance, a staleness test, an incremental read
 * request and the merge of returned rows. Each public getter calls RefreshPool before reading the
 * pool, so any read may first fetch from the service. PrepareRefresh holds the refresh time on the
 * instance, and UpdatePoolContent later moves it onto the shared pool stamp.
 */
using System;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.MediaSchool;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using System.Collections;

namespace Galnolor.IndustryWrapper.MediaSchool
{
	public class TWbMediaSchool : TWbWsdatumHandler<
		string, BrMediaSchoolField, TBrMediaSchoolOrder
		, TBrMediaSchoolFields, TBrMediaSchoolOrders
		, TBrMediaSchool, TBrMediaSchoolSet>
	{
		/// <summary>
		/// Static, so every instance merges into and reads the same pool and shares its UpdateTime
		/// stamp.
		/// </summary>
		private static TWbMediaSchoolPool m_Pool;
		/// <summary>
		/// Set in PrepareRefresh and moved onto the pool stamp in UpdatePoolContent; if the merge
		/// is never reached, the stamp stays where it was and the next refresh asks again from the
		/// older time.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		static TWbMediaSchool()
		{
			m_Pool = new TWbMediaSchoolPool();
		}
		
		public TWbMediaSchool(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}
		
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateMediaSchool";
				case WbWsmethodType.Update:
					return "UpdateMediaSchool";
				case WbWsmethodType.Read:
					return "ReadMediaSchool";
				case WbWsmethodType.ReadByCode:
					return "ReadMediaSchoolByCode";
				case WbWsmethodType.Delete:
					return "DeleteMediaSchool";
				default:
					return "";
			}
		}

		protected override TBrMediaSchool BuildInstance(string strKey)
		{
			TBrMediaSchool infoRead = new TBrMediaSchool();
			infoRead.SchoolsId = strKey;
			return infoRead;
		}

		/// <summary>
		/// With Validity 10 and a pool stamp of 9:00, a refresh at 9:10 or later returns true and
		/// one at 9:05 returns false.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity));
		}

		/// <summary>
		/// Reads only records edited since the previous refresh, and moves the pool stamp forward
		/// once the read has returned.
		/// </summary>
		protected override TBrMediaSchool PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrMediaSchoolFields fields)
		{
			fields = new TBrMediaSchoolFields(
				BrMediaSchoolField.SchoolsId, BrMediaSchoolField.Dmain
				, BrMediaSchoolField.Ip, BrMediaSchoolField.IsFail, BrMediaSchoolField.IsDelete, BrMediaSchoolField.EditTime);
			TBrMediaSchool paInfoMediaSchool = new TBrMediaSchool();
			// Requests only rows edited since the last stamp, so each refresh is a delta rather
			// than a full reload.
			paInfoMediaSchool.FromEditTime = m_Pool.UpdateTime;
			m_dtPendingUpdateTime = dtRefreshTime;
			return paInfoMediaSchool;
		}

		protected override void UpdatePoolContent(TBrMediaSchoolSet infos, TBrMediaSchoolFields fields, object interfix)
		{
			// The stamp moves before any early return below, so even an empty or keyless reply
			// counts as a completed refresh.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// A null field set is taken as every field being present; without the id no row can be
			// matched to a pool entry.
			if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrMediaSchoolField.SchoolsId)))
				return;
			bool bHaveSchoolsId = ((fields == null) || fields.Contains(BrMediaSchoolField.SchoolsId));
			bool bHaveDmain = ((fields == null) || fields.Contains(BrMediaSchoolField.Dmain));
			bool bHaveIp = ((fields == null) || fields.Contains(BrMediaSchoolField.Ip));
			bool bHaveFail = ((fields == null) || fields.Contains(BrMediaSchoolField.IsFail));
			if (!bHaveSchoolsId && !bHaveDmain && !bHaveIp && !bHaveFail)
				return;
			// Only a full set of fields can create new entries; a partial set can only patch
			// entries already cached.
			bool bModify = bHaveSchoolsId && bHaveDmain && bHaveIp && bHaveFail;
			for (int i = 0; i < infos.Count; i++)
			{
				TBrMediaSchool infoMediaSchool = infos[i];
				if (infoMediaSchool.IsDelete == CoBooleanType.True)
					m_Pool.RemoveMediaSchool(infoMediaSchool.SchoolsId);
				else if (bModify)
				{
					// IsDelete False adds or replaces the entry; a value that is neither True nor
					// False only modifies an existing one.
					if (infoMediaSchool.IsDelete == CoBooleanType.False)
						m_Pool.AddOrModifyMediaSchool(infoMediaSchool.SchoolsId, infoMediaSchool.Dmain, infoMediaSchool.Ip, infoMediaSchool.IsFail);
					else
						m_Pool.ModifyMediaSchool(infoMediaSchool.SchoolsId, infoMediaSchool.Dmain, infoMediaSchool.Ip, infoMediaSchool.IsFail);
				}
				else
				{
					// Rows whose id is not cached are skipped, since a partial row cannot build a
					// whole entry.
					TWbMediaSchoolItem item = m_Pool.GetMediaSchool(infoMediaSchool.SchoolsId);
					if (item != null)
					{
						if (bHaveSchoolsId)
							item.SchoolsId = infoMediaSchool.SchoolsId;
						if (bHaveDmain)
							item.Dmain = infoMediaSchool.Dmain;
						if (bHaveIp)
							item.Ip = infoMediaSchool.Ip;
						if (bHaveFail)
							item.IsFail = infoMediaSchool.IsFail;
						m_Pool.ModifyMediaSchool(item.SchoolsId, item.Dmain, item.Ip, item.IsFail);
					}
				}
			}
		}

		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveMediaSchool(keys);
		}
		
		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}
		
		protected TWbMediaSchoolItem[] GetPoolEntityBriefs(string[] keys)
		{
			return ((keys != null) ? m_Pool.GetMediaSchools(keys) : m_Pool.GetMediaSchools());
		}
		
		/// <summary>
		/// Because the pool is static, refreshing through this throwaway instance fills the cache
		/// every instance shares; failure rethrows the exception the handler stored.
		/// </summary>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			TWbMediaSchool wbTemp = new TWbMediaSchool(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wbTemp.RefreshPool((object)null))
				throw wbTemp.ExceptionInfo;
		}
		
		public TWbMediaSchoolItem[] GetMediaSchoolItems()
		{
			RefreshPool((object)null);
			return GetPoolEntityBriefs(null);
		}
		
		/// <summary>
		/// Errors are reported through ExceptionInfo with a null result instead of a throw; keys
		/// that regulate down to nothing return an empty array without contacting the service.
		/// </summary>
		public TWbMediaSchoolItem[] GetMediaSchoolItems(string[] keys)
		{
			if (keys == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return null;
			}
			string[] strKeys = RegulateKeys(keys);
			if (strKeys.Length == 0)
				return new TWbMediaSchoolItem[0];
			RefreshPool((object)null);
			return GetPoolEntityBriefs(strKeys);
		}

		public TWbMediaSchoolItem GetMediaSchoolItem(string strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey); 
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			RefreshPool((object)null);
			TWbMediaSchoolItem[] items = GetPoolEntityBriefs(new string[] { strKey });
			return (items.Length == 0 ? null : items[0]);
		}

		public TWbMediaSchoolItem[] GetMediaSchoolItems(bool bHaveFail)
		{
			RefreshPool((object)null);
			// True returns every cached entry; false returns the pool's selection for
			// CoBooleanType.False.
			return (bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetMediaSchools(CoBooleanType.False));
		}

		/// <summary>
		/// Sends all keys as one JSON array to BatchFailureMediaSchool; any exception, including a
		/// reply that fails the bool cast, lands in ExceptionInfo and leaves the result false. The
		/// pool is not touched here, so the change appears only once a later refresh reads it.
		/// </summary>
		public bool BatchFailure(string[] keys)
		{
			if ((keys == null) || (keys.Length == 0))
			{
				ExceptionInfo = new ArgumentException();
				return false;
			}

			bool result = false;
			ArrayList ck=new ArrayList();
			for(int i=0;i<keys.Length;i++)
			{
				ck.Add(keys[i]);
			}
			try
			{
				result = (bool)CoBusiness.HttpService.TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "BatchFailureMediaSchool",
					new object[] { CoCommon.JSON.JsonEncode(ck) });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}
			return result;
		}
	}
}
