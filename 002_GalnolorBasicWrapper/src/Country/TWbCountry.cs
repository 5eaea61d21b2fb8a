/*
 * Answers country name and item lookups from a static TWbCountryPool shared by all TWbCountry
 * instances, and refreshes that pool from a web service through the base class hooks.
 * InspectRefresh compares the refresh time with the pool's UpdateTime plus Validity minutes.
 * PrepareRefresh asks for rows from the pool's UpdateTime onward and records the new time in
 * m_dtPendingUpdateTime, which UpdatePoolContent moves into the pool before merging rows. Public
 * getters regulate or trim their keys, call RefreshPool, and then read the pool. BatchFailure
 * sends keys straight to the service and leaves the pool alone.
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
using Galnolor.EpsInterface.Country;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Country
{
	/// <summary>
	/// 国家地区页面包装类
	/// </summary>
	public class TWbCountry : TWbWsdatumHandler<string, BrCountryField, TBrCountryOrder, TBrCountryFields, TBrCountryOrders, TBrCountry, TBrCountrySet>
	{
		/// <summary>
		/// 国家地区对象池
		/// </summary>
        private static TWbCountryPool m_Pool;
        /// <summary>
        /// Refresh time recorded per instance by PrepareRefresh and consumed once by
        /// UpdatePoolContent. If it is null there, the pool's UpdateTime is not moved.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
		/// <summary>
		/// 类的初始化
		/// </summary>
		static TWbCountry()
		{
			// Runs once for the type, so this pool is shared by every TWbCountry, including those
			// created by Reset.
			m_Pool = new TWbCountryPool();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="webserviceurl">web服务URL</param>
		/// <param name="webserviceclass">web服务Class</param>
		/// <param name="validity">关键字再用有效时长</param>
		public TWbCountry(string webserviceurl, string webserviceclass, int validity)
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
			// Maps each operation to the service's country method name, with an empty string for
			// any other value.
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateCountry";
				case WbWsmethodType.Update:
					return "UpdateCountry";
				case WbWsmethodType.Read:
					return "ReadCountry";
				case WbWsmethodType.ReadByCode:
					return "ReadCountryByCode";
				case WbWsmethodType.Delete:
					return "DeleteCountry";
				default:
					return "";
			}
		}

        /// <summary>
        /// 构造国家地区业务实体实例
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>国家地区业务实体实例</returns>
        override protected TBrCountry BuildInstance(string strKey)
        {
            // The returned entity carries only CountryCode; every other field stays at its
            // default.
            TBrCountry objBrCountry = new TBrCountry();
            objBrCountry.CountryCode = strKey;
            return objBrCountry;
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
            // Due once dtRefreshTime is at or past UpdateTime plus Validity minutes. For example,
            // an update at 08:00 with Validity 60 makes a refresh due from 09:00. A new pool's
            // DateTime.MinValue makes the first check true.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity);
        }

        /// <summary>
        /// 构造刷新中所使用的业务实体实例和其数据字段集
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">中间参数</param>
        /// <param name="fields">数据字段集</param>
        /// <returns>国家地区业务实体实例</returns>
        override protected TBrCountry PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrCountryFields fields)
        {
            // Listing all four data fields lets UpdatePoolContent add or fully overwrite items,
            // and IsDelete lets it drop deleted ones.
            fields = new TBrCountryFields(BrCountryField.CountryCode, BrCountryField.CountryName, BrCountryField.EnglishName, BrCountryField.ShortName, BrCountryField.IsFail, BrCountryField.IsDelete);
            TBrCountry objBrCountry = new TBrCountry();
            // 此条件绝对不能注释掉(联动)
            objBrCountry.FromEditTime = m_Pool.UpdateTime;
            // The pool keeps its old UpdateTime until UpdatePoolContent applies this value.
            m_dtPendingUpdateTime = dtRefreshTime;
            return objBrCountry;
        }

        /// <summary>
        /// 更新对象池的内容
        /// </summary>
        /// <param name="infos">国家地区信息集</param>
        /// <param name="fields">数据字段集</param>
        /// <param name="interfix">中间参数</param>
        override protected void UpdatePoolContent(TBrCountrySet infos, TBrCountryFields fields, object interfix)
        {
            // Applied before the empty-row check, so even a refresh returning nothing advances
            // UpdateTime. It is then cleared so it cannot be applied twice.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Without CountryCode the rows cannot be matched to pool items, so the pool is left
            // alone. Null fields means every field was fetched.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrCountryField.CountryCode)))
                return;
            bool blnCountryName = fields == null || fields.Contains(BrCountryField.CountryName);
            bool blnEnglishName = fields == null || fields.Contains(BrCountryField.EnglishName);
            bool blnShortName = fields == null || fields.Contains(BrCountryField.ShortName);
            bool blnIsFail = fields == null || fields.Contains(BrCountryField.IsFail);
            if (!blnCountryName && !blnEnglishName && !blnShortName && !blnIsFail)
                return;
            // True only when all four data fields were fetched. With just CountryName and
            // ShortName, for example, it is false and those two values are merged into items
            // already pooled.
            bool blnAdd = blnCountryName && blnEnglishName && blnShortName && blnIsFail;
            for (int index = 0; index < infos.Count; index++)
            {
                TBrCountry objInfo = infos[index];
                // Deleted rows are removed whatever fields were fetched.
                if (objInfo.IsDelete == CoBooleanType.True)
                {
                    m_Pool.RemoveCountry(objInfo.CountryCode);
                    continue;
                }
                if (blnAdd)
                {
                	// A known IsDelete allows inserting a country not yet pooled, while Unknown
                	// restricts the row to updating one already there.
                	if(objInfo.IsDelete != CoBooleanType.Unknown)
                    	m_Pool.AddOrModifyCountry(objInfo.CountryCode, objInfo.CountryName, objInfo.EnglishName, objInfo.ShortName, objInfo.IsFail);
                    else
                    	m_Pool.ModifyCountry(objInfo.CountryCode, objInfo.CountryName, objInfo.EnglishName, objInfo.ShortName, objInfo.IsFail);
                }
                else
                {
                    // GetCounry returns the result of Clone, or null for an unpooled code, which
                    // is skipped. Only the fetched fields are copied into it before ModifyCountry
                    // writes all of its fields back.
                    TWbCountryItem objWbCountry = m_Pool.GetCounry(objInfo.CountryCode);
                    if (objWbCountry != null)
                    {
                        if (blnCountryName)
                            objWbCountry.CountryName = objInfo.CountryName;
                        if (blnEnglishName)
                            objWbCountry.EnglishName = objInfo.EnglishName;
                        if (blnShortName)
                            objWbCountry.ShortName = objInfo.ShortName;
                        if (blnIsFail)
                            objWbCountry.IsFail = objInfo.IsFail;
                        m_Pool.ModifyCountry(objWbCountry.CountryCode, objWbCountry.CountryName, objWbCountry.EnglishName, objWbCountry.ShortName, objWbCountry.IsFail);
                    }
                }
            }
        }

        /// <summary>
        /// 从对象池中移除关键字集所对应的对象
        /// </summary>
        /// <param name="keys">关键字集</param>
        override protected void RemovePoolContent(string[] keys)
        {
            // A null or empty set, or codes the pool lacks, cause no change.
            m_Pool.RemoveCountry(keys);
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
            return m_Pool.GetCountryNames(keys);
        }

        /// <summary>
        /// 取得关键字集对应的对象集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>与关键字集对应的对象集</returns>
        protected TWbCountryItem[] GetPoolEntityBriefs(string[] keys)
        {
            // Null returns every pooled country; otherwise only the given codes are looked up.
            if (keys == null)
                return m_Pool.GetCountries();
            else
                return m_Pool.GetCountries(keys);
        }

		/// <summary>
		/// 强行修改设置对象池
		/// </summary>
		/// <param name="strWebServiceUrl">Web服务URL</param>
		/// <param name="strWebServiceClass">Web服务Class</param>
		/// <param name="nValidity">关键字再用有效时长</param>
		static public void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			// Refreshes the shared pool through a throwaway instance and throws its recorded
			// exception if the refresh fails.
			TWbCountry objCountry = new TWbCountry(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!objCountry.RefreshPool())
				throw objCountry.ExceptionInfo;
		}

        /// <summary>
        /// 取得关键字集对应的名称集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>与关键字集对应的名称集</returns>
        public Dictionary<string, string> GetCountryNames(string[] keys)
        {
            if (keys == null)
            {
                // Bad input sets ExceptionInfo and returns null instead of throwing.
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateKeys(keys);
            // No refresh is made when regulation leaves no keys.
            if (strKeys.Length == 0)
                return new Dictionary<string, string>();
            // A failed refresh is not reported here; the names come from the pool as it stands.
            base.RefreshPool();
            return GetPoolEntityNames(strKeys);
        }

        /// <summary>
        /// 取得关键字对应的名称
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>与关键字对应的名称</returns>
        public string GetCountryName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            Dictionary<string, string> objDictionary = GetPoolEntityNames(new string[] { strKey });
            // Null means the code is not pooled or the key was blank.
            return objDictionary.ContainsKey(strKey) ? objDictionary[strKey] : null;
        }

        /// <summary>
        /// 取得全部国家地区辅助信息
        /// </summary>
        /// <returns>国家地区辅助信息集</returns>
        public TWbCountryItem[] GetCountryItems()
        {
            base.RefreshPool();
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得关键字集对应的国家地区辅助信息集
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>值对象数组</returns>
        public TWbCountryItem[] GetCountryItems(string[] keys)
        {
            if (keys == null)
            {
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateKeys(keys);
            if (strKeys.Length == 0)
                return new TWbCountryItem[0];
            base.RefreshPool();
            return GetPoolEntityBriefs(strKeys);
        }

        /// <summary>
        /// 取得关键字对应的国家地区辅助信息
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <returns>国家地区辅助信息</returns>
        public TWbCountryItem GetCountryItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            TWbCountryItem[] objDatas = GetPoolEntityBriefs(new string[] { strKey });
            // An empty result means the code is not pooled, so null is returned.
            return objDatas.Length == 0 ? null : objDatas[0];
        }

        /// <summary>
        /// 将关键字集的对象计做失效
        /// </summary>
        /// <param name="keys">关键字集</param>
        /// <returns>是否成功</returns>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array is an error, but an array of blank keys later returns true
            // without calling the service.
            if (keys == null || keys.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return false;
            }
            bool blnResult = false;
            ArrayList objList = new ArrayList();
            for (int index = 0; index < keys.Length; index++)
            {
                // The caller's array is changed in place to hold the trimmed keys.
                keys[index] = TCoStringAffair.TrimString(keys[index]);
                if (keys[index].Length > 0)
                    objList.Add(keys[index]);
            }
            if (objList.Count == 0)
                return true;
            try
            {
                // The service receives the non-blank keys as one JSON-encoded list. A thrown
                // exception or a non-bool result is stored in ExceptionInfo and false is returned,
                // and the pool is not updated here.
                blnResult = (bool)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "BatchFailureCountry", new object[] { JSON.JsonEncode(objList) });
            }
            catch (Exception ex)
            {
                base.ExceptionInfo = ex;
            }
            return blnResult;
        }

        /// <summary>
        /// 取得全部国家地区辅助信息
        /// </summary>
        /// <param name="bHaveFail">是否包含失效的国家地区</param>
        /// <returns>国家地区辅助信息集</returns>
        public TWbCountryItem[] GetCountryItems(bool bHaveFail)
        {
            base.RefreshPool();
            // With bHaveFail false, only items whose IsFail is exactly False are returned, which
            // also leaves out items with IsFail Unknown.
            return bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetCountries(CoBooleanType.False);
        }
    }
}
