using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EmergencyEventInfo
{
    /// <summary>
    /// <b>功能：</b>应急管理_应急事件 接口
    /// </summary>
    public interface IBmEmergencyEventInfo
    {
        /// <summary>
        /// <b>功能：</b>创建应急管理_应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_应急事件实体类</param>
        bool CreateEmergencyEventInfo(TBrEmergencyEventInfo info);

        /// <summary>
        /// <b>功能：</b>查询应急管理_应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_应急事件实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEmergencyEventInfoSet ReadEmergencyEventInfo(TBrEmergencyEventInfo info, TBrEmergencyEventInfoFields fields, TBrEmergencyEventInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询应急管理_应急事件 接口
        /// </summary>
        TBrEmergencyEventInfoSet ReadEmergencyEventInfo(string[] codes, TBrEmergencyEventInfoFields fields);

        /// <summary>
        /// <b>功能：</b>更新应急管理_应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_应急事件实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEmergencyEventInfo(TBrEmergencyEventInfo info, TBrEmergencyEventInfoFields fields);

        /// <summary>
        /// <b>功能：</b>删除应急管理_应急事件 接口
        /// </summary>
        /// <param name="info">应急管理_应急事件实体类</param>
        bool DeleteEmergencyEventInfo(TBrEmergencyEventInfo info);

        /// <summary>
        /// <b>功能：</b>批量删除应急管理_应急事件 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEmergencyEventInfo(string[] codes);
    }
}
