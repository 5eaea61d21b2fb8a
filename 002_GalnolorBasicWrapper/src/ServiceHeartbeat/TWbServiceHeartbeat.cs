/*
 * Handles service heartbeat records through the web-service base handler, but keeps no local
 * cache. InspectRefresh always returns false, and both pool overrides do nothing. Delete calls its
 * own web method directly, with the record serialized to JSON, instead of using the name that
 * GetWsmethodName gives for Delete.
 */
using System;

using Galnolor.EpsInterface.ServiceHeartbeat;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

using ForAffair = Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.ServiceHeartbeat
{
    public class TWbServiceHeartbeat : TWbWsdatumHandler<string, 
        BrServiceHeartbeatField, TBrServiceHeartbeatOrder, TBrServiceHeartbeatFields,
        TBrServiceHeartbeatOrders, TBrServiceHeartbeat, TBrServiceHeartbeatSet>
    {
        static TWbServiceHeartbeat()
        {}

        public TWbServiceHeartbeat(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        { }

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateServiceHeartbeat";

                case WbWsmethodType.Update:
                    return "UpdateServiceHeartbeat";

                case WbWsmethodType.Read:
                    return "ReadServiceHeartbeat";

                case WbWsmethodType.ReadByCode:
                    return "ReadServiceHeartbeatByCode";

                case WbWsmethodType.Delete:
                    return "DeleteServiceHeartbeat";
            }

            return "";
        }
        protected override TBrServiceHeartbeat BuildInstance(string strKey)
        {
            TBrServiceHeartbeat oInstance = new TBrServiceHeartbeat();
            oInstance.HeatCode = strKey;

            return oInstance;
        }

        /// <summary>
        /// Returns false for every refresh time, unlike a handler that compares against a pool
        /// time.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;
        }
        /// <summary>
        /// Requests four fields with an empty condition object, and records no refresh time.
        /// </summary>
        protected override TBrServiceHeartbeat PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrServiceHeartbeatFields fields)
        {
            fields = new TBrServiceHeartbeatFields(new BrServiceHeartbeatField[] 
            {
                BrServiceHeartbeatField.HeatCode,
                BrServiceHeartbeatField.HeartAddress,
                BrServiceHeartbeatField.HeatCycle,
                BrServiceHeartbeatField.HeartTime
            });

            TBrServiceHeartbeat oInfo = new TBrServiceHeartbeat();

            return oInfo;
        }
        protected override void UpdatePoolContent(TBrServiceHeartbeatSet infos, TBrServiceHeartbeatFields fields, object interfix)
        {
        }
        protected override void RemovePoolContent(string[] keys)
        {
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }



        /// <summary>
        /// A null record returns false without setting ExceptionInfo. Any exception from the call,
        /// including a failed cast when the result is not a bool, is stored in ExceptionInfo, and
        /// false is returned.
        /// </summary>
        public bool Delete(TBrServiceHeartbeat info)
        {
            if (info == null)
                return false;
            bool bReturn = false;
            try
            {
                bReturn = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "DeleteServiceHeartbeatInfo", new object[] { info.ExportJsonString() });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return bReturn;
        }
    }
}
