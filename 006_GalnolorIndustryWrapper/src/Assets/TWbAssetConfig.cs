/*
 * Wraps the remote asset-selection configuration service for the generic handler base. It maps
 * each generic operation to a service method name and builds key-only request objects from a
 * configuration code. Its refresh hooks never report a refresh as due and keep no local pool. Save
 * and Update skip the base and call the service directly, sending their arguments as JSON. Both
 * report failure by returning false and leaving the cause in ExceptionInfo rather than throwing.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AssetConfig;


namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 资产选型配置接口的访问控件。
    /// </summary>
    public class TWbAssetConfig : TWbWsdatumHandler
        <string, BrAssetConfigField, TBrAssetConfigOrder, TBrAssetConfigFields, TBrAssetConfigOrders, TBrAssetConfig, TBrAssetConfigSet>
    {
        // 静态构造函数。
        static TWbAssetConfig()
        {
        }
        // 实例构造函数。
        public TWbAssetConfig(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        // 接口方法名称。
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Any method type not listed falls through to an empty name, so the base gets no
            // service method for it.
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateAssetConfig";
                case WbWsmethodType.Update: return "UpdateAssetConfig";
                case WbWsmethodType.Read: return "ReadAssetConfig";
                case WbWsmethodType.ReadByCode: return "ReadAssetConfigByCode";
                case WbWsmethodType.Delete: return "DeleteAssetConfig";
                default: return "";
            }
        }
        // 构建请求实例(只传主键)。
        protected override TBrAssetConfig BuildInstance(string strKey)
        {
            // Only ConfigCode is filled and every other property stays at its default, so the
            // request identifies a record by its code alone.
            return new TBrAssetConfig()
            {
                ConfigCode = strKey,
            };
        }
        // 检查刷新记录条件。
        protected override bool InspectRefresh(DateTime dtRefreshTime, /*Optional*/object interfix)
        {
            return false; // 始终不刷新资产选型配置缓存。
        }
        // 准备刷新记录条件。
        protected override TBrAssetConfig PrepareRefresh(DateTime dtRefreshTime, /*Optional*/object interfix, out TBrAssetConfigFields fields)
        {
            // The request built below sets no property, so this field list is the only thing that
            // shapes the refresh query.
            fields = new TBrAssetConfigFields(
                BrAssetConfigField.ConfigCode,
                BrAssetConfigField.ConfigModel, 
                BrAssetConfigField.ConfigTypeCode,
                BrAssetConfigField.ConfigClassCode,
                BrAssetConfigField.ConfigNumber,
                BrAssetConfigField.MakeMan,
                BrAssetConfigField.MakeMan,
                BrAssetConfigField.MakeTime
            );
            var request = new TBrAssetConfig() { };
            return request;
        }
        // 更新资产选型配置缓存。
        protected override void UpdatePoolContent(TBrAssetConfigSet infos, TBrAssetConfigFields fields, /*Optional*/object interfix)
        {
        }
        // 移除资产选型配置缓存。
        protected override void RemovePoolContent(string[] keys)
        {
        }
        // 整理主键。
        protected override string[] RegulateKeys(string[] source)
        {
            // Keys are cleaned by the base's code-regulation routine, the same one the student
            // handler uses.
            return base.RegulateCodes(source);
        }
        /// <summary>
        /// 保存某项资产配置信息。
        /// </summary>
        /// <param name="strCode">配置编码。</param>
        /// <param name="infos">资产配置信息。</param>
        /// <returns>执行成功返回true,否则返回false。</returns>
        public bool Save(/*Notnull*/string strCode, /*Notnull*/TBrAssetConfigSet infos)
        {
            // The code is trimmed before the emptiness test, so a code of only whitespace is
            // rejected like an empty one.
            strCode = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strCode);
            if ((strCode.Length == 0) || (infos == null))
            {
                // Invalid input never reaches the service: the failure is recorded in
                // ExceptionInfo and the method returns false instead of throwing.
                base.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            bool flag = false;
            try
            {
                // The service result is unboxed to bool inside the try. A non-boolean or null
                // result therefore raises an exception that is caught below and also ends in
                // false.
                flag = (bool)TBoHttpService.CallMethod(
                    base.WebServiceUrl,
                    base.WebServiceClass,
                    "SaveAssetConfig",
                    strCode,
                    infos.ExportJsonString());
            }
            catch (Exception ex)
            {
                // flag is still false here, so any transport or conversion error returns false,
                // with the exception kept for the caller to inspect.
                base.ExceptionInfo = ex;
            }
            return flag;
        }
        /// <summary>
        /// 批量更新一批资产配置信息。
        /// </summary>
        /// <param name="infos">资产配置信息。</param>
        /// <param name="fields">要更新的字段集。</param>
        /// <returns>执行成功返回true,否则返回false。</returns>
        public bool Update(/*Notnull*/TBrAssetConfigSet infos, /*Optional*/TBrAssetConfigFields fields)
        {
            if (infos == null)
            {
                base.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            bool flag = false;
            // With no field set, an empty string is sent as the second argument. With a field set,
            // its JSON form names the fields to update.
            string jsonFields = "";
            if (fields != null) jsonFields = fields.ExportJsonString();
            try
            {
                flag = (bool)TBoHttpService.CallMethod(
                    base.WebServiceUrl,
                    base.WebServiceClass,
                    "BatchUpdateAssetConfig",
                    infos.ExportJsonString(),
                    jsonFields);
            }
            catch (Exception ex)
            {
                base.ExceptionInfo = ex;
            }
            return flag;
        }
    }
}
