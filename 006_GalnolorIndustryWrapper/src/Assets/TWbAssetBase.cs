/*
 * Wraps the asset base-info web service for a handler keyed by card code, mapping each generic
 * operation type to a service method name and adding two batch calls made straight through
 * TBoHttpService. No local pool is kept: InspectRefresh returns false, PrepareRefresh returns an
 * empty query with no field list, and the pool update and removal hooks are empty. Update and
 * BatchCreate check their arguments first, then send JSON-serialized arguments. On bad input or a
 * failed call they store the exception in ExceptionInfo and return false instead of throwing.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    public class TWbAssetBase : TWbWsdatumHandler<string, BrAssetBaseInfoField, TBrAssetBaseInfoOrder, TBrAssetBaseInfoFields, TBrAssetBaseInfoOrders, TBrAssetBaseInfo, TBrAssetBaseInfoSet>
    {
        static TWbAssetBase()
        {
        }

        public TWbAssetBase(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Each listed operation maps to its base-info service method; any other method type yields
        /// an empty string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:    return "CreateAssetBaseInfo";
                case WbWsmethodType.Update: return "UpdateAssetBaseInfo";
                case WbWsmethodType.Read: return "ReadAssetBaseInfo";
                case WbWsmethodType.ReadByCode:   return "ReadAssetBaseInfoByCode";
                case WbWsmethodType.Delete: return "DeleteAssetBaseInfo";
                
                default: return "";
            }
        }

        /// <summary>
        /// The key is placed in CardCode, so a lookup key for this handler is always a card code.
        /// </summary>
        protected override TBrAssetBaseInfo BuildInstance(string strKey)
        {
            TBrAssetBaseInfo info = new TBrAssetBaseInfo();
            info.CardCode = strKey;
            return info;
        }

        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;   //因为数据多，所有不自动刷新
        }

        /// <summary>
        /// A null field list and a blank query object are returned.
        /// </summary>
        protected override TBrAssetBaseInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAssetBaseInfoFields fields)
        {
            fields = null;

            TBrAssetBaseInfo info = new TBrAssetBaseInfo();
            return info;
        }

        protected override void UpdatePoolContent(TBrAssetBaseInfoSet infos, TBrAssetBaseInfoFields fields, object interfix)
        {
            
        }

        protected override void RemovePoolContent(string[] keys)
        {

        }

        /// <summary>
        /// Key normalization is left to the base class's RegulateCodes.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// A null or empty set or field list stores an ArgumentNullException rather than throwing.
        /// The result is the service's return value cast to bool, so an exception in the call or in
        /// the cast leaves the result false.
        /// </summary>
        public bool Update(TBrAssetBaseInfoSet infos, TBrAssetBaseInfoFields fields)
        {
            if (infos == null || infos.Count == 0 || fields == null || fields.Count == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool bReturns = false;

            try
            {
                bReturns = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchUpdateAssetBaseInfo", new object[] { infos.ExportJsonString(), fields.ExportJsonString() });
            }
            catch(Exception e)
            {
                this.ExceptionInfo = e;
            }

            return bReturns;
        }

        /// <summary>
        /// int.MinValue serves as the "not given" value for both bounds. The code, the range and
        /// one template record go out in a single call, so any expansion of the range into records
        /// happens on the service side.
        /// </summary>
        public bool BatchCreate(string strCode, int nStart, int nEnd, TBrAssetBaseInfo info)
        {
            strCode = strCode.TrimString();
            if (strCode.Length == 0 || nStart == int.MinValue || nEnd == int.MinValue || info == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool bReturns = false;

            try
            {
                bReturns = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchCreateAssetBaseInfo", new object[] { strCode, nStart, nEnd, info.ExportJsonString() });
            }
            catch(Exception e)
            {
                this.ExceptionInfo = e;
            }

            return bReturns;
        }
    }
}
