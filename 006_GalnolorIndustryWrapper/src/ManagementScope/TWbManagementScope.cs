/*
 * Fits the generic web-service datum handler to management-scope records keyed by teacher code,
 * supplying the remote method names and key regulation. Its pool hooks do nothing and
 * InspectRefresh always returns false, so this handler keeps no local cache of scopes.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using StrAffair = Galnolor.CoCommon.ForAffair.TCoStringAffair;
using TransAffair = Galnolor.CoCommon.ForAffair.TCoTranslateAffair;

using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.ManagementScope
{
    using ManagementScope = Galnolor.EpsInterface.ManagementScope;

    public class TWbManagementScope : TWbWsdatumHandler<
        string, //*_{对象主关键字*alias*引用索引条件}
        ManagementScope.BrManagementScopeField,
        ManagementScope.TBrManagementScopeOrder,
        ManagementScope.TBrManagementScopeFields,
        ManagementScope.TBrManagementScopeOrders,
        ManagementScope.TBrManagementScope,
        ManagementScope.TBrManagementScopeSet>//*_泛型列表*数组型
    {
        #region 构造函数和析构函数
        /// <summary>
        /// The service URL, class name and validity pass straight to the base handler.
        /// </summary>
        public TWbManagementScope(string webserviceurl, string webserviceclass, int validity) : 
            base(webserviceurl, webserviceclass,validity) { }
        #endregion

        #region 私有成员
        /// <summary>
        /// Each handler operation maps to a fixed remote method name. Any other WbWsmethodType
        /// value yields an empty string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateManagementScope";
                case WbWsmethodType.Update:
                    return "UpdateManagementScope";
                case WbWsmethodType.Read:
                    return "ReadManagementScope";
                case WbWsmethodType.ReadByCode:
                    return "ReadManagementScopeByCode";
                case WbWsmethodType.Delete:
                    return "DeleteManagementScope";
            }

            return "";
        }
        /// <summary>
        /// The key string becomes the TeacherCode of an otherwise empty scope entity.
        /// </summary>
        protected override ManagementScope.TBrManagementScope BuildInstance(string strKey)
        {
            var entity = new ManagementScope.TBrManagementScope();
            entity.TeacherCode = strKey;
            return entity;
        }
        /// <summary>
        /// A refresh is never reported as due, so the pool-related overrides below have nothing to
        /// act on.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime,object interfix)
        {
            //暂时不考虑博服数据池分期支持
            return false;
        }
        /// <summary>
        /// Both the filter entity and the field list come back null, since no refresh is ever
        /// prepared.
        /// </summary>
        protected override ManagementScope.TBrManagementScope PrepareRefresh(DateTime dtRefreshTime, object interfix, out ManagementScope.TBrManagementScopeFields fields)
        {
            fields = null;
            return null;
        }
        /// <summary>
        /// Left empty because this handler holds no pool to fill.
        /// </summary>
        protected override void UpdatePoolContent(ManagementScope.TBrManagementScopeSet infos, ManagementScope.TBrManagementScopeFields fields,object interfix)
        {
        }
        /// <summary>
        /// Likewise empty: there is no cached content to remove.
        /// </summary>
        protected override void RemovePoolContent(string[] keys)
        {

        }
        /// <summary>
        /// Keys are normalised by the base class's shared code regulation, as in the other
        /// handlers.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }

        #endregion

    }
}
