/*
 * Serves lesson data from a pool that is shared by the whole process, filled by incremental
 * web-service reads through the base handler's refresh cycle. PrepareRefresh asks for records from
 * the pool's current update time onward and parks the new refresh time. UpdatePoolContent then
 * commits that time and applies each returned record as a removal, an add-or-modify, or a
 * field-by-field merge. The public lookups reject blank keys, refresh the pool and then read from
 * it, while BatchFailure posts keys straight to the service without touching the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.Lessons;

namespace Galnolor.IndustryWrapper.LessonsWS
{
	/// <summary>
	/// 课目包装器类
	/// </summary>
	public class TWbLessonsWS : Galnolor.EpsInterface.Wrapper.TWbWsdatumHandler<string, BrLessonsField, TBrLessonsOrder, TBrLessonsFields, TBrLessonsOrders, TBrLessons, TBrLessonsSet>
	{
		/// <summary>
		/// Static and created once in the static constructor, so a refresh made through any
		/// instance changes what every other instance reads, including the update time that
		/// InspectRefresh compares against.
		/// </summary>
		private static TWbLessonsWSPool m_Pool;
		/// <summary>
		/// Refresh time recorded by PrepareRefresh and held here until UpdatePoolContent copies it
		/// into the pool; null when no refresh is pending.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		/// <summary>
		/// 类的静态初始化
		/// </summary>
		static TWbLessonsWS()
		{
			// 创建
			m_Pool = new TWbLessonsWSPool();
		}

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="webserviceurl">URL</param>
		/// <param name="webserviceclass">Class</param>
		/// <param name="validity">有效期</param>
		public TWbLessonsWS(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		#region 对象数据的WebService提交与池刷新

		/// <summary>
		/// 获取方法名 
		/// </summary>
		/// <param name="method">Webservice的方法类型</param>
		/// <returns>方法名</returns>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			// Maps each operation kind to a remote method name; any kind not listed yields an
			// empty string.
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateLessons";

				case WbWsmethodType.Update:
					return "UpdateLessons";

				case WbWsmethodType.Read:
					return "ReadLessons";

				case WbWsmethodType.ReadByCode:
					return "ReadLessonsByCode";

				case WbWsmethodType.Delete:
					return "DeleteLessons";

				default:
					return "";
			}
		}

		#endregion

		#region 对象池刷新

		/// <summary>
		/// 构造实体对象
		/// </summary>
		/// <param name="strKey">主键</param>
		/// <returns>实体对象</returns>
		protected override TBrLessons BuildInstance(string strKey)
		{
			// 初始化
			TBrLessons instance = new TBrLessons();

			// 填充主键
			instance.LessonsId = strKey;

			// 返回
			return instance;
		}

		/// <summary>
		/// WebSerivce调用预检查
		/// </summary>
		/// <param name="dtRefreshTime">刷新时间</param>
		/// <param name="interfix">接口前后缀</param>
		/// <returns>是否进行刷新</returns>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			// 判断时间是否过期
			return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(this.Validity);
		}

		/// <summary>
		/// WebService的调用预处理
		/// </summary>
		/// <param name="dtRefreshTime">刷新时间</param>
		/// <param name="interfix">接口前后缀</param>
		/// <param name="fields">返回字段</param>
		/// <returns>入参</returns>
		protected override TBrLessons PrepareRefresh(DateTime dtRefreshTime,
			object interfix, out TBrLessonsFields fields)
		{
			// 初始化
			TBrLessons param;
			
			// 生成返回字段
			BrLessonsField[] fs = new BrLessonsField[10];
			// Slot 0 is left at the enum's default, LessonsId; slots 1 to 9 name the other fields
			// requested on refresh.
			fs[1] = BrLessonsField.LessonsName;
			fs[2] = BrLessonsField.LessonsTime;
			fs[3] = BrLessonsField.LessonsType;
			fs[4] = BrLessonsField.UnitCode;
			fs[5] = BrLessonsField.SortOrder;
			fs[6] = BrLessonsField.TermCode;
			fs[7] = BrLessonsField.IsFail;
			fs[8] = BrLessonsField.EditTime;
			fs[9] = BrLessonsField.IsDelete;
			// These nine fields plus slot 0 cover every field that UpdatePoolContent tests, so a
			// refresh built here lets it take the full add-or-modify path rather than the partial
			// merge.
			fields = new TBrLessonsFields(fs);

			// 填充入参
			param = new TBrLessons();
			// The request is bounded by the pool's last committed update time, not by
			// dtRefreshTime, which is only parked below until the results are applied.
			param.FromEditTime = m_Pool.UpdateTime;

			// 修改时间
			m_dtPendingUpdateTime = dtRefreshTime;

			// 返回
			return param;
		}

		/// <summary>
		/// WebService的调用后处理
		/// </summary>
		/// <param name="infos">对象列表</param>
		/// <param name="fields">返回字段</param>
		/// <param name="interfix">接口前后缀</param>
		protected override void UpdatePoolContent(TBrLessonsSet infos, TBrLessonsFields fields, object interfix)
		{
			if (m_dtPendingUpdateTime.HasValue)
			{
				// Committing here rather than in PrepareRefresh means the pool's time advances
				// only when results are being applied, even an empty set. InspectRefresh then
				// measures from it: with UpdateTime 10:00 and Validity 5, a refresh is due at
				// 10:05 or later.
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				// Cleared so a later call that had no PrepareRefresh of its own does not commit
				// the same time again.
				m_dtPendingUpdateTime = null;
			}
			// 不满足条件则退出
			if (infos.Count == 0
				|| fields != null && !fields.Contains(BrLessonsField.LessonsId)) return;

			// 获取字段是否返回
			bool bLessonsIdFetched = (fields == null || fields.Contains(BrLessonsField.LessonsId));
			// A null field list counts as every field returned, so each flag is true and every
			// record goes through the full add-or-modify path.
			bool bLessonsNameFetched = (fields == null || fields.Contains(BrLessonsField.LessonsName));
			bool bLessonsTimeFetched = (fields == null || fields.Contains(BrLessonsField.LessonsTime));
			bool bIsFailFetched = (fields == null || fields.Contains(BrLessonsField.IsFail));
			bool bLessonsTypeFetched = (fields == null || fields.Contains(BrLessonsField.LessonsType));
			bool bUnitCodeFetched = (fields == null || fields.Contains(BrLessonsField.UnitCode));
			bool bSortOrderFetched = (fields == null || fields.Contains(BrLessonsField.SortOrder));
			bool bTermCodeFetched = (fields == null || fields.Contains(BrLessonsField.TermCode));
			if (!bLessonsIdFetched && ! bLessonsNameFetched && !bLessonsTimeFetched && !bIsFailFetched
				&& !bLessonsTypeFetched && !bUnitCodeFetched && !bSortOrderFetched && !bTermCodeFetched) return;
			// 判断是否全部返回
			bool bAllFetched = bLessonsIdFetched && bLessonsNameFetched && bLessonsTimeFetched && bIsFailFetched
				&& bLessonsTypeFetched && bUnitCodeFetched && bSortOrderFetched && bTermCodeFetched;

			// 更新池
			for (int i = 0; i < infos.Count; ++i)
			{
				// 获取当前对象
				TBrLessons lessons = infos[i];

				// 判断记录是否已删除
				if (lessons.IsDelete == CoBooleanType.True)
				{
					// A record flagged deleted is dropped from the pool by its id, and none of its
					// other values are applied.
					m_Pool.RemoveLessons(lessons.LessonsId);
					continue;
				}

				// 若完全返回则修改或添加，否则仅修改
				if (bAllFetched)
				{
					// With every field present, a definite IsDelete value lets a new lesson be
					// inserted; an Unknown IsDelete only updates an entry already in the pool.
					if (lessons.IsDelete != CoBooleanType.Unknown)
						m_Pool.AddOrModifyLessons(lessons.LessonsId, lessons.LessonsName, lessons.TermCode,lessons.UnitCode,
							lessons.LessonsTime, lessons.LessonsType, lessons.SortOrder, lessons.IsFail);
					else
						m_Pool.ModifyLessons(lessons.LessonsId, lessons.LessonsName, lessons.TermCode,lessons.UnitCode,
							lessons.LessonsTime, lessons.LessonsType, lessons.SortOrder, lessons.IsFail);
				}
				else
				{
					// With a partial field list, the record is merged into the existing pool entry
					// and a lesson not yet pooled is skipped. If only LessonsId and LessonsName
					// came back, the entry keeps its time, type, unit, order, term and fail flag
					// and takes the new name.
					TWbLessonsWSItem lessonspool = m_Pool.GetLessons(lessons.LessonsId);
					if (lessonspool != null)
					{
						if (bLessonsIdFetched) lessonspool.LessonsId = lessons.LessonsId;
						if (bLessonsNameFetched) lessonspool.LessonsName = lessons.LessonsName;
						if (bLessonsTimeFetched) lessonspool.LessonsTime = lessons.LessonsTime;
						if (bIsFailFetched) lessonspool.IsFail = lessons.IsFail;
						if (bLessonsTypeFetched) lessonspool.LessonsType = lessons.LessonsType;
						if (bUnitCodeFetched) lessonspool.UnitCode = lessons.UnitCode;
						if (bSortOrderFetched) lessonspool.SortOrder = lessons.SortOrder;
						if (bTermCodeFetched) lessonspool.TermCode = lessons.TermCode;
						// Writes the merged values back in the pool's argument order: name, term
						// code, unit code, time, type, sort order, fail flag.
						m_Pool.ModifyLessons(lessonspool.LessonsId, lessonspool.LessonsName,lessonspool.TermCode, lessonspool.UnitCode,
							lessonspool.LessonsTime, lessonspool.LessonsType, lessonspool.SortOrder, lessonspool.IsFail);
					}
				}
			}
		}

		/// <summary>
		/// 移除池对象
		/// </summary>
		/// <param name="keys">主键列表</param>
		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveLessons(keys);
		}

		/// <summary>
		/// 净化主键数组
		/// </summary>
		/// <param name="source">源数组</param>
		/// <returns>净化后的目标数组</returns>
		protected override string[] RegulateKeys(string[] source)
		{
			// Keys are cleaned with the base class's code regulation; the public lookups call this
			// before deciding whether to refresh.
			return base.RegulateCodes(source);
		}

		/// <summary>
		/// 获取池的实体名称
		/// </summary>
		/// <param name="keys">主键列表</param>
		/// <returns>主键-名称映像</returns>
		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetLessonsNames(keys);
		}

		/// <summary>
		/// 获取池的摘要属性
		/// </summary>
		/// <param name="keys">主键列表</param>
		/// <returns>摘要属性数组</returns>
		protected TWbLessonsWSItem[] GetPoolEntityBriefs(string[] keys)
		{
			// A null key list returns every pooled lesson; only the parameterless
			// GetLessonsWSItems passes null.
			if (keys == null)
				return m_Pool.GetLessons();
			else
				return m_Pool.GetLessons(keys);
		}

		#endregion 

		/// <summary>
		/// 重新设置
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strWebServiceClass">WebService的Class</param>
		/// <param name="nValidity">有效期</param>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			// A temporary instance is enough because the pool is static; the refresh it forces
			// fills the shared pool for every instance.
			TWbLessonsWS wsLessons = new TWbLessonsWS(strWebServiceUrl, strWebServiceClass, nValidity);
			// Unlike the lookups, a failed refresh here surfaces as the exception recorded on the
			// instance.
			if (!wsLessons.RefreshPool(null)) throw wsLessons.ExceptionInfo;
		}

		/// <summary>
		/// 根据主键列表获取课目名
		/// </summary>
		/// <param name="keys">主键列表</param>
		/// <returns>主键-名称映像</returns>
		public Dictionary<string, string> GetLessonsWSNames(string[] keys)
		{
			// 净化主键列表
			if (keys == null)
			{
				// Null input is reported through ExceptionInfo rather than thrown, and the caller
				// gets null.
				this.ExceptionInfo = new ArgumentNullException();
				return null;
			}
			string[] adjustKeys = this.RegulateKeys(keys);
			// When no usable key remains after regulation, the empty result comes back without a
			// refresh or any service call.
			if (adjustKeys.Length == 0)
			{
				return new Dictionary<string, string>();
			}

			// 池刷新
			this.RefreshPool(null);

			// 返回结果
			return this.GetPoolEntityNames(adjustKeys);
		}

		/// <summary>
		/// 获取对象的名称
		/// </summary>
		/// <param name="strKey">主键</param>
		/// <returns>名称</returns>
		public string GetLessonsWSName(string strKey)
		{
			// 净化主键列表
			strKey = TCoStringAffair.TrimString(strKey);
			// A key that is blank after TrimString is reported through ExceptionInfo and yields
			// null. The RefreshPool result below is not checked, so a failed refresh still answers
			// from whatever the pool holds.
			if (strKey.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}

			// 池刷新
			this.RefreshPool(null);

			// 返回结果
			Dictionary<string, string> names = this.GetPoolEntityNames(new string[] { strKey });
			// A key absent from the pool gives null rather than an exception.
			return names.ContainsKey(strKey) ? names[strKey] : null;
		}

		/// <summary>
		/// 获取对象摘要属性数组
		/// </summary>
		/// <returns>对象摘要属性数组</returns>
		public TWbLessonsWSItem[] GetLessonsWSItems()
		{
			// 池刷新
			this.RefreshPool(null);

			// 返回结果
			return this.GetPoolEntityBriefs(null);
		}

		/// <summary>
		/// 根据主键列表获取对象摘要属性数组
		/// </summary>
		/// <param name="keys">主键列表</param>
		/// <returns>对象摘要属性数组</returns>
		public TWbLessonsWSItem[] GetLessonsWSItems(string[] keys)
		{
			// 净化主键列表
			if (keys == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return null;
			}
			string[] adjustKeys = this.RegulateKeys(keys);
			if (adjustKeys.Length == 0)
			{
				// Nothing left after regulation returns an empty array without refreshing.
				return new TWbLessonsWSItem[]{};
			}

			// 池刷新
			this.RefreshPool(null);

			// 返回结果
			return this.GetPoolEntityBriefs(adjustKeys);
		}

		/// <summary>
		/// 获取对象摘要属性
		/// </summary>
		/// <param name="strKey">主键</param>
		/// <returns>对象摘要属性</returns>
		public TWbLessonsWSItem GetLessonsWSItem(string strKey)
		{
			// 净化主键
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}

			// 池刷新
			this.RefreshPool(null);

			// 返回结果
			TWbLessonsWSItem[] mis = this.GetPoolEntityBriefs(new string[] { strKey });
			// The single-key lookup yields the first item returned, or null when the lesson is not
			// pooled.
			return mis.Length == 0 ? null : mis[0];
		}

		/// <summary>
		/// 批量失效
		/// </summary>
		/// <param name="keys">记录关键字的字符数组</param>
		/// <returns>处理是否成功</returns>
		public bool BatchFailure(string[] keys)
		{
			// 参数检查
			if (keys == null || keys.Length == 0)
			{
				// Null or empty input fails at once, with ArgumentException left in ExceptionInfo.
				this.ExceptionInfo = new ArgumentException();
				return false;
			}

			// 初始化
			bool ret = false;
			ArrayList list = new ArrayList();

			// 清洗记录
			for (int i = 0; i < keys.Length; ++i)
			{
				// Keys blank after TrimString are skipped; only the remaining ones are sent.
				string key = TCoStringAffair.TrimString(keys[i]);
				if (key.Length == 0) continue;
				list.Add(key);
			}
			// If every key was blank the method returns false without setting ExceptionInfo,
			// unlike the null or empty case above.
			if (list.Count == 0) return false;

			// 调用WebSerivce
			try
			{
				// The cleaned keys go to BatchFailureLessons as one JSON-encoded argument, and the
				// reply is cast to bool inside the try, so a non-bool reply is caught as well. The
				// pool is not changed here.
				ret = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass,
					"BatchFailureLessons", new object[] { JSON.JsonEncode(list) });
			}
			catch (Exception e)
			{
				// The exception is kept in ExceptionInfo and the method returns false.
				this.ExceptionInfo = e;
			}

			// 返回
			return ret;
		}
	}
}
