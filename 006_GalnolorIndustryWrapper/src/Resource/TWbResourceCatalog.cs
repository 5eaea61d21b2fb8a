/*
 * Adapts the generic TWbWsdatumHandler to resource catalog records keyed by a string resource
 * code. It supplies the web service method names for the standard create, update, read,
 * read-by-code and delete operations and builds blank wrappers for a given code. Audit, Catalog
 * and ImportInfoFromContest call the service directly through TBoHttpService.CallMethod, using
 * WebServiceUrl and WebServiceClass. Each of these three returns false and records the exception
 * in ExceptionInfo, instead of throwing, when its argument is rejected or the call fails.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    using System;
    using Galnolor.CoBusiness;
    using Galnolor.CoBusiness.HttpService;
    using Galnolor.CoCommon;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.EpsInterface.ResourceCatalogInfo;
    using Galnolor.EpsInterface.Wrapper;

	public class TWbResourceCatalog : TWbWsdatumHandler<string,
		BrResourceCatalogInfoField,
		TBrResourceCatalogInfoOrder,
		TBrResourceCatalogInfoFields,
		TBrResourceCatalogInfoOrders,
		TWbResourceCatalogInfoWrapper,
		TWbResourceCatalogInfoWrapperSet>
	{
        /// <summary>
        /// All three arguments are passed unchanged to the base handler.
        /// </summary>
        public TWbResourceCatalog(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 提供各方法对应的Web Service方法名称
        /// </summary>
        /// <param name="method">Web Service方法类型</param>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Any other WbWsmethodType value maps to an empty string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateResourceCatalogInfo";
                case WbWsmethodType.Update:
                    return "UpdateResourceCatalogInfo";
                case WbWsmethodType.Read:
                    return "ReadResourceCatalogInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadResourceCatalogInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteResourceCatalogInfo";
            }
            return "";
        }

        /// <summary>
        /// 创建一个指定编号的资源编目资料包装类的实例
        /// </summary>
        /// <param name="strKey">资源编号</param>
        /// <returns>资源编目资料包装类的实例</returns>
        protected override TWbResourceCatalogInfoWrapper BuildInstance(string strKey)
        {
            // The new wrapper carries only the resource code; for example, BuildInstance("R01")
            // gives a TBrResourceCatalogInfo whose ResourceCode is "R01" and whose other fields
            // keep the values set by its constructor.
            TBrResourceCatalogInfo rcinfo = new TBrResourceCatalogInfo();
            rcinfo.ResourceCode = strKey;
            TWbResourceCatalogInfoWrapper rcinfoWrapper = new TWbResourceCatalogInfoWrapper();
            rcinfoWrapper.ResourceCatalogInfo = rcinfo;
            return rcinfoWrapper;
        }

        /// <summary>
        /// 当资料池的内容在指定时间前均已更新时，返回真；否则返回假。即是否需要刷新。
        /// </summary>
        /// <param name="dtRefreshTime">指定时间</param>
        /// <returns>是否需要刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix )
        {
            return false;
        }

        /// <summary>
        /// 准备资料池刷新操作之前的事项
        /// </summary>
        /// <param name="dtRefreshTime">刷新大约扫描时间</param>
        /// <param name="fields">返回值，用于接收刷新操作中所读取资料的字段</param>
        /// <returns>用于读取全部资料的的实例</returns>
        protected override TWbResourceCatalogInfoWrapper PrepareRefresh(DateTime dtRefreshTime, Object interfix, out TBrResourceCatalogInfoFields fields)
        {
            TWbResourceCatalogInfoWrapper rcinfoWrapper = new  TWbResourceCatalogInfoWrapper();
            fields = null;
            return rcinfoWrapper;
        }

        /// <summary>
        /// 刷新池中的资料。完成刷新操作的重大行为所必须的内容，以TWbResourceCatalogInfoWrapperSet中列出的资料为标准
        /// </summary>
        /// <param name="infos">刷新操作后接收的传输的对象</param>
        /// <param name="fields">刷新操作中接收的传输对象所包含的字段</param>
        protected override void UpdatePoolContent(TWbResourceCatalogInfoWrapperSet infos, TBrResourceCatalogInfoFields fields, Object interfix)
        {
        }

        /// <summary>
        /// 从资料池中移除指定的资料
        /// </summary>
        /// <param name="keys">指定字段组</param>
        protected override void RemovePoolContent(string[] keys)
        {
        }

        /// <summary>
        /// 规范化字符串类型主键数组。默认用RegulateKeys去除已存在的重复数据和被认证为NULL的数据。
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            // Keys go through the same RegulateCodes step that Audit applies to its ids.
            return RegulateCodes(source);
        }

        /// <summary>
        /// A null array sets ExceptionInfo to an ArgumentNullException and returns false. An array
        /// that regulates down to nothing returns true without contacting the service. Otherwise
        /// the remaining ids are sent as one JSON string array, together with result and
        /// strAuditor.
        /// </summary>
        public bool Audit(string[] resourceIds, int result, string strAuditor)
        {
            if (resourceIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            string[] resourceIdStrs = RegulateCodes(resourceIds);
            if (resourceIdStrs.Length == 0)
            {
                return true;
            }

            string idsStr = TCoJsonHelper.JsonStringArrayToString(resourceIdStrs, true);
            bool blnResult = false;

            try
            {
                // The reply is unboxed to bool inside the try, so a reply that is null or not a
                // boolean also lands in the catch and yields false.
                blnResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "AuditResourceCatalog", idsStr , (int)result , strAuditor,"");
            }
            catch (Exception epErr)
            {
                ExceptionInfo = epErr;
                return false;
            }
            return blnResult;
        }

        public bool Catalog( TWbResourceCatalogInfoWrapper info )
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool blnResult = false;

            try
            {
                // The whole wrapper is sent as the JSON text from ExportJsonString; a null wrapper
                // fails before any call is made.
                blnResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "CatalogResourceCatalog", info.ExportJsonString());
            }
            catch (Exception epErr)
            {
                ExceptionInfo = epErr;
                return false;
            }
            return blnResult;
        }

        public bool ImportInfoFromContest(string strActivityCode, string strActivityTitle, int nImportRange, int nCheck, string strMakeManType)
        {
            // The code is trimmed first, so a code made only of whitespace is rejected with an
            // ArgumentException before the service is called; the trimmed code is what gets sent,
            // and the other arguments are forwarded unchecked.
            strActivityCode = TCoStringAffair.TrimString(strActivityCode);
            if (strActivityCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool blnResult = false;

            try
            {
                blnResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ImportInfoFromContest", strActivityCode, strActivityTitle, nImportRange, nCheck, strMakeManType);
            }
            catch (Exception epErr)
            {
                ExceptionInfo = epErr;
                return false;
            }
            return blnResult;
        }

	}

}
