/*
 * Serves area names and area items from one static TWbAreaPool that every TWbArea instance shares,
 * and keeps that pool in step with a web service. Each public lookup regulates its keys, calls the
 * base RefreshPool, then reads from the pool. The overrides supply what a refresh needs.
 * InspectRefresh decides from the pool's UpdateTime and Validity whether a refresh is due.
 * PrepareRefresh builds the request and records the refresh time in m_dtPendingUpdateTime, and
 * UpdatePoolContent then copies that time into the pool and applies the returned rows.
 * BatchFailure calls the service directly and does not touch the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AreaInfo;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Area
{
    /// <summary>
    /// 地区页面包装类
    /// </summary>
    public class TWbArea : TWbWsdatumHandler<string, BrAreaInfoField, TBrAreaInfoOrder, TBrAreaInfoFields, TBrAreaInfoOrders, TBrAreaInfo, TBrAreaInfoSet>
    {
        /// <summary>
        /// 地区对象池
        /// </summary>
        private static TWbAreaPool m_Pool;
        /// <summary>
        /// Holds the refresh time recorded by PrepareRefresh, one per instance, until
        /// UpdatePoolContent copies it into the shared pool and clears it. While it is null,
        /// UpdatePoolContent leaves the pool's UpdateTime unchanged.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        /// <summary>
        /// 类的初始化
        /// </summary>
        static TWbArea()
        {
            // Runs once for the type, so every TWbArea instance, including the temporary one built
            // by Reset, reads and writes this same pool.
            m_Pool = new TWbAreaPool();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">web服务URL</param>
        /// <param name="webserviceclass">web服务Class</param>
        /// <param name="validity">关键字再用有效时长</param>
        public TWbArea(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

		/// <summary>
		/// 取得Web服务方法名称
		/// </summary>
		/// <param name="method">Web服务方法类型</param>
		/// <returns>web服务方法名称</returns>
		override protected string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each operation to the service's method name. Any other operation value yields
            // an empty string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateAreaInfo";
                case WbWsmethodType.Update:
                    return "UpdateAreaInfo";
                case WbWsmethodType.Read:
                    return "ReadAreaInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadAreaInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteAreaInfo";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 构造地区业务实体实例
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>地区业务实体实例</returns>
        override protected TBrAreaInfo BuildInstance(string strKey)
        {
            // Only AreaCode is set on the returned entity; every other field keeps its default.
            TBrAreaInfo objAreaInfo = new TBrAreaInfo();
            objAreaInfo.AreaCode = strKey;
            return objAreaInfo;
        }

        /// <summary>
        /// 检验刷新对象池
        /// 返回值如为 真 则刷新否则不刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">中间参数</param>
        /// <returns>如果返回值为 true 则刷新，返回值为 false 则不刷新</returns>
        override protected bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // A refresh is due once dtRefreshTime reaches the pool's last update plus Validity
            // minutes. For example, with UpdateTime 10:00 and Validity 30, 10:29 gives false and
            // 10:30 gives true. The pool starts at DateTime.MinValue, so the first check returns
            // true.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity);
        }

        /// <summary>
        /// 构造刷新中所使用的业务实体实例和其数据字段集
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">中间参数</param>
        /// <param name="fields">数据字段集</param>
        /// <returns>地区业务实体实例</returns>
        override protected TBrAreaInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAreaInfoFields fields)
        {
            // All four data fields are listed, so UpdatePoolContent takes its full add-or-modify
            // path for these rows. IsDelete is listed as well, so rows marked deleted can be
            // removed from the pool.
            fields = new TBrAreaInfoFields(BrAreaInfoField.AreaCode, BrAreaInfoField.AreaName, BrAreaInfoField.ParentCode, BrAreaInfoField.AreaType, BrAreaInfoField.IsFail, BrAreaInfoField.IsDelete);
            TBrAreaInfo objAreaInfo = new TBrAreaInfo();
            // 此条件绝对不能注释掉(联动)
            objAreaInfo.FromEditTime = m_Pool.UpdateTime;
            // The time is only recorded here and not yet written to the pool. Until
            // UpdatePoolContent applies it, the pool's UpdateTime still equals the FromEditTime
            // just set.
            m_dtPendingUpdateTime = dtRefreshTime;
            return objAreaInfo;
        }

        /// <summary>
        /// 更新对象池的内容
        /// </summary>
        /// <param name="infos">地区信息集</param>
        /// <param name="fields">数据字段集</param>
        /// <param name="interfix">中间参数</param>
        override protected void UpdatePoolContent(TBrAreaInfoSet infos, TBrAreaInfoFields fields, object interfix)
        {
            // The pending time is applied before any early return, so a refresh that brings back
            // no rows still moves UpdateTime forward. Clearing it stops a later call that had no
            // PrepareRefresh from applying the same time again.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Rows cannot be matched to pool items without their codes, so nothing changes when
            // AreaCode was not fetched. A null fields set counts as every field being present.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrAreaInfoField.AreaCode)))
                return;
            bool blnAreaName = fields == null || fields.Contains(BrAreaInfoField.AreaName);
            bool blnParentCode = fields == null || fields.Contains(BrAreaInfoField.ParentCode);
            bool blnAreaType = fields == null || fields.Contains(BrAreaInfoField.AreaType);
            bool blnIsFail = fields == null || fields.Contains(BrAreaInfoField.IsFail);
            if (!blnAreaName && !blnParentCode && !blnAreaType && !blnIsFail)
                return;
            // blnAdd holds only when all four data fields were fetched, which is when a complete
            // item can be built. For example, fields {AreaCode, AreaName} give blnAdd false, and
            // only names are updated on areas already pooled.
            bool blnAdd = blnAreaName && blnParentCode && blnAreaType && blnIsFail;
            for (int index = 0; index < infos.Count; index++)
            {
                TBrAreaInfo objInfo = infos[index];
                // A row marked deleted is removed from the pool whatever fields were fetched, and
                // the loop moves on to the next row.
                if (objInfo.IsDelete == CoBooleanType.True)
                {
                    m_Pool.RemoveArea(objInfo.AreaCode);
                    continue;
                }
                if (blnAdd)
                {
                	// When IsDelete is known, the row may insert a new item. When IsDelete is
                	// Unknown, it can only overwrite an area already in the pool, and codes not
                	// present are skipped.
                	if(objInfo.IsDelete != CoBooleanType.Unknown)
                    	m_Pool.AddOrModifyArea(objInfo.AreaCode, objInfo.AreaName, objInfo.ParentCode, objInfo.AreaType, objInfo.IsFail);
            		else
                    	m_Pool.ModifyArea(objInfo.AreaCode, objInfo.AreaName, objInfo.ParentCode, objInfo.AreaType, objInfo.IsFail);
                    continue;
                }
                // On a partial update, GetArea returns the result of Clone, or null for a code not
                // in the pool. Only the fetched fields are copied into that item, and it is then
                // written back whole through ModifyArea, so fields that were not fetched keep
                // their pool values.
                TWbAreaItem objWbAreaInfo = m_Pool.GetArea(objInfo.AreaCode);
                if (objWbAreaInfo != null)
                {
                    if (blnAreaName)
                        objWbAreaInfo.AreaName = objInfo.AreaName;
                    if (blnParentCode)
                        objWbAreaInfo.ParentCode = objInfo.ParentCode;
                    if (blnAreaType)
                        objWbAreaInfo.AreaType = objInfo.AreaType;
                    if (blnIsFail)
                        objWbAreaInfo.IsFail = objInfo.IsFail;
                    m_Pool.ModifyArea(objWbAreaInfo.AreaCode, objWbAreaInfo.AreaName, objWbAreaInfo.ParentCode, objWbAreaInfo.AreaType, objWbAreaInfo.IsFail);
                }
            }
        }

        /// <summary>
        /// 从对象池中移除关键字集所对应的对象
        /// </summary>
        /// <param name="keys">关键字集</param>
        override protected void RemovePoolContent(string[] keys)
        {
            // The pool ignores a null or empty key set and any code it does not hold.
            m_Pool.RemoveArea(keys);
        }

        /// <summary>
        /// 整整关键字集(去除无效关键字、消除重复关键字)
        /// </summary>
        /// <param name="source">原关键字集</param>
        /// <returns>整理完成后的关键字集</returns>
        override protected string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// 取得关键字集对应的名称集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>与关键字集对应的名称集</returns>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetAreaNames(keys);
        }

        /// <summary>
        /// 取得关键字集对应的对象集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>与关键字集对应的对象集</returns>
        protected TWbAreaItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key set returns every pooled area; otherwise only the given codes are looked
            // up.
            if (keys == null)
                return m_Pool.GetAreas();
            else
                return m_Pool.GetAreas(keys);
        }

		/// <summary>
		/// 强行修改设置对象池
		/// </summary>
		/// <param name="strWebServiceUrl">Web服务URL</param>
		/// <param name="strWebServiceClass">Web服务Class</param>
		/// <param name="nValidity">地区再用有效时长</param>
		static public void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // The fresh instance refreshes the shared static pool, so this affects every TWbArea.
            // A failed refresh is turned into a throw of the exception the instance recorded.
            TWbArea objArea = new TWbArea(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!objArea.RefreshPool())
                throw objArea.ExceptionInfo;
        }

        /// <summary>
        /// 取得关键字集对应的名称集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>与关键字集对应的名称集</returns>
        public Dictionary<string, string> GetAreaNames(string[] keys)
        {
            if (keys == null)
            {
                // Bad input is reported through ExceptionInfo with a null return instead of a
                // throw.
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateKeys(keys);
            // When regulation leaves no keys, an empty dictionary is returned and no refresh is
            // attempted.
            if (strKeys.Length == 0)
                return new Dictionary<string, string>();
            // RefreshPool's result is ignored, so if a refresh fails, the names come from whatever
            // the pool already holds.
            base.RefreshPool();
            return GetPoolEntityNames(strKeys);
        }

        /// <summary>
        /// 取得关键字对应的名称
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>与关键字对应的名称</returns>
        public string GetAreaName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            Dictionary<string, string> objDictionary = GetPoolEntityNames(new string[] { strKey });
            // Returns null for a code not in the pool, unlike the pool's own GetAreaName, which
            // returns an empty string.
            return objDictionary.ContainsKey(strKey) ? objDictionary[strKey] : null;
        }

        /// <summary>
        /// 取得全部地区信息
        /// </summary>
        /// <returns>地区信息集</returns>
        public TWbAreaItem[] GetAreaItems()
        {
            base.RefreshPool();
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得关键字集的地区信息
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>地区信息集</returns>
        public TWbAreaItem[] GetAreaItems(string[] keys)
        {
            if (keys == null)
            {
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateKeys(keys);
            if (strKeys.Length == 0)
                return new TWbAreaItem[0];
            base.RefreshPool();
            return GetPoolEntityBriefs(strKeys);
        }

        /// <summary>
        /// 取得关键字的地区信息
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>地区信息</returns>
        public TWbAreaItem GetAreaItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            TWbAreaItem[] objDatas = GetPoolEntityBriefs(new string[] { strKey });
            // The pool skips unknown codes, so an empty array means the area is not pooled, and
            // null is returned.
            return objDatas.Length == 0 ? null : objDatas[0];
        }

		/// <summary>
		/// 将关键字集的对象计做失效
		/// </summary>
		/// <param name="keys">关键字集</param>
		/// <returns>是否成功</returns>
		public bool BatchFailure(string[] keys)
		{
            // Unlike the lookups, an empty array is an error here, while an array holding only
            // blank keys later counts as success.
            if (keys == null || keys.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return false;
            }
			bool blnResult = false;
			ArrayList objList = new ArrayList();
			for (int index = 0; index < keys.Length; index ++)
			{
				// Trimmed values are written back into the caller's array, so the caller sees the
				// trimmed keys afterwards.
				keys[index] = TCoStringAffair.TrimString(keys[index]);
				if (keys[index].Length > 0)
					objList.Add(keys[index]);
			}
			if (objList.Count == 0)
				return true;
			try
			{
				// The non-blank keys go to the service as one JSON-encoded list. Any exception,
				// including a non-bool result failing the cast, is stored in ExceptionInfo, and
				// false is returned.
				blnResult = (bool)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "BatchFailureAreaInfo", new object[]{JSON.JsonEncode(objList)});
			}
			catch(Exception ex)
			{
				base.ExceptionInfo = ex;
			}
			return blnResult;
		}

        /// <summary>
        /// 取得全部地区辅助信息
        /// </summary>
        /// <param name="bHaveFail">是否包含失效的地区</param>
        /// <returns>地区辅助信息集</returns>
        public TWbAreaItem[] GetAreaItems(bool bHaveFail)
        {
            base.RefreshPool();
            // With bHaveFail false, only items whose IsFail is exactly False are returned, so
            // items with IsFail Unknown are left out along with failed ones.
            return bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetAreas(CoBooleanType.False);
        }
    }
}
