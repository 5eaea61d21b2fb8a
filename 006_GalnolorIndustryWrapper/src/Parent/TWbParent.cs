/*
 * Mirrors a web service's parent records into one shared in-memory pool and serves names, item
 * briefs and saves on top of it. The inherited handler drives refreshing through the overridden
 * hooks: InspectRefresh decides whether the pool is stale, PrepareRefresh builds a request for
 * rows edited since the pool stamp, and UpdatePoolContent merges the reply and advances the stamp.
 * Every public read first calls RefreshPool, then reads only the pool. Argument errors and service
 * failures are reported through ExceptionInfo and a null or false result rather than exceptions,
 * except in Reset.
 */
using System;
using System.Collections.Generic;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.ParentsInfo;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Parent
{
	public class TWbParent : TWbWsdatumHandler<
		string, BrParentsInfoField, TBrParentsInfoOrder
		, TBrParentsInfoFields, TBrParentsInfoOrders
		, TBrParentsInfo, TBrParentsInfoSet>
	{
		/// <summary>
		/// Created once in the static constructor and shared by all instances, together with its
		/// UpdateTime stamp.
		/// </summary>
		private static TWbParentPool m_Pool;
		/// <summary>
		/// Per-instance handoff between PrepareRefresh and UpdatePoolContent; it stays null outside
		/// a refresh in progress.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		static TWbParent()
		{
			m_Pool = new TWbParentPool();
		}
		
		public TWbParent(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}
		
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateParent";
				case WbWsmethodType.Update:
					return "UpdateParent";
				case WbWsmethodType.Read:
					return "ReadParent";
				case WbWsmethodType.ReadByCode:
					return "ReadParentByCode";
				case WbWsmethodType.Delete:
					return "DeleteParent";
				default:
					return "";
			}
		}

		protected override TBrParentsInfo BuildInstance(string strKey)
		{
			TBrParentsInfo infoRead = new TBrParentsInfo();
			infoRead.ParentCode = strKey;
			return infoRead;
		}

		/// <summary>
		/// Stale once Validity minutes have passed since the stamp: with Validity 5 and a stamp of
		/// 14:00, 14:05 refreshes and 14:04 does not.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity));
		}

		/// <summary>
		/// Asks only for records edited since the previous refresh, then moves the pool stamp
		/// forward to this refresh time once the read has returned.
		/// </summary>
		protected override TBrParentsInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrParentsInfoFields fields)
		{
			fields = new TBrParentsInfoFields(
				BrParentsInfoField.ParentCode, BrParentsInfoField.ParentName, BrParentsInfoField.IsFail, BrParentsInfoField.IsDelete, BrParentsInfoField.EditTime);
			TBrParentsInfo paInfoParent = new TBrParentsInfo();
			// The stamp becomes the lower edit-time bound, so only parents changed since the last
			// merge come back.
			paInfoParent.FromEditTime = m_Pool.UpdateTime;
			m_dtPendingUpdateTime = dtRefreshTime;
			return paInfoParent;
		}

		protected override void UpdatePoolContent(TBrParentsInfoSet infos, TBrParentsInfoFields fields, object interfix)
		{
			// The stamp is advanced first, before any return below, so a reply with no rows still
			// marks the pool as fresh.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// Without ParentCode in the requested fields no row could be matched, so nothing is
			// merged; null fields means all fields.
			if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrParentsInfoField.ParentCode)))
				return;
			bool bHaveCode = ((fields == null) || fields.Contains(BrParentsInfoField.ParentCode));
			bool bHaveName = ((fields == null) || fields.Contains(BrParentsInfoField.ParentName));
			bool bHaveFail = ((fields == null) || fields.Contains(BrParentsInfoField.IsFail));
			if (!bHaveCode && !bHaveName && !bHaveFail)
				return;
			// New parents are only inserted when code, name and fail flag all arrived; otherwise
			// existing entries are patched field by field.
			bool bModify = bHaveCode && bHaveName && bHaveFail;
			for (int i = 0; i < infos.Count; i++)
			{
				TBrParentsInfo infoParent = infos[i];
				if (infoParent.IsDelete == CoBooleanType.True)
					m_Pool.RemoveParent(infoParent.ParentCode);
				else if (bModify)
				{
					// A False delete flag allows insert-or-update; any other non-True value only
					// updates a parent already pooled.
					if (infoParent.IsDelete == CoBooleanType.False)
						m_Pool.AddOrModifyParent(infoParent.ParentCode, infoParent.ParentName, infoParent.IsFail);
					else
						m_Pool.ModifyParent(infoParent.ParentCode, infoParent.ParentName, infoParent.IsFail);
				}
				else
				{
					// Parents not yet in the pool are ignored on a partial reply, as there is
					// nothing to patch.
					TWbParentItem item = m_Pool.GetParent(infoParent.ParentCode);
					if (item != null)
					{
						if (bHaveCode)
							item.ParentCode = infoParent.ParentCode;
						if (bHaveName)
							item.ParentName = infoParent.ParentName;
						if (bHaveFail)
							item.IsFail = infoParent.IsFail;
						m_Pool.ModifyParent(item.ParentCode, item.ParentName, item.IsFail);
					}
				}
			}
		}

		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveParent(keys);
		}
		
		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}
		
		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetParentNames(keys);
		}
		
		protected TWbParentItem[] GetPoolEntityBriefs(string[] keys)
		{
			return ((keys != null) ? m_Pool.GetParents(keys) : m_Pool.GetParents());
		}
		
		/// <summary>
		/// Forces a load of the static pool through a temporary instance and rethrows the stored
		/// exception if the load fails.
		/// </summary>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			TWbParent wbTemp = new TWbParent(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wbTemp.RefreshPool((object)null))
				throw wbTemp.ExceptionInfo;
		}

		/// <summary>
		/// Null keys set ArgumentNullException and return null; keys that regulate to an empty list
		/// return an empty dictionary without any refresh.
		/// </summary>
		public Dictionary<string, string> GetParentNames(string[] keys)
		{
			if (keys == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return null;
			}
			string[] strKeys = RegulateKeys(keys);
			if (strKeys.Length == 0)
				return new Dictionary<string, string>();
			RefreshPool((object)null);
			return GetPoolEntityNames(strKeys);
		}

		public string GetParentName(string strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey); 
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			RefreshPool((object)null);
			Dictionary<string, string> dic = GetPoolEntityNames(new string[] { strKey });
			// A parent missing from the pool yields null, the same value the empty-key path
			// returns, so callers check ExceptionInfo to tell them apart.
			return (dic.ContainsKey(strKey) ? dic[strKey] : null);
		}

		public TWbParentItem[] GetParentItems()
		{
			RefreshPool((object)null);
			return GetPoolEntityBriefs(null);
		}
		
		public TWbParentItem[] GetParentItems(string[] keys)
		{
			if (keys == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return null;
			}
			string[] strKeys = RegulateKeys(keys);
			if (strKeys.Length == 0)
				return new TWbParentItem[0];
			RefreshPool((object)null);
			return GetPoolEntityBriefs(strKeys);
		}

		public TWbParentItem GetParentItem(string strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey); 
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			RefreshPool((object)null);
			TWbParentItem[] items = GetPoolEntityBriefs(new string[] { strKey });
			return (items.Length == 0 ? null : items[0]);
		}

		/// <summary>
		/// Sends the parent and its family relations as two JSON strings to SaveParent; exceptions,
		/// including a non-bool reply, are kept in ExceptionInfo and give false. The pool picks up
		/// the saved parent only on a later refresh.
		/// </summary>
		public bool Save(TBrParentsInfo infoParent, Galnolor.EpsInterface.StudentArchives.TBrStudentFamilyMembersSet infosRelations)
		{
			if (infoParent == null)
			{
				ExceptionInfo=new ArgumentException();
				return false;
			}
			// With no relations an empty string is sent in their place, so the remote call always
			// gets two arguments.
			string strRelations = "";
			if(infosRelations!=null)
				strRelations=infosRelations.ExportJsonString();
			bool result = false;
			try
			{
				result = (bool)Galnolor.CoBusiness.HttpService.TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "SaveParent",
					new object[] { infoParent.ExportJsonString(), strRelations });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}
			return result;
		}
	}
}
