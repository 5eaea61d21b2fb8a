/*
 * Keeps a process-wide cache of user space comparisons, keyed by user code, in step with the web
 * service, and answers lookups from it. Each lookup first calls RefreshPool. InspectRefresh treats
 * the cache as stale once Validity minutes have passed since the pool's update time.
 * PrepareRefresh then asks only for rows edited since that time, and UpdatePoolContent applies
 * them as removals, inserts or partial edits. The pool's update time moves only when
 * UpdatePoolContent runs, using a value PrepareRefresh parks in an instance field. Reset forces a
 * refresh and throws the recorded exception if it fails.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.UserSpaceComparison;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.UserSpaceComparison
{
    public class TWbUserSpaceComparison : TWbWsdatumHandler<string, BrUserSpaceComparisonField, TBrUserSpaceComparisonOrder, TBrUserSpaceComparisonFields, TBrUserSpaceComparisonOrders, TBrUserSpaceComparison, TBrUserSpaceComparisonSet>
    {
        /// <summary>
        /// Static, so every instance reads and updates the same cache and the same update time.
        /// </summary>
        private static TWbUserSpaceComparisonPool m_Pool = new TWbUserSpaceComparisonPool();
        /// <summary>
        /// Per instance: set by PrepareRefresh and consumed by UpdatePoolContent, so both steps of
        /// one refresh must run on the same object.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        public TWbUserSpaceComparison(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateUserSpaceComparison";
                case WbWsmethodType.Update: return "UpdateUserSpaceComparison";
                case WbWsmethodType.Read: return "ReadUserSpaceComparison";
                case WbWsmethodType.ReadByCode: return "ReadUserSpaceComparisonByCode";
                case WbWsmethodType.Delete: return "DeleteUserSpaceComparison";
            }
            return "";
        }

        protected override TBrUserSpaceComparison BuildInstance(string strKey)
        {
            TBrUserSpaceComparison brentity = new TBrUserSpaceComparison();
            brentity.CorrespondID = strKey;
            return brentity;
        }

        /// <summary>
        /// Stale once the refresh time reaches the pool time plus Validity minutes. With UpdateTime
        /// 10:00 and Validity 5, a call at 10:04 keeps the cache and one at 10:05 refreshes.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        protected override TBrUserSpaceComparison PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrUserSpaceComparisonFields fields)
        {
            fields = new TBrUserSpaceComparisonFields(BrUserSpaceComparisonField.CorrespondID, BrUserSpaceComparisonField.UserCode, BrUserSpaceComparisonField.SpaceType, BrUserSpaceComparisonField.IsFail, BrUserSpaceComparisonField.UserType, BrUserSpaceComparisonField.IsDelete, BrUserSpaceComparisonField.EditTime);
            TBrUserSpaceComparison br = new TBrUserSpaceComparison();
            // Incremental read: only rows edited from the last pool update onward are requested.
            br.FromEditTime = m_Pool.UpdateTime;
            // The pool time moves forward only once the read has returned, so if the read fails,
            // those changes are fetched again by the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return br;
        }

        protected override void UpdatePoolContent(TBrUserSpaceComparisonSet infos, TBrUserSpaceComparisonFields fields, object interfix)
        {
            // The pending time is committed before the emptiness check, so a refresh that finds no
            // changed rows still advances the pool time.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // If CorrespondID is not among the requested fields, nothing is applied.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrUserSpaceComparisonField.CorrespondID))) return;

            bool bBuildCorrespondID = fields == null || fields.Contains(BrUserSpaceComparisonField.CorrespondID);
            bool bBuildUserCode = fields == null || fields.Contains(BrUserSpaceComparisonField.UserCode);
            bool bBuildUserType = fields == null || fields.Contains(BrUserSpaceComparisonField.UserType);
            bool bBuildSpaceType = fields == null || fields.Contains(BrUserSpaceComparisonField.SpaceType);
            bool bBuildIsFail = fields == null || fields.Contains(BrUserSpaceComparisonField.IsFail);
            if (!bBuildCorrespondID && !bBuildUserCode && !bBuildUserType && !bBuildSpaceType && !bBuildIsFail) return;

            // Rows can be inserted only when all five cached properties were loaded. A narrower
            // field list can only patch entries already in the pool.
            bool bAdd = bBuildCorrespondID && bBuildUserCode && bBuildUserType && bBuildSpaceType && bBuildIsFail;

            for (int i = 0; i < infos.Count; i++)
            {
                TBrUserSpaceComparison br = infos[i];
                // IsDelete True removes the user's entry. Any other known value goes through
                // AddOrModify, while Unknown goes through ModifyUserSpaceComparison.
                if (br.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveUserSpaceComparison(br.UserCode);
                else if (bAdd)
                    if (br.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyUserSpaceComparison(br.UserCode, br.UserType, br.SpaceType, br.IsFail);
                    else
                        m_Pool.ModifyUserSpaceComparison(br.UserCode, br.UserType, br.SpaceType, br.IsFail);
                else
                {
                    // For a partial update, the cached item is read, only the loaded properties
                    // are overwritten, and the whole item is written back. Users not in the pool
                    // are skipped.
                    TWbUserSpaceComparisonItem item = m_Pool.GetUserSpaceComparison(br.UserCode);
                    if (item != null)
                    {
                        if (bBuildUserCode) item.UserCode = br.UserCode;
                        if (bBuildUserType) item.UserType = br.UserType;
                        if (bBuildSpaceType) item.SpaceType = br.SpaceType;
                        if (bBuildIsFail) item.IsFail = br.IsFail;
                        m_Pool.ModifyUserSpaceComparison(item.UserCode, item.UserType, item.SpaceType, item.IsFail);
                    }
                }
            }
        }

        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveUserSpaceComparison(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// A null key list returns every cached item.
        /// </summary>
        protected TWbUserSpaceComparisonItem[] GetPoolEntityBriefs(string[] keys)
        {
            return keys == null ? m_Pool.GetUserSpaceComparisons() : m_Pool.GetUserSpaceComparisons(keys);
        }

        /// <summary>
        /// Builds an instance only to force a RefreshPool, and raises the exception that instance
        /// recorded if the refresh fails.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbUserSpaceComparison wd = new TWbUserSpaceComparison(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!wd.RefreshPool(null)) throw wd.ExceptionInfo;
        }

        /// <summary>
        /// 获取指定关键字的空间属性
        /// <param name="strKey">指定关键字</param>
        /// <returns>指定关键字的空间属性</returns>
        /// </summary>
        public CoEnumerateInteger GetSpaceType(String strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return CoEnumerateInteger.Unknown;
            }

            // The result of RefreshPool is not checked, so the answer comes from the pool as it
            // stands afterwards.
            RefreshPool(null);
            return m_Pool.GetSpaceType(strKey);
        }

        /// <summary>
        /// 获取所有缓存对象
        /// </summary>
        /// <returns>所有缓存对象</returns>
        public TWbUserSpaceComparisonItem[] GetUserSpaceComparisonItems()
        {
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 获取指定关键字集合的缓存对象
        /// </summary>
        /// <param name="keys">指定关键字集合</param>
        /// <returns>指定关键字集合的缓存对象</returns>
        public TWbUserSpaceComparisonItem[] GetUserSpaceComparisonItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] regKeys = RegulateKeys(keys);
            // Keys that regulate to nothing return an empty array without refreshing or reading
            // the pool.
            if (regKeys.Length == 0) return new TWbUserSpaceComparisonItem[0];

            RefreshPool(null);
            return GetPoolEntityBriefs(regKeys);
        }
        /// <summary>
        /// 获取指定关键字的缓存对象
        /// </summary>
        /// <param name="strKey">指定关键字</param>
        /// <returns>指定关键字的缓存对象</returns>
        public TWbUserSpaceComparisonItem GetUserSpaceComparisonItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            TWbUserSpaceComparisonItem[] items = GetPoolEntityBriefs(new string[] { strKey });
            // A key with no cached item yields null, the same as a blank key.
            return items.Length == 0 ? (TWbUserSpaceComparisonItem)null : items[0];
        }
    }
}
