/*
 * Caches teaching-research staff briefs in one static pool shared by every instance and keeps it
 * current with incremental fetches through the base handler. InspectRefresh reports a refresh as
 * due once Validity minutes have passed since the pool's UpdateTime. PrepareRefresh then asks only
 * for rows edited since that time, and UpdatePoolContent applies the returned rows and moves
 * UpdateTime forward. The public reads call RefreshPool before they return clones from the pool,
 * and Save sends a staff record with its management scopes straight to the service.
 */
using System;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.ManagementScope;
using Galnolor.EpsInterface.TeachingResearchStaff;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.TeachResearchStaff
{
    public class TWbTeachResearchStaff:TWbWsdatumHandler<string,
        BrTeachingResearchStaffField,
        TBrTeachingResearchStaffOrder,
        TBrTeachingResearchStaffFields,
        TBrTeachingResearchStaffOrders,
        TBrTeachingResearchStaff,
        TBrTeachingResearchStaffSet>
    {
        /// <summary>
        /// Static, so all instances, whatever their URL, read and write the same cache.
        /// </summary>
        private static TWbTeachResearchStaffPool m_Pool;
        /// <summary>
        /// Holds the time of a refresh that has been prepared but not yet applied, and is null when
        /// none is pending.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbTeachResearchStaff()
        {
            m_Pool = new TWbTeachResearchStaffPool();
        }

        public TWbTeachResearchStaff(
            string webserviceurl,
            string webserviceclass,
            int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Operation values not listed give an empty string.
        /// </summary>
        protected override string GetWsmethodName(
            WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateTeachingResearchStaff";

                case WbWsmethodType.Update:
                    return "UpdateTeachingResearchStaff";
                case WbWsmethodType.Read:
                    return "ReadTeachingResearchStaff";
                case WbWsmethodType.ReadByCode:
                    return "ReadTeachingResearchStaffByCode";

                case WbWsmethodType.Delete:
                    return "DeleteTeachingResearchStaff";

                default:
                    return "";
            }
        }

        /// <summary>
        /// The returned entity has only TeacherCode set, taken from the key.
        /// </summary>
        protected override TBrTeachingResearchStaff BuildInstance(string strKey)
        {
            TBrTeachingResearchStaff instance = new TBrTeachingResearchStaff();

            instance.TeacherCode = strKey;

            return instance;
        }

     

        protected override bool InspectRefresh(
           DateTime dtRefreshTime,
           object interfix)
        {
            // With Validity 10 and UpdateTime 09:00, a check at 09:09 is not due and one at 09:10
            // is. A new pool's UpdateTime is DateTime.MinValue, so its first check is due.
            return dtRefreshTime >=
                m_Pool.UpdateTime.AddMinutes(Validity);
        }

        protected override TBrTeachingResearchStaff PrepareRefresh(
            DateTime dtRefreshTime,
            object interfix,
            out TBrTeachingResearchStaffFields fields)
        {
            // Only code, fail flag, delete flag and update time are requested, which is all the
            // pool needs.
            fields = new TBrTeachingResearchStaffFields(
                 BrTeachingResearchStaffField.TeacherCode, 
                 BrTeachingResearchStaffField.IsFail,
                 BrTeachingResearchStaffField.IsDelete,
                 BrTeachingResearchStaffField.EditTime);

            TBrTeachingResearchStaff filler = new TBrTeachingResearchStaff();
            // FromEditTime limits the fetch to rows edited since the last applied refresh.
            filler.FromEditTime = m_Pool.UpdateTime;

            // The timestamp is advanced only once the fetch has returned, so a failed fetch is
            // made again at the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return filler;
        }

        protected override void UpdatePoolContent(
            TBrTeachingResearchStaffSet infos,
            TBrTeachingResearchStaffFields fields,
            object interfix)
        {
            // The pending time is committed before the rows are examined, so even an empty result
            // moves the pool's timestamp forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Rows without TeacherCode cannot be matched to pool entries, so nothing is applied,
            // and a null field list counts as all fields.
            if (infos.Count == 0 ||
               (fields != null && !fields.Contains(BrTeachingResearchStaffField.TeacherCode)))
                return;

            bool bCode = fields == null ||
               fields.Contains(BrTeachingResearchStaffField.TeacherCode);

            bool bIsFail = fields == null ||
               fields.Contains(BrTeachingResearchStaffField.IsFail);

            if (!bCode && !bIsFail) return;

            // The refresh built by PrepareRefresh asks for code, IsFail and IsDelete, so its rows
            // take this combined path.
            bool bBothAssigned = bCode && bIsFail;

            for (int nN = 0; nN < infos.Count; nN++)
            {
                TBrTeachingResearchStaff item = infos[nN];

                // A row flagged as deleted is dropped from the pool, whatever its other fields
                // say.
                if (item.IsDelete == CoBooleanType.True)
                {
                    m_Pool.RemoveTeachResearchStaff(item.TeacherCode);
                    continue;
                }

                if (bBothAssigned)
                {
                    // An Unknown delete flag only updates an entry already in the pool, while
                    // False also adds a missing one. For example, a new code with IsDelete False
                    // is inserted, but with Unknown it is skipped.
                    if (item.IsDelete == CoBooleanType.Unknown)
                        m_Pool.ModifyTeachResearchStaff(item.TeacherCode, item.IsFail);
                    else
                        m_Pool.AddOrModifyTeachResearchStaff(item.TeacherCode, item.IsFail);

                    continue;
                }

                // When only some fields came back, the pool's clone is patched with them and
                // written back through ModifyTeachResearchStaff. Codes not in the pool are
                // ignored.
                TWbTeachResearchStaffItem poolItem = m_Pool.GetTeachResearchStaff(item.TeacherCode);

                if (poolItem != null)
                {
                    if (bCode) poolItem.TeacherCode = item.TeacherCode;

                    if (bIsFail) poolItem.IsFail = item.IsFail;
          
                    m_Pool.ModifyTeachResearchStaff(poolItem.TeacherCode, poolItem.IsFail);
                }
            }
        }

        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveTeachResearchStaff(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// A null key array returns every pooled item; otherwise only the keys found are returned.
        /// </summary>
        protected TWbTeachResearchStaffItem[] GetPoolEntityBriefs(string[] keys)
        {
            if (keys == null) return m_Pool.GetTeachResearchStaff();

            return m_Pool.GetTeachResearchStaff(keys);
        }

        /// <summary>
        /// Asks for a pool refresh through a temporary instance and rethrows the stored
        /// ExceptionInfo when the refresh returns false.
        /// </summary>
        public static void Reset(
            string strWebServiceUrl,
            string strWebServiceClass,
            int nValidity)
        {
            TWbTeachResearchStaff teachResearchStaff = new TWbTeachResearchStaff(
                strWebServiceUrl, strWebServiceClass, nValidity);

            bool bRet = teachResearchStaff.RefreshPool(null);

            if (!bRet) throw teachResearchStaff.ExceptionInfo;
        }

        public TWbTeachResearchStaffItem[] GetTeachResearchStaffItems()
        {
            RefreshPool(null);

            return GetPoolEntityBriefs(null);
        }

        public TWbTeachResearchStaffItem[] GetTeachResearchStaffItems(
            string[] keys)
        {
            // Null keys leave an ArgumentNullException in ExceptionInfo and return null. Keys that
            // normalise to nothing give an empty array without any refresh.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();

                return null;
            }

            string[] oks = RegulateKeys(keys);

            if (oks.Length == 0)
                return new TWbTeachResearchStaffItem[0];

            RefreshPool(null);

            return GetPoolEntityBriefs(oks);
        }

        public TWbTeachResearchStaffItem GetTeachResearchStaffItem(
            string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return null;
            }

            RefreshPool(null);

            // Returns the single match, or null when the code is not in the pool.
            TWbTeachResearchStaffItem[] items = GetPoolEntityBriefs(new string[1] { strKey });

            return items.Length == 0 ? null : items[0];
        }


        /// <summary>
        /// 增改基础数据
        /// </summary>
        /// <param name="TeachingResearchStaff">基础数据</param>
        /// <param name="ManagementScope">管理权限</param>
        /// <returns>true：成功  false:失败</returns>
        public bool Save(TBrTeachingResearchStaff TeachingResearchStaff, TBrManagementScopeSet ManagementScope)
        {
            // 参数合法性检查
            if (TeachingResearchStaff == null || ManagementScope == null || ManagementScope.Count == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            // 返回结果
            bool bRet = false;
            // Both objects go over as JSON strings. Any exception, including a failed cast of the
            // reply to bool, ends up in ExceptionInfo, and false is returned.
            try
            {
                // 调用webservice 方法
                bRet = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveTeachingResearchStaff", new object[] { TeachingResearchStaff.ExportJsonString(), ManagementScope.ExportJsonString() });
            }
            catch (Exception e)
            {
                // 捕获异常
                ExceptionInfo = e;
            }
            // 返回结果
            return bRet;
        }
    }
}
