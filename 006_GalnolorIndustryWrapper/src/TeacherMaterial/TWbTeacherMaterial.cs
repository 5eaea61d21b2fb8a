/*
 * Reads teaching-material records from a web service into a static pool shared by every instance,
 * and answers name and item lookups from that pool after calling RefreshPool. InspectRefresh
 * compares a refresh time with the pool's UpdateTime plus Validity minutes; PrepareRefresh asks
 * for records edited since UpdateTime and parks the new time in an instance field, which
 * UpdatePoolContent commits before applying the batch and its course relations, so the two must
 * run in that order on one instance. Errors are stored in ExceptionInfo and signalled by null or
 * false, except in Reset, which throws. Save and BatchFailure call the service directly and leave
 * the pool unchanged.
 */
namespace Galnolor.IndustryWrapper.TeacherMaterial
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon;
	using Galnolor.CoCommon.ForAffair;
	using Galnolor.CoBusiness;
	using Galnolor.CoBusiness.HttpService;
	using Galnolor.EpsInterface.TeacherMaterialInfo;
	using Galnolor.EpsInterface.TeachMaterialCourseRelation;
	using Galnolor.EpsInterface.Wrapper;
	
	/// <summary>
	/// 教材包装之自有池和服务端
	/// </summary>
	public class TWbTeacherMaterial :
		TWbWsdatumHandler<string, BrTeacherMaterialInfoField, TBrTeacherMaterialInfoOrder, TBrTeacherMaterialInfoFields, TBrTeacherMaterialInfoOrders,
		TBrTeacherMaterialInfo, TBrTeacherMaterialInfoSet>
	{
		/// <summary>
		/// 自有池对象，类变量
		/// </summary>
		private static TWbTeacherMaterialPool m_Pool = new TWbTeacherMaterialPool();
		/// <summary>
		/// Refresh time held between PrepareRefresh and UpdatePoolContent; it is per instance while
		/// the pool is static, so the handoff only works when both calls run on the same instance.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		/// <summary>
		/// 构造子
		/// </summary>
		public TWbTeacherMaterial(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		/// <summary>
		/// Maps each service operation to its remote method name; any other WbWsmethodType yields
		/// an empty string.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateTeacherMaterial";
				case WbWsmethodType.Update:
					return "UpdateTeacherMaterial";
				case WbWsmethodType.Read:
					return "ReadTeacherMaterial";
				case WbWsmethodType.ReadByCode:
					return "ReadTeacherMaterialByCode";
				case WbWsmethodType.Delete:
					return "DeleteTeacherMaterial";
				default:
					return "";
			}
		}

		/// <summary>
		/// Builds a request object carrying only the material code, with every other field left at
		/// its default.
		/// </summary>
		protected override TBrTeacherMaterialInfo BuildInstance(string strKey)
		{
			TBrTeacherMaterialInfo info = new TBrTeacherMaterialInfo();
			info.TeachingMaterialCode = strKey;

			return info;
		}

		/// <summary>
		/// 置换检查
		/// </summary>
		/// <param name="dtRefreshTime"></param>
		/// <returns></returns>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			// True once the refresh time reaches UpdateTime plus Validity minutes: with UpdateTime
			// 10:00 and Validity 30, 10:29 gives false and 10:30 gives true; a Validity of 0
			// accepts any time at or after UpdateTime.
			return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
		}

		/// <summary>
		/// 远程读教材课程关系
		/// </summary>
		///<param name="strKey">教材编码</param>
		///<returns></returns>
		protected TBrTeachMaterialCourseRelationSet GetTeachMaterialCourseRelation(string strKey)
		{
			// With a blank key no selection JSON is built and an empty string is sent; with a key
			// the selection is a JSON relation carrying only that material code.
			string strSelectValue = "";
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length > 0)
			{
				TBrTeachMaterialCourseRelation info = new TBrTeachMaterialCourseRelation();
				info.TeachingMaterialCode = strKey;
				strSelectValue = info.ExportJsonString();
			}

			try
			{
				// A parsed DatumList is returned on success; a null response and a thrown
				// exception both end in the null return below, but only the exception is recorded
				// in ExceptionInfo.
				string strJson = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ReadTeachMaterialCourseRelation", strSelectValue, "", "", "");
				if (strJson != null)
				{
					TBoQueryResult<TBrTeachMaterialCourseRelation, TBrTeachMaterialCourseRelationSet> queryResult
						= new TBoQueryResult<TBrTeachMaterialCourseRelation, TBrTeachMaterialCourseRelationSet>();
					queryResult.ImportJsonString(strJson);

					return queryResult.DatumList;
				}
			}
			catch (Exception exc)
			{
				ExceptionInfo = exc;
			}

			return null;
		}

		protected override TBrTeacherMaterialInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeacherMaterialInfoFields fields)
		{
			// Requests code, name, short name and IsFail, the four fields UpdatePoolContent needs
			// to take its add-or-modify branch, plus IsDelete and EditTime.
			fields = new TBrTeacherMaterialInfoFields
			(
				BrTeacherMaterialInfoField.TeachingMaterialCode,
				BrTeacherMaterialInfoField.TeachingMaterialName,
				BrTeacherMaterialInfoField.TeachingMaterialShortName,
				BrTeacherMaterialInfoField.IsFail,
				BrTeacherMaterialInfoField.IsDelete,
				BrTeacherMaterialInfoField.EditTime
			);

			TBrTeacherMaterialInfo info = new TBrTeacherMaterialInfo();
			// The request asks only for entries edited since the previous refresh; UpdateTime moves
			// forward only once the batch is stored in UpdatePoolContent.
			info.FromEditTime = m_Pool.UpdateTime;

			// 更新自有池的修订时间
			m_dtPendingUpdateTime = dtRefreshTime;

			return info;
		}

		protected override void UpdatePoolContent(TBrTeacherMaterialInfoSet infos, TBrTeacherMaterialInfoFields fields, object interfix)
		{
			// The time this batch was asked from, put back below if the relation read fails.
			DateTime dtFromEditTime = m_Pool.UpdateTime;
			// The pending time is committed before any check, so even an empty batch advances
			// UpdateTime; clearing it keeps a later call without a new PrepareRefresh from moving
			// the time again.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// 检查输入的信息列表
			if (infos.Count == 0 || fields != null && !fields.Contains(BrTeacherMaterialInfoField.TeachingMaterialCode))
				return;

			// 更新需求字段
			bool bUpdateCode = fields == null || fields.Contains(BrTeacherMaterialInfoField.TeachingMaterialCode);
			// A null fields list counts every field as requested; a batch lacking
			// TeachingMaterialCode has already been dropped above, because items are matched to
			// pool entries by code.
			bool bUpdateName = fields == null || fields.Contains(BrTeacherMaterialInfoField.TeachingMaterialName);
			bool bUpdateShortName = fields == null || fields.Contains(BrTeacherMaterialInfoField.TeachingMaterialShortName);
			bool bUpdateFail = fields == null || fields.Contains(BrTeacherMaterialInfoField.IsFail);

			if (!bUpdateCode && !bUpdateName && !bUpdateShortName && !bUpdateFail)
				return;

			// 读取教材课程关系
			bool bAddOrModify = bUpdateCode && bUpdateName && bUpdateShortName && bUpdateFail;
			// bAddOrModify holds only when code, name, short name and IsFail are all present, and
			// only then can the loop create pool entries; otherwise existing entries are patched.
			TBrTeachMaterialCourseRelationSet teachMaterialCourseRelationSet = new TBrTeachMaterialCourseRelationSet();
			// A single record fetches relations for its own code; a larger batch passes a null key
			// and matches relations to materials in the loop below.
			if (infos.Count == 1)
				teachMaterialCourseRelationSet = GetTeachMaterialCourseRelation(infos[0].TeachingMaterialCode);
			else
				teachMaterialCourseRelationSet = GetTeachMaterialCourseRelation(null);
			// If the relation read fails the whole batch is dropped rather than stored with empty
			// links, and the error is left in ExceptionInfo; the pool time is put back so the same
			// edits are asked for again at the next refresh.
			if (teachMaterialCourseRelationSet == null)
			{
				m_Pool.UpdateTime = dtFromEditTime;
				return;
			}

			// 逐项处理输入的信息
			for (int i = 0; i < infos.Count; i++)
			{
				// 取教材编码为教材关联编码的信息，置入到列表ArrayList
				ArrayList linkList = new ArrayList();
				// Each matching relation becomes a two-item ArrayList of CourseCode then
				// GradeCode, and the course lookups below read index 0 as the course; matching is
				// ordinal and case-sensitive, and a material with no relation gets an empty list.
				for (int j = 0; j < teachMaterialCourseRelationSet.Count; j++)
				{
					if (infos[i].TeachingMaterialCode == teachMaterialCourseRelationSet[j].TeachingMaterialCode)
					{
						ArrayList subLinkList = new ArrayList();
						subLinkList.Add(teachMaterialCourseRelationSet[j].CourseCode);
						subLinkList.Add(teachMaterialCourseRelationSet[j].GradeCode);

						linkList.Add(subLinkList);
					}
				}

				TBrTeacherMaterialInfo info = infos[i];
				// Deletion is checked first and applies whichever fields the batch carries.
				if (info.IsDelete == CoBooleanType.True)
				{
					// 根据信息的删除性质执行池对象中对应键值项的删除
					m_Pool.RemoveTeacherMaterial(info.TeachingMaterialCode);
					continue;
				}

				if (bAddOrModify)
				{
					// An IsDelete that is neither True nor Unknown adds or replaces the entry;
					// Unknown only calls ModifyTeacherMaterial.
					if (info.IsDelete != CoBooleanType.Unknown)
						// 根据信息的非删除性质执行池对象中对应键值项的添加或修改
						m_Pool.AddOrModifyTeacherMaterial
						(
							info.TeachingMaterialCode,
							info.TeachingMaterialName,
							info.TeachingMaterialShortName,
							linkList,
							info.IsFail
						);
					else
						//根据信息的修改="修改"性质执行池对象中对应键值项的修改
						m_Pool.ModifyTeacherMaterial
						(
							info.TeachingMaterialCode,
							info.TeachingMaterialName,
							info.TeachingMaterialShortName,
							linkList,
							info.IsFail
						);
				}
				else // 将变化的信息更新到池对象中已经存在的信息上
				{
					// Partial batches only patch materials already pooled, so a code the pool
					// lacks is skipped; the links are replaced with this batch's list even when
					// only some fields changed.
					TWbTeacherMaterialItem item = m_Pool.GetTeacherMaterial(info.TeachingMaterialCode);
					if (item != null)
					{
						if (bUpdateCode)
							item.TeachingMaterialCode = info.TeachingMaterialCode;
						if (bUpdateName)
							item.TeachingMaterialName = info.TeachingMaterialName;
						if (bUpdateShortName)
							item.TeachingMaterialShortName = info.TeachingMaterialShortName;
						if (bUpdateFail)
							item.IsFail = info.IsFail;

						// 根据池对象的项构造并更新
						m_Pool.ModifyTeacherMaterial
						(
							item.TeachingMaterialCode,
							item.TeachingMaterialName,
							item.TeachingMaterialShortName,
							linkList,
							item.IsFail
						);
					}
				}
			}
		}

		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveTeacherMaterial(keys);
		}

		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}

		///<summary>
		///从池中取出教材名称字典
		///<param name="keys">指定的教材编码列表</param>
		///<returns>以教材编码为键、教材名称为值的字典</returns>
		///</summary>
		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetTeachingMaterialNames(keys);
		}

		///<summary>
		///从池中取出教材源集合
		///<param name="keys">指定的教材编码列表</param>
		///<returns>教材源集合，null=指定键值的列表</returns>
		///</summary>
		protected TWbTeacherMaterialItem[] GetPoolEntityBriefs(string[] keys)
		{
			// A null key list returns every pooled item; otherwise only the listed codes are
			// looked up.
			if (keys == null)
				return m_Pool.GetTeacherMaterials();
			else
				return m_Pool.GetTeacherMaterials(keys);
		}


		/// <summary>
		/// 重新设置数据池和修订时间
		/// </summary>
		/// <param name="strWebServiceUrl">服务地址</param>
		/// <param name="strWebServiceClass">服务类</param>
		/// <param name="nValidity">有效期（分钟）</param>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			// Runs one refresh on a throwaway instance; because the pool is static, this updates
			// the pool every instance reads, and a failed refresh rethrows the exception the
			// instance stored.
			TWbTeacherMaterial tWbTeacherMaterial = new TWbTeacherMaterial(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!tWbTeacherMaterial.RefreshPool(null))
				throw tWbTeacherMaterial.ExceptionInfo;
		}

		/// <summary>
		/// 读取指定键的教材名称字典
		/// </summary>
		/// <param name="keys">指定键列表</param>
		/// <returns>以教材编码为键、以教材名称为值的字典</returns>
		public Dictionary<string, string> GetTeachingMaterialNames(string[] keys)
		{
			// 检查输入的指定键值列表
			if (keys == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return null;
			}

			// 检查和规整指定键值列表
			string[] parameters = RegulateKeys(keys);
			// Keys that regulate down to nothing return an empty dictionary without refreshing;
			// the RefreshPool result is ignored, so after a failed refresh the answer comes from
			// the pool as it stood.
			if (parameters.Length == 0)
				return new Dictionary<string, string>();

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			return GetPoolEntityNames(parameters);
		}

		/// <summary>
		/// 读取指定键的教材名称
		/// </summary>
		/// <param name="strKey">指定键</param>
		/// <returns>教材名称，null=读取异常</returns>
		public string GetTeachingMaterialName(string strKey)
		{
			// 检查输入的指定键值
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			// 找出对应的教材名称
			Dictionary<string, string> names = GetPoolEntityNames(new string[] { strKey });

			// Null covers both a blank key and a code missing from the pool; only the blank key
			// sets ExceptionInfo.
			return names.ContainsKey(strKey) ? names[strKey] : null;
		}

		/// <summary>
		/// 读取全体教材简略情况集合
		/// </summary>
		/// <returns>教材的简况集合，出错情况下返回null</returns>
		public TWbTeacherMaterialItem[] GetTeacherMaterialItems()
		{
			// 刷新数据池
			RefreshPool(null);

			return GetPoolEntityBriefs(null);
		}

		/// <summary>
		/// 读取指定键的教材简况集合
		/// </summary>
		/// <param name="keys">指定键列表</param>
		/// <returns>教材的简况集合，出错情况下返回null</returns>
		public TWbTeacherMaterialItem[] GetTeacherMaterialItems(string[] keys)
		{
			// 检查输入的指定键值列表
			if (keys == null)
			{
				ExceptionInfo = new ArgumentNullException();
				return null;
			}

			// 检查和规整指定键值列表
			string[] parameters = RegulateKeys(keys);
			if (parameters.Length == 0)
				return new TWbTeacherMaterialItem[0];

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			return GetPoolEntityBriefs(parameters);
		}

		/// <summary>
		/// 读取指定键的教材简况
		/// </summary>
		/// <param name="strKey">指定键</param>
		/// <returns>教材简略情况，出错情况下返回null</returns>
		public TWbTeacherMaterialItem GetTeacherMaterialItem(string strKey)
		{
			// 检查输入的指定键值
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			// 找出对应的教材简况
			TWbTeacherMaterialItem[] items = GetPoolEntityBriefs(new string[] { strKey });

			// The first item is returned when the pool has the code, otherwise null without
			// setting ExceptionInfo.
			return items.Length == 0 ? null : items[0];
		}

		/// <summary>
		/// 读取指定课程的教材简况集合
		/// </summary>
		/// <param name="strCourseId">课程编号</param>
		/// <returns>教材的简况集合，出错情况下返回null</returns>
		public TWbTeacherMaterialItem[] GetTeacherMaterialItems(string strCourseId)
		{
			strCourseId = TCoStringAffair.TrimString(strCourseId);
			if (strCourseId.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			// The parameterless overload refreshes again and returns all pooled items; a material
			// is added once, at its first link whose index-0 course equals strCourseId, so links
			// (C1,G1) and (C1,G2) add it only once for C1.
			TWbTeacherMaterialItem[] tbCourse = GetTeacherMaterialItems();
			if (tbCourse == null)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			List<TWbTeacherMaterialItem> teachMaterialList = new List<TWbTeacherMaterialItem>();

			for (int i = 0; i < tbCourse.Length; i++)
			{
				
				ArrayList arrLinks = tbCourse[i].Links;
				if (arrLinks != null)
				{
					for (int j = 0; j < arrLinks.Count; j++)
					{
						ArrayList subLinkList = (ArrayList)arrLinks[j];
						string strCourseIdInLink = (string)subLinkList[0];
						if (strCourseIdInLink == strCourseId)
						{
							teachMaterialList.Add(tbCourse[i]);
							break;
						}
					}
				}  
			}
			return teachMaterialList.ToArray();
		}

		///<summary>
		///读取全体教材简略情况集合
		///<param name="bHaveFail">是否含失效</param>
		///<returns>教材简况集合，出错情况下返回null</returns>
		///</summary>
		public TWbTeacherMaterialItem[] GetTeacherMaterialItems(bool bHaveFail)
		{
			// 刷新数据池
			RefreshPool(null);

			// Without failed items the pool is asked with CoBooleanType.False; with them the full
			// pooled list is returned.
			if (!bHaveFail)
				return m_Pool.GetTeacherMaterials(CoBooleanType.False);
			else
				return GetPoolEntityBriefs(null);
		}

		///<summary>
		///根据课程Id和失效标识读取指定的教材简况集合
		///<param name="strCourseId">课程Id号</param>
		///<param name="bHaveFail">是否含失效</param>
		///<returns>教材简况集合，出错情况下返回null</returns>
		///</summary>
		public TWbTeacherMaterialItem[] GetTeacherMaterialItems(string strCourseId, bool bHaveFail)
		{
			strCourseId = TCoStringAffair.TrimString(strCourseId);
			if (strCourseId.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			// 刷新数据池，该方法不判定异常
			RefreshPool(null);

			// Same course match as the single-argument overload, run over the list chosen by
			// bHaveFail.
			TWbTeacherMaterialItem[] tbCourse = GetTeacherMaterialItems(bHaveFail);
			if (tbCourse == null)
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}
			List<TWbTeacherMaterialItem> teachMaterialList = new List<TWbTeacherMaterialItem>();

			for (int i = 0; i < tbCourse.Length; i++)
			{
				ArrayList arrLinks = tbCourse[i].Links;
				if (arrLinks != null)
				{
					for (int j = 0; j < arrLinks.Count; j++)
					{
						ArrayList subLinkList = (ArrayList)arrLinks[j];
						string strCourseIdInLink = (string)subLinkList[0];
						if (strCourseIdInLink == strCourseId)
						{
							teachMaterialList.Add(tbCourse[i]);
							break;
						}
					}
				}
			}
			return teachMaterialList.ToArray();
		}

		///<summary>
		///保存教材信息及其课程关系
		///<param name="info">教材的信息，Code必填</param>
		///<param name="infosLink">教材关联信息</param>
		///<returns>成功=True, 失败=False</returns>
		///</summary>
		public bool Save(TBrTeacherMaterialInfo info, TBrTeachMaterialCourseRelationSet infosLink)
		{
			//检查输入参数
			if (info == null || info.TeachingMaterialCode.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return false;
			}

			bool bResult = false;

			// 转换成Json格式
			string strInfoJson = info.ExportJsonString();
			// A null relation set is sent as an empty string; the service result is cast to bool,
			// and a failed call leaves false with the exception in ExceptionInfo.
			string strLinkJson = "";
			if (infosLink != null)
				strLinkJson = infosLink.ExportJsonString();
			
			try
			{
				bResult = (bool) TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveTeacherMaterial", strInfoJson, strLinkJson);
			}
			catch (Exception exc)
			{
				ExceptionInfo = exc;
			}

			return bResult;
		}
		
		///<summary>
		///批量置失效
		///<param name="keys">由教材编码字符串组成的字符串数组</param>
		///<returns>成功=True, 失败=False</returns>
		///</summary>
		public bool BatchFailure(string[] keys)
		{
			// 检查输入参数
			if (keys == null || keys.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return false;
			}

			bool bResult = false;

			// Keys are copied into an ArrayList for JSON.JsonEncode and sent as given, without
			// trimming or RegulateKeys; any failure returns false with the error stored in
			// ExceptionInfo.
			ArrayList array = new ArrayList();
			for (int i = 0; i < keys.Length; i++)
			{
				array.Add(keys[i]);
			}
			
			// 转换成Json格式
			try
			{
				bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchFailureTeacherMaterial", JSON.JsonEncode(array));
			}
			catch (Exception exc)
			{
				ExceptionInfo = exc;
			}

			return bResult;
		}
	}
}
