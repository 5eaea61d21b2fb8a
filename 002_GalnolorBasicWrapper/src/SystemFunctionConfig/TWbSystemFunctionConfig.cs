/*
 * Keeps a process-wide cache of system function configurations in the static m_Pool, kept in step
 * with a web service, and answers lookups by code, by name and by workspace from it. Each public
 * getter first calls the base handler's RefreshPool, which the overrides here serve.
 * InspectRefresh decides from Validity and the pool's UpdateTime whether a refresh is due.
 * PrepareRefresh builds a query for records edited since that time. UpdatePoolContent reads
 * workspace relations for the fetched batch, advances the pool time, then deletes, replaces or
 * patches each entry. m_dtPendingUpdateTime carries the refresh start time from PrepareRefresh to
 * UpdatePoolContent, so on one instance the first must come before the second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.SystemFunctionConfig;
using Galnolor.EpsInterface.SpaceSiteRelation;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.SystemFunctionConfig
{
    /// <summary>
    /// 系统功能配置Webservice包装
    /// </summary>
    public class TWbSystemFunctionConfig : TWbWsdatumHandler<string, BrSystemFunctionConfigField, TBrSystemFunctionConfigOrder, TBrSystemFunctionConfigFields, TBrSystemFunctionConfigOrders, TBrSystemFunctionConfig, TBrSystemFunctionConfigSet>
    {
        /// <summary>
        /// Because the pool is static, every instance shares one pool and one UpdateTime, and a
        /// refresh through any instance changes what all the others read.
        /// </summary>
        private static TWbSystemFunctionConfigPool m_Pool = new TWbSystemFunctionConfigPool();//系统功能配置池
        /// <summary>
        /// PrepareRefresh sets it and UpdatePoolContent clears it, but only after the relation read
        /// succeeds; unlike the pool, it belongs to each instance.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">web服务器地址</param>
        /// <param name="webserviceclass">web服务URL</param>
        /// <param name="validity">本地有效时间</param>
        public TWbSystemFunctionConfig(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 根据方法调用种类获取对应方法名
        /// </summary>
        /// <param name="method">方法调用种类</param>
        /// <returns>方法名</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each kind of call to a named service operation; any kind not listed falls
            // through to the fallback value below.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateSystemFunctionConfig";
                case WbWsmethodType.Update:
                    return "UpdateSystemFunctionConfig";
                case WbWsmethodType.Read:
                    return "ReadSystemFunctionConfig";
                case WbWsmethodType.ReadByCode:
                    return "ReadSystemFunctionConfigByCode";
                case WbWsmethodType.Delete:
                    return "DeleteSystemFunctionConfig";
            }
            return "";
        }

        /// <summary>
        /// 按主键创建空对象
        /// </summary>
        /// <param name="strKey">主键</param>
        /// <returns>空对象</returns>
        protected override TBrSystemFunctionConfig BuildInstance(string strKey)
        {
            // The placeholder is keyed by FunCode only, and all other fields keep their defaults.
            TBrSystemFunctionConfig systemfunctionconfig = new TBrSystemFunctionConfig();
            systemfunctionconfig.FunCode = strKey;
            return systemfunctionconfig;
        }

        /// <summary>
        /// 检查对象池是否需要刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新开始时间记录</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        /// <returns>true:需要刷新 false:不需要刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Validity counts minutes. Example: with Validity 5 and a pool time of 10:00, a
            // refresh starting at 10:04 is skipped, and one starting at 10:05 or later goes ahead.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// 读取工作间与应用的关系表
        /// </summary>
        /// <param name="infos">系统功能配置列表</param>
        /// <returns>工作间与应用的关系表</returns>
        protected TBrSpaceSiteRelationSet ReadSpaceSiteRelation(TBrSystemFunctionConfigSet infos)
        {
            //如果集合没有数据直接退出
            if (infos == null || infos.Count == 0)
            {
                // A null or empty batch reads no relations; GetSpaceTypes turns this null into no
                // workspace list for each function.
                return null;
            }

            string strMessage = "";
            // Collects every FunCode in batch order, duplicates included, for the single remote
            // call below.
            ArrayList arClassNumbers = new ArrayList();
            for (int i = 0; i < infos.Count; i++)
            {
                arClassNumbers.Add(infos[i].FunCode);
            }
            try
            {
                // All function codes go in one call as a JSON array; a failure is recorded in
                // ExceptionInfo and then rethrown, so the refresh leaves the pool as it was.
                strMessage = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ReadSpaceSiteRelationByCodes",
                                             new object[] { JSON.JsonEncode(arClassNumbers), (1).ToString() });
            }
            catch (System.Exception ex)
            {
                //将异常信息转存堆栈
                ExceptionInfo = ex;
                throw;
            }

            //处理返回值，丢掉两头的空格
            strMessage = TCoStringAffair.TrimString(strMessage);

            //Web服务器端没有返回数据
            if (strMessage.Length == 0)
            {
                // A reply that is blank after trimming means no relations, the same result as an
                // empty batch.
                return null;
            }

            //完成从Json到工作间与应用关系集合对象
            TBrSpaceSiteRelationSet deputyspacesiterelationset = new TBrSpaceSiteRelationSet();
            // Parsing happens outside the try, so anything ImportJsonString throws is not stored
            // in ExceptionInfo here. UpdatePoolContent's catch still swallows it, and the pool
            // time stays unchanged.
            deputyspacesiterelationset.ImportJsonString(strMessage);

            return deputyspacesiterelationset;
        }

        /// <summary>
        /// 得到功能所属工作间
        /// </summary>
        /// <param name="infos">工作间与应用的关系表</param>
        /// <param name="code">功能编码</param>
        /// <returns>功能所属工作间</returns>
        protected string GetSpaceTypes(TBrSpaceSiteRelationSet infos, string code)
        {
            code = TCoStringAffair.TrimString(code);
            // A blank code or a missing relation set gives no workspace list.
            if (infos == null || code.Length == 0)
            {
                return "";
            }

            string spaceTypes = "";
            for (int i = 0; i < infos.Count; i++)
            {
                // Only relations of type Function whose RelationCode equals the code exactly are
                // counted; RelationType.Value and WorkSpaceType.Value are read without a null
                // check.
                if (infos[i].RelationCode == code && infos[i].RelationType.Value == (int)WbWorkSpaceRelationType.Function)
                {
                    if (spaceTypes.Length == 0)
                        spaceTypes = ";";
                    // Builds a list with a semicolon at each end and between entries: types 2 and
                    // 5 give ";2;5;". Every type is then bounded on both sides, so ";5;" never
                    // matches inside ";15;". Entries follow the relation set's order, and a
                    // repeated relation is repeated in the list.
                    spaceTypes = spaceTypes + infos[i].WorkSpaceType.Value.ToString() + ";";
                }

            }
            return spaceTypes;
        }

        /// <summary>
        /// 执行刷新准备工作，并创建检索
        /// </summary>
        /// <param name="dtRefreshTime">刷新开始时间记录</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        /// <param name="fields"></param>
        /// <returns>执行刷新的条件</returns>
        protected override TBrSystemFunctionConfig PrepareRefresh(DateTime dtRefreshTime, object interfix,
                                                       out TBrSystemFunctionConfigFields fields)
        {

            // Asks for nine fields, including FunCode for the key check and IsDelete for removals.
            // FunCode and all seven value fields are listed, so if these same fields reach
            // UpdatePoolContent, the batch takes the full-replace path there.
            fields = new TBrSystemFunctionConfigFields(new BrSystemFunctionConfigField[]{
                BrSystemFunctionConfigField.FunCode,BrSystemFunctionConfigField.FunName,
                BrSystemFunctionConfigField.FundAdress,BrSystemFunctionConfigField.WsPath,
                BrSystemFunctionConfigField.AppCode,BrSystemFunctionConfigField.IconPath,
                BrSystemFunctionConfigField.IsFail,BrSystemFunctionConfigField.PurviewCode,
                BrSystemFunctionConfigField.IsDelete});

            //创建检索条件
            TBrSystemFunctionConfig systemfunctionconfig = new TBrSystemFunctionConfig();
            // Only records edited since the last successful refresh are fetched; the pool's
            // starting UpdateTime bounds the first fetch.
            systemfunctionconfig.FromEditTime = m_Pool.UpdateTime;//开始时间

            // The pool timestamp is advanced only once the fetch and the relation read have
            // succeeded, so the next refresh asks only for records edited after this refresh
            // began, and a failed fetch loses no window.
            m_dtPendingUpdateTime = dtRefreshTime;//更新时间放在最后刷新

            return systemfunctionconfig;
        }

        /// <summary>
        /// 更新对象池的内容
        /// </summary>
        /// <param name="infos">刷新出来的系统功能配置集合</param>
        /// <param name="fields">刷新出来的系统功能配置集合</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        protected override void UpdatePoolContent(TBrSystemFunctionConfigSet infos, TBrSystemFunctionConfigFields fields, object interfix)
        {
            // Relations are read once for the whole batch rather than once per function; a null
            // result leaves every function with an empty workspace list. A failed read leaves the
            // pool and its time as they were, so the next refresh fetches the batch again.
            TBrSpaceSiteRelationSet tempDeputySpaceSiteRelationSet;
            try
            {
                tempDeputySpaceSiteRelationSet = ReadSpaceSiteRelation(infos);
            }
            catch (Exception)
            {
                return;
            }
            // HasValue guards against a call with no PrepareRefresh before it. Clearing the value
            // stops a later call from reusing a stale refresh time.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            //有效性检查
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrSystemFunctionConfigField.FunCode)))
            {
                return;
            }

            //是否更新所有字段
            bool bAllField = (fields == null || fields.Contains(BrSystemFunctionConfigField.FunCode));
            bool bFunName = (fields == null || fields.Contains(BrSystemFunctionConfigField.FunName));
            bool bFunAdress = (fields == null || fields.Contains(BrSystemFunctionConfigField.FundAdress));
            bool bWsPath = (fields == null || fields.Contains(BrSystemFunctionConfigField.WsPath));
            bool bIconPath = (fields == null || fields.Contains(BrSystemFunctionConfigField.IconPath));
            bool bAppCode = (fields == null || fields.Contains(BrSystemFunctionConfigField.AppCode));
            bool bPurviewCode = (fields == null || fields.Contains(BrSystemFunctionConfigField.PurviewCode));
            bool bIsFail = (fields == null || fields.Contains(BrSystemFunctionConfigField.IsFail));
            bool bIsNeedUpdate = (bFunName || bFunAdress || bWsPath || bIconPath || bAppCode || bPurviewCode || bIsFail);
            if (!(bAllField || bIsNeedUpdate))
            {
                return;
            }
            bool bReplaceAll;
            // Full replacement needs FunCode and all seven value fields. A list missing any one of
            // them, IconPath for example, patches existing entries instead.
            if (bAllField && bFunName && bFunAdress && bWsPath && bIconPath && bAppCode && bPurviewCode && bIsFail)
            {
                bReplaceAll = true;
            }
            else
            {
                bReplaceAll = false;
            }

            //将系统功能配置转存主池
            for (int i = 0; i < infos.Count; i++)
            {
                TBrSystemFunctionConfig tBrSystemFunctionConfig = infos[i];
                // The workspace list is rebuilt from this batch's relations on both the replace
                // path and the patch path, so a written entry always carries the latest relation
                // read.
                string SpaceType = GetSpaceTypes(tempDeputySpaceSiteRelationSet, tBrSystemFunctionConfig.FunCode);
                //删除
                if (tBrSystemFunctionConfig.IsDelete == CoBooleanType.True)
                {
                    // Deletion comes before every field flag: an IsDelete of True removes the code
                    // and skips the rest of the loop.
                    m_Pool.RemoveSystemFunctionConfig(tBrSystemFunctionConfig.FunCode);
                    continue;
                }

                //完全替换
                if (bReplaceAll)
                {
                    //不更新主键
                    if (tBrSystemFunctionConfig.IsDelete != CoBooleanType.Unknown)
                    {
                        m_Pool.AddOrModifySystemFunctionConfig(tBrSystemFunctionConfig.FunCode, tBrSystemFunctionConfig.FunName
                            , tBrSystemFunctionConfig.FundAdress, tBrSystemFunctionConfig.AppCode, tBrSystemFunctionConfig.IconPath
                            , tBrSystemFunctionConfig.PurviewCode, tBrSystemFunctionConfig.WsPath,
                            SpaceType, tBrSystemFunctionConfig.IsFail);
                    }
                    else
                    {
                        m_Pool.ModifySystemFunctionConfig(tBrSystemFunctionConfig.FunCode, tBrSystemFunctionConfig.FunName
                            , tBrSystemFunctionConfig.FundAdress, tBrSystemFunctionConfig.AppCode, tBrSystemFunctionConfig.IconPath
                            , tBrSystemFunctionConfig.PurviewCode, tBrSystemFunctionConfig.WsPath,
                            SpaceType, tBrSystemFunctionConfig.IsFail);
                    }
                    continue;
                }

                //部分数据替换
                TWbSystemFunctionConfigItem tWbSystemFunctionInfo = m_Pool.GetSystemFunctionConfig(tBrSystemFunctionConfig.FunCode);
                if (tWbSystemFunctionInfo != null)
                {
                    //替换编码
                    if (bAllField) tWbSystemFunctionInfo.FunCode = tBrSystemFunctionConfig.FunCode;
                    //替换名称
                    if (bFunName) tWbSystemFunctionInfo.FunName = tBrSystemFunctionConfig.FunName;
                    //替换网络路径
                    if (bFunAdress) tWbSystemFunctionInfo.FunAddress = tBrSystemFunctionConfig.FundAdress;
                    //替换服务路径
                    if (bWsPath) tWbSystemFunctionInfo.WsPath = tBrSystemFunctionConfig.WsPath;
                    //图标路径
                    if (bIconPath) tWbSystemFunctionInfo.IconPath = tBrSystemFunctionConfig.IconPath;
                    // 所属应用
                    if (bAppCode) tWbSystemFunctionInfo.AppCode = tBrSystemFunctionConfig.AppCode;
                    //权限名称
                    if (bPurviewCode) tWbSystemFunctionInfo.PurviewCode = tBrSystemFunctionConfig.PurviewCode;
                    //是否默认
                    if (bIsFail) tWbSystemFunctionInfo.IsFail = tBrSystemFunctionConfig.IsFail;

                    // The requested fields were copied onto the pooled item above. All of its
                    // values are written back here together with the freshly built workspace list.
                    m_Pool.ModifySystemFunctionConfig(tWbSystemFunctionInfo.FunCode, tWbSystemFunctionInfo.FunName
                            , tWbSystemFunctionInfo.FunAddress, tWbSystemFunctionInfo.AppCode, tWbSystemFunctionInfo.IconPath
                            , tWbSystemFunctionInfo.PurviewCode, tWbSystemFunctionInfo.WsPath, 
                            SpaceType, tWbSystemFunctionInfo.IsFail);
                }
            }
        }

        /// <summary>
        /// 删除对象池的内容
        /// </summary>
        /// <param name="keys">系统功能配置主键集合</param>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveSystemFunctionConfig(keys);
        }

        /// <summary>
        /// 规范化键值(排除无效数据)
        /// </summary>
        /// <param name="source">需要规范化的键值集合</param>
        /// <returns>规范化后的键值集合</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// 获取系统功能配置名称
        /// </summary>
        /// <param name="keys">对象名称集合</param>
        /// <returns>系统功能配置名称集合</returns>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetFunNames(keys);
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <param name="keys">系统功能配置编码集合</param>
        /// <returns>系统功能配置集合</returns>
        protected TWbSystemFunctionConfigItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array means every pooled configuration is returned.
            if (keys == null)
                return m_Pool.GetSystemFunctionConfigs();
            return m_Pool.GetSystemFunctionConfigs(keys);

        }

        /// <summary>
        /// 静态刷新并获取系统功能配置名称
        /// </summary>
        /// <param name="strWebServiceUrl">web服务器地址</param>
        /// <param name="strWebServiceClass">web服务URL</param>
        /// <param name="nValidity">本地有效时间</param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // A short-lived instance is enough here, because the refresh fills the static pool
            // that every other instance reads.
            TWbSystemFunctionConfig wbsystemfuncconfig = new TWbSystemFunctionConfig(strWebServiceUrl, strWebServiceClass, nValidity);
            //缓存刷新
            if (!wbsystemfuncconfig.RefreshPool(null))
            //抛出检查异常
            {
                // When the refresh reports failure, this throws the exception that the refresh
                // stored on the instance.
                throw wbsystemfuncconfig.ExceptionInfo;
            }
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <param name="keys">系统功能配置编码集合</param>
        /// <returns>系统功能配置集合</returns>
        public Dictionary<string, string> GetFunNames(string[] keys)
        {
            //有效性检查
            if (keys == null)
            {
                // Bad input is not thrown: the exception goes into ExceptionInfo and null is
                // returned, as in the other getters.
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            //过滤无效数据
            string[] strRegulateCodes = RegulateKeys(keys);
            if (strRegulateCodes.Length == 0)
            {
                // When every key is filtered out, an empty dictionary is returned without
                // refreshing the pool.
                return new Dictionary<string, string>();
            }

            //刷新系统功能配置池
            RefreshPool(null);
            //获取系统功能配置
            return GetPoolEntityNames(strRegulateCodes);
        }

        /// <summary>
        /// 获取系统功能配置名称
        /// </summary>
        /// <param name="strKey">对象主键</param>
        /// <returns>系统功能配置名称</returns>
        public string GetFunName(string strKey)
        {
            //有效性检查
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            //刷新对象
            RefreshPool(null);
            Dictionary<string, string> dicSystemFunctionConfigname = GetPoolEntityNames(new string[] { strKey });

            // An unknown code gives null, the same result as a blank key.
            return dicSystemFunctionConfigname.ContainsKey(strKey) ? dicSystemFunctionConfigname[strKey] : null;
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <returns>系统功能配置集合</returns>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigItems()
        {
            //刷新对象池
            RefreshPool(null);

            return m_Pool.GetSystemFunctionConfigs();
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <param name="WorkSpaceType">工作间标识</param>
        /// <returns>系统功能配置集合</returns>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigItems(CoEnumerateInteger WorkSpaceType)
        {
            //刷新对象池
            RefreshPool(null);

            // Filtering by workspace type is done inside the pool, using the workspace lists built
            // during refresh.
            return m_Pool.GetSystemFunctionConfigs(WorkSpaceType);
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <param name="keys">系统功能配置编码集合</param>
        /// <returns>系统功能配置集合</returns>
        public TWbSystemFunctionConfigItem[] GetSystemFunctionConfigItems(string[] keys)
        {
            //有效性检查
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            //过滤无效数据
            string[] strRegulateKeys = RegulateKeys(keys);
            //检查结果
            if (strRegulateKeys.Length == 0)
            {
                // When every key is filtered out, an empty array is returned without refreshing
                // the pool.
                return new TWbSystemFunctionConfigItem[0];
            }

            //刷新系统功能配置池
            RefreshPool(null);
            //获取系统功能配置
            return GetPoolEntityBriefs(strRegulateKeys);
        }

        /// <summary>
        /// 获取系统功能配置
        /// </summary>
        /// <param name="strKey">系统功能配置主键</param>
        /// <returns>系统功能配置</returns>
        public TWbSystemFunctionConfigItem GetSystemFunctionConfigItem(string strKey)
        {
            //有效性检查
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            //刷新对象
            RefreshPool(null);
            TWbSystemFunctionConfigItem[] entities = GetPoolEntityBriefs(new string[] { strKey });
            // Returns the first match, or null when the code is not in the pool.
            return entities.Length == 0 ? null : entities[0];
        }
    }
}
