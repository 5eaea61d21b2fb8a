/*
 * Exposes teacher rank lookups backed by a web service and a process-wide pool of rank items.
 * TWbRank forwards each call to a TWbRankDo built with the same service URL, class and validity.
 * Each TWbRankDo query builds a TBrRankInfo condition, passes it to the inherited RefreshPool,
 * then reads the answer from the static pool, so all instances share the same cached ranks. The
 * overrides supply the base handler with web-method names, a staleness check, and the merging of
 * fetched rank records and their links into the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.Helper.Rank;

namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// Teacher.RankWrapper 先进教师封装类
    /// </summary>
    public class TWbRank : TWbWebService
    {
        /// <summary>
        /// Does the work of every query; TWbRank's own methods only forward to it.
        /// </summary>
        private TWbRankDo _Do;

        public TWbRank(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
            _Do = new TWbRankDo(webserviceurl, webserviceclass, validity);
        }

        /// <summary>
        /// The pool is static, so refreshing it through a temporary handler refreshes it for every
        /// TWbRank and TWbRankDo in the process.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbRankDo.Reset(strWebServiceUrl, strWebServiceClass, nValidity);
        }

        public string GetRankName(string strKey)
        {
            return _Do.GetRankName(strKey);
        }

        public TWbRankItem[] GetRanks()
        {
            return _Do.GetRanks();
        }

        public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag)
        {
            return _Do.GetRanks(RankFlag);
        }

        public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag, CoEnumerateInteger RankType, CoEnumerateInteger RankCate)
        {
            return _Do.GetRanks(RankFlag, RankType, RankCate);
        }

        public TWbRankItem[] GetRanks(string strRankCode, CoEnumerateInteger linkType)
        {
            return _Do.GetRanks(strRankCode, linkType);
        }

        /// <summary>
        /// Teacher.RankWrapper.TBuffer 本类实现相关方法
        /// </summary>
        public class TWbRankDo : TWbWsdatumHandler<string,
            BrRankInfoField, TBrRankInfoOrder, TBrRankInfoFields, TBrRankInfoOrders, TBrRankInfo, TBrRankInfoSet>
        {
            /// <summary>
            /// Created once by the static constructor and shared by all handlers, whatever service
            /// URL each was built with.
            /// </summary>
            static private TWbRankPool m_Pool;

            static TWbRankDo()
            {
                m_Pool = new TWbRankPool();
            }
            public TWbRankDo(string webserviceurl, string webserviceclass, int validity)
                : base(webserviceurl, webserviceclass, validity)
            { ;}


            /// <summary>
            /// Any method type not listed maps to an empty string.
            /// </summary>
            protected override string GetWsmethodName(WbWsmethodType method)
            {
                switch (method)
                {
                    case WbWsmethodType.Create:
                        return "CreateRankInfo";
                    case WbWsmethodType.Update:
                        return "UpdateRankInfo";
                    case WbWsmethodType.Read:
                        return "ReadRankInfo";
                    case WbWsmethodType.ReadByCode:
                        return "ReadRankInfoByCode";
                    case WbWsmethodType.Delete:
                        return "DeleteRankInfo";

                    default:
                        return "";
                }
            }

            /// <summary>
            /// A blank record whose only set value is the key, stored as RankCode.
            /// </summary>
            protected override TBrRankInfo BuildInstance(string strKey)
            {
                TBrRankInfo info = new TBrRankInfo();
                info.RankCode = strKey;
                return info;
            }

            /// <summary>
            /// Returns true when the pool should be reloaded for this condition. Pooled items are
            /// picked by the condition: null gives all ranks, a non-empty RankCode gives that rank,
            /// three known enumerations give the flag-type-category match, a known flag alone gives
            /// the flag match, and anything else leaves the list empty. For example, a known flag
            /// and type with an Unknown category fall to the flag-only branch, while an Unknown
            /// flag always yields an empty list.
            /// </summary>
            protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
            {
                TWbRankItem[] nodes = new TWbRankItem[0];

                TBrRankInfo condition = (TBrRankInfo)interfix;
                if (condition == null)
                { nodes = m_Pool.GetRanks(); }
                else if ((condition.RankCode.Length > 0))
                { nodes = m_Pool.GetRanks(new string[] { condition.RankCode }); }
                else
                {
                    if ((condition.RankFlag != CoEnumerateInteger.Unknown)
                        && (condition.RankType != CoEnumerateInteger.Unknown)
                        && (condition.RankCate != CoEnumerateInteger.Unknown))
                    {
                        nodes = m_Pool.GetRanks(condition.RankFlag, condition.RankType, condition.RankCate);
                    }
                    else if (condition.RankFlag != CoEnumerateInteger.Unknown)
                    {
                        nodes = m_Pool.GetRanks(condition.RankFlag);
                    }
                }

                // Nothing matched in the pool, so the data has to be fetched.
                if (nodes.Length == 0) { return true; }
                // Stale when any item's UpdateTime plus Validity minutes is at or before the
                // refresh time: with Validity 30 and UpdateTime 10:00, a refresh time of 10:30
                // returns true and 10:29 does not.
                for (int i = 0; i < nodes.Length; i++)
                {
                    //如果重下期限小于当前时间
                    if (dtRefreshTime >= (nodes[i].UpdateTime.AddMinutes(this.Validity))) { return true; }
                }
                return false;
            }

            /// <summary>
            /// The condition itself becomes the request, and the fields come back null, which
            /// UpdatePoolContent treats as every field being present.
            /// </summary>
            protected override TBrRankInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrRankInfoFields fields)
            {
                fields = null;
                TBrRankInfo condition = (TBrRankInfo)interfix;
                return condition;
            }

            /// <summary>
            /// Merges records returned by the service into the pool. Nothing happens when the set
            /// is empty or when a field list is given without RankCode, the code every pool call
            /// below is keyed on.
            /// </summary>
            protected override void UpdatePoolContent(TBrRankInfoSet infos, TBrRankInfoFields fields, object interfix)
            {
                if ((infos.Count == 0)
                    || ((fields != null) && (!fields.Contains(BrRankInfoField.RankCode))))
                { return; }

                TBrRankLinkSet rankLinks = new TBrRankLinkSet();
                // A single record reads only the links whose LinkCode is its code; several records
                // read the links in one call and are matched to each record in the loop below.
                if (infos.Count == 1)
                { rankLinks = GetRankLink(infos[0].RankCode); }
                else
                { rankLinks = GetRankLink(null); }
                // A null link set means the ReadRankLink call failed or gave no reply, and the
                // whole batch is dropped, deletions included.
                if (rankLinks == null) { return; }

                // With no field list every flag is true; otherwise each flag tells whether that
                // field came back and may be written to the pool.
                bool bInfoName = (fields == null) || fields.Contains(BrRankInfoField.RankName);
                bool bInfoClass = (fields == null) || fields.Contains(BrRankInfoField.RankFlag);
                bool bInfoPost = (fields == null) || fields.Contains(BrRankInfoField.RankType);
                bool bInfoTitle = (fields == null) || fields.Contains(BrRankInfoField.RankCate);
                bool bInfoSeniority = (fields == null) || fields.Contains(BrRankInfoField.SecNo);
                bool bInfoIspass = (fields == null) || fields.Contains(BrRankInfoField.IsFail);

                if ((!bInfoName) && (!bInfoClass) && (!bInfoPost) && (!bInfoTitle) && (!bInfoSeniority)&& (!bInfoIspass))
                { return; }
                // True only when all six fields are present, so that whole entries are written;
                // otherwise only the present fields are copied onto an existing item.
                bool bEdit = (bInfoName && bInfoClass != false && bInfoPost != false && bInfoTitle != false && bInfoSeniority != false && bInfoIspass != false);

                for (int i = 0; i < infos.Count; i++)
                {
                    TBrRankInfo info = infos[i];
                    // A record marked deleted only removes its pool entry, without any link
                    // lookup.
                    if (info.IsDelete == CoBooleanType.True)
                    {
                        m_Pool.RemoveRank(info.RankCode);
                    }
                    else
                    {
                        // Each matching link becomes a two-element ArrayList holding the link
                        // type's Value as a string and LinkCode2; a record with no links passes an
                        // empty list.
                        ArrayList List = new ArrayList();
                        for (int j = 0; j < rankLinks.Count; j++)
                        {
                            if (infos[i].RankCode == rankLinks[j].LinkCode)
                            {
                                ArrayList sub = new ArrayList();
                                sub.Add(rankLinks[j].LinkType.Value.ToString());
                                sub.Add(rankLinks[j].LinkCode2);
                                List.Add(sub);
                            }
                        }

                        if (bEdit)
                        {
                            // IsDelete Unknown goes to ModifyRank instead of AddOrModifyRank; any
                            // other value that is not True adds or updates the entry.
                            if (info.IsDelete != CoBooleanType.Unknown)
                                m_Pool.AddOrModifyRank(info.RankCode, info.RankName, info.RankFlag, info.RankType, info.RankCate, List, info.SecNo, info.IsFail);
                            else
                                m_Pool.ModifyRank(info.RankCode, info.RankName, info.RankFlag, info.RankType, info.RankCate, List, info.SecNo, info.IsFail);
                        }
                        else
                        {
                            // A code not yet in the pool is skipped. For a pooled item the link
                            // list is always replaced, while fields that did not come back keep
                            // their pooled values.
                            TWbRankItem node = m_Pool.GetRank(info.RankCode);
                            if (node != null)
                            {
                                if (bInfoName) { node.RankName = info.RankName; }
                                if (bInfoClass) { node.RankFlag = info.RankFlag; }
                                if (bInfoPost) { node.RankType = info.RankType; }
                                if (bInfoTitle) { node.RankCate = info.RankCate; }
                                if (bInfoSeniority) { node.SecNo = info.SecNo; }
                                if (bInfoIspass) { node.IsFail = info.IsFail; }
                                m_Pool.ModifyRank(node.RankCode, node.RankName, node.RankFlag, node.RankType, node.RankCate, List, node.SecNo, node.IsFail);
                            }
                        }
                    }

                }
            }

            protected override void RemovePoolContent(string[] keys)
            {
                m_Pool.RemoveRank(keys); ;
            }

            protected override string[] RegulateKeys(string[] source)
            {
                return base.RegulateCodes(source);
            }

            /// <summary>
            /// Reads rank links through the ReadRankLink service method. A code that trims to empty
            /// sends an empty condition string, and UpdatePoolContent passes null here when it has
            /// several records; otherwise the condition is a TBrRankLink with LinkCode set,
            /// exported as JSON. Any exception is kept in ExceptionInfo and null is returned, as it
            /// also is for a null reply; UpdatePoolContent takes null as failure.
            /// </summary>
            protected TBrRankLinkSet GetRankLink(string strRankCode)
            {
                string strCondition = "";

                strRankCode = TCoStringAffair.TrimString(strRankCode);
                if (strRankCode.Length > 0)
                {
                    TBrRankLink condition = new TBrRankLink();
                    condition.LinkCode = strRankCode;

                    strCondition = condition.ExportJsonString();
                }

                try
                {
                    string json = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass,
                        "ReadRankLink", strCondition, "", "", "");
                    if (json != null)
                    {
                        TBoQueryResult<TBrRankLink, TBrRankLinkSet> pack
                            = new TBoQueryResult<TBrRankLink, TBrRankLinkSet>();
                        pack.ImportJsonString(json);
                        return pack.DatumList;
                    }
                }
                catch (Exception exception)
                { this.ExceptionInfo = exception; }
                return null;
            }

            protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
            { return m_Pool.GetRankNames(keys); }

            /// <summary>
            /// Null keys return every pooled rank instead of a keyed lookup.
            /// </summary>
            protected TWbRankItem[] GetPoolEntityBriefs(string[] keys)
            {
                if (keys == null) return m_Pool.GetRanks();
                else return m_Pool.GetRanks(keys);
            }


            #region 静态方法
            /// <summary>
            /// Refreshes with a null condition, which InspectRefresh treats as all ranks, and
            /// throws the stored exception when the refresh reports failure.
            /// </summary>
            public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            {
                TWbRankDo webResourceRank = new TWbRankDo(strWebServiceUrl, strWebServiceClass, nValidity);
                if (!webResourceRank.RefreshPool(null)) { throw webResourceRank.ExceptionInfo; }
            }
            #endregion           

            #region 业务方法
            /// <summary>
            /// 获取指定的Rank的名称
            /// </summary>
            /// <param name="strKey">Rank编码</param>
            /// <returns>返回 Rank名称</returns>      
            public string GetRankName(string strKey)
            {
                // A blank key stores an ArgumentException in ExceptionInfo and returns null
                // instead of throwing.
                strKey = TCoStringAffair.TrimString(strKey);
                if (strKey.Length == 0)
                {
                    this.ExceptionInfo = new ArgumentException();
                    return null;
                }

                TBrRankInfo condition = new TBrRankInfo();
                condition.RankCode = strKey;
                // The refresh result is not checked, so a failed refresh still answers from
                // whatever the pool already holds; a code the pool lacks gives null.
                this.RefreshPool(condition);

                Dictionary<string, string> names = GetPoolEntityNames(new string[] { strKey });
                return names.ContainsKey(strKey) ? names[strKey] : null;
            }

            /// <summary>
            /// 获取全部的Rank
            /// </summary>
            /// <returns>返回全部Rank条目
            /// </returns>      
            public TWbRankItem[] GetRanks()
            {
                this.RefreshPool(null);
                return m_Pool.GetRanks();
            }

            /// <summary>
            /// 遗留方法
            /// 获取指定标记的Rank
            /// </summary>
            /// <param name="RankFlag">Rank标记</param>
            /// <returns>返回全部Rank条目
            /// </returns>      
            public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag)
            {
                // Only RankFlag is set, which sends InspectRefresh down its flag-only branch.
                TBrRankInfo conditions = new TBrRankInfo();
                conditions.RankFlag = RankFlag;
                this.RefreshPool(conditions);
                return m_Pool.GetRanks(RankFlag);
            }

            /// <summary>
            /// 获取指定标记和类型和分类的Rank
            /// </summary>
            /// <param name="RankFlag">Rank标记</param>
            /// <param name="RankType">Rank类型</param>
            /// <param name="RankCate">Rank分类</param>
            /// <returns>返回全部Rank条目
            /// </returns>      
            public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag, CoEnumerateInteger RankType, CoEnumerateInteger RankCate)
            {
                // If any of the three values is Unknown, InspectRefresh checks staleness on a
                // broader or empty selection, while the pool query below still filters on all
                // three.
                TBrRankInfo conditions = new TBrRankInfo();
                conditions.RankFlag = RankFlag;
                conditions.RankType = RankType;
                conditions.RankCate = RankCate;
                this.RefreshPool(conditions);
                return m_Pool.GetRanks(RankFlag, RankType, RankCate);
            }

            /// <summary>
            /// 获取关联类型的Ranks
            /// </summary>
            /// <param name="strRankCode">关联CODE</param>
            /// <param name="linkType">关联类型</param>
            /// <returns>返回指定的Ranks</returns>      
            public TWbRankItem[] GetRanks(string strRankCode, CoEnumerateInteger linkType)
            {
                // Only this code is checked for staleness and refreshed; the pool then selects
                // ranks for this code and link type.
                strRankCode = TCoStringAffair.TrimString(strRankCode);
                if (strRankCode.Length == 0)
                {
                    this.ExceptionInfo = new ArgumentException();
                    return null;
                }

                TBrRankInfo condition = new TBrRankInfo();
                condition.RankCode = strRankCode;
                this.RefreshPool(condition);
                return m_Pool.GetRanks(strRankCode, linkType);
            }
            #endregion
        }
    }
}
