/*
 * Connects assistant-teaching units to their web service and keeps a cache of unit briefs: code,
 * name, short name and failed flag. The overrides map each operation kind to a service method
 * name, build a lookup instance from a key, decide when the cache is stale, shape the incremental
 * refresh query and fold its results into the pool. The pool is static, so every instance reads
 * and writes the same cache. The pending refresh time is per instance, so the pool's time advances
 * only when UpdatePoolContent runs on the same instance after PrepareRefresh.
 */
using System;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.AssistantTeaching;

namespace Galnolor.IndustryWrapper.Entity
{
    /// <summary>
    /// 工作台――协助教学构件
    /// </summary>
    public class TWbAssistantTeaching : TWbEntity<BrAssistantTeachingInfoField, TBrAssistantTeachingInfoOrder, TBrAssistantTeachingInfoFields, TBrAssistantTeachingInfoOrders, TBrAssistantTeachingInfo, TBrAssistantTeachingInfoSet>
    {
        /// <summary>
        /// Static and created once in the type initializer, so all instances share one cache and
        /// one update time.
        /// </summary>
        private static TWbEntityPool m_EntityPool;
        /// <summary>
        /// Refresh time recorded by PrepareRefresh and moved into the pool by the next
        /// UpdatePoolContent on this instance; null when no refresh is pending.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbAssistantTeaching()
        {
            m_EntityPool = new TWbEntityPool();
        }

        /// <summary>
        /// 创建工作台：协助教学工作管理构件的实例。
        /// </summary>
        /// <param name="strWebServiceUrl">在Web服务器上的URL资源路径。</param>
        /// <param name="strWebServiceClass">所访问的WebService类名</param>
        /// <param name="nValidity">缓存有效期（分钟）</param>
        public TWbAssistantTeaching(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            : base(strWebServiceUrl, strWebServiceClass, nValidity)
        {
        }

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateAssistantTeachingInfo";
                case WbWsmethodType.Update:
                    return "UpdateAssistantTeachingInfo";
                case WbWsmethodType.Read:
                    return "ReadAssistantTeachingInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadAssistantTeachingInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteAssistantTeachingInfo";
                default:
                    // Any other operation kind maps to an empty method name.
                    return "";
            }
        }

        protected override TBrAssistantTeachingInfo BuildInstance(string strKey)
        {
            TBrAssistantTeachingInfo info = new TBrAssistantTeachingInfo();
            // Only the unit code is filled in; the key is always treated as a unit code.
            info.UnitCode = strKey;
            return info;
        }

        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Stale once the refresh time reaches the pool's last update time plus Validity
            // minutes. With UpdateTime 10:00 and Validity 5, a refresh at 10:04 returns false and
            // one at 10:05 returns true. The interfix argument is not used.
            return dtRefreshTime >= (m_EntityPool.UpdateTime).AddMinutes(this.Validity);
        }

        /// <summary>
        /// Asks only for records edited since the previous refresh, limited to the fields the pool
        /// stores and the delete flag that tells a new or deleted unit.
        /// </summary>
        protected override TBrAssistantTeachingInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAssistantTeachingInfoFields fields)
        {
            fields = new TBrAssistantTeachingInfoFields(new BrAssistantTeachingInfoField[6] { BrAssistantTeachingInfoField.UnitCode, BrAssistantTeachingInfoField.UnitName, BrAssistantTeachingInfoField.ShortName, BrAssistantTeachingInfoField.IsFail, BrAssistantTeachingInfoField.EditTime, BrAssistantTeachingInfoField.IsDelete });
            TBrAssistantTeachingInfo tBrAssistantTeachingInfo = new TBrAssistantTeachingInfo();
            tBrAssistantTeachingInfo.FromEditTime = m_EntityPool.UpdateTime;
            tBrAssistantTeachingInfo.CheckState = new CoEnumerateInteger(2);
            // The pool's time moves forward only once the service call has returned, so a failed
            // call asks for the same window again.
            m_dtPendingUpdateTime = dtRefreshTime;
            return tBrAssistantTeachingInfo;
        }

        protected override void UpdatePoolContent(TBrAssistantTeachingInfoSet infos, TBrAssistantTeachingInfoFields fields, object interfix)
        {
            // The time is advanced before the checks below, so a reply with no rows still moves
            // the pool forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_EntityPool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // A null field list means every field came back. A list without UnitCode leaves
            // nothing to key on, so nothing is changed.
            if (infos.Count == 0 || (fields !=null && !fields.Contains(BrAssistantTeachingInfoField.UnitCode)))
            {
                return;
            }
            bool flag = fields == null || fields.Contains(BrAssistantTeachingInfoField.UnitName);
            bool flag2 = fields == null || fields.Contains(BrAssistantTeachingInfoField.ShortName);
            bool flag3 = fields == null || fields.Contains(BrAssistantTeachingInfoField.IsFail);
            // Stop when none of the three cached values came back, as with a list of only UnitCode
            // and EditTime.
            if (!flag && !flag2 && !flag3)
            {
                return;
            }
            // With all three fields present, whole entries can be written; otherwise existing
            // entries are only patched field by field.
            bool flag4 = flag && flag2 && flag3;
            for (int i = 0; i < infos.Count; i++)
            {
                TBrAssistantTeachingInfo tBrAssistantTeachingInfo = infos[i];
                if (tBrAssistantTeachingInfo.IsDelete == CoBooleanType.True)
                {
                    m_EntityPool.Remove(tBrAssistantTeachingInfo.UnitCode);
                }
                else if (flag4)
                {
                    // IsDelete False adds the unit if it is new. IsDelete Unknown only updates a
                    // unit already in the pool.
                    if (tBrAssistantTeachingInfo.IsDelete != CoBooleanType.Unknown)
                    {
                        m_EntityPool.AddOrModify(tBrAssistantTeachingInfo.UnitCode, tBrAssistantTeachingInfo.UnitName, tBrAssistantTeachingInfo.ShortName, tBrAssistantTeachingInfo.IsFail == CoBooleanType.True);
                        continue;
                    }
                    m_EntityPool.Modify(tBrAssistantTeachingInfo.UnitCode, tBrAssistantTeachingInfo.UnitName, tBrAssistantTeachingInfo.ShortName, tBrAssistantTeachingInfo.IsFail == CoBooleanType.True);
                }
                else
                {
                    // In the partial path, units not in the pool are skipped. For example, fields
                    // {UnitCode, UnitName} set only EntityName, keep the cached short name and
                    // failed flag, and write all four values back through Modify.
                    TWbEntityBrief entity = m_EntityPool.GetEntity(tBrAssistantTeachingInfo.UnitCode);
                    if (entity == null)
                    {
                        continue;
                    }
                    if (flag)
                    {
                        entity.EntityName = tBrAssistantTeachingInfo.UnitName;
                    }
                    if (flag2)
                    {
                        entity.ShortName = tBrAssistantTeachingInfo.ShortName;
                    }
                    if (flag3)
                    {
                        entity.IsFail = tBrAssistantTeachingInfo.IsFail == CoBooleanType.True;
                    }
                    m_EntityPool.Modify(entity.EntityCode, entity.EntityName, entity.ShortName, entity.IsFail);
                }
            }
        }

        protected override void RemovePoolContent(string[] keys)
        {
            m_EntityPool.Remove(keys);
        }

		protected override System.Collections.Generic.Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_EntityPool.GetEntityNames(keys);
        }

        protected override System.Collections.Generic.Dictionary<string, string> GetPoolShortNames(string[] keys)
        {
            return m_EntityPool.GetShortNames(keys);
        }

        protected override TWbEntityBrief[] GetPoolEntityBriefs(string[] keys)
        {
            if (keys == null)
            {
                // A null key list returns every brief in the pool.
                return m_EntityPool.GetEntities();
            }
            return m_EntityPool.GetEntities(keys);
        }

        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbAssistantTeaching tWbAssistantTeaching = new TWbAssistantTeaching(strWebServiceUrl, strWebServiceClass, nValidity);
            // Refreshes the shared pool through a throwaway instance; on failure it throws the
            // exception that instance recorded.
            if (!tWbAssistantTeaching.RefreshPool(null))
            {
                throw tWbAssistantTeaching.ExceptionInfo;
            }
        }

        public bool BatchFailure(string[] keys)
        {
            if (keys == null || keys.Length == 0)
            {
                // Null or empty input is reported through ExceptionInfo with a false result rather
                // than thrown.
                base.ExceptionInfo = new ArgumentException();
                return false;
            }
            bool result = false;
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                // Trims the caller's array in place and drops blank codes from the list that is
                // sent. For example, {" A1 ", "", "B2"} sends ["A1","B2"].
                keys[i] = TCoStringAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                {
                    arrayList.Add(keys[i]);
                }
            }
            if (arrayList.Count == 0)
            {
                // When every code is blank, this counts as success without calling the service.
                return true;
            }
            try
            {
                // The code list goes as one JSON string argument and the reply is cast to bool.
                // Any exception inside the try, including a failed cast, is stored in
                // ExceptionInfo and yields false.
                result = (bool)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "BatchFailureAssistantTeachingInfo", new object[1]
                {
                    JSON.JsonEncode(arrayList)
                });
            }
            catch (Exception exceptionInfo)
            {
                base.ExceptionInfo = exceptionInfo;
            }
            return result;
        }
    }
}
