/*
 * Calls a remote web service for resource integral records, layered on the generic
 * TWbWsdatumHandler base, which receives the service URL, the class name and a validity value. The
 * public methods send records as JSON text through TBoHttpService.CallMethod, naming the remote
 * method in the code. If the call throws, the exception is stored in ExceptionInfo, and the method
 * returns false or an empty string instead of rethrowing. The overrides let the base build an
 * instance from a string key and hand key regulation to its RegulateCodes.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.ResIntegDetailInfo;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.ResourceIntegral
{
    public class TWbResourceIntegral : TWbWsdatumHandler<string, BrResIntegDetailInfoField, TBrResIntegDetailInfoOrder, TBrResIntegDetailInfoFields, TBrResIntegDetailInfoOrders, TBrResIntegDetailInfo, TBrResIntegDetailInfoSet>
    {
        public TWbResourceIntegral(String webserviceurl, String webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        { }

        /// <summary>
        /// Every operation maps to an empty method name, so the generic create, read, update
        /// and delete calls name no remote method here.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "";
                case WbWsmethodType.Read: return "";
                case WbWsmethodType.Delete: return "";
                case WbWsmethodType.Update: return "";
                default: return "";
            }
        }

        /// <summary>
        /// The new record carries only its integral code, taken from the key. Its other fields keep
        /// whatever the constructor gives them.
        /// </summary>
        protected override TBrResIntegDetailInfo BuildInstance(string strKey)
        {
            TBrResIntegDetailInfo tmpDetail = new TBrResIntegDetailInfo();
            tmpDetail.IntegralCode = strKey;
            return tmpDetail;
        }

        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;
        }

        protected override TBrResIntegDetailInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrResIntegDetailInfoFields fields)
        {
            fields = new TBrResIntegDetailInfoFields();
            return new TBrResIntegDetailInfo();
        }

        protected override void UpdatePoolContent(TBrResIntegDetailInfoSet infos, TBrResIntegDetailInfoFields fields, object interfix)
        {

        }

        protected override void RemovePoolContent(string[] keys)
        {

        }

        protected override string[] RegulateKeys(string[] source)
        {
            // Key regulation is delegated unchanged to the base class's RegulateCodes.
            return base.RegulateCodes(source);
        }
        /// <summary>
        /// 修改积分记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public Boolean Save(TBrResIntegDetailInfo info)
        {
            // A null record returns false without contacting the service.
            if (info == null) return false;

            Boolean isSucceeded = false;
            try
            {
                // The reply is unboxed to Boolean inside the try, so a reply that is not a boxed
                // Boolean throws and is recorded in ExceptionInfo like any other failure.
                isSucceeded = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveResourceIntegral", new object[] { info.ExportJsonString() });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return isSucceeded;
        }
        /// <summary>
        /// 修改积分记录
        /// </summary>
        /// <param name="infoUpload">上传积分记录</param>
        /// <param name="infoDownload">下载积分记录</param>
        /// <returns></returns>
        public Boolean Save(TBrResIntegDetailInfo infoUpload, TBrResIntegDetailInfo infoDownload)
        {
            // Both records are required; if either is null, nothing is sent.
            if (infoUpload == null || infoDownload == null) return false;

            Boolean isSucceeded = false;
            try
            {
                // Both records travel in one call, the upload record first and the download record
                // second, as the parameter order states.
                isSucceeded = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "UpdateResourceIntegral", new object[] { infoUpload.ExportJsonString(), infoDownload.ExportJsonString() });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return isSucceeded;
        }

        public String ReadIntegralCodeByTeacher(String strTeacherCode)
        {
            String strIntegralCode = "";
            // The code is trimmed before the emptiness check, so a code that trims to nothing
            // returns the empty string without a remote call.
            strTeacherCode = TCoStringAffair.TrimString(strTeacherCode);
            if (strTeacherCode.Length == 0) return strIntegralCode;

            try
            {
                strIntegralCode = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ReadResourceIntegralCodeByTeacher", new object[] { strTeacherCode });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            // If the call throws, strIntegralCode still holds its empty start value, so an empty
            // string is returned.
            strIntegralCode = TCoStringAffair.TrimString(strIntegralCode);
            return strIntegralCode;
        }
 
    }
}
