namespace Galnolor.IndustryWrapper.SchoolYear
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface.SchoolYear;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness.WebService;
    using Galnolor.CoBusiness.HttpService;
    using Galnolor.EpsInterface.Wrapper;

    /// <summary>
    /// 类  名：TWbSchoolYear
    /// 描  述：学年业务Wb类    
    /// 创建时间：2015-01-05
    /// 修改时间：2015-01-05
    /// </summary>
    public class TWbSchoolYear : TWbWsdatumHandler<string, BrSchoolYearField, TBrSchoolYearOrder
        , TBrSchoolYearFields, TBrSchoolYearOrders, TBrSchoolYear, TBrSchoolYearSet>
    {
        //学年项目池
        private static TWbSchoolYearPool m_Pool;
        private DateTime? m_dtPendingUpdateTime;

        /// <summary>
        /// The pool is static, so all TWbSchoolYear instances share one school-year cache and one
        /// update time.
        /// </summary>
        static TWbSchoolYear()
        {
            m_Pool = new TWbSchoolYearPool();
        }

        /// <summary>
        /// 方  法：TWbSchoolYear(string webserviceurl, string webserviceclass, int validity)
        /// 参  数：string webserviceurl：WebService服务资源
        /// 参  数：string webserviceclass：WebService业务类
        /// 参  数：int validity：对象的有效时间(单位：分钟)
        /// 返回值：无
        /// 功能描述：构造学年对象
        /// </summary>
        /// <param name="webserviceurl">WebService服务资源</param>
        /// <param name="webserviceclass">WebService业务类</param>
        /// <param name="validity">对象的有效时间</param>
        public TWbSchoolYear(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 方  法：GetWsmethodName(Galnolor.EpsInterface.Wrapper.WbWsmethodType method)
        /// 参  数：Galnolor.EpsInterface.Wrapper.WbWsmethodType method：方式
        /// 返回值：方法名
        /// 功能描述：获取方法名
        /// </summary>
        /// <param name="method">方式</param>
        /// <returns>方法名</returns>
        protected override string GetWsmethodName(Galnolor.EpsInterface.Wrapper.WbWsmethodType method)
        {
            // Maps each generic operation to the remote school-year method name; any other
            // operation yields an empty name.
            switch (method)
            {
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Create:
                    return "CreateSchoolYear";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Update:
                    return "UpdateSchoolYear";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Read:
                    return "ReadSchoolYear";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.ReadByCode:
                    return "ReadSchoolYearByCode";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Delete:
                    return "DeleteSchoolYear";
                default:
                    return ""; ;
            }
        }

        /// <summary>
        /// 方  法：BuildInstance(string strKey)
        /// 参  数：string strKey（学年关键字）
        /// 返回值：TBrSchoolYear（学年项目实例）
        /// 功能描述：构造学年实例
        /// </summary>
        /// <param name="strKey">学年关键字</param>
        /// <returns>学年项目实例</returns>
        protected override TBrSchoolYear BuildInstance(string strKey)
        {
            TBrSchoolYear info = new TBrSchoolYear();
            info.SchoolYearId = strKey;
            return info;
        }

        /// <summary>
        /// 方  法：InspectRefresh(DateTime dtRefreshTime, object interfix)
        /// 参  数：DateTime dtRefreshTime：对象的有效时间(单位：分)
        /// 参  数：object interfix：接口附加参数
        /// 返回值：bool：是否需要刷新对象
        /// 功能描述：判断是否刷新数据
        /// </summary>
        /// <param name="dtRefreshTime">检查时间戳</param>
        /// <param name="interfix">接口附加参数</param>
        /// <returns>ture：刷新；false：不刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Stale once the check time reaches the last update plus Validity minutes, for example
            // 08:00 with 15 gives 08:15.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(this.Validity);
        }

        /// <summary>
        /// 方  法：PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolYearFields fields)
        /// 参  数：DateTime dtRefreshTime：对象的有效时(单位：分)
        /// 参  数：object interfix：接口附加参数
        /// 参  数：out TBrSchoolYearFields fields：请求的字段集合
        /// 返回值：TBrSchoolYear
        /// 功能描述：准备刷新
        /// </summary>
        /// <param name="dtRefreshTime">对象的有效时(单位：分)</param>
        /// <param name="interfix">接口附加参数</param>
        /// <param name="fields">请求的字段集合</param>
        /// <returns>学年查询实例</returns>
        protected override TBrSchoolYear PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolYearFields fields)
        {
            // Slot 0 is left at the enum's default value, which the UpdatePoolContent check for
            // SchoolYearId relies on to let the refresh through.
            BrSchoolYearField[] fieldArray = new BrSchoolYearField[5];
            fieldArray[1] = BrSchoolYearField.SchoolYearName;
            fieldArray[2] = BrSchoolYearField.SchoolYear;
            fieldArray[3] = BrSchoolYearField.IsFail;
            fieldArray[4] = BrSchoolYearField.IsDelete;
            fields = new TBrSchoolYearFields(fieldArray);
            TBrSchoolYear instance = new TBrSchoolYear();
            // The request asks only for records edited since the previous update, so each refresh
            // is incremental and the pool is patched rather than rebuilt.
            instance.FromEditTime = m_Pool.UpdateTime;
            // The new time is stored only once the fetch has returned, so a failed fetch asks for
            // those edits again at the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return instance;
        }

        /// <summary>
        /// 方  法：UpdatePoolContent(TBrSchoolYearSet infos, TBrSchoolYearFields fields, object interfix)
        /// 参  数：TBrSchoolYearSet infos：学年集合
        /// 参  数：TBrSchoolYearFields fields：请求的字段集合
        /// 参  数：object interfix：接口附加参数
        /// 返回值：void
        /// 功能描述：更新项目池的内容
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="fields"></param>
        protected override void UpdatePoolContent(TBrSchoolYearSet infos, TBrSchoolYearFields fields, object interfix)
        {
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Without the id field there is no key to match rows against the pool, so the whole
            // batch is ignored.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrSchoolYearField.SchoolYearId)))
                return;

            bool isSchoolYearId = (fields == null || fields.Contains(BrSchoolYearField.SchoolYearId));
            bool isSchoolYearName = (fields == null || fields.Contains(BrSchoolYearField.SchoolYearName));
            bool isSchoolYear = (fields == null || fields.Contains(BrSchoolYearField.SchoolYear));
            bool isIsFail = (fields == null || fields.Contains(BrSchoolYearField.IsFail));

            // If none of the cached data fields came back, there is nothing to apply.
            if (!isSchoolYearName && !isSchoolYear && !isIsFail)
                return;

            // Only when all cached fields are present can a row create a new pool entry; a partial
            // row can only patch an entry that already exists.
            bool needPool = isSchoolYearName && isSchoolYear && isIsFail;

            for (int i = 0; i < infos.Count; i++)
            {
                TBrSchoolYear info = infos[i];

                // Records flagged as deleted are removed from the pool instead of stored, which is
                // how an incremental refresh carries deletions.
                if (info.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveSchoolYear(info.SchoolYearId);
                else
                {
                    if (needPool)
                    {
                        // An Unknown delete flag means the flag was not returned, so the row only
                        // modifies an existing entry and never adds one.
                        if (info.IsDelete != CoBooleanType.Unknown)
                            m_Pool.AddOrModifySchoolYear(info.SchoolYearId, info.SchoolYearName, info.SchoolYear, info.IsFail);
                        else
                            m_Pool.ModifySchoolYear(info.SchoolYearId, info.SchoolYearName, info.SchoolYear, info.IsFail);
                    }
                    else
                    {
                        // Partial rows patch the cached item field by field, keeping the cached
                        // value for anything not returned.
                        TWbSchoolYearItem item = m_Pool.GetSchoolYear(info.SchoolYearId);
                        if (item != null)
                        {
                            if (isSchoolYearId)
                                item.SchoolYearCode = info.SchoolYearId;
                            if (isSchoolYearName)
                                item.SchoolYearName = info.SchoolYearName;
                            if (isSchoolYear)
                                item.SchoolYear = info.SchoolYear;
                            if (isIsFail)
                                item.IsFail = info.IsFail;

                            m_Pool.ModifySchoolYear(item.SchoolYearCode, item.SchoolYearName, item.SchoolYear, item.IsFail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 方  法：RemovePoolContent(string[] keys)
        /// 参  数：string[] keys：等待从池中移除的项目关键字列表
        /// 返回值：void
        /// 功能描述：从项目池中移除指定的项目关键字列表
        /// </summary>
        /// <param name="keys">键</param>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveSchoolYear(keys);
        }

        /// <summary>
        /// 方  法：RegulateKeys(string[] source)
        /// 参  数：string[] source：原关键字集合
        /// 返回值：string[]：调整后的关键字列表
        /// 功能描述：调整关键字集合
        /// </summary>
        /// <param name="source">原关键字集合</param>
        /// <returns>调整后的关键字列表</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Key cleanup is delegated to the base class's code normaliser.
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// 方  法：GetPoolEntityNames(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：Dictionary<string, string>
        /// 功能描述：获取指定编号的名称
        /// </summary>
        /// <returns>项目名称</returns>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetSchoolYearNames(keys);
        }

        /// <summary>
        /// 方  法：GetPoolEntityBriefs(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：TWbSchoolYearItem[]
        /// 功能描述：获取指定编号的项目列表
        /// </summary>
        /// <returns>项目列表</returns>
        protected TWbSchoolYearItem[] GetPoolEntityBriefs(string[] keys)
        {
            return keys == null ? m_Pool.GetSchoolYears() : m_Pool.GetSchoolYears(keys); ;
        }

        /// <summary>
        /// 方  法：Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        /// 参  数：string strWebServiceUrl：WebService服务资源
        /// 返回值：void
        /// 功能描述：包装刷新学年项目池对象
        /// </summary>
        /// <param name="strWebServiceUrl">WebService服务资源</param>
        /// <param name="strWebServiceClass">WebService业务类</param>
        /// <param name="nValidity">对象的有效时间(单位：分钟)</param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbSchoolYear ws = new TWbSchoolYear(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!ws.RefreshPool(null))
                throw ws.ExceptionInfo;
        }

        /// <summary>
        /// 方  法：GetSchoolYearNames(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：Dictionary<string, string>：名称集合
        /// 功能描述：获取指定编号的学年名称列表
        /// </summary>
        /// <param name="keys">编号数组</param>
        /// <returns>名称集合</returns>
        public Dictionary<string, string> GetSchoolYearNames(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] codes = this.RegulateKeys(keys);
            if (codes.Length == 0)
                return new Dictionary<string, string>();

            // The refresh runs only after the keys are checked, so bad input never reaches the
            // service.
            this.RefreshPool(null);

            return this.GetPoolEntityNames(codes);
        }

        /// <summary>
        /// 方  法：GetSchoolYearName(string strKey)
        /// 参  数：string strKey:学年编号
        /// 返回值：string
        /// 功能描述：获取指定编号的学年名称
        /// </summary>
        /// <param name="strKey">学年编号</param>
        /// <returns>编码对应的学年名称</returns>
        public string GetSchoolYearName(string strKey)
        {
            // The key is trimmed first, so a key made only of whitespace counts as empty and is
            // rejected through ExceptionInfo.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);

            string[] codes = new string[1];
            codes[0] = strKey;

            Dictionary<string, string> names = this.GetPoolEntityNames(codes);

            return names.ContainsKey(strKey) ? names[strKey] : null;
        }

        /// <summary>
        /// 方  法：GetSchoolYearItems()
        /// 参  数：无
        /// 返回值：TWbSchoolYearItem[]
        /// 功能描述：获取学年列表
        /// </summary>
        /// <returns>学年列表</returns>
        public TWbSchoolYearItem[] GetSchoolYearItems()
        {
            this.RefreshPool(null);

            return this.GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 方  法：GetSchoolYearItems(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：TWbSchoolYearItem[]
        /// 功能描述：获取指定编号的学年列表
        /// </summary>
        /// <param name="keys">编号列表</param>
        /// <returns>学年列表</returns>
        public TWbSchoolYearItem[] GetSchoolYearItems(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] codes = this.RegulateKeys(keys);
            if (codes.Length == 0)
                return new TWbSchoolYearItem[0];

            this.RefreshPool(null);

            return this.GetPoolEntityBriefs(codes);
        }

        /// <summary>
        /// 方  法：GetSchoolYearItem(string strKey)
        /// 参  数：string strKey:学年编号
        /// 返回值：TWbSchoolYearItem
        /// 功能描述：获取指定编号的学年信息
        /// </summary>
        /// <param name="strKey">学年编号</param>
        /// <returns>编码对应的学年信息</returns>
        public TWbSchoolYearItem GetSchoolYearItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);

            string[] codes = new string[1];
            codes[0] = strKey;

            TWbSchoolYearItem[] items = this.GetPoolEntityBriefs(codes);

            return items.Length == 0 ? null : items[0];
        }
		
		/// <summary>
        /// 方  法：BatchFailure(string[] keys)
        /// 参  数：1、string[] keys:学年编号数组
        /// 返回值：bool:执行状态
        /// 功能描述：批量作废学年
        /// </summary>
        /// <param name="keys">学年编号数组</param>
        /// <returns>执行结果</returns> 
        public bool BatchFailure(string[] keys)
        {
            // Null or empty input is a failure, while input that trims down to nothing counts as
            // success.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool result = false;

            ArrayList deep = new ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                // The trimmed values are written back into the caller's array.
                keys[i] = TCoStringAffair.TrimString(keys[i]);

                if (keys[i].Length > 0)
                    deep.Add(keys[i]);
            }

            // All keys blank means nothing to retire, which is reported as success without a
            // service call.
            if (deep.Count == 0)
                return true;

            try
            {
                // The service receives the trimmed keys as a JSON array; any failure, including a
                // non-boolean reply that breaks the cast, leaves the result false with the
                // exception in ExceptionInfo.
                result = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchFailureSchoolYear", JSON.JsonEncode(deep));
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            // The pool is not refreshed or altered here, so retired years keep their old IsFail
            // value until the next timed refresh picks up the edit.
            return result;
        }

        public TWbSchoolYearItem[] GetSchoolYearItems(bool bHaveFail)
        {
            this.RefreshPool(null);

            // With bHaveFail false, only years whose IsFail is Tv_false are returned; Unknown
            // values are excluded too.
            return bHaveFail ? this.GetPoolEntityBriefs(null) : m_Pool.GetSchoolYears(CoBooleanType.False);
        }
    }
}
