/*
 * Keeps one process-wide cache of category records loaded from a web service and answers name,
 * item, tree and sort-order queries from it. Most public queries first call the base class's
 * RefreshPool. Through the overrides here, that call checks InspectRefresh against the shared
 * pool's update time plus Validity minutes. It then builds a request through PrepareRefresh whose
 * FromEditTime is the pool's last update time, and passes the service result to UpdatePoolContent.
 * The pool is static, so all instances share one cache and one update time whatever URL or
 * validity they were built with. Failures are mostly reported by setting ExceptionInfo and
 * returning null or false; Reset is the one place that throws.
 */
namespace Galnolor.BasicWrapper.Category
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Galnolor.BasicWrapper;
	using Galnolor.CoBusiness.HttpService;
	using Galnolor.CoCommon;
	using Galnolor.CoCommon.ForAffair;
	using Galnolor.CoCommon.ForStructure;
	using Galnolor.CoDatabase;
	using Galnolor.EpsInterface.Wrapper;
	using Galnolor.EpsInterface.CategoryInfo;

	/// <summary>
	/// 分类基础信息包裹类
	/// </summary>
	public class TWbCategory : TWbWsdatumHandler<String, BrCategoryInfoField, TBrCategoryInfoOrder,
		TBrCategoryInfoFields, TBrCategoryInfoOrders, TBrCategoryInfo, TBrCategoryInfoSet>
	{
		/// <summary>
		/// Shared by every instance and created once in the static constructor, so a refresh made
		/// through any instance is seen by all of them.
		/// </summary>
		private static TWbCategoryPool m_Pool;
		/// <summary>
		/// Carries the refresh time from PrepareRefresh to UpdatePoolContent; it is null when no
		/// refresh is waiting to be committed.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		static TWbCategory()
		{
			m_Pool = new TWbCategoryPool();
		}

		public TWbCategory(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		#region WbWsdatumHandler 抽象方法的实现

		/// <summary>
		/// Maps each supported operation to its service method name; any other operation yields an
		/// empty string.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateCategoryInfo";
				case WbWsmethodType.Update:
					return "UpdateCategoryInfo";
				case WbWsmethodType.Read:
					return "ReadCategoryInfo";
				case WbWsmethodType.ReadByCode:
					return "ReadCategoryInfoByCode";
				case WbWsmethodType.Delete:
					return "DeleteCategoryInfo";
				default:
					return "";
			}
		}

		/// <summary>
		/// The key of a category is its code, so the instance is built with only CategoryCode set.
		/// </summary>
		protected override TBrCategoryInfo BuildInstance(String strKey)
		{
			TBrCategoryInfo instance = new TBrCategoryInfo();
			instance.CategoryCode = strKey;

			return instance;
		}

		#endregion

		#region TWbCachePool 抽象方法的实现

		/// <summary>
		/// A refresh is due once Validity minutes have passed since the pool's last update, for
		/// example UpdateTime 10:00 with Validity 30 gives true from 10:30 on.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return dtRefreshTime >= (m_Pool.UpdateTime.AddMinutes(Validity));
		}

		protected override TBrCategoryInfo PrepareRefresh(DateTime dtRefreshTime, object interfix,
			out TBrCategoryInfoFields fields)
		{
			TBrCategoryInfo info;

			// IsDelete is requested as well so UpdatePoolContent can tell which returned rows must
			// be removed from the pool.
			fields = new TBrCategoryInfoFields(
				BrCategoryInfoField.CategoryCode,
				BrCategoryInfoField.CategoryName,
				BrCategoryInfoField.SubCode,
				BrCategoryInfoField.RootCategoryCode,
				BrCategoryInfoField.ParentCategoryCode,
				BrCategoryInfoField.CategoryDescribe,
				BrCategoryInfoField.SortOrder,
				BrCategoryInfoField.IsFail,
				BrCategoryInfoField.IsDelete
			);

			info = new TBrCategoryInfo();
			
			// Only changes made after the pool's current update time are requested, which keeps
			// each refresh incremental.
			info.FromEditTime = m_Pool.UpdateTime;
			// The update time is advanced only once the service call has succeeded, so a failed
			// load loses no window.
			m_dtPendingUpdateTime = dtRefreshTime;

			return info;
		}

		protected override void UpdatePoolContent(TBrCategoryInfoSet infos, TBrCategoryInfoFields fields, object interfix)
		{
			bool haveCategoryCode, haveCategoryName, haveSubCode, haveRootCategoryCode,
				haveParentCategoryCode, haveCategoryDescribe, haveSortOrder, haveIsFail, haveAll;
			List<String> deleteList;
			int i;
			TBrCategoryInfo info;
			TWbCategoryItem item;

			// The pending time is committed before the empty-result check, so a refresh that
			// returns no rows still moves the window forward.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// Rows cannot be matched to pool entries without their code, so nothing is applied
			// when CategoryCode was not requested; a null field list means every field is present.
			if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrCategoryInfoField.CategoryCode)))
				return;
			
			haveCategoryCode = ((fields == null) || fields.Contains(BrCategoryInfoField.CategoryCode));
			haveCategoryName = ((fields == null) || fields.Contains(BrCategoryInfoField.CategoryName));
			haveSubCode = ((fields == null) || fields.Contains(BrCategoryInfoField.SubCode));
			haveRootCategoryCode = ((fields == null) || fields.Contains(BrCategoryInfoField.RootCategoryCode));
			haveParentCategoryCode = ((fields == null) || fields.Contains(BrCategoryInfoField.ParentCategoryCode));
			haveCategoryDescribe = ((fields == null) || fields.Contains(BrCategoryInfoField.CategoryDescribe));
			haveSortOrder = ((fields == null) || fields.Contains(BrCategoryInfoField.SortOrder));
			haveIsFail = ((fields == null) || fields.Contains(BrCategoryInfoField.IsFail));

			// No cached field was delivered, so there is nothing to merge.
			if (!haveCategoryCode && !haveCategoryName && !haveSubCode && !haveRootCategoryCode &&
				!haveParentCategoryCode && !haveCategoryDescribe && !haveSortOrder && !haveIsFail)
				return;
			
			// IsDelete is not part of this test. When all eight fields are present, rows are
			// written whole, which also adds codes not yet cached. Otherwise values are only
			// merged into existing items.
			haveAll = (haveCategoryCode && haveCategoryName && haveSubCode && haveRootCategoryCode &&
				haveParentCategoryCode && haveCategoryDescribe && haveSortOrder && haveIsFail);

			deleteList = new List<String>();
			for (i = 0; i < infos.Count; i++)
			{
				info = infos[i];
				
				// Deleted rows are gathered and removed after the loop, so they are never written
				// back into the pool first.
				if (info.IsDelete == CoBooleanType.True)
					deleteList.Add(info.CategoryCode);
				else
				if (haveAll)
				{
					m_Pool.AddOrModifyCategory(info.CategoryCode, info.CategoryName, info.SubCode,
						info.RootCategoryCode, info.ParentCategoryCode, info.CategoryDescribe, info.SortOrder, info.IsFail);
				}
				else
				{
					// Partial rows are merged into the cached item and written back; a row whose
					// code is not cached is skipped.
					item = m_Pool.GetCategory(info.CategoryCode);
					if (item != null)
					{
						if (haveCategoryCode)
							item.CategoryCode = info.CategoryCode;
						if (haveCategoryName)
							item.CategoryName = info.CategoryName;
						if (haveSubCode)
							item.SubCode = info.SubCode;
						if (haveRootCategoryCode)
							item.RootCategoryCode = info.RootCategoryCode;
						if (haveParentCategoryCode)
							item.ParentCategoryCode = info.ParentCategoryCode;
						if (haveCategoryDescribe)
							item.CategoryDescribe = info.CategoryDescribe;
						if (haveSortOrder)
							item.SortOrder = info.SortOrder;
						if (haveIsFail)
							item.IsFail = info.IsFail;

						m_Pool.AddOrModifyCategory(item.CategoryCode, item.CategoryName, item.SubCode,
							item.RootCategoryCode, item.ParentCategoryCode, item.CategoryDescribe, item.SortOrder, item.IsFail);
					}
				}
			}
			// Runs after all adds and edits; the removals follow it.
			m_Pool.ResetLinkedList();
			
			if (deleteList.Count > 0)
				m_Pool.RemoveCategory(deleteList.ToArray());
		}

		protected override void RemovePoolContent(String[] keys)
		{
			m_Pool.RemoveCategory(keys);
		}

		#endregion

		/// <summary>
		/// 剔除[1]的空白项及重复项
		/// </summary>
		protected override String[] RegulateKeys(String[] source)
		{
			return base.RegulateCodes(source);
		}

		/// <summary>
		/// 从缓存序列中检索规定的分类基础信息名称
		/// </summary>
		protected Dictionary<String, String> GetPoolEntityNames(String[] keys)
		{
			// Lookup goes straight to the pool without refreshing; callers refresh first.
			return	m_Pool.GetCategoryNames(keys);
		}

		/// <summary>
		/// 从缓存序列中检索规定的分类基础信息简要。
		/// 当keys为null时，检索全部。
		/// </summary>
		protected TWbCategoryItem[] GetPoolEntityBriefs(String[] keys)
		{
			// A null key array returns every cached item, including failed ones.
			if (keys == null)
				return m_Pool.GetCategorys();
			else
				return m_Pool.GetCategorys(keys);
		}

		/// <summary>
		/// Builds a temporary instance only to run RefreshPool against the shared cache, and throws
		/// the recorded exception when that returns false.
		/// </summary>
		public static void Reset(String strWebServiceUrl, String strWebServiceClass, int nValidity)
		{
			TWbCategory wsCategory = new TWbCategory(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wsCategory.RefreshPool())
				throw wsCategory.ExceptionInfo;
		}

		/// <summary>
		/// 取得符合子系统的分类名称索引。
		/// </summary>
		public Dictionary<String, String> GetCategoryNames(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			// An Unknown subsystem is rejected before any refresh takes place.
			if (SubCode == CoEnumerateInteger.Unknown)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			RefreshPool();
			return m_Pool.GetCategoryNames(SubCode, bHaveFail);
		}

		/// <summary>
		/// 取得指定的分类名称索引
		/// </summary>
		/// <param name="keys">分类代码集合</param>
		/// <returns>索引数组下标为各分类代码</returns>
		public Dictionary<String, String> GetCategoryNames(String[] keys)
		{
			if (keys == null)
			{
				ExceptionInfo = new System.ArgumentNullException();
				return null;
			}

			// After blanks and duplicates are removed, an empty key set returns an empty
			// dictionary without touching the service.
			String[] items = RegulateKeys(keys);
			if (items.Length == 0)
				return new Dictionary<string,string>();

			RefreshPool();
			return GetPoolEntityNames(items);
		}

		/// <summary>
		/// 指定分类代码取分类名
		/// </summary>
		/// <param name="strKey">分类代码</param>
		/// <returns>对应分类名称</returns>
		public String GetCategoryName(String strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			RefreshPool();
			Dictionary<String, String> items = null;
			items = GetPoolEntityNames(new String[]{strKey});
			
			// A code absent from the pool yields null rather than an exception.
			return (items.ContainsKey(strKey) ? items[strKey] : null);
		}

		/// <summary>
		/// 检索全部分类的简要信息
		/// </summary>
		public TWbCategoryItem[] GetCategoryItems(bool bHaveFail)
		{
			RefreshPool();
			
			// Without failed entries, only items whose IsFail is False are returned.
			if (!bHaveFail)
				return m_Pool.GetCategorys(CoBooleanType.False);
			else
				return GetPoolEntityBriefs(null);
		}

		/// <summary>
		/// 检索符合子系统的分类的简要信息
		/// </summary>
		public TWbCategoryItem[] GetCategoryItems(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			RefreshPool();
			
			// This nested call refreshes again, then the loop keeps only items of the requested
			// subsystem by exact match.
			TWbCategoryItem[] items = GetCategoryItems(bHaveFail);
			if (items == null)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			List<TWbCategoryItem> block = new List<TWbCategoryItem>();
			for (int i = 0; i < items.Length; i++)
			{
				if (items[i].SubCode == SubCode)
				{
					block.Add(items[i]);
				}
			}
			
			return block.ToArray();
		}

		/// <summary>
		/// 检索指定子系统及父节点的分类的简要信息
		/// </summary>
		public TWbCategoryItem[] GetCategoryItems(CoEnumerateInteger SubCode, String strParentCode, bool bHaveFail)
		{
			RefreshPool();

			strParentCode = TCoStringAffair.TrimString(strParentCode);

			TWbCategoryItem[] items = GetCategoryItems(SubCode, bHaveFail);
			if (items == null)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			List<TWbCategoryItem> block = new List<TWbCategoryItem>();
			for (int i = 0; i < items.Length; i++)
			{
				// Parent codes are compared as exact, case-sensitive strings after trimming the
				// argument.
				if (items[i].ParentCategoryCode == strParentCode)
				{
					block.Add(items[i]);
				}
			}
			
			return block.ToArray();
		}

		/// <summary>
		/// 取得指定的分类的简要信息集合，按照参数分类代码集合顺序提供返回信息。
		/// 若某一个分类不存在则包含一个为null的项目。
		/// </summary>
		/// <param name="keys">分类代码集合</param>
		public TWbCategoryItem[] GetCategoryItems(String[] keys)
		{
			if (keys == null)
			{
				ExceptionInfo = new System.ArgumentNullException();
				return null;
			}

			// Keys are trimmed of blanks and duplicates first; when none remain, an empty array is
			// returned without a refresh.
			String[] items = RegulateKeys(keys);
			if (items.Length == 0)
				return new TWbCategoryItem[0];

			RefreshPool();
			return GetPoolEntityBriefs(items);
		}

		/// <summary>
		/// 指定分类代码取分类信息
		/// </summary>
		/// <param name="strKey">分类代码</param>
		/// <returns>对应分类信息</returns>
		public TWbCategoryItem GetCategoryItem(String strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			RefreshPool();
			TWbCategoryItem[] items = GetPoolEntityBriefs(new String[]{strKey});
			
			// Only the first entry is used, and an empty result maps to null.
			return (items.Length == 0 ? null : items[0]);
		}

		/// <summary>
		/// 取得指定分类代码及连接符的正反向浮现分类名称
		/// </summary>
		/// <param name="strCategoryCode">分类代码</param>
		/// <param name="strConnector">连接符</param>
		/// <returns>正反向浮现分类名称</returns>
		public String GetCategoryName(String strCategoryCode, String strConnector)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode);
			
			if (strCategoryCode.Length == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			RefreshPool();
			// The pool builds the combined name using the given connector between levels.
			return m_Pool.GetCategoryName(strCategoryCode, strConnector);
		}

		/// <summary>
		/// 取得依照指定内置序号的分类
		/// </summary>
		public TCoIndentVessel GetCategoryIndent(CoEnumerateInteger SubCode, String strIndent, bool bHaveFail)
		{
			RefreshPool();
			return m_Pool.GetCategoryIndent(SubCode, strIndent, bHaveFail);
		}

		/// <summary>
		/// 以指定分类代码集合逐一批量移除本分类及所有下级分类
		/// </summary>
		public bool BatchFailure(String[] keys)
		{
			int i, j;
			Boolean boolValue;

			// A null or empty key array is rejected before any pool lookup.
			if ((keys == null) || (keys.Length == 0))
			{
				ExceptionInfo = new System.ArgumentException();
				return false;
			}

			ArrayList block = new ArrayList();
            for (i = 0; i < keys.Length; i++)
            {
                // Codes from every key are merged into one list, duplicates dropped in first-seen
                // order; keys the pool cannot resolve are skipped. When none resolve, the method
                // returns false without setting ExceptionInfo.
                ArrayList deepcodes = m_Pool.GetCategoryCodes(keys[i], false);
                if (deepcodes == null)
                    continue;
                for (j = 0; j < deepcodes.Count; j++)
                {
                    if (!block.Contains(deepcodes[j]))
                        block.Add(deepcodes[j]);
                }
            }
			if (block.Count == 0)
				return false;

			try
			{
				// The codes are sent as one JSON array, and the reply is cast to Boolean. Any
				// exception, including a failed cast, is stored in ExceptionInfo and yields false.
				// The local pool is not changed here.
				boolValue = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "FailureCategory",
					new Object[] { JSON.JsonEncode(block) });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
				boolValue = false;
			}

			return boolValue;
        }


		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, String strRootId, String strRootName, bool bHaveFail)
		{
			// Root id and name are trimmed before the pool builds the tree beneath them.
			strRootId = TCoStringAffair.TrimString(strRootId);
			strRootName = TCoStringAffair.TrimString(strRootName);

			RefreshPool();
			return m_Pool.GetCategoryTree(SubCode, strRootId, strRootName, bHaveFail);
		}

		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			RefreshPool();
			return m_Pool.GetCategoryTree(SubCode, bHaveFail);
		}

		/// <summary>
		/// 以某一分类为起点取回整颗分类树
		/// </summary>
		/// <param name="strKey">起点分类代码</param>
		public TCoTree GetCategoryTreeByCategoryCode(String strKey, bool bHaveFail)
		{
			// An empty code after trimming is rejected without a refresh.
			strKey = TCoStringAffair.TrimString(strKey);

			if (strKey.Length == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return null;
			}

			RefreshPool();
			return m_Pool.GetCategoryTreeByCategoryCode(strKey, bHaveFail);
		}

		/// <summary>
		/// 获得下一个内置序号
		/// </summary>
		public int GetCategoryOrder(CoEnumerateInteger SubCode, String strParentCode)
		{
			// Returns the largest SortOrder among the subsystem's children of the given parent,
			// failed items included, or 0 when there are none. For example, children ordered 1, 3
			// and 2 give 3.
			strParentCode = TCoStringAffair.TrimString(strParentCode);

			int nOrder = 0;
			TWbCategoryItem[] items = GetCategoryItems(SubCode, true);
			for (int i = 0; i < items.Length; i++)
				if ((items[i].ParentCategoryCode == strParentCode) && (items[i].SortOrder > nOrder))
					nOrder = items[i].SortOrder;

			return nOrder;
		}
	}
}
