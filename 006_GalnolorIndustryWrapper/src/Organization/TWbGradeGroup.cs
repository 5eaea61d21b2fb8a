/*
 * Caches grade groups from a web service in a static pool shared by every instance, and answers
 * name and detail lookups from it. Each public lookup cleans its keys, calls RefreshPool and then
 * reads the pool. PrepareRefresh builds a filter from the pool's last update time, and
 * UpdatePoolContent merges the returned records. The new update time is held per instance between
 * those two steps and is copied into the pool only once content is applied. Member lists and batch
 * failure go straight to the service, and bad arguments and service errors are stored in
 * ExceptionInfo and signalled by a null or false return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using TransAffair = Galnolor.CoCommon.ForAffair.TCoTranslateAffair;
using StrAffair = Galnolor.CoCommon.ForAffair.TCoStringAffair;


using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;

using GradeGroup = Galnolor.EpsInterface.GradeGroup;
using GradeGroupMember = Galnolor.EpsInterface.GradeGroupMember;

namespace Galnolor.IndustryWrapper.Organization
{
    /// <summary>
    /// 512_行政班级组指针
    /// </summary>
    public class TWbGradeGroup : TWbWsdatumHandler<
        string,//*_{对象主关键字*alias*引用索引条件}
        GradeGroup.BrGradeGroupField, GradeGroup.TBrGradeGroupOrder, GradeGroup.TBrGradeGroupFields, GradeGroup.TBrGradeGroupOrders,
        GradeGroup.TBrGradeGroup, GradeGroup.TBrGradeGroupSet>//*_泛型列表*数组型
    {
        /// <summary>
        /// Static, so every TWbGradeGroup instance reads and updates the same cached groups and the
        /// same UpdateTime.
        /// </summary>
        private static TWbGradeGroupPool m_Pool = new TWbGradeGroupPool();
        /// <summary>
        /// Refresh time captured in PrepareRefresh and committed to the pool in UpdatePoolContent.
        /// It is null when no refresh is pending.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        #region 构造函数和析构函数
        public TWbGradeGroup(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity) { }
        #endregion

        #region 私有成员
        /// <summary>
        /// Each operation maps to a fixed remote method name. Any other value yields an empty
        /// string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateGradeGroup";
                case WbWsmethodType.Update:
                    return "UpdateGradeGroup";
                case WbWsmethodType.Read:
                    return "ReadGradeGroup";
                case WbWsmethodType.ReadByCode:
                    return "ReadGradeGroupByCode";
                case WbWsmethodType.Delete:
                    return "DeleteGradeGroup";
            }

            return "";
        }
        /// <summary>
        /// The key string becomes the GradeGroupCode of an otherwise empty entity.
        /// </summary>
        protected override GradeGroup.TBrGradeGroup BuildInstance(string strKey)
        {
            var entity=new GradeGroup.TBrGradeGroup();
            entity.GradeGroupCode=strKey;
            return entity;
        }
        /// <summary>
        /// A refresh is due once Validity minutes have passed since the pool's update time. With
        /// Validity 30 and the pool updated at T, a call at T+29 minutes returns false and one at
        /// T+30 returns true.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime,object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        protected override GradeGroup.TBrGradeGroup PrepareRefresh(DateTime dtRefreshTime, object interfix, out GradeGroup.TBrGradeGroupFields fields)
        {
            // Only these eight fields are requested. IsDelete is among them so UpdatePoolContent
            // can tell deletions from ordinary records.
            var fieldsParam = new GradeGroup.BrGradeGroupField[] {
                GradeGroup.BrGradeGroupField.GradeGroupCode,
                GradeGroup.BrGradeGroupField.GradeGroupName,
                GradeGroup.BrGradeGroupField.MakeDate,
                GradeGroup.BrGradeGroupField.UnitCode,
                GradeGroup.BrGradeGroupField.UnitType,
                GradeGroup.BrGradeGroupField.CollegeCode,
                GradeGroup.BrGradeGroupField.IsFail,
                GradeGroup.BrGradeGroupField.IsDelete
            };

            // This field list is handed back through the out parameter and later arrives in
            // UpdatePoolContent, where it decides complete versus partial merging.
            fields = new GradeGroup.TBrGradeGroupFields(fieldsParam);
            var entity = new GradeGroup.TBrGradeGroup();
            // The filter's FromEditTime is the pool's last committed update time.
            entity.FromEditTime = m_Pool.UpdateTime;
            // The pool time advances only in UpdatePoolContent, so a refresh that never reaches it
            // leaves the old FromEditTime in place for the next attempt.
            m_dtPendingUpdateTime = dtRefreshTime;
            return entity;
        }
        protected override void UpdatePoolContent(GradeGroup.TBrGradeGroupSet infos, GradeGroup.TBrGradeGroupFields fields,object interfix)
        {
            // The pending time is committed before any record checks, so an empty result set still
            // advances the pool's update time.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Nothing is applied unless there is at least one record and the code field is
            // present, because every pool operation is keyed by code. A null field list counts as
            // all fields.
            bool bKey =infos.Count > 0&&
                (fields==null||fields.Contains(GradeGroup.BrGradeGroupField.GradeGroupCode));
            if (!bKey) return;

            bool bField1 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.GradeGroupCode);
            bool bField2 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.GradeGroupName);
            bool bField3 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.MakeDate);
            bool bField4 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.UnitCode);
            bool bField5 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.UnitType);
            bool bField6 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.CollegeCode);
            bool bField7 = fields == null || fields.Contains(GradeGroup.BrGradeGroupField.IsFail);
 
            bKey = bField1 || bField2 || bField3 || bField4 || bField5 || bField6 || bField7;
            if (!bKey) return;

            // The batch counts as complete when all seven data fields are present, and then whole
            // records are written. Otherwise only the returned fields are merged into items
            // already cached.
            bool bCompleted = bField1 && bField2 != false && bField3 != false && bField4 != false && bField5 != false && bField6 != false && bField7 != false;
            for (int i = 0; i < infos.Count; i++)
            {
                var entity = infos[i];

                // Both collections stay empty and are passed as the rolesIds and admins arguments
                // of every pool write below.
                var rolesIds = new StringCollection();
                var admins = new StringCollection();
                // A deletion flag of True removes the group, whichever other fields came back.
                if (entity.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveGradeGroup(entity.GradeGroupCode);
                else if (bCompleted)
                {
                    // When IsDelete is Unknown the record goes through ModifyGradeGroup only. Any
                    // other value, here False, uses AddOrModifyGradeGroup, which covers groups not
                    // yet in the pool.
                    if (entity.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyGradeGroup(entity.GradeGroupCode, entity.GradeGroupName,
                            entity.MakeDate, entity.CollegeCode,
                            entity.UnitType, entity.UnitCode, rolesIds, admins, entity.IsFail);
                    else
                        m_Pool.ModifyGradeGroup(entity.GradeGroupCode, entity.GradeGroupName,
                            entity.MakeDate, entity.CollegeCode,
                            entity.UnitType, entity.UnitCode, rolesIds, admins, entity.IsFail);
                }
                else
                {
                    // Partial records only touch groups already in the pool. Codes not found there
                    // are skipped.
                    TWbGradeGroupItem item = m_Pool.GetGradeGroup(entity.GradeGroupCode);
                    if (item != null)
                    {
                        if (bField1)
                            item.GradeGroupCode = entity.GradeGroupCode;
                        if (bField2)
                            item.GradeGroupName = entity.GradeGroupName;
                        if (bField3)
                            item.MakeDate = entity.MakeDate;
                        if (bField4)
                            item.UnitCode = entity.UnitCode;
                        if (bField5)
                            item.UnitType = entity.UnitType;
                        if (bField6)
                            item.CollegeCode = entity.CollegeCode;
                        if (bField6)
                            item.GradeGroupCode = entity.GradeGroupCode;
                        if (bField7)
                            item.IsFail = entity.IsFail;
                        // The merged item is written back through ModifyGradeGroup. Fields that
                        // were not returned keep their cached values.
                        m_Pool.ModifyGradeGroup(item.GradeGroupCode, item.GradeGroupName,
                            item.MakeDate, item.CollegeCode,
                            item.UnitType, item.UnitCode, rolesIds, admins, item.IsFail);
                    }
                }
            }
        }
        /// <summary>
        /// Explicit removals go straight to the shared pool.
        /// </summary>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveGradeGroup(keys);
        }
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }
        /// <summary>
        /// Names come only from the cached pool, so callers refresh before calling this.
        /// </summary>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetGradeGroupNames(keys);
        }
        #endregion

        #region 公有成员
        /// <summary>
        /// 年级管理班级
        /// </summary>
        /// <param name="strGradeGroupCode">年级代码</param>
        protected GradeGroupMember.TBrGradeGroupMemberSet GetGradeGroupMember(string strGradeGroupCode)
        {
            string filterValue = "";

            // The trimmed code decides the filter. An empty code leaves GradeGroupCode unset, so
            // only IsDelete False constrains the query.
            strGradeGroupCode = StrAffair.TrimString(strGradeGroupCode);          
            
            GradeGroupMember.TBrGradeGroupMember gradeGroupMember = new GradeGroupMember.TBrGradeGroupMember();
            gradeGroupMember.IsDelete = CoBooleanType.False;
            if (strGradeGroupCode.Length > 0)
                gradeGroupMember.GradeGroupCode = strGradeGroupCode;
            
            // The filter entity travels as a JSON string and is the first argument to
            // ReadGradeGroupMember, followed by three empty strings.
            filterValue = gradeGroupMember.ExportJsonString();
            try
            {
                var wsrtn=(string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass,"ReadGradeGroupMember",filterValue,"","","");

                // A null reply falls through to the null return, the same as an exception, but
                // ExceptionInfo is set only in the exception case.
                if (wsrtn != null)
                {
                    // The reply is parsed as a query result, and only its DatumList is returned.
                    var result = new Galnolor.CoBusiness.TBoQueryResult<GradeGroupMember.TBrGradeGroupMember, GradeGroupMember.TBrGradeGroupMemberSet>();
                    result.ImportJsonString(wsrtn);
                    return result.DatumList;
                }
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return null;
        }

        /// <summary>
        /// Builds a temporary instance just to refresh the static pool. A failed refresh becomes a
        /// thrown exception, because the caller holds no instance whose ExceptionInfo it could
        /// read.
        /// </summary>
        public static void Reset(string strWebServiceUrl,string strWebServiceClass,int nValidity)
        {
            var gradeGroup = new TWbGradeGroup(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!gradeGroup.RefreshPool(null))
                throw gradeGroup.ExceptionInfo;
        }

        /// <summary>
        /// 获得班级组名称值
        /// </summary>
        /// <param name="keys">班级组代码集合</param>
        /// <returns>班级组代码集合名称对</returns>
        public Dictionary<string, string> GetGradeGroupNames(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // Keys are regulated before use. If none remain, an empty dictionary is returned
            // without refreshing or calling the service.
            string[] strKeys = RegulateKeys(keys);
            if (strKeys.Length == 0) return new Dictionary<string, string>();

            // RefreshPool's result is not checked here, so names come from whatever the pool holds
            // after the attempt.
            RefreshPool(null);
            return GetPoolEntityNames(strKeys);
        }
        /// <summary>
        /// 获得班级组名称值
        /// </summary>
        /// <param name="strKey">班级组代码</param>
        /// <returns>班级组名称</returns>
        public string GetGradeGroupName(string strKey)
        {
            strKey = StrAffair.TrimString(strKey);

            // A key that is blank after trimming stores ArgumentException and returns null.
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            Dictionary<string, string> names = GetPoolEntityNames(new string[] { strKey});
            // A code that is not in the pool yields null.
            return names.ContainsKey(strKey) ? names[strKey] : null;
        }

        /// <summary>
        /// 获得班级组详细信息
        /// </summary>
        /// <param name="keys">班级组代码集</param>
        /// <returns>班级组详细信息</returns>
        public TWbGradeGroupItem[] GetGradeGroupItems(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // Regulated as in GetGradeGroupNames. An empty result gives an empty array without a
            // refresh.
            string[] strKeys = RegulateKeys(keys);
            if (strKeys.Length == 0) return new TWbGradeGroupItem[0];

            RefreshPool(null);
            return m_Pool.GetGradeGroups(strKeys);
        }
        /// <summary>
        /// 获得班级组详细信息
        /// </summary>
        /// <param name="strKey">班级组代码</param>
        /// <returns>班级组详细信息</returns>
        public TWbGradeGroupItem GetGradeGroupItem(string strKey)
        {
            strKey = StrAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            TWbGradeGroupItem[] items = m_Pool.GetGradeGroups(new string[] { strKey});
            // The first pool match is returned, or null when the code is not cached.
            return items.Length == 0 ? null : items[0];
        }
        /// <summary>
        /// 获得全部班级组详细信息
        /// </summary>
        /// <param name="bHaveFail">是否包含失效班级组</param>
        /// <returns>班级组详细信息</returns>
        public TWbGradeGroupItem[] GetGradeGroupItems(bool bHaveFail)
        {
            RefreshPool(null);
            // With bHaveFail false the pool is queried with CoBooleanType.False. With true, the
            // key overload receives a null array.
            return !bHaveFail ? m_Pool.GetGradeGroups(CoBooleanType.False) : m_Pool.GetGradeGroups((string[])null);
        }

        /// <summary>
        /// 获得单位下班级组详细信息
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位代码</param>
        /// <param name="bHavaFail">是否包含失效班级组</param>
        /// <returns>班级组详细信息</returns>
        public TWbGradeGroupItem[] GetUnitGradeGroupItems(CoEnumerateInteger UnitType, string strUnitCode, bool bHavaFail)
        {
            strUnitCode = StrAffair.TrimString(strUnitCode);

            // Both a non-blank unit code and a unit type other than Unknown are required.
            if (strUnitCode.Length == 0 || UnitType==CoEnumerateInteger.Unknown)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            return m_Pool.GetGradeGroups(UnitType, strUnitCode, bHavaFail);
        }

        /// <summary>
        /// 批量设置班级组失效
        /// </summary>
        /// <param name="keys">班级组代码集</param>
        /// <returns>成功标志(true:成功,false:失败)</returns>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array is rejected with ArgumentException and a false return.
            if (keys == null || keys.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }


            bool bReturn = false;
            ArrayList rgkeys = new ArrayList();

            for (int i = 0; i < keys.Length; i++)
            {
                // Each key is trimmed in place, so the caller's array holds trimmed values
                // afterwards. Blank entries are left out of the request.
                keys[i] = StrAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                    rgkeys.Add(keys[i]);
            }

            // When every key is blank there is nothing to mark, and true is returned without a
            // service call.
            if (rgkeys.Count == 0) return true;

            try
            {
                // The remaining codes go to FailureGradeGroup as one JSON array, and its boolean
                // reply is the result. An exception leaves the result false.
                bReturn = (bool)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "FailureGradeGroup", Galnolor.CoCommon.JSON.JsonEncode(rgkeys));
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return bReturn;
        }
        #endregion
    }
}
