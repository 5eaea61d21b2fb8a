namespace Galnolor.EpsInterface.ServiceHeartbeat 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrServiceHeartbeatField
    {
        /// <summary>记录代码</summary>
        HeatCode = 0,
        /// <summary>心跳地址</summary>
        HeartAddress = 1,
        /// <summary>心跳时间</summary>
        HeartTime = 2,
        /// <summary>心跳周期</summary>
        HeatCycle = 3,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmServiceHeartbeat
    {
        /// <summary>增加数据</summary>
        bool CreateServiceHeartbeat(TBrServiceHeartbeat info);
        /// <summary>查询对象</summary>
        TBrServiceHeartbeatSet ReadServiceHeartbeat(TBrServiceHeartbeat info, TBrServiceHeartbeatFields fields, TBrServiceHeartbeatOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrServiceHeartbeatSet ReadServiceHeartbeat(string [] codes,TBrServiceHeartbeatFields fields);
        /// <summary>修改数据</summary>
        bool UpdateServiceHeartbeat(TBrServiceHeartbeat info, TBrServiceHeartbeatFields fields);
        /// <summary>删除数据</summary>
        bool DeleteServiceHeartbeat(TBrServiceHeartbeat info);
        /// <summary>删除数据</summary>
        bool DeleteServiceHeartbeat(string [] codes);
	};
}//end interface namespace
