namespace Galnolor.IndustryWrapper.Entity
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoBusiness.WebService;
    using Galnolor.IndustryWrapper;
    using Galnolor.CoDatabase;
    using Galnolor.EpsInterface.School;
    using Galnolor.CoBusiness.HttpService;
    using Galnolor.EpsInterface.Wrapper;

    /// <summary>
    /// 类  名：TWbSchool
    /// 描  述：学校Wb类    
    /// 创建时间：2010-07-12 14:21:37
    /// 修改时间：2010-07-12 14:21:37
    /// </summary>
    public class TWbSchool : TWbEntity<BrSchoolInfoField, TBrSchoolInfoOrder, TBrSchoolInfoFields,
        TBrSchoolInfoOrders, TBrSchoolInfo, TBrSchoolInfoSet>
    {
        //学校实体池
        private static TWbEntityPool m_EntityPool;

        // The refresh time the pool gets once the fetched rows arrive.
        private DateTime? m_PendingUpdateTime;

        /// <summary>
        /// The entity pool is static and shared by every TWbSchool instance.
        /// </summary>
        static TWbSchool()
        {
            m_EntityPool = new TWbEntityPool();
        }

        /// <summary>
        /// 方  法：TWbSchool(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        /// 参  数：string strWebServiceUrl：WebService服务资源
        /// 参  数：string strWebServiceClass：WebService业务类
        /// 参  数：int nValidity：对象的有效时间(单位：分钟)
        /// 返回值：无
        /// 功能描述：构造TWbSchool对象
        /// </summary>
        /// <param name="strWebServiceUrl">WebService服务资源</param>
        /// <param name="strWebServiceClass">WebService业务类</param>
        /// <param name="nValidity">对象的有效时间(单位：分钟)</param>
        public TWbSchool(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            :
            base(strWebServiceUrl, strWebServiceClass, nValidity)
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
            switch (method)
            {
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Create:
                    return "CreateSchoolInfo";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Update:
                    return "UpdateSchoolInfo";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Read:
                    return "ReadSchoolInfo";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.ReadByCode:
                    return "ReadSchoolInfoByCode";
                case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Delete:
                    return "DeleteSchoolInfo";
                default:
                    return ""; ;
            }
        }

        /// <summary>
        /// 方  法：BuildInstance(string strKey)
        /// 参  数：string strKey（编码）
        /// 返回值：TBrSchoolInfo（实体项目实例）
        /// 功能描述：构造实体实例
        /// </summary>
        /// <param name="strKey">编码</param>
        /// <returns>实体项目实例</returns>
        protected override TBrSchoolInfo BuildInstance(string strKey)
        {
            TBrSchoolInfo info = new TBrSchoolInfo();
            info.UnitCode = strKey;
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
            // Stale once the check time reaches the last update plus Validity minutes.
            return dtRefreshTime >= m_EntityPool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// 方  法：PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolInfoFields fields)
        /// 参  数：DateTime dtRefreshTime：对象的有效时(单位：分)
        /// 参  数：object interfix：接口附加参数
        /// 参  数：out TBrSchoolInfoFields fields：请求的字段集合
        /// 返回值：TBrSchoolInfo
        /// 功能描述：准备刷新
        /// </summary>
        /// <param name="dtRefreshTime">对象的有效时(单位：分)</param>
        /// <param name="interfix">接口附加参数</param>
        /// <param name="fields">请求的字段集合</param>
        /// <returns>学校查询实例</returns>
        protected override TBrSchoolInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolInfoFields fields)
        {
            // Slot 0 stays at the enum default, which the UnitCode check in UpdatePoolContent
            // relies on.
            BrSchoolInfoField[] fieldArray = new BrSchoolInfoField[5];
            fieldArray[1] = BrSchoolInfoField.UnitName;
            fieldArray[2] = BrSchoolInfoField.ShortName;
            fieldArray[3] = BrSchoolInfoField.IsFail;
            fieldArray[4] = BrSchoolInfoField.IsDelete;
            fields = new TBrSchoolInfoFields(fieldArray);
            TBrSchoolInfo instance = new TBrSchoolInfo();
            // Only schools edited since the last update are requested, so the pool is patched
            // incrementally.
            instance.FromEditTime = m_EntityPool.UpdateTime;
            // Every refresh filters on check state 2, so schools in any other check state are
            // never added to the pool.
            instance.CheckState = new CoEnumerateInteger(2);
            // The update time moves only once the fetched rows reach UpdatePoolContent, so a
            // failed fetch requests the same window again.
            m_PendingUpdateTime = dtRefreshTime;
            return instance;
        }

        /// <summary>
        /// 方  法：UpdatePoolContent(TBrSchoolInfoSet infos, TBrSchoolInfoFields fields, object interfix)
        /// 参  数：TBrSchoolInfoSet infos：学校集合
        /// 参  数：TBrSchoolInfoFields fields：请求的字段集合
        /// 参  数：object interfix：接口附加参数
        /// 返回值：void
        /// 功能描述：更新实体池的内容
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="fields"></param>
        protected override void UpdatePoolContent(TBrSchoolInfoSet infos, TBrSchoolInfoFields fields, object interfix)
        {
            if (m_PendingUpdateTime.HasValue)
            {
                m_EntityPool.UpdateTime = m_PendingUpdateTime.Value;
                m_PendingUpdateTime = null;
            }

            // Rows are keyed by UnitCode; without it the batch cannot be matched and is skipped.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrSchoolInfoField.UnitCode)))
                return;

            bool isUnitName = (fields == null || fields.Contains(BrSchoolInfoField.UnitName));
            bool isShortName = (fields == null || fields.Contains(BrSchoolInfoField.ShortName));
            bool isIsFail = (fields == null || fields.Contains(BrSchoolInfoField.IsFail));

            if (!isUnitName && !isShortName && !isIsFail)
                return;

            // Only full rows may insert new schools; partial rows patch existing entries only.
            bool needPool = isUnitName && isShortName && isIsFail;

            for (int i = 0; i < infos.Count; i++)
            {
                TBrSchoolInfo info = infos[i];

                // A deleted flag removes the school from the pool.
                if (info.IsDelete == CoBooleanType.True)
                    m_EntityPool.Remove(info.UnitCode);
                else
                {
                    if (needPool)
                    {
                        // An Unknown delete flag means the flag was absent, so the row modifies an
                        // existing entry and never adds one.
                        if (info.IsDelete != CoBooleanType.Unknown)
                            m_EntityPool.AddOrModify(info.UnitCode, info.UnitName, info.ShortName, info.IsFail == CoBooleanType.True);
                        else
                            m_EntityPool.Modify(info.UnitCode, info.UnitName, info.ShortName, info.IsFail == CoBooleanType.True);
                    }
                    else
                    {
                        // For partial rows, fields not returned keep their cached values; IsFail
                        // is stored as a plain bool where only Tv_true counts as true.
                        TWbEntityBrief item = m_EntityPool.GetEntity(info.UnitCode);
                        if (item != null)
                        {
                            if (isUnitName)
                                item.EntityName = info.UnitName;
                            if (isShortName)
                                item.ShortName = info.ShortName;
                            if (isIsFail)
                                item.IsFail = info.IsFail == CoBooleanType.True;

                            m_EntityPool.Modify(item.EntityCode, item.EntityName, item.ShortName, item.IsFail);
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
            m_EntityPool.Remove(keys);
        }

        /// <summary>
        /// 方  法：GetPoolEntityNames(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：Dictionary<string, string>
        /// 功能描述：获取指定编号的名称
        /// </summary>
        /// <returns>项目名称</returns>
        protected override Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_EntityPool.GetEntityNames(keys);
        }

        /// <summary>
        /// 方  法：GetPoolShortNames(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：Dictionary<string, string>
        /// 功能描述：获取指定编号的学校简称
        /// </summary>
        /// <returns>实体编码的简称</returns>
        protected override Dictionary<string, string> GetPoolShortNames(string[] keys)
        {
            return m_EntityPool.GetShortNames(keys);
        }

        /// <summary>
        /// 方  法：GetPoolEntityBriefs(string[] keys)
        /// 参  数：string[] keys：编号数组
        /// 返回值：TWbEntityBrief[]
        /// 功能描述：获取指定编号的实体信息列表
        /// </summary>
        /// <returns>实体信息列表</returns>
        protected override TWbEntityBrief[] GetPoolEntityBriefs(string[] keys)
        {
            return keys == null ? m_EntityPool.GetEntities() : m_EntityPool.GetEntities(keys); ;
        }

        /// <summary>
        /// 方  法：Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        /// 参  数：string strWebServiceUrl：WebService服务资源
        /// 参  数：string strWebServiceClass：WebService业务类
        /// 参  数：int nValidity：对象的有效时间(单位：分钟)
        /// 返回值：void
        /// 功能描述：包装刷新学校实体池对象
        /// </summary>
        /// <param name="strWebServiceUrl"></param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbSchool ws = new TWbSchool(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!ws.RefreshPool(null))
                throw ws.ExceptionInfo;
        }

        /// <summary>
        /// 方  法：BatchFailure(string[] keys)
        /// 参  数：string[] keys：学校编码数组
        /// 返回值：bool
        /// 功能描述：批量作废学校
        /// </summary>
        /// <param name="keys">学校编码数组</param>
        /// <returns>执行状态</returns>  
        public bool BatchFailure(string[] keys)
        {
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool result = false;

            ArrayList deep = new ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                // The trimmed codes overwrite the caller's array entries.
                keys[i] = TCoStringAffair.TrimString(keys[i]);

                if (keys[i].Length > 0)
                    deep.Add(keys[i]);
            }

            // If every code is blank the call succeeds without contacting the service.
            if (deep.Count == 0)
                return true;

            try
            {
                // Service or cast failures leave the result false with the exception stored; the
                // pool is not changed until a later refresh.
                result = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchFailureSchoolInfo", JSON.JsonEncode(deep));
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return result;
        }
    }
}
