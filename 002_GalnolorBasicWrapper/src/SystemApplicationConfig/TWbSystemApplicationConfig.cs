/*
 * Keeps a process-wide cache of system application configuration records in step with a remote web
 * service and answers lookups from it. The static pool is shared by every instance, and each
 * public lookup first asks the base handler to refresh it. A refresh runs PrepareRefresh, which
 * requests only records edited since the pool's last update time. It then runs UpdatePoolContent,
 * which fetches the workspace relations for the returned codes in one more remote call and then
 * deletes, replaces or merges cached entries. The pool's update time moves forward only after both
 * remote calls succeed; m_dtPendingUpdateTime holds the new time between those two steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.SystemApplicationConfig;
using Galnolor.EpsInterface.SpaceSiteRelation;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.BasicWrapper.SystemApplicationConfig
{
	public class TWbSystemApplicationConfig : TWbWsdatumHandler<string, BrSystemApplicationConfigField, TBrSystemApplicationConfigOrder, TBrSystemApplicationConfigFields, TBrSystemApplicationConfigOrders, TBrSystemApplicationConfig, TBrSystemApplicationConfigSet>
	{
		/// <summary>
		/// Static, so all wrapper instances, including the short-lived one built by Reset, read and
		/// fill the same cache; it is created once in the static constructor.
		/// </summary>
		private static TWbSystemApplicationConfigPool m_Pool;
		/// <summary>
		/// Refresh time recorded by PrepareRefresh and consumed by UpdatePoolContent; it belongs to
		/// one instance, so both steps must run on the same wrapper for the pool time to move.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		static TWbSystemApplicationConfig()
		{
			m_Pool = new TWbSystemApplicationConfigPool();
		}

		public TWbSystemApplicationConfig(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		/// <summary>
		/// Maps each supported operation to its remote method name; any other operation type yields
		/// an empty name.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method) {
			case WbWsmethodType.Create: {
					return "CreateSystemApplicationConfig";
				}
			case WbWsmethodType.Update: {
					return "UpdateSystemApplicationConfig";
				}
			case WbWsmethodType.Read: {
					return "ReadSystemApplicationConfig";
				}
			case WbWsmethodType.ReadByCode: {
					return "ReadSystemApplicationConfigByCode";
				}
			case WbWsmethodType.Delete: {
					return "DeleteSystemApplicationConfig";
				}
			default: {
					return "";
				}
			}
		}

		/// <summary>
		/// A lookup key becomes the ApplicationCode of an otherwise empty record.
		/// </summary>
		protected override TBrSystemApplicationConfig BuildInstance(string strKey)
		{
			TBrSystemApplicationConfig info;
			info = new TBrSystemApplicationConfig();
			info.ApplicationCode = strKey;
			return info;
		}

		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			// A refresh is due once Validity minutes have passed since the pool's update time:
			// with UpdateTime 10:00 and Validity 5, a call at 10:04 skips the refresh and one at
			// 10:05 runs it.
			return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
		}
		
		/// <summary>
		/// Returns null for a null or empty set, or when the service answers with text that is
		/// blank after trimming; otherwise parses the JSON reply into a relation set.
		/// </summary>
		protected TBrSpaceSiteRelationSet ReadSpaceSiteRelation(TBrSystemApplicationConfigSet infos)
		{
			if (infos == null || infos.Count == 0) {
				return null;
			}
			
			string res;
            res = "";
            
            // Codes are gathered in set order and sent as one JSON-encoded list, so a single call
            // covers every record in the set.
            ArrayList mycodes = new ArrayList();
            int i = 0;
            while (i < infos.Count) {
                mycodes.Add(infos[i].ApplicationCode);
                ++i;
            }
            
            try {
                // If the call throws, the exception is kept in ExceptionInfo and rethrown, so the
                // refresh leaves the pool as it was.
                res = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ReadSpaceSiteRelationByCodes", new object[] {JSON.JsonEncode(mycodes),  "2"});
			} catch (Exception e) {
				ExceptionInfo = e;
				throw;
			}
			
			res = res.TrimString();
            if (res.Length == 0) return null;
			
			TBrSpaceSiteRelationSet list = new TBrSpaceSiteRelationSet();
			list.ImportJsonString(res);
			
			return list;
		}
		
		/// <summary>
		/// Joins the workspace types of every relation that matches the trimmed code and has the
		/// Application relation type, with a semicolon before and after each: two matches with
		/// types 3 and 5 give ";3;5;". A blank code, null relations or no match give an empty
		/// string.
		/// </summary>
		protected string GetSpaceTypes(TBrSpaceSiteRelationSet infos, string code)
		{
			code = code.TrimString();
			if (infos == null || code.Length == 0) {
				return "";
			}
			string res;
            res = "";
            
            int i = 0;
            while (i < infos.Count) {
                if (infos[i].RelationCode == code && infos[i].RelationType.Value == (int)WbWorkSpaceRelationType.Application) {
                    if (res.Length == 0) res = ";";
                    res = res + infos[i].WorkSpaceType.Value + ";";
                }
                ++i;
            }
            return res;
		}

		protected override TBrSystemApplicationConfig PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSystemApplicationConfigFields fields)
		{
			TBrSystemApplicationConfig info;

			// The requested field list includes ApplicationCode and IsDelete, so UpdatePoolContent
			// can match records to cached entries and see deletions; with every field listed here,
			// part_space is true there.
			fields = new TBrSystemApplicationConfigFields(BrSystemApplicationConfigField.ApplicationCode, BrSystemApplicationConfigField.ApplicationName, BrSystemApplicationConfigField.ApplicationAddress, BrSystemApplicationConfigField.WsPath, BrSystemApplicationConfigField.ApplicationSystemCode, BrSystemApplicationConfigField.IconPath, BrSystemApplicationConfigField.IsFail, BrSystemApplicationConfigField.PurviewCode, BrSystemApplicationConfigField.IsDelete);
			info = new TBrSystemApplicationConfig();
			// The new request asks only for records edited since the last refresh. The pool time
			// moves to dtRefreshTime only once the fetch and the relation read have succeeded, so
			// a failed fetch loses no window.
			info.FromEditTime = m_Pool.UpdateTime;
			m_dtPendingUpdateTime =  dtRefreshTime;
			return info;
		}

		protected override void UpdatePoolContent(TBrSystemApplicationConfigSet infos, TBrSystemApplicationConfigFields fields, object interfix)
		{
			// The relations for the whole set are fetched in one remote call. If that call
			// returns nothing, relations is null and every entry gets an empty workspace type
			// string; if it fails, the pool and its time stay as they were, so the next refresh
			// fetches the set again. An empty set makes no remote call.
			TBrSpaceSiteRelationSet relations;
			try {
				relations = ReadSpaceSiteRelation(infos);
			} catch (Exception) {
				return;
			}
			// The pending time is cleared after use, so a later update with no new PrepareRefresh
			// leaves the pool time alone.
			if (m_dtPendingUpdateTime.HasValue) {
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// Only a record set that carries the application code can be matched to cached
			// entries, so a set without it changes nothing.
			if (infos.Count == 0 || (fields != null && !fields.Contains(BrSystemApplicationConfigField.ApplicationCode))) return;
			// Each flag says whether the record set carries that field; a null field list counts
			// as carrying all of them.
			bool full = fields == null || fields.Contains(BrSystemApplicationConfigField.ApplicationCode);
			bool part_name = fields == null || fields.Contains(BrSystemApplicationConfigField.ApplicationName);
			bool part_address = fields == null || fields.Contains(BrSystemApplicationConfigField.ApplicationAddress);
			bool part_wspath = fields == null || fields.Contains(BrSystemApplicationConfigField.WsPath);
			bool part_icon = fields == null || fields.Contains(BrSystemApplicationConfigField.IconPath);
			bool part_system = fields == null || fields.Contains(BrSystemApplicationConfigField.ApplicationSystemCode);
			bool part_purview = fields == null || fields.Contains(BrSystemApplicationConfigField.PurviewCode);
			bool part_fail = fields == null || fields.Contains(BrSystemApplicationConfigField.IsFail);
			if (!full && !part_name && !part_address && !part_icon && !part_wspath && !part_purview && !part_system && !part_fail) return;
			// part_space means each record is complete and may replace the cached entry whole; if
			// any field is missing, records go down the merge branch instead.
			bool part_space = full && part_name && part_address && part_icon && part_wspath && part_purview && part_system && part_fail;
			
			int i = 0;
            while (i < infos.Count) {
                TBrSystemApplicationConfig item = infos[i];
                // Workspace types are worked out for every record, deleted ones included, before
                // the branch is chosen.
                string spacetype = GetSpaceTypes(relations, item.ApplicationCode);
                // A record flagged as deleted is dropped from the pool whatever fields were sent.
                if (item.IsDelete == CoBooleanType.True) {
                    m_Pool.RemoveSystemApplicationConfig(item.ApplicationCode);
                } else if (part_space) {
					// A known IsDelete value allows the entry to be added if it is absent; an
					// Unknown value goes through ModifySystemApplicationConfig only.
					if (item.IsDelete != CoBooleanType.Unknown) {
                    	m_Pool.AddOrModifySystemApplicationConfig(item.ApplicationCode, item.ApplicationName, item.ApplicationAddress, item.ApplicationSystemCode, item.IconPath, CoEnumerateInteger.JsonParse(item.PurviewCode), item.WsPath, spacetype, item.IsFail);
					} else {
						m_Pool.ModifySystemApplicationConfig(item.ApplicationCode, item.ApplicationName, item.ApplicationAddress, item.ApplicationSystemCode, item.IconPath, CoEnumerateInteger.JsonParse(item.PurviewCode), item.WsPath, spacetype, item.IsFail);
					}
                } else {
                    // Partial records are merged into the cached entry: only the fields present
                    // are copied over, then the merged values are written back with the newly
                    // computed workspace types. A code not in the pool is skipped.
                    TWbSystemApplicationConfigItem myitem;
                    myitem = m_Pool.GetSystemApplicationConfig(item.ApplicationCode);
                    if (myitem != null) {
                        if (full) myitem.ApplicationCode = item.ApplicationCode;
                        if (part_name) myitem.ApplicationName = item.ApplicationName;
                        if (part_address) myitem.ApplicationAddress = item.ApplicationAddress;
                        if (part_wspath) myitem.WsPath = item.WsPath;
                        if (part_icon) myitem.IconPath = item.IconPath;
                        if (part_system) myitem.ApplicationSystemCode = item.ApplicationSystemCode;
                        if (part_purview) myitem.PurviewCode = CoEnumerateInteger.JsonParse(item.PurviewCode);
                        if (part_fail) myitem.IsFail = item.IsFail;
						m_Pool.ModifySystemApplicationConfig(myitem.ApplicationCode, myitem.ApplicationName, myitem.ApplicationAddress, myitem.ApplicationSystemCode, myitem.IconPath, myitem.PurviewCode, myitem.WsPath, spacetype, myitem.IsFail);
                    }
                }
                ++i;
			}
		}

		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveSystemApplicationConfig(keys);
		}

		/// <summary>
		/// Keys pass through the base RegulateCodes; public lookups that get no keys back return an
		/// empty result without refreshing.
		/// </summary>
		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}

		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetApplicationNames(keys);
		}

		/// <summary>
		/// A null key array returns every cached entry.
		/// </summary>
		protected TWbSystemApplicationConfigItem[] GetPoolEntityBriefs(string[] keys)
		{
			if (keys == null)
				return m_Pool.GetSystemApplicationConfigs();
			else
				return m_Pool.GetSystemApplicationConfigs(keys);
		}

		/// <summary>
		/// Builds a throwaway wrapper with the given service settings and refreshes the shared pool
		/// through it; a failed refresh throws the exception that wrapper recorded.
		/// </summary>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			TWbSystemApplicationConfig wrap;
			wrap = new TWbSystemApplicationConfig(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wrap.RefreshPool(null))
                throw wrap.ExceptionInfo;
		}
		
		/// <summary>
		/// A null array sets ExceptionInfo and returns null instead of throwing. The result of
		/// RefreshPool is not checked, so if the refresh fails the names come from the pool as it
		/// stands.
		/// </summary>
		public Dictionary<string, string> GetApplicationNames(string[] keys)
		{
			if (keys == null) {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] mykeys = RegulateKeys(keys);
            if (mykeys.Length == 0) return new Dictionary<string, string>();
            
            RefreshPool(null);
            return GetPoolEntityNames(mykeys);
		}
		
		public string GetApplicationName(string strKey)
		{
			// A key that is blank after trimming sets ExceptionInfo and returns null; a key not
			// found in the pool also yields null, without setting ExceptionInfo.
			strKey = strKey.TrimString();
			if (strKey.Length == 0) {
				ExceptionInfo = new ArgumentException();
				return null;
			}
			
			RefreshPool(null);
			Dictionary<string, string> list;
            list = GetPoolEntityNames(new string[]{strKey});
			return list.ContainsKey(strKey) ? list[strKey] : null;
		}
		
		public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigItems()
		{
			RefreshPool(null);
			return m_Pool.GetSystemApplicationConfigs();
		}
		
		/// <summary>
		/// The pool does the filtering by workspace type; as elsewhere, the refresh result is not
		/// checked.
		/// </summary>
		public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigItems(CoEnumerateInteger WorkSpaceType)
		{
			RefreshPool(null);
			return m_Pool.GetSystemApplicationConfigs(WorkSpaceType);
		}

		public TWbSystemApplicationConfigItem[] GetSystemApplicationConfigItems(string[] keys)
		{
			if (keys == null) {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] mykeys = RegulateKeys(keys);
            if (mykeys.Length == 0) return new TWbSystemApplicationConfigItem[0];
            
            RefreshPool(null);
            return GetPoolEntityBriefs(mykeys);
		}
		
		/// <summary>
		/// Returns the first entry the pool gives for the trimmed key, or null when there is none.
		/// </summary>
		public TWbSystemApplicationConfigItem GetSystemApplicationConfigItem(string strKey)
		{
			strKey = strKey.TrimString();
			if (strKey.Length == 0) {
				ExceptionInfo = new ArgumentException();
				return null;
			}
			
			RefreshPool(null);
			var items = GetPoolEntityBriefs(new string[]{strKey});
			return items.Length == 0 ? null : items[0];
		}
	}
}
