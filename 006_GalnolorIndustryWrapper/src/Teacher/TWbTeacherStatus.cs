namespace Galnolor.IndustryWrapper.Teacher
{
    using System;
    using System.Collections.Generic;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.CoCommon;
    using Galnolor.EpsInterface.Wrapper;
    using Galnolor.EpsInterface.TeacherArchives;
    using Galnolor.CoCommon.ForAffair;

    /// <summary>
    /// 类  名：TWbTeacherStatus
    /// 描  述：教师状态Wb类    
    /// 创建时间：2016-11-03 09:39:14
    /// 修改时间：2016-11-03 09:39:14
    /// </summary>
    public class TWbTeacherStatus : TWbWebService
    {
        //教师状态执行对象
        private TWbTeacherStatusDo _Do;

        /// <summary>
        /// 方  法：TWbTeacherStatus(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        /// 参  数：string strWebServiceUrl：WebService服务资源
        /// 参  数：string strWebServiceClass：WebService业务类
        /// 参  数：int nValidity：对象的有效时间                
        /// 返回值：无
        /// 功能描述：构造TbTeacherStatus对象
        /// </summary>
        /// <param name="webserviceurl">Web服务资源</param>
        /// <param name="webserviceclass">Web服务业务类</param>
        /// <param name="validity">对象的有效时间</param>
        public TWbTeacherStatus(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
            // The wrapper keeps its own executor built from the same three arguments, so the base
            // and the executor each hold a copy of the settings; every public lookup below goes
            // through the executor only.
            this._Do = new TWbTeacherStatusDo(webserviceurl, webserviceclass, validity);
        }

        /// <summary>
        /// 方  法：Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        /// 参  数：string strWebServiceUrl：WebService服务资源
        /// 参  数：string strWebServiceClass：WebService业务类
        /// 参  数：int nValidity：对象的有效时间
        /// 返回值：void
        /// 功能描述：包装刷新教师状态项目池对象
        /// </summary>
        /// <param name="strWebServiceUrl">WebService服务资源</param>
        /// <param name="strWebServiceClass">WebService业务类</param>
        /// <param name="nValidity">对象的有效时间</param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // Reset builds a throwaway executor and forces a refresh, so it fills the same static
            // pool every instance reads from and throws if that refresh fails.
            TWbTeacherStatusDo.Reset(strWebServiceUrl, strWebServiceClass, nValidity);
        }

        /// <summary>
        /// 方  法：GetTeacherStatusItems()
        /// 参  数：无
        /// 返回值：TWbTeacherStatusItem[]
        /// 功能描述：获取状态列表
        /// </summary>
        /// <returns>状态列表</returns>
        public TWbTeacherStatusItem[] GetTeacherStatusItems()
        {
            return this._Do.GetTeacherStatusItems();
        }

        /// <summary>
        /// 方  法：GetTeacherStatusItems(CoEnumerateInteger state)
        /// 参  数：CoEnumerateInteger state：状态有效枚举值
        /// 返回值：TWbTeacherStatusItem[]
        /// 功能描述：获取状态列表
        /// </summary>
        /// <param name="state">状态有效枚举值</param>
        /// <returns>状态列表</returns>
        public TWbTeacherStatusItem[] GetTeacherStatusItems(CoEnumerateInteger state)
        {
            return this._Do.GetTeacherStatusItems(state);
        }

        /// <summary>
        /// 方  法：GetTeacherStatusItems(Int32[] keys)
        /// 参  数：Int32[] keys：代号数组
        /// 返回值：TWbTeacherStatusItem[]
        /// 功能描述：获取指定代号的状态列表
        /// </summary>
        /// <param name="keys">代号数组</param>
        /// <returns>状态列表</returns>
        public TWbTeacherStatusItem[] GetTeacherStatusItems(Int32[] keys)
        {
            return this._Do.GetTeacherStatusItems(keys);
        }

        /// <summary>
        /// 方  法：GetTeacherStatusItem(Int32 nKey)
        /// 参  数：Int32 nKey：状态代号
        /// 返回值：TWbTeacherStatusItem
        /// 功能描述：获取指定代号的状态信息
        /// </summary>
        /// <param name="nKey">状态代号</param>
        /// <returns>代号对应的状态信息</returns>
        public TWbTeacherStatusItem GetTeacherStatusItem(Int32 nKey)
        {
            return this._Do.GetTeacherStatusItem(nKey);
        }

        /// <summary>
        /// 方  法：GetTeacherStatusNames(Int32[] keys)
        /// 参  数：Int32[] keys：代号数组
        /// 返回值：Dictionary<Int32, string>
        /// 功能描述：获取指定代号的状态名称列表
        /// </summary>
        /// <param name="keys">代号数组</param>
        /// <returns>名称集合</returns>
        public Dictionary<Int32, string> GetTeacherStatusNames(Int32[] keys)
        {
            return this._Do.GetTeacherStatusNames(keys);
        }

        /// <summary>
        /// 方  法：GetTeacherStatusName(Int32 nKey)
        /// 参  数：Int32 nKey：状态代号
        /// 返回值：string
        /// 功能描述：获取指定代号的状态名称
        /// </summary>
        /// <param name="nKey">状态代号</param>
        /// <returns>代号对应的状态名称</returns>
        public string GetTeacherStatusName(Int32 nKey)
        {
            return this._Do.GetTeacherStatusName(nKey);
        }

        /// <summary>
        /// 类  名：TWbTeacherStatusDo
        /// 描  述：教师状态Wb执行类    
        /// 创建时间：2016-11-03 09:39:14
        /// 修改时间：2016-11-03 09:39:14
        /// </summary>
        private class TWbTeacherStatusDo : TWbWsdatumHandler<Int32, BrTeacherArchivesStatusField, TBrTeacherArchivesStatusOrder
            , TBrTeacherArchivesStatusFields, TBrTeacherArchivesStatusOrders, TBrTeacherArchivesStatus, TBrTeacherArchivesStatusSet>
        {
            //教师状态
            private static TWbTeacherStatusPool m_Pool;
            private DateTime? m_dtPendingUpdateTime;

            /// <summary>
            /// The pool is static, so every instance of this executor in the process shares one
            /// teacher-status cache and one update time.
            /// </summary>
            static TWbTeacherStatusDo()
            {
                m_Pool = new TWbTeacherStatusPool();
            }

            /// <summary>
            /// 方  法：TWbTeacherStatusDo(string webserviceurl, string webserviceclass, int validity)
            /// 参  数：string webserviceurl：WebService服务资源
            /// 参  数：string webserviceclass：WebService业务类
            /// 参  数：int validity：对象的有效时间
            /// 返回值：
            /// 功能描述：构造函数
            /// </summary>
            public TWbTeacherStatusDo(string webserviceurl, string webserviceclass, int validity)
                : base(webserviceurl, webserviceclass, validity)
			{
			}

            /// <summary>
            /// 方  法：GetWsmethodName(Galnolor.EpsInterface.Wrapper.WbWsmethodType method)
            /// 参  数：Galnolor.EpsInterface.Wrapper.WbWsmethodType method：方式
            /// 返回值：string：方法名
            /// 功能描述：获取方法名
            /// </summary>
            protected override string GetWsmethodName(Galnolor.EpsInterface.Wrapper.WbWsmethodType method)
            {
                // Maps each generic operation to the remote method name for teacher statuses; any
                // unlisted operation yields an empty name.
                switch (method)
                {
                    case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Create:
                        return "CreateTeacherArchivesStatus";
                    case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Update:
                        return "UpdateTeacherArchivesStatus";
                    case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Read:
                        return "ReadTeacherArchivesStatus";
                    case Galnolor.EpsInterface.Wrapper.WbWsmethodType.ReadByCode:
                        return "ReadTeacherArchivesStatusByCode";
                    case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Delete:
                        return "DeleteTeacherArchivesStatus";
                    default:
                        return "";
                }
            }

            /// <summary>
            /// 方  法：BuildInstance(Int32 nKey)
            /// 参  数：Int32 nKey
            /// 返回值：TBrTeacherArchivesStatus
            /// 功能描述：构造实体状态对象
            /// </summary>
            /// <param name="nKey">状态代号</param>
            /// <returns></returns>
            protected override TBrTeacherArchivesStatus BuildInstance(Int32 nKey)
            {
                // Only the status code is set, so the instance acts as a key-only request for the
                // given code.
                TBrTeacherArchivesStatus status = new TBrTeacherArchivesStatus();
                status.StatusCode = nKey;
                return status;
            }

            /// <summary>
            /// 方  法：InspectRefresh(DateTime dtRefreshTime, object interfix)
            /// 参  数：DateTime dtRefreshTime 对象的有效时间
            /// 参  数：object interfix 接口附加参数
            /// 返回值：bool 是否需要刷新对象
            /// 功能描述：判断是否刷新数据
            /// </summary>
            /// <param name="dtRefreshTime">检查时间戳</param>
            /// <param name="interfix">接口附加参数</param>
            /// <returns>true：刷新；false：不刷新</returns>
            protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
            {
                // The pool is stale once the check time reaches its last update time plus Validity
                // minutes; for example, an update at 10:00 with Validity 30 triggers a refresh at
                // 10:30 or later.
                return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(this.Validity);
            }

            /// <summary>
            /// 方  法：PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeacherArchivesStatusFields fields)
            /// 参  数：DateTime dtRefreshTime 对象的有效时间
            /// 参  数：object interfix 接口附加参数
            /// 参  数：out TBrTeacherArchivesStatusFields fields 请求的字段集合
            /// 返回值：TBrTeacherArchivesStatus
            /// 功能描述：准备刷新
            /// </summary>
            /// <param name="dtRefreshTime">刷新时间</param>
            /// <param name="interfix">接口附加参数</param>
            /// <param name="fields">请求的字段集合</param>
            /// <returns></returns>
            protected override TBrTeacherArchivesStatus PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeacherArchivesStatusFields fields)
            {
                // No field list is sent, so the service returns full records and the pool is
                // rebuilt from them.
                fields = null;
                TBrTeacherArchivesStatus query = new TBrTeacherArchivesStatus();
                // The update time is moved only once the fetch has returned, so a failed fetch is
                // made again at the next refresh.
                m_dtPendingUpdateTime = dtRefreshTime;
                return query;
            }

            /// <summary>
            /// 方  法：UpdatePoolContent(Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusSet infos, Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusFields fields, object interfix)
            /// 参  数：Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusSet infos：状态实体集合
            /// 参  数：Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusFields fields：请求的字段集合
            /// 参  数：object interfix 接口附加参数
            /// 返回值：void
            /// 功能描述：更新状态项目池的内容
            /// </summary>
            /// <param name="infos"></param>
            /// <param name="fields"></param>
            protected override void UpdatePoolContent(Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusSet infos, Galnolor.EpsInterface.TeacherArchives.TBrTeacherArchivesStatusFields fields, object interfix)
            {
                if (m_dtPendingUpdateTime.HasValue)
                {
                    m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                    m_dtPendingUpdateTime = null;
                }
                // An empty result leaves the old pool in place instead of clearing it, so a
                // refresh that returns nothing never empties the cache.
                if (infos.Count == 0)
                    return;

                // Statuses are reloaded in full on each refresh, so the pool is cleared first;
                // deletions on the service side disappear here only through this clear.
                m_Pool.Clear();

                for (int i = 0; i < infos.Count; i++)
                {
                    TBrTeacherArchivesStatus info = infos[i];
                    m_Pool.AddOrModifyTeacherStatus(info.StatusCode, info.StatusName, info.State);
                }
            }

            /// <summary>
            /// 方  法：RemovePoolContent(Int32[] keys)
            /// 参  数：Int32[] keys：等待从池中移除的状态代号列表
            /// 返回值：void
            /// 功能描述：从状态项目池中移除指定的状态代号列表
            /// </summary>
            /// <param name="keys">键</param>
            protected override void RemovePoolContent(System.Int32[] keys)
            {
                m_Pool.RemoveTeacherStatus(keys);
            }

            /// <summary>
            /// Drops Int32.MinValue entries and duplicates while keeping first-seen order; for
            /// example {3, MinValue, 3, 5} becomes {"3", "5"}.
            /// </summary>
            protected override string[] RegulateKeys(Int32[] source)
            {
                List<string> target = new List<string>();
                for (int i = 0; i < source.Length; i++)
                    if (source[i] != Int32.MinValue && !target.Contains(source[i].ToString()))
                        target.Add(source[i].ToString());
                return target.ToArray();
            }

            protected Dictionary<Int32, string> GetPoolEntityNames(Int32[] keys)
            {
                return m_Pool.GetTeacherStatusNames(keys);
            }

            protected TWbTeacherStatusItem[] GetPoolEntityBriefs(Int32[] keys)
            {
                // A null key array means every status in the pool.
                return keys == null ? m_Pool.GetTeacherStatuss() : m_Pool.GetTeacherStatuss(keys);
            }

            protected TWbTeacherStatusItem[] GetPoolEntityBriefs(CoEnumerateInteger state)
            {
                // CoEnumerateInteger.Unknown acts as "no filter" and returns every status.
                return state == CoEnumerateInteger.Unknown ? m_Pool.GetTeacherStatuss() : m_Pool.GetTeacherStatuss(state);
            }

            /// <summary>
            /// 方  法：Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            /// 参  数：string strWebServiceUrl：WebService服务资源
            /// 参  数：string strWebServiceClass：WebService业务类
            /// 参  数：int nValidity：对象的有效时间
            /// 返回值：void
            /// 功能描述：包装刷新教师状态项目池对象
            /// </summary>
            /// <param name="strWebServiceUrl">WebService服务资源</param>
            /// <param name="strWebServiceClass">WebService业务类</param>
            /// <param name="nValidity">对象的有效时间</param>
            public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            {
                TWbTeacherStatusDo ws = new TWbTeacherStatusDo(strWebServiceUrl, strWebServiceClass, nValidity);
                // RefreshPool reports failure through its return value and ExceptionInfo, so Reset
                // turns that into a thrown exception.
                if (!ws.RefreshPool(null))
                    throw ws.ExceptionInfo;
            }

            /// <summary>
            /// 方  法：GetTeacherStatusItems()
            /// 参  数：无
            /// 返回值：TWbTeacherStatusItem[]
            /// 功能描述：获取状态列表
            /// </summary>
            /// <returns>状态列表</returns>
            public TWbTeacherStatusItem[] GetTeacherStatusItems()
            {
                // The result of RefreshPool is ignored here, so a failed refresh still returns
                // whatever the pool currently holds.
                this.RefreshPool(null);

                // The cast picks the Int32[] overload; a bare null would be ambiguous with the
                // CoEnumerateInteger overload.
                return GetPoolEntityBriefs((Int32[])null);
            }

            /// <summary>
            /// 方  法：GetTeacherStatusItems(CoEnumerateInteger state)
            /// 参  数：CoEnumerateInteger state：状态有效枚举值
            /// 返回值：TWbTeacherStatusItem[]
            /// 功能描述：获取状态列表
            /// </summary>
            /// <param name="state">状态有效枚举值</param>
            /// <returns>状态列表</returns>
            public TWbTeacherStatusItem[] GetTeacherStatusItems(CoEnumerateInteger state)
            {
                this.RefreshPool(null);

                return GetPoolEntityBriefs(state);
            }

            /// <summary>
            /// 方  法：GetTeacherStatusItems(Int32[] keys)
            /// 参  数：Int32[] keys：代号数组
            /// 返回值：TWbTeacherStatusItem[]
            /// 功能描述：获取指定代号的状态列表
            /// </summary>
            /// <param name="keys">代号数组</param>
            /// <returns>状态列表</returns>
            public TWbTeacherStatusItem[] GetTeacherStatusItems(Int32[] keys)
            {
                if (keys == null)
                {
                    // Null keys are reported through ExceptionInfo with a null result rather than
                    // by throwing.
                    this.ExceptionInfo = new ArgumentNullException();
                    return null;
                }

                string[] codes = this.RegulateKeys(keys);
                // When every key was filtered out, an empty array comes back without touching the
                // service.
                if (codes.Length == 0)
                    return new TWbTeacherStatusItem[0];

                // RegulateKeys works on strings, so the cleaned codes are parsed back to integers;
                // each came from Int32.ToString, so the parse cannot fail.
                Int32[] codes_rs = new Int32[codes.Length];
                for (int i = 0; i < codes_rs.Length; i++)
                    codes_rs[i] = Int32.Parse(codes[i]);
                this.RefreshPool(null);
                return this.GetPoolEntityBriefs(codes_rs);
            }

            /// <summary>
            /// 方  法：GetTeacherStatusItem(Int32 nKey)
            /// 参  数：Int32 nKey：状态代号
            /// 返回值：TWbTeacherStatusItem
            /// 功能描述：获取指定代号的状态信息
            /// </summary>
            /// <param name="nKey">编号</param>
            /// <returns>编码对应的状态信息</returns>
            public TWbTeacherStatusItem GetTeacherStatusItem(Int32 nKey)
            {
                this.RefreshPool(null);

                Int32[] codes = new Int32[1];
                codes[0] = nKey;
                TWbTeacherStatusItem[] items = this.GetPoolEntityBriefs(codes);

                // An unknown code yields null rather than an empty item.
                return items.Length == 0 ? null : items[0];
            }

            /// <summary>
            /// 方  法：GetTeacherStatusNames(Int32[] keys)
            /// 参  数：Int32[] keys：代号数组
            /// 返回值：Dictionary<Int32, string>
            /// 功能描述：获取指定编号的状态名称列表
            /// </summary>
            /// <param name="keys">代号数组</param>
            /// <returns>名称集合</returns>
            public Dictionary<Int32, string> GetTeacherStatusNames(Int32[] keys)
            {
                if (keys == null)
                {
                    this.ExceptionInfo = new ArgumentNullException();
                    return null;
                }

                string[] codes = this.RegulateKeys(keys);
                // Same filtering as the item lookup: all keys invalid or duplicate gives an empty
                // dictionary, with no refresh.
                if (codes.Length == 0)
                    return new Dictionary<int, string>();

                Int32[] codes_rs = new Int32[codes.Length];
                for (int i = 0; i < codes_rs.Length; i++)
                    codes_rs[i] = Int32.Parse(codes[i]);

                this.RefreshPool(null);

                return this.GetPoolEntityNames(codes_rs);
            }

            /// <summary>
            /// 方  法：GetTeacherStatusName(Int32 nKey)
            /// 参  数：Int32 nKey：状态代号
            /// 返回值：string
            /// 功能描述：获取指定编号的状态名称
            /// </summary>
            /// <param name="nKey">编号</param>
            /// <returns>编码对应的状态名称</returns>
            public string GetTeacherStatusName(Int32 nKey)
            {
                this.RefreshPool(null);

                Int32[] codes = new Int32[1];
                codes[0] = nKey;
                Dictionary<Int32, string> names = this.GetPoolEntityNames(codes);

                // Codes missing from the pool return null rather than throwing.
                return names.ContainsKey(nKey) ? names[nKey] : null;
            }
        }
    }
}
