/*
 * Maps SaaS service application records to a DataTable: the parameterless constructor binds the
 * abstract record type to the BrSaasServiceApply.Data table, and getAll chooses a filtered or
 * unfiltered FetchData. The one-argument getAll passes false to the two-argument form, so both
 * entry points share one path.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Data;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// Saas服务申请
    /// jquery EasyUi datagrid Json数据集 TBrSaasServiceApply数据库表[SaasServiceApply]视图[yx_saas_service_apply_view]映射处理类
    /// </summary>
    [Serializable]
    public abstract class TBrSaasServiceApply : TCoBasicRecordExchangeable<TBrSaasServiceApply, BrSaasServiceApplyField>
    {
        /// <summary>
        ///Saas服务申请
        /// </summary>
        protected TBrSaasServiceApply()
            : this(BrSaasServiceApply.Data)
        {
        }
        protected TBrSaasServiceApply(String table)
            : base(table)
        {
        }
        protected TBrSaasServiceApply(TBrSaasServiceApply reference)
            : base(reference)
        {
        }
        protected TBrSaasServiceApply(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region 公共方法
        public override DataTable getAll(object parameter)
        {
            return getAll(parameter, false);
        }

        public override DataTable getAll(object parameter, bool isSelectAll)
        {
            if (parameter != null)
            {
                // Because of the as cast, a non-null parameter that is not a
                // TBrSaasServiceApplyCondition is passed on as a null condition rather than
                // falling to the unfiltered branch.
                return FetchData(parameter as TBrSaasServiceApplyCondition);
            }
            else
            {
                return FetchData();
            }
        }
        #endregion
    }
}
