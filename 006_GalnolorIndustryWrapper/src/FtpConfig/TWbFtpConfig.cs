/*
 * Extends a generic web-service handler for FTP configuration records. GetWsmethodName maps each
 * create, update, read, read-by-code and delete request to a service method name, BuildInstance
 * creates a record keyed by FtpID, and RegulateKeys hands key cleanup to the base RegulateCodes.
 * Two extra public calls go straight to the service through TBoHttpService.CallMethod, using the
 * handler's WebServiceUrl and WebServiceClass. Each of them stores any failure in ExceptionInfo
 * and reports false instead of throwing. The refresh hooks report that no refresh is needed, and
 * the pool hooks leave the pool unchanged.
 */
using System;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.FtpConfig;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.IndustryWrapper.FtpConfig
{
    public class TWbFtpConfig : TWbWsdatumHandler<string, BrFtpConfigField, TBrFtpConfigOrder, TBrFtpConfigFields, TBrFtpConfigOrders, TBrFtpConfig, TBrFtpConfigSet>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数，子类要有调用父类构造函数的构造函数，自己可以不写构造函数而直接使用基类的缺省构造函数
        /// </summary>
        static TWbFtpConfig()
        {
        }

        /// <summary>
        /// Passes the service address, the service class name and the validity to the base
        /// constructor unchanged.
        /// </summary>
        public TWbFtpConfig(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 根据上传文件代码集，遍历该集合中的文件，级联处理相应的存放路径
        /// </summary>
        /// <param name="keys">上传文件代码集与文件路径集对应的代码集</param>
        /// <returns>操作成功返回true  不成功返回false</returns>
        public bool CatalogueFtpTravel(string[] keys)
        {
            // A null or empty array fails at once with an ArgumentException in ExceptionInfo, and
            // no service call is made.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            Boolean retval = false;

            ArrayList tempList = new ArrayList();
            for (int i = 0; i < keys.Length; ++i)
            {
                // Each key is trimmed in place, so the caller's array is changed. Keys that are
                // blank after trimming are left out of the request.
                keys[i] = TCoStringAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                    tempList.Add(keys[i]);
            }
            // If every key was blank, for example { " ", "" }, nothing is sent and the call counts
            // as a success.
            if (tempList.Count == 0) return true;

            try
            {
                // The remaining keys travel as one JSON-encoded array argument. A result that is
                // not a Boolean fails the cast, and the catch below turns that into false.
                retval = (Boolean)TBoHttpService.CallMethod(
                    WebServiceUrl,
                    WebServiceClass,
                    "CatalogueFtpTravelSalWithCodes",
                    new object[] {
                            JSON.JsonEncode(tempList) });
            }
            catch (Exception error)
            {
                ExceptionInfo = error;
                retval = false;
            }
            return retval;
        }
        
        /// <summary>
        /// 根据使用Ftp的类型和对应代码判定是否使用ftp
        /// </summary>
        /// <param name="type">使用Ftp的类型</param>
        /// <param name="code">对应代码</param>
        /// <returns>返回判定结果</returns>
        public Boolean UseFtp(WbFtpConfig type, String code)
        {
            // The code is trimmed and the enum is sent as its integer value, so the service sees
            // the numeric type and a code without surrounding spaces.
            code = TCoStringAffair.TrimString(code);

            Boolean retval = false;

            try
            {
                retval = (Boolean)TBoHttpService.CallMethod(
                    WebServiceUrl,
                    WebServiceClass,
                    "UseFtp",
                    new object[] { (int)type, code });
            }
            catch (Exception error)
            {
                ExceptionInfo = error;
                retval = false;
            }
            return retval;
        }
        #endregion

        #region 重载基类方法

        /// <summary>
        /// Any method type not listed here gets an empty name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateFtpConfig";
                case WbWsmethodType.Update:
                    return "UpdateFtpConfig";
                case WbWsmethodType.Read:
                    return "ReadFtpConfig";
                case WbWsmethodType.ReadByCode:
                    return "ReadFtpConfigByCode";
                case WbWsmethodType.Delete:
                    return "DeleteFtpConfig";
            }
            return "";
        }
        /// <summary>
        /// The key passed in becomes the record's FtpID, and no other field is set.
        /// </summary>
        protected override TBrFtpConfig BuildInstance(string strKey)
        {
            TBrFtpConfig instance = new TBrFtpConfig();
            instance.FtpID = strKey;
            return instance;
        }
        /// <summary>
        /// Always false, so this handler never asks for a refresh.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            return false;
        }
        /// <summary>
        /// Returns a new empty record and an empty field set.
        /// </summary>
        protected override TBrFtpConfig PrepareRefresh(DateTime dtRefreshTime, Object interfix, out TBrFtpConfigFields fields)
        {
            fields = new TBrFtpConfigFields();
            TBrFtpConfig instance = new TBrFtpConfig();
            return instance;
        }
        /// <summary>
        /// Left empty, so a refresh changes nothing in the pool.
        /// </summary>
        protected override void UpdatePoolContent(TBrFtpConfigSet infos, TBrFtpConfigFields fields, object interfix)
        {
        }
        protected override void RemovePoolContent(string[] keys)
        {
        }
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }
        #endregion
    }
}
