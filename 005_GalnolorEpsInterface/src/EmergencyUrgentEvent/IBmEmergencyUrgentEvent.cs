using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EmergencyUrgentEvent
{
    /// <summary>
    /// <b>功能：</b>应急管理_突发应急事件 接口
    /// </summary>
    public interface IBmEmergencyUrgentEvent
    {
        /// <summary>
        /// <b>功能：</b>创建应急管理_突发应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_突发应急事件实体类</param>
        bool CreateEmergencyUrgentEvent(TBrEmergencyUrgentEvent info);

        /// <summary>
        /// <b>功能：</b>查询应急管理_突发应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_突发应急事件实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEmergencyUrgentEventSet ReadEmergencyUrgentEvent(TBrEmergencyUrgentEvent info, TBrEmergencyUrgentEventFields fields, TBrEmergencyUrgentEventOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询应急管理_突发应急事件 接口
        /// </summary>
        TBrEmergencyUrgentEventSet ReadEmergencyUrgentEvent(string[] codes, TBrEmergencyUrgentEventFields fields);

        /// <summary>
        /// <b>功能：</b>更新应急管理_突发应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_突发应急事件实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEmergencyUrgentEvent(TBrEmergencyUrgentEvent info, TBrEmergencyUrgentEventFields fields);

        /// <summary>
        /// <b>功能：</b>删除应急管理_突发应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_突发应急事件实体类</param>
        bool DeleteEmergencyUrgentEvent(TBrEmergencyUrgentEvent info);

        /// <summary>
        /// <b>功能：</b>批量删除应急管理_突发应急事件 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEmergencyUrgentEvent(string[] codes);
    }
}
