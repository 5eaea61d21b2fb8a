/*
 * Wraps the resource-upload web service. The generic handler is set up with upload-info wrappers
 * keyed by upload code, but it keeps no pool: InspectRefresh always returns false and the pool
 * hooks are empty. The public methods call service operations directly by name after trimming or
 * regulating their input. Each stores any exception in ExceptionInfo and reports failure through
 * its return value: null, false or DateTime.MinValue.
 */
using System;

using Galnolor.CoDatabase;

using CommonTool = Galnolor.CoCommon.TCoJsonHelper;
using TransAffair = Galnolor.CoCommon.ForAffair.TCoTranslateAffair;
using StrAffair = Galnolor.CoCommon.ForAffair.TCoStringAffair;

using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using ResourceUploadInfo = Galnolor.EpsInterface.ResourceUploadInfo;

using Galnolor.CoBusiness.HttpService;

namespace Galnolor.IndustryWrapper.Resource
{
    public class TWbResourceUpload : TWbWsdatumHandler<string,
                                                        ResourceUploadInfo.BrResourceUploadInfoField,
                                                        ResourceUploadInfo.TBrResourceUploadInfoOrder,
                                                        ResourceUploadInfo.TBrResourceUploadInfoFields,
                                                        ResourceUploadInfo.TBrResourceUploadInfoOrders,
                                                        TWbResourceUploadInfoWrapper,
                                                        TWbResourceUploadInfoWrapperSet>
    {
        #region 构造函数和析构函数
        public TWbResourceUpload(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity) { }
        #endregion

        #region 私有成员
        /// <summary>
        /// Each operation maps to a fixed remote method name. Any other value yields an empty
        /// string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateResourceUploadInfo";
                case WbWsmethodType.Update:
                    return "UpdateResourceUploadInfo";
                case WbWsmethodType.Read:
                    return "ReadResourceUploadInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadResourceUploadInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteResourceUploadInfo";
            }

            return "";
        }

        /// <summary>
        /// The key becomes the UploadCode of a new upload record. The record is wrapped because the
        /// handler's entity type is the wrapper, not the record itself.
        /// </summary>
        protected override TWbResourceUploadInfoWrapper BuildInstance(string strKey)
        {
            var entity=new ResourceUploadInfo.TBrResourceUploadInfo();

            entity.UploadCode=strKey;

            var pool=new TWbResourceUploadInfoWrapper();

            pool.UploadInfo=entity;
            return pool;
        }

        /// <summary>
        /// No refresh is ever reported as due.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;
        }

        /// <summary>
        /// Returns an empty wrapper and a null field list, since no refresh is ever prepared for
        /// real.
        /// </summary>
        protected override TWbResourceUploadInfoWrapper PrepareRefresh(DateTime dtRefreshTime, object interfix, out ResourceUploadInfo.TBrResourceUploadInfoFields fields)
        {
            TWbResourceUploadInfoWrapper pool = new TWbResourceUploadInfoWrapper();
            fields = null;
            return pool;
        }

        /// <summary>
        /// There is no pool, so there is nothing to update here or to remove below.
        /// </summary>
        protected override void UpdatePoolContent(TWbResourceUploadInfoWrapperSet infos, ResourceUploadInfo.TBrResourceUploadInfoFields fields, object interfix)
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        /// <summary>
        /// Keys are normalised by the base class's shared code regulation.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }

        #endregion

        #region 公共接口

        /// <summary>
        /// 获得上传信息列表
        /// </summary>
        /// <param name="type">上传类型</param>
        /// <param name="strCliendId">用户对象ID</param>
        /// <returns>上传信息列表</returns>
        public string GetUploadInfoList(WbResourceUploadType type, string strCliendId)
        {
            // A client ID that is blank after trimming stores ArgumentNullException and returns
            // null without a service call.
            strCliendId = StrAffair.TrimString(strCliendId);
            if (strCliendId.Length == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string strReturn = null;

            try
            {
                // The upload type is sent as its integer value. The reply string is returned as
                // is, and it stays null if the call throws.
                strReturn = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "GetUploadInfoList", (int)type, strCliendId);
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return strReturn;
        }

        /// <summary>
        /// 更新上传文件
        /// </summary>
        /// <param name="strJson">上传文件描述</param>
        /// <returns>执行结果</returns>
        public bool UpdateUploadFile(string strJson)
        {
            // A blank description stores ArgumentNullException and returns false.
            strJson = StrAffair.TrimString(strJson);

            if (strJson.Length == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool bResult = false;
            try
            {
                // The service's boolean reply is the result. An exception leaves it false.
                bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "UpdateUploadFile", strJson);
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return bResult;
        }

        /// <summary>
        /// 更新上传文件状态
        /// </summary>
        /// <param name="strJson">状态描述</param>
        /// <returns>执行状态时间</returns>
        public DateTime UpdateUploadFileState(string strJson)
        {
            // DateTime.MinValue signals failure throughout: blank input, a thrown call, or a null
            // reply.
            strJson = StrAffair.TrimString(strJson);

            if (strJson.Length == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return DateTime.MinValue;
            }

            string strReturn = null;

            try
            {
                strReturn = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "UpdateUploadFileState", strJson);
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            if (strReturn == null) return DateTime.MinValue;

            // MinValue is also the default passed to StrToDateTime for converting the reply.
            return TransAffair.StrToDateTime(strReturn, DateTime.MinValue);
        }

        /// <summary>
        /// 获得上传执行文件
        /// </summary>
        /// <param name="type">上传类型</param>
        /// <param name="lAutoId">上传记录ID</param>
        public string GetUploadExecuteFile(WbResourceUploadType type, long lAutoId)
        {

            // Only negative IDs are rejected. Zero is passed through to the service.
            if (lAutoId < 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string strReturn = null;
            try
            {
                // The upload type is sent as its integer value, alongside the record ID.
                strReturn =
                    (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "GetUploadExecuteFile", (int)type, lAutoId);
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return strReturn;
        }

        /// <summary>
        /// 批量获得上传信息
        /// </summary>
        /// <param name="codes">编码数组</param>
        /// <returns>Json串</returns>
        public string GetUploadStateFileState(string[] codes)
        {
            // A null array stores ArgumentNullException and returns null.
            if (codes == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] strCodes = base.RegulateCodes(codes);
            // If regulation leaves no codes, null is returned without a call and without setting
            // ExceptionInfo, so a null result alone does not mean an error.
            if (strCodes.Length == 0) return null;

            // The regulated codes are serialised into one JSON array string, which is the single
            // service parameter.
            string strPara = CommonTool.JsonStringArrayToString(strCodes, true);

            string strReturn = null;
            try
            {
                strReturn =
                    (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "GetUploadStateFileState", strPara);
            }
            catch (Exception exp)
            {
                this.ExceptionInfo = exp;
            }

            return strReturn;
        }
        #endregion
    }
}
