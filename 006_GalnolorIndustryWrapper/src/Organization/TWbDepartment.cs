/*
 * Keeps a process-wide cache of department records loaded from a remote web service, and answers
 * name, item, hierarchy, tree, indent and count queries from it. One static pool is shared by
 * every instance. The overridden hooks decide when the pool is stale (InspectRefresh), what to
 * request (PrepareRefresh asks for nine columns changed since the pool's UpdateTime) and how
 * returned rows are removed or merged (UpdatePoolContent). PrepareRefresh hands its refresh time
 * to UpdatePoolContent through an instance field. Most public queries trim and check their
 * arguments, record an exception in ExceptionInfo and return null, an empty result or 0 on bad
 * input, then call RefreshPool(null) and read the pool. GetDepartmentMember and BatchFailure also
 * call named service methods directly through TBoHttpService.
 */
using System;
using System.Web;
using System.Net.Cache;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Department;
using Galnolor.EpsInterface.Wrapper;

#region 部门包装类
namespace Galnolor.IndustryWrapper.Organization
{
    /// <summary>
    /// Binds the generic web-service datum handler to department records: string codes are the
    /// keys, and the field, order, info and set types describe what the service reads and returns.
    /// All instances share the static pool, so a refresh made through any instance is visible to
    /// every other instance.
    /// </summary>
    public class TWbDepartment :
        TWbWsdatumHandler<
        string,
        BrDepartmentInfoField,
        TBrDepartmentInfoOrder,
        TBrDepartmentInfoFields,
        TBrDepartmentInfoOrders,
        TBrDepartmentInfo,
        TBrDepartmentInfoSet>
    {
        #region 部门信息池对象
        /// <summary>
        /// Created once by the static constructor and shared by every TWbDepartment, including the
        /// temporary instance Reset builds. All reads, merges and removals in this class go through
        /// it.
        /// </summary>
        private static TWbDepartmentPool m_Pool;
        /// <summary>
        /// Carries the refresh time from PrepareRefresh to UpdatePoolContent; null means no refresh
        /// is pending. It belongs to the instance while the pool is static, so the time an instance
        /// applies is the one it prepared itself.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        #endregion
        
        #region 静态构造函数
        static TWbDepartment()
        {
            // Runs once, before the type is first used, so m_Pool is already set when any instance
            // or Reset touches it.
            m_Pool = new TWbDepartmentPool();
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// validity is a number of minutes that InspectRefresh adds to the pool's UpdateTime. The
        /// service URL and class go to the base handler and are read back as WebServiceUrl and
        /// WebServiceClass.
        /// </summary>
        public TWbDepartment(string webserviceurl, string webserviceclass,
            int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        #endregion

        #region 抽象方法实现
        #region 获取服务方法的名称
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each generic operation to the department service method the base handler calls;
            // any other operation yields an empty name.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateDepartment";
                case WbWsmethodType.Update:
                    return "UpdateDepartment";
                case WbWsmethodType.Read:
                    return "ReadDepartment";
                case WbWsmethodType.ReadByCode:
                    return "ReadDepartmentByCode";
                case WbWsmethodType.Delete:
                    return "DeleteDepartment";
                default:
                    return "";
            }
        }
        #endregion

        #region 根据主键创建一个实例对象
        protected override TBrDepartmentInfo BuildInstance(string strKey)
        {
            // Produces a key-only record: only DepartmentCode is set, so for key D01 every other
            // field keeps its default.
            TBrDepartmentInfo info = new TBrDepartmentInfo();

            info.DepartmentCode = strKey;

            return info;
        }
        #endregion

        #region 判断是否需要刷新部门信息池对象的内容
        protected override bool InspectRefresh(DateTime dtRefreshTime,
            object interfix)
        {
            // The pool counts as stale once the given time reaches UpdateTime plus Validity
            // minutes, and the comparison is inclusive. With UpdateTime 08:00 and Validity 30, a
            // call at 08:29 returns false and one at 08:30 returns true; with Validity 0, any time
            // at or after UpdateTime triggers a refresh. interfix is ignored because the pool has
            // one global clock.
            return dtRefreshTime >= (m_Pool.UpdateTime.AddMinutes(Validity));
        }
        #endregion

        #region 准备刷新部门信息池对象的内容
        protected override TBrDepartmentInfo PrepareRefresh(
            DateTime dtRefreshTime, object interfix,
            out TBrDepartmentInfoFields fields)
        {
            TBrDepartmentInfo info;

            // The list holds all nine columns the pool uses, which covers every flag
            // UpdatePoolContent checks, so a refresh always takes its full-record path. IsDelete
            // is requested so that rows marked deleted can be dropped from the pool.
            fields = new TBrDepartmentInfoFields(
                BrDepartmentInfoField.DepartmentCode,
                BrDepartmentInfoField.DepartmentName,
                BrDepartmentInfoField.DepartmentOrder,
                BrDepartmentInfoField.ParentCode,
                BrDepartmentInfoField.ManagerCode,
                BrDepartmentInfoField.UnitType,
                BrDepartmentInfoField.UnitCode,
                BrDepartmentInfoField.IsFail,
                BrDepartmentInfoField.IsDelete
            );
            // Only FromEditTime is set on this condition record, so the request filters by edit
            // time alone.
            info = new TBrDepartmentInfo();
            // The old UpdateTime must be copied into FromEditTime before it is moved forward, so
            // the service returns only departments edited since the last refresh.
            info.FromEditTime = m_Pool.UpdateTime;

            // The pool's UpdateTime moves to this refresh time only once the service has answered.
            // The next InspectRefresh measures the validity period from this value.
            m_dtPendingUpdateTime = dtRefreshTime;

            return info;
        }
        #endregion

        #region 更新部门信息池对象的内容
        /// <summary>
        /// Merges a result set into the shared pool. Rows marked deleted are removed. When fields
        /// is null or holds every column the pool stores, each row replaces its pool entry
        /// wholesale; otherwise only the listed columns are copied onto an entry that already
        /// exists.
        /// </summary>
        protected override void UpdatePoolContent(
            TBrDepartmentInfoSet infos,
            TBrDepartmentInfoFields fields,
            object interfix)
        {
            // The pending time is applied before the empty-set and field checks below. A refresh
            // that brings back no changed rows therefore still advances UpdateTime and restarts
            // the validity period.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            bool bByKey, bName, bOrder, bPCode, bManager, bUnitType,
                bUnitCode, bIsFail;
            bool bModifyAll;
            int i;
            TBrDepartmentInfo subInfo;
            StringCollection parents;
            StringCollection children;
            TWbDepartmentItem item;

            // Without DepartmentCode no row can be matched to a pool entry, so a field list that
            // omits it leaves the pool untouched. An empty set has nothing to merge.
            if (infos.Count == 0 || (fields != null &&
                !fields.Contains(BrDepartmentInfoField.DepartmentCode)))
                return;

            // A null field list means the rows carry every field, so each flag becomes true.
            // Because of the check above, bByKey is always true from here on.
            bByKey = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.DepartmentCode);
            bName = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.DepartmentName);
            bOrder = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.DepartmentOrder);
            bPCode = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.ParentCode);
            bManager = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.ManagerCode);
            bUnitType = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.UnitType);
            bUnitCode = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.UnitCode);
            bIsFail = fields == null ? true :
                fields.Contains(BrDepartmentInfoField.IsFail);
            // A list that carries no column to write, for example just DepartmentCode and
            // IsDelete, returns here before the loop, so deletions in such a set are not applied
            // either.
            if (!bName && !bOrder && !bManager && !bIsFail && !bUnitType &&
                !bUnitCode && !bPCode)
                return;
            
            // True for the nine-column list PrepareRefresh builds and for a null list. A list
            // missing any one of the eight checked columns, such as ManagerCode, sends every
            // non-deleted row to the partial path.
            bModifyAll = bByKey && bName && bOrder && bManager &&
                bIsFail && bUnitType && bUnitCode && bPCode;
            for (i = 0; i < infos.Count; i++)
            {
                subInfo = infos[i];

                // New empty collections are passed to the pool for each row and are not read
                // afterwards in this method.
                parents = new StringCollection();
                children = new StringCollection();

                // A row with IsDelete True is removed whichever field list arrived, provided the
                // earlier checks passed.
                if (subInfo.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveDepartment(subInfo.DepartmentCode);
                else if (bModifyAll)
                {
                    // A row whose IsDelete is known (False, since True was handled above) goes to
                    // AddOrModifyDepartment; a row whose IsDelete is Unknown goes to
                    // ModifyDepartment with the same arguments.
                    if (subInfo.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyDepartment(subInfo.DepartmentCode,
                            subInfo.DepartmentName, subInfo.ParentCode,
                            subInfo.DepartmentOrder, subInfo.ManagerCode,
                            subInfo.UnitType, subInfo.UnitCode, parents,
                            children, subInfo.IsFail);
                    else
                        m_Pool.ModifyDepartment(subInfo.DepartmentCode,
                            subInfo.DepartmentName, subInfo.ParentCode,
                            subInfo.DepartmentOrder,
                            subInfo.ManagerCode, subInfo.UnitType,
                            subInfo.UnitCode, parents, children,
                            subInfo.IsFail);
                }
                else
                {
                    // Partial rows apply only to departments the pool already holds; no pool call
                    // is made for a code it does not hold.
                    item = m_Pool.GetDepartment(subInfo.DepartmentCode);
                    if (item != null)
                    {
                        // Unlisted columns keep the pool's current values, and the
                        // ModifyDepartment call below writes those values back. For example, with
                        // fields DepartmentCode and DepartmentName a row renames the department,
                        // while its parent, order, manager, unit and IsFail stay as they were.
                        if (bByKey) item.DepartmentCode = subInfo.DepartmentCode;
                        if (bName) item.DepartmentName = subInfo.DepartmentName;
                        if (bOrder) item.DepartmentOrder = subInfo.DepartmentOrder;
                        if (bPCode) item.ParentCode = subInfo.ParentCode;
                        if (bUnitCode) item.UnitCode = subInfo.UnitCode;
                        if (bUnitType) item.UnitType = subInfo.UnitType;
                        if (bManager) item.ManagerCode = subInfo.ManagerCode;
                        if (bByKey) item.DepartmentCode = subInfo.DepartmentCode;
                        if (bIsFail) item.IsFail = subInfo.IsFail;

                        m_Pool.ModifyDepartment(item.DepartmentCode,
                            item.DepartmentName, item.ParentCode,
                            item.DepartmentOrder, item.ManagerCode,
                            item.UnitType, item.UnitCode, parents, children,
                            item.IsFail);
                    }
                }
            }
        }
        #endregion

        #region 从部门池对象种删除指定键陈列的标识部分内容
        protected override void RemovePoolContent(string[] keys)
        {
            // Passes the key array straight to the pool's bulk removal; the keys are not regulated
            // here.
            m_Pool.RemoveDepartment(keys);
        }
        #endregion

        #region 整理键列阵
        protected override string[] RegulateKeys(string[] source)
        {
            // Hands caller-supplied codes to the base RegulateCodes. Callers treat a zero-length
            // result as having nothing to look up, and skip the refresh.
            return RegulateCodes(source);
        }
        #endregion

        #region 从池对象中获取部分部门名称
        protected Dictionary<string, string> GetPoolEntityNames(
            string[] keys)
        {
            // Reads names from the pool only and does not refresh; the public callers refresh
            // first.
            return m_Pool.GetDepartmentNames(keys);
        }
        #endregion
        #endregion

        #region 特殊方法
        #region 根据部门编码获取部门成员
        /// <summary>
        /// 根据部门编码获取部门成员
        /// </summary>
        /// <param name="strDepartmentCode">部门编码</param>
        protected TBrDepartmentMemberSet GetDepartmentMember(string strDepartmentCode)
        {
            String strCondition = "";
            String strResult = null;
            TBrDepartmentMember departmentMemberInfo = new TBrDepartmentMember();
            TBoQueryResult<TBrDepartmentMember,TBrDepartmentMemberSet> results;

            // After trimming, an empty code leaves DepartmentCode unset, so the condition then
            // filters by IsDelete False alone.
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);

            //构建条件信息
            departmentMemberInfo.IsDelete = CoBooleanType.False;
            if (strDepartmentCode.Length > 0)
                departmentMemberInfo.DepartmentCode = strDepartmentCode;
            // The condition record is serialised to JSON and sent as the request's condition.
            strCondition = departmentMemberInfo.ExportJsonString();

            try
            {
                // This call does not go through the pool or RefreshPool, so every call reaches the
                // service.
                strResult = (String)TBoHttpService.CallMethod(WebServiceUrl,
                    WebServiceClass, "ReadDeparmentMember", strCondition, "",
                    "", "");

                // A null reply and a thrown exception both end in a null return; only the
                // exception path sets ExceptionInfo. A reply that is not a string throws on the
                // cast and takes the exception path.
                if (strResult != null)
                {
                    results = new TBoQueryResult<TBrDepartmentMember,
                        TBrDepartmentMemberSet>();
                    results.ImportJsonString(strResult);
                    return results.DatumList;
                }
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }

            return null;
        }
        #endregion
        #endregion

        #region 公有方法
        #region 重置部门信息池对象
        /// <summary>
        /// 重置部门信息池对象的内容
        /// </summary>
        /// <param name="strWebServiceUrl">服务地址</param>
        /// <param name="strWebServiceClass">服务类名</param>
        /// <param name="nValidity">有效期（分钟）</param>
        public static void Reset(string strWebServiceUrl,
            string strWebServiceClass, int nValidity)
        {
            // Builds an instance only to run a refresh. Because the pool is static, the data it
            // loads stays available to every later instance.
            TWbDepartment pool =
                new TWbDepartment(strWebServiceUrl, strWebServiceClass,
                    nValidity);

            // Unlike the query methods, a failed refresh here becomes an exception: the exception
            // object the instance stored is thrown to the caller.
            if (!pool.RefreshPool(null))
                throw pool.ExceptionInfo;
        }
        #endregion

        #region 获取部门名
        #region 根据部门编码列阵获取名称列阵
        /// <summary>
        /// 根据部门编码获取名称
        /// </summary>
        /// <param name="keys">部门编码列阵</param>
        /// <returns>编码名键值集</returns>
        public Dictionary<string, string> GetDepartmentNames(string[] keys)
        {
            string[] safeKeys;

            // A null array is reported through ExceptionInfo and a null return, not thrown.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            safeKeys = RegulateKeys(keys);
            // If regulation leaves no codes, an empty dictionary is returned without refreshing
            // the pool or calling the service.
            if (safeKeys.Length == 0) return new Dictionary<string, string>();

            // The boolean from RefreshPool is not checked. If the refresh fails, the names come
            // from whatever the pool already holds, and every query below behaves the same way.
            RefreshPool(null);

            return GetPoolEntityNames(safeKeys);
        }

        public Dictionary<string, string> GetDepartmentNames(
            CoEnumerateInteger UnitType, string strUnitCode,
            string strConnector, bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            // Only the trimmed unit code and a known unit type are required; strConnector and
            // bHaveFail pass to the pool unchecked.
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            return m_Pool.GetDepartmentNames(UnitType, strUnitCode,
                strConnector, bHaveFail);
        }
        #endregion

        #region 根据部门编码获取名
        /// <summary>
        /// 根据部门编码获取名
        /// </summary>
        /// <param name="strKey">部门编码设置</param>
        /// <returns>成功返回编码名；否则返回Null</returns>
        public string GetDepartmentName(string strKey)
        {
            Dictionary<string, string> names;

            // The key is trimmed before the lookup, so " D01 " is looked up as D01 and matched
            // back by that trimmed key below.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            names = GetPoolEntityNames(new string[] { strKey });

            // A code the pool does not hold yields null, the same value an empty code gives; only
            // the empty-code case also sets ExceptionInfo.
            return names.ContainsKey(strKey) ? names[strKey] : null;
        }

        public string GetDepartmentName(string strKey, string strConnector)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // How strConnector is used is up to the pool's own GetDepartmentName.
            return m_Pool.GetDepartmentName(strKey, strConnector);
        }
        #endregion
        #endregion

        #region 获取部门列阵
        #region 根据编码列阵获取部门列阵
        /// <summary>
        /// 获取部门列阵 
        /// </summary>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems()
        {
            // No argument needs checking, so this overload always refreshes. It passes null, the
            // same pool call GetDepartmentItems(true) makes.
            RefreshPool(null);
            
            return m_Pool.GetDepartments(null);
        }

        /// <summary>
        /// 根据编码列阵获取部门列阵
        /// </summary>
        /// <param name="keys">部门编码列阵</param>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems(string[] keys)
        {
            string[] safeKeys;

            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            safeKeys = RegulateKeys(keys);
            // An empty regulated key list returns an empty array, not null, and skips the refresh.
            if (safeKeys.Length == 0) return new TWbDepartmentItem[0];

            RefreshPool(null);

            return m_Pool.GetDepartments(safeKeys);
        }
        #endregion

        #region 根据属性及单位类型和编码获取成员列阵
        /// <summary>
        /// 获取指定单位类型下的成员列阵
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems(
            CoEnumerateInteger UnitType, string strUnitCode)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Passes true as the pool's third argument, the value the next overload would receive
            // through bUnderling.
            return m_Pool.GetDepartments(UnitType, strUnitCode, true);
        }

        /// <summary>
        /// 获取指定单位类型下的成员列阵
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bUnderling">是否获取下级</param>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems(
            CoEnumerateInteger UnitType, string strUnitCode,
            bool bUnderling)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // bUnderling goes to the same three-argument pool overload that GetUnitDepartmentItems
            // fills with bHaveFail.
            return m_Pool.GetDepartments(UnitType, strUnitCode, bUnderling);
        }
        #endregion

        #region 根据部门编制获取部门列阵
        /// <summary>
        /// 根据部门编制获取部门列阵
        /// </summary>
        /// <param name="strKey">部门编制</param>
        /// <param name="bSpecify">是否指定当前</param>
        /// <param name="bOnlyDirectly">是否只有直系</param>
        /// <returns>成功返回部门列阵；否则返回Null</returns>
        public TWbDepartmentItem[]
            GetDepartmentItems(string strKey, bool bSpecify, bool bOnlyDirectly)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // The fourth argument is fixed to true, matching the four-flag overload below when it
            // is called with bHaveFail true.
            return m_Pool.GetDepartments(strKey, bSpecify, bOnlyDirectly, true);
        }
        #endregion
        #endregion

        #region 根据部门编码获取部门
        /// <summary>
        /// 根据部门编码获取部门
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <returns>成功返回部门；否则返回Null</returns>
        public TWbDepartmentItem GetDepartmentItem(string strKey)
        {
            TWbDepartmentItem[] items;

            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            // The single-code lookup returns an array; an empty one means the pool does not hold
            // the code, and null is returned.
            items = m_Pool.GetDepartments(new string[] { strKey });

            return items.Length == 0 ? null : items[0];
        }
        #endregion

        #region 获取下级数
        /// <summary>
        /// 获取指定单位类型下的下级数量
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <returns>成功返回下级数量；否则返回0</returns>
        public int GetDirectlyCount(CoEnumerateInteger UnitType,
            string strUnitCode)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                // By value, this 0 cannot be told apart from a real count of 0; only ExceptionInfo
                // marks the invalid-argument case. The same holds for the string-key overload.
                return 0;
            }

            RefreshPool(null);

            return m_Pool.GetDirectlyCount(UnitType, strUnitCode);
        }

        /// <summary>
        /// 根据部门编码获取部门下级数
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <returns>成功返回部门下级数；否则返回0</returns>
        public int GetDirectlyCount(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return 0;
            }

            RefreshPool(null);

            // Any count the pool returns, 0 included, is passed through unchanged.
            return m_Pool.GetDirectlyCount(strKey);
        }
        #endregion

        #region 获取部门逻辑树
        /// <summary>
        /// 获取指定类型的部门逻辑树
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="strRootId">根节点标识</param>
        /// <param name="strRootName">根节点名称</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(CoEnumerateInteger UnitType,
            string strUnitCode, string strRootId, string strRootName)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            // The root id and name are trimmed but may be empty; only the unit code and type are
            // validated.
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // The fixed true matches the bHaveFail overload below when it is called with bHaveFail
            // true.
            return m_Pool.GetDepartmentTree(UnitType, strUnitCode,
                strRootId, strRootName, true);
        }

        /// <summary>
        /// 获取指定单位类型的部门逻辑树
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(CoEnumerateInteger UnitType,
            string strUnitCode)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Same fixed true as above. Only the unit code and type select the tree, and the pool
            // supplies the root.
            return m_Pool.GetDepartmentTree(UnitType, strUnitCode, true);
        }

        /// <summary>
        /// 获取指定部门编码的部门逻辑树
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // The trimmed code is passed as the tree's starting key, with the same fixed true.
            return m_Pool.GetDepartmentTree(strKey, true);
        }
        #endregion

        #region 获取部门逻辑缩进容器
        /// <summary>
        /// 获取指定类型的部门逻辑缩进容器
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="strIndent">缩进字符串</param>
        /// <returns>逻辑缩进容器</returns>
        public TCoIndentVessel GetDepartmentIndent(CoEnumerateInteger UnitType,
            string strUnitCode, string strIndent)
        {
            // strIndent is passed through without TrimString, unlike the codes, and may be any
            // string, including null.
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            return m_Pool.GetDepartmentIndent(UnitType, strUnitCode, strIndent,
                true);
        }

        /// <summary>
        /// 获取指定根节点信息的部门逻辑缩进容器
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <param name="strIndent">缩进字符串</param>
        /// <returns>逻辑缩进容器</returns>
        public TCoIndentVessel
            GetDepartmentIndent(string strKey, string strIndent)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // The trimmed code and the untrimmed strIndent go to the pool with the fixed true.
            return m_Pool.GetDepartmentIndent(strKey, strIndent, true);
        }
        #endregion

        //===============包含/不包含删除数据

        #region 根据属性获取部门列阵（包括/不包括删除数据）
        /// <summary>
        /// 获取部门列阵 
        /// </summary>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>成功返回部门列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems(bool bHaveFail)
        {
            RefreshPool(null);

            // false asks the pool for CoBooleanType.False. true passes null, the same call
            // GetDepartmentItems() makes.
            if (!bHaveFail)
                return m_Pool.GetDepartments(CoBooleanType.False);
            else
                return m_Pool.GetDepartments(null);
        }
        #endregion

        #region 根据属性及单位类型和编码获取成员列阵（包括/不包括删除数据）
        /// <summary>
        /// 获取指定单位类型下的成员列阵
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetUnitDepartmentItems(
            CoEnumerateInteger UnitType, string strUnitCode, bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // bHaveFail lands in the same pool overload that GetDepartmentItems(UnitType,
            // strUnitCode, bUnderling) uses.
            return m_Pool.GetDepartments(UnitType, strUnitCode, bHaveFail);
        }

        /// <summary>
        /// 获取指定单位类型下的成员列阵
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bUnderling">是否获取下级</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>成功返回成员列阵；否则返回Null</returns>
        public TWbDepartmentItem[] GetDepartmentItems(
            CoEnumerateInteger UnitType, string strUnitCode,
            bool bUnderling, bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);

            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Both flags are forwarded unchanged to the four-argument pool overload.
            return m_Pool.GetDepartments(UnitType, strUnitCode, bUnderling,
                bHaveFail);
        }
        #endregion

        #region 根据部门编制获取部门列阵（包括/不包括删除数据）
        /// <summary>
        /// 根据部门编制获取部门列阵
        /// </summary>
        /// <param name="strKey">部门编制</param>
        /// <param name="bSpecify">是否指定当前</param>
        /// <param name="bOnlyDirectly">是否只有直系</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>成功返回部门列阵；否则返回Null</returns>
        public TWbDepartmentItem[]
            GetDepartmentItems(string strKey, bool bSpecify, bool bOnlyDirectly,
            bool bHaveFail)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Same pool overload the three-flag version uses, with bHaveFail supplied instead of
            // fixed to true.
            return m_Pool.GetDepartments(strKey, bSpecify, bOnlyDirectly,
                bHaveFail);
        }
        #endregion

        #region 获取部门逻辑树（包括/不包括删除数据）
        /// <summary>
        /// 获取指定类型的部门逻辑树
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="strRootId">根节点标识</param>
        /// <param name="strRootName">根节点名称</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(CoEnumerateInteger UnitType,
            string strUnitCode, string strRootId, string strRootName,
            bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Root id and name may be empty after trimming; bHaveFail replaces the true the
            // shorter overload fixes.
            return m_Pool.GetDepartmentTree(UnitType, strUnitCode,
                strRootId, strRootName, bHaveFail);
        }

        /// <summary>
        /// 获取指定单位类型的部门逻辑树
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(
            CoEnumerateInteger UnitType, string strUnitCode, bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Identical to the two-argument overload except that bHaveFail is forwarded.
            return m_Pool.GetDepartmentTree(UnitType, strUnitCode, bHaveFail);
        }

        /// <summary>
        /// 获取指定部门编码的部门逻辑树
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>逻辑树</returns>
        public TCoTree GetDepartmentTree(string strKey, bool bHaveFail)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Identical to GetDepartmentTree(string) except that bHaveFail is forwarded.
            return m_Pool.GetDepartmentTree(strKey, bHaveFail);
        }
        #endregion

        #region 获取部门逻辑缩进容器（包括/不包括删除数据）
        /// <summary>
        /// 获取指定类型的部门逻辑缩进容器
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="strIndent">缩进字符串</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>逻辑缩进容器</returns>
        public TCoIndentVessel GetDepartmentIndent(
            CoEnumerateInteger UnitType, string strUnitCode, string strIndent,
            bool bHaveFail)
        {
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if (strUnitCode.Length == 0 ||
                UnitType == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            // strIndent is passed through untrimmed, as in the overload without bHaveFail.
            return m_Pool.GetDepartmentIndent(UnitType, strUnitCode,
                strIndent, bHaveFail);
        }

        /// <summary>
        /// 获取指定根节点信息的部门逻辑缩进容器
        /// </summary>
        /// <param name="strKey">部门编码</param>
        /// <param name="strIndent">缩进字符串</param>
        /// <param name="bHaveFail">是否包含删除的数据</param>
        /// <returns>逻辑缩进容器</returns>
        public TCoIndentVessel
            GetDepartmentIndent(string strKey, string strIndent, bool bHaveFail)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Identical to GetDepartmentIndent(string, string) except that bHaveFail is forwarded.
            return m_Pool.GetDepartmentIndent(strKey, strIndent, bHaveFail);
        }
        #endregion

        #region 根据编码批量删除
        /// <summary>
        /// 根据编码批量删除
        /// </summary>
        /// <param name="keys">部门编码</param>
        /// <returns>批量是否成功</returns>
        public bool BatchFailure(string[] keys)
        {
            bool bResult = false;
            ArrayList datas;
            TWbDepartmentItem[] items;

            // Null and empty arrays are rejected before any refresh. The individual codes are
            // neither trimmed nor regulated.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bResult = false;
            datas = new ArrayList();
            // The pool is refreshed first, so the expansion below reads current data when the
            // refresh succeeds.
            RefreshPool(null);
            for (int i = 0; i < keys.Length; i++)
            {
                // Each key is expanded through the pool with bSpecify true, bOnlyDirectly false
                // and bHaveFail false, and the codes of the returned items are collected.
                // ArrayList.Contains keeps each code once: if the items for keys A and B both
                // include code C, C is sent only once.
                items = m_Pool.GetDepartments(keys[i], true, false, false);
                for (int j = 0; j < items.Length; j++)
                    if (!datas.Contains(items[j].DepartmentCode))
                        datas.Add(items[j].DepartmentCode);
            }

            try
            {
                // All collected codes go to the service in one FailureDepartment call as a
                // JSON-encoded list, even when the list is empty. This method does not change the
                // pool itself.
                bResult = (bool) TBoHttpService.CallMethod(WebServiceUrl,
                WebServiceClass, "FailureDepartment", JSON.JsonEncode(datas));
            }
            catch (Exception ex)
            {
                // Any failure, including a reply that is null or not a bool, leaves bResult false
                // and stores the exception.
                ExceptionInfo = ex;
            }

            return bResult;
        }
        #endregion
        #endregion
    }
}
#endregion
