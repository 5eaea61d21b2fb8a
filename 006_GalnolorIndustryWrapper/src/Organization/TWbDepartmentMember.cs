/*
 * Caches department membership rows in a static pool shared by all instances, filling it
 * incrementally from a web service and answering lookups from it. The public lookup methods call
 * RefreshPool(null) and then query m_Pool. InspectRefresh reports a refresh due once Validity
 * minutes have passed since the pool's UpdateTime. PrepareRefresh builds a query for rows edited
 * since that time and remembers the refresh time in m_dtPendingUpdateTime. UpdatePoolContent then
 * stamps the pool with that time and applies the returned rows. Bad arguments are reported through
 * ExceptionInfo with a null or empty result; only Reset throws.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.Department;

namespace Galnolor.IndustryWrapper.Organization
{
    public class TWbDepartmentMember : TWbWsdatumHandler<string, BrDepartmentMemberField, TBrDepartmentMemberOrder, TBrDepartmentMemberFields, TBrDepartmentMemberOrders, TBrDepartmentMember, TBrDepartmentMemberSet>
    {
        /// <summary>
        /// Static, so every instance shares one pool whatever URL and class it was built with.
        /// </summary>
        private static TWbDepartmentMemberPool m_Pool;
        /// <summary>
        /// Per instance. It is set by PrepareRefresh and cleared by UpdatePoolContent; while null,
        /// UpdatePoolContent leaves the pool time unchanged.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbDepartmentMember()
        {
            m_Pool = new TWbDepartmentMemberPool();
        }

        public TWbDepartmentMember(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:    return "CreateDepartmentMember";
                case WbWsmethodType.Update: return "UpdateDepartmentMember";
                case WbWsmethodType.Read: return "ReadDepartmentMember";
                case WbWsmethodType.ReadByCode:   return "ReadDepartmentMemberByCode";
                case WbWsmethodType.Delete: return "DeleteDepartmentMember";

                default: return "";
            }
        }

        /// <summary>
        /// The key is placed in ListCode, the identity of a membership row in the pool.
        /// </summary>
        protected override TBrDepartmentMember BuildInstance(string strKey)
        {
            TBrDepartmentMember info = new TBrDepartmentMember();
            info.ListCode = strKey;
            return info;
        }

        /// <summary>
        /// Example: a pool time of 10:00 with Validity 5 reports a refresh due at 10:05 or later,
        /// and not at 10:04.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(this.Validity);
        }

        /// <summary>
        /// The requested fields cover all seven member fields plus IsDelete. As a result,
        /// UpdatePoolContent treats every refreshed row as a full row and applies IsDelete to it.
        /// </summary>
        protected override TBrDepartmentMember PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrDepartmentMemberFields fields)
        {
            TBrDepartmentMember info;
            fields = new TBrDepartmentMemberFields
            (
                    BrDepartmentMemberField.DepartmentCode
                ,   BrDepartmentMemberField.ListCode
                ,   BrDepartmentMemberField.MemberOrder
                ,   BrDepartmentMemberField.MemberCode
                ,   BrDepartmentMemberField.IsOfficial
                ,   BrDepartmentMemberField.IsMain
                ,   BrDepartmentMemberField.IsFail
                ,   BrDepartmentMemberField.IsDelete
            );

            info = new TBrDepartmentMember();
            // Filtering on edit time since the last pool update makes each refresh incremental.
            info.FromEditTime = m_Pool.UpdateTime;

            // The pool time is moved forward only once the fetch has returned, so a failed fetch
            // is made again at the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;

            return info;
        }

        /// <summary>
        /// A null field list is treated as "every field returned".
        /// </summary>
        protected override void UpdatePoolContent(TBrDepartmentMemberSet infos, TBrDepartmentMemberFields fields, object interfix)
        {
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            bool bGetListCode;
            bool bGetDepartmentCode;
            bool bGetMemberCode;
            bool bGetMemberOrder;
            bool bGetOfficial;
            bool bGetMain;
            bool bGetFail;

            bool bUpdateLines;
            int nLine;
            TBrDepartmentMember info;
            TWbDepartmentMemberItem it;

            // Rows cannot be matched to pool items without ListCode, so nothing is applied. The
            // pool time has already been advanced above, so an empty result still counts as a
            // completed refresh.
            if (infos.Count == 0 || fields != null && !fields.Contains(BrDepartmentMemberField.ListCode)) return;

            bGetListCode = (fields == null) || fields.Contains(BrDepartmentMemberField.ListCode);
            bGetDepartmentCode = (fields == null) || fields.Contains(BrDepartmentMemberField.DepartmentCode);
            bGetMemberCode = (fields == null) || fields.Contains(BrDepartmentMemberField.MemberCode);
            bGetMemberOrder = (fields == null) || fields.Contains(BrDepartmentMemberField.MemberOrder);
            bGetMain = (fields == null) || fields.Contains(BrDepartmentMemberField.IsMain);
            bGetOfficial = (fields == null) || fields.Contains(BrDepartmentMemberField.IsOfficial);
            bGetFail = (fields == null) || fields.Contains(BrDepartmentMemberField.IsFail);

            if (!(bGetDepartmentCode || bGetListCode || bGetMemberCode || bGetMemberOrder || bGetOfficial || bGetMain || bGetFail)) return;

            // A row is full only when all seven fields are present, as with the refresh field
            // list. Anything less is merged into an existing item instead.
            bUpdateLines = (bGetDepartmentCode && bGetListCode && bGetMemberCode && bGetMemberOrder && bGetOfficial && bGetMain && bGetFail);

            for (nLine = 0; nLine < infos.Count; nLine++)
            {
                info = infos[nLine];

                // A row marked deleted is removed by list code, whatever else it carries.
                if (info.IsDelete == CoBooleanType.True)
                {
                    m_Pool.RemoveDepartmentMember(info.ListCode);
                    continue;
                }

                if (bUpdateLines)
                {
                    // With IsDelete known to be False, a row is inserted or overwritten. With
                    // IsDelete Unknown, it only updates an item already pooled and never inserts
                    // one.
                    if (info.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyDepartmentMember
                        (
                                info.ListCode
                            , info.DepartmentCode
                            , info.MemberCode
                            , info.MemberOrder
                            , info.IsMain
                            , info.IsOfficial
                            , info.IsFail
                        );
                    else
                        m_Pool.ModifyDepartmentMember
                        (
                                info.ListCode
                            , info.DepartmentCode
                            , info.MemberCode
                            , info.MemberOrder
                            , info.IsMain
                            , info.IsOfficial
                            , info.IsFail
                        );

                    continue;
                }

                // A partial row overwrites only the fields the query returned and keeps the rest
                // from the pooled item, then writes all seven values back. Rows whose list code is
                // not pooled are ignored.
                it = m_Pool.GetDepartmentMemberItem(info.ListCode);

                if (it != null)
                {
                    if (bGetDepartmentCode) it.DepartmentCode = info.DepartmentCode;
                    if (bGetListCode) it.ListCode = info.ListCode;
                    if (bGetMemberOrder) it.MemberOrder = info.MemberOrder;
                    if (bGetMemberCode) it.MemberCode = info.MemberCode;
                    if (bGetOfficial) it.IsOfficial = info.IsOfficial;
                    if (bGetMain) it.IsMain = info.IsMain;
                    if (bGetDepartmentCode) it.DepartmentCode = info.DepartmentCode;
                    if (bGetFail) it.IsFail = info.IsFail;

                    m_Pool.ModifyDepartmentMember
                    (
                            it.ListCode
                        , it.DepartmentCode
                        , it.MemberCode
                        , it.MemberOrder
                        , it.IsMain
                        , it.IsOfficial
                        , it.IsFail
                    );
                }
            }
        }

        /// <summary>
        /// Removes the given list codes from the shared pool.
        /// </summary>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveDepartmentMember(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// Reads straight from the service and bypasses the pool. Only rows not marked deleted are
        /// requested. A blank department code leaves DepartmentCode unset on the query, and all
        /// three extra arguments are sent empty. The result is null when the service returns null
        /// or the call throws, with the exception stored.
        /// </summary>
        protected TBrDepartmentMemberSet GetDepartmentMember(string strDepartmentCode)
        {
            string strArgument = "";
            string strResult;
            TBoQueryResult<TBrDepartmentMember, TBrDepartmentMemberSet> qInfo;

            strDepartmentCode = strDepartmentCode.TrimString();
            
            TBrDepartmentMember info = new TBrDepartmentMember();
            info.IsDelete = CoBooleanType.False;

            if (strDepartmentCode.Length > 0)
                info.DepartmentCode = strDepartmentCode;

            strArgument = info.ExportJsonString();

            try
            {
                strResult = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "ReadDeparmentMember", new object[] { strArgument, "", "", "" });

                if (strResult != null)
                {
                    qInfo = new TBoQueryResult<TBrDepartmentMember, TBrDepartmentMemberSet>();

                    qInfo.ImportJsonString(strResult);

                    return qInfo.DatumList;
                }
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }

            return null;
        }

        /// <summary>
        /// RefreshPool(null) runs on a temporary instance. Because m_Pool is static, the effect
        /// lands on the shared pool. A false result rethrows the exception that the instance
        /// stored.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbDepartmentMember wb = new TWbDepartmentMember(strWebServiceUrl, strWebServiceClass, nValidity);

            if (!wb.RefreshPool(null))
                throw wb.ExceptionInfo;
        }

        /// <summary>
        /// A blank code stores an ArgumentException and returns null without touching the pool. The
        /// return value of RefreshPool is ignored, so if a refresh fails the existing pool contents
        /// are still served.
        /// </summary>
        public TWbDepartmentMemberItem GetDepartmentMemberItem(string strListCode)
        {
            strListCode = strListCode.TrimString();
            if (strListCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);

            return m_Pool.GetDepartmentMemberItem(strListCode);
        }

        /// <summary>
        /// A blank department code gives an empty array and no refresh.
        /// </summary>
        public string[] GetDepartmentMemberCodes(string strDepartmentCode)
        {
            strDepartmentCode = strDepartmentCode.TrimString();
            if (strDepartmentCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return new string[0];
            }

            this.RefreshPool(null);

            return m_Pool.GetDepartmentMemberCodes(strDepartmentCode);
        }

        /// <summary>
        /// Same argument handling as GetDepartmentMemberCodes; the filtering to main members is
        /// done in the pool.
        /// </summary>
        public string[] GetDepartmentMainMemberCodes(string strDepartmentCode)
        {
            strDepartmentCode = strDepartmentCode.TrimString();
            if (strDepartmentCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return new string[0];
            }

            this.RefreshPool(null);

            return m_Pool.GetDepartmentMainMemberCodes(strDepartmentCode);
        }

        /// <summary>
        /// Looks up in the other direction, from a member code to the departments it belongs to. A
        /// blank code gives an empty array.
        /// </summary>
        public string[] GetDepartmentCodes(string strMemberCode)
        {
            strMemberCode = strMemberCode.TrimString();
            if (strMemberCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return new string[0];
            }

            this.RefreshPool(null);

            return m_Pool.GetDepartmentCodes(strMemberCode);
        }

        /// <summary>
        /// A blank member code gives null, unlike the array methods, which give empty arrays.
        /// </summary>
        public string GetMainDepartmentCode(string strMemberCode)
        {
            strMemberCode = strMemberCode.TrimString();

            if (strMemberCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);

            return m_Pool.GetMainDepartmentCode(strMemberCode);
        }

        /// <summary>
        /// Refreshes the pool, then returns its whole contents.
        /// </summary>
        public TWbDepartmentMemberItem[] GetDepartmentMemberItems()
        {
            this.RefreshPool(null);

            return m_Pool.GetDepartmentMemberItems();
        }

        /// <summary>
        /// A null array stores an ArgumentNullException. Codes are normalized through RegulateKeys,
        /// and if none remain an empty array is returned without a refresh.
        /// </summary>
        public TWbDepartmentMemberItem[] GetDepartmentMemberItems(string[] listCodes)
        {
            string[] strKeys;

            if (listCodes == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return new TWbDepartmentMemberItem[0];
            }

            strKeys = this.RegulateKeys(listCodes);

            if (strKeys.Length == 0) return new TWbDepartmentMemberItem[0];

            this.RefreshPool(null);

            return m_Pool.GetDepartmentMemberItems(strKeys);
        }

        /// <summary>
        /// The whole set is sent for one department in a single call. m_Pool is not changed here,
        /// so lookups see the saved rows only after a later refresh brings them in. A failed call
        /// leaves the result false with the exception stored.
        /// </summary>
        public bool Save(string strDepartmentCode, TBrDepartmentMemberSet infos)
        {
            bool bReturns = false;

            strDepartmentCode = strDepartmentCode.TrimString();

            if (strDepartmentCode.Length == 0 || infos == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            try
            {
                bReturns = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveDepartmentMember", new object[] { strDepartmentCode, infos.ExportJsonString() });
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }

            return bReturns;
        }
    }
}
