/*
 * Adapts the generic web-service datum handler to user operation site records keyed by a string
 * Id. Its overrides map each generic operation to a service method name, build an instance from a
 * key and regulate keys through RegulateCodes. InspectRefresh always returns false, and the two
 * pool hooks have empty bodies. Save and BatchFailure call named service methods through
 * TBoHttpService.CallMethod with JSON-encoded arguments. Both catch any exception into
 * ExceptionInfo and return false in that case.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;

using Galnolor.EpsInterface;
using Galnolor.EpsInterface.UserOperationSite;
using Galnolor.EpsInterface.Wrapper;

using Galnolor.CoCommon.ForAffair;

using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.UserOperationSite
{

    public class TWbUserOperationSite : TWbWsdatumHandler<string, BrUserOperationSiteField, TBrUserOperationSiteOrder, TBrUserOperationSiteFields, TBrUserOperationSiteOrders, TBrUserOperationSite, TBrUserOperationSiteSet>
    {
        static TWbUserOperationSite()
        {
        }

        public TWbUserOperationSite(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        #region 子类必须实现的抽象方法
        /// <summary>
        /// Any operation without a case here falls to the default branch and gets an empty method
        /// name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateUserOperationSite";
                case WbWsmethodType.Update:
                    return "UpdateUserOperationSite";
                case WbWsmethodType.Read:
                    return "ReadUserOperationSite";
                case WbWsmethodType.ReadByCode:
                    return "ReadUserOperationSiteByCode";
                case WbWsmethodType.Delete:
                    return "DeleteUserOperationSite";
                default:
                    break;
            }

            return "";
        }

        protected override TBrUserOperationSite BuildInstance(string strKey)
        {
            // Only Id is set; every other property keeps the value the constructor gives it.
            TBrUserOperationSite info = new TBrUserOperationSite();
            info.Id = strKey;
            return info;
        }
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Returns false for every refresh time and context.
            return false;
        }

        protected override TBrUserOperationSite PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrUserOperationSiteFields fields)
        {
            // Gives back new, empty fields and a new instance; no refresh condition is filled in.
            fields = new TBrUserOperationSiteFields();

            TBrUserOperationSite info = new TBrUserOperationSite();
            return info;
        }

        protected override void UpdatePoolContent(TBrUserOperationSiteSet infos, TBrUserOperationSiteFields fields, object interfix)
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }
        #endregion

        public Boolean Save(string strSiteCode, Hashtable operations)
        {
            // The site code goes through TrimString before the length test; an empty code or a
            // null table is rejected with ArgumentException, and no call is made.
            strSiteCode = TCoStringAffair.TrimString(strSiteCode);
            if (strSiteCode.Length <= 0 || operations == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool result = false;
            try
            {
                // The whole operations table is sent as one JSON string. The reply is unboxed
                // straight to bool, so a null or non-bool reply throws; the catch stores that
                // exception and result stays false.
                result = (bool)Galnolor.CoBusiness.HttpService.TBoHttpService.CallMethod(
                      WebServiceUrl, WebServiceClass,
                      "SaveUserOperationSite",
                       new object[] { strSiteCode, JSON.JsonEncode(operations) });
            }
            catch (Exception e)
            {
                ExceptionInfo = e;
            }

            return result;
        }

        public Boolean BatchFailure(string[] keys)
        {
            if (keys == null || keys.Length <= 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            Boolean result = false;

            // Removes duplicate keys with ArrayList.Contains and keeps the first occurrence order;
            // for example, ["a","b","a"] becomes ["a","b"]. String equality here is exact and
            // case-sensitive.
            ArrayList arrKeys = new ArrayList();
            int i;
            for (i = 0; i < keys.Length; i++)
                if (!arrKeys.Contains(keys[i]))
                    arrKeys.Add(keys[i]);

            if (arrKeys.Count == 0)
                return false;

            try
            {
                // The deduplicated keys are sent as a single JSON array argument. As in Save, an
                // exception or a failed cast leaves result false, with the exception in
                // ExceptionInfo.
                result = (bool)Galnolor.CoBusiness.HttpService.TBoHttpService.CallMethod(
                      WebServiceUrl, WebServiceClass,
                      "FailureUserOperationSite",
                       new object[] { JSON.JsonEncode(arrKeys) });
            }
            catch (Exception e)
            {
                ExceptionInfo = e;
            }
            return result;
        }
    }
}
