namespace Galnolor.EpsInterface.ServiceLogs 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrServiceLogsField
    {
        /// <summary>记录代码</summary>
        LogCode = 0,
        /// <summary>主机IP</summary>
        HostIP = 1,
        /// <summary>应用站点名称</summary>
        WebSiteName = 2,
        /// <summary>应用程序代码</summary>
        AppCode = 3,
        /// <summary>操作后内容</summary>
        BackAddress = 4,
        /// <summary>操作前内容</summary>
        BeforeAddress = 5,
        /// <summary>操作任务名称</summary>
        TaskName = 6,
        /// <summary>操作日志内容</summary>
        LogInformation = 7,
        /// <summary>操作时间</summary>
        OperateTime = 8,
        /// <summary>操作结果</summary>
        OperateResult = 9,
        /// <summary>是否停用</summary>
        IsFail = 10,
        /// <summary>建档人员</summary>
        MakeMan = 11,
        /// <summary>建档日期</summary>
        MakeTime = 12,
        /// <summary>修档人员</summary>
        EditMan = 13,
        /// <summary>修档日期</summary>
        EditTime = 14,
        /// <summary>备注信息</summary>
        Remark = 15,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmServiceLogs
    {
        /// <summary>增加数据</summary>
        bool CreateServiceLogs(TBrServiceLogs info);
        /// <summary>查询对象</summary>
        TBrServiceLogsSet ReadServiceLogs(TBrServiceLogs info, TBrServiceLogsFields fields, TBrServiceLogsOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrServiceLogsSet ReadServiceLogs(string [] codes,TBrServiceLogsFields fields);
        /// <summary>修改数据</summary>
        bool UpdateServiceLogs(TBrServiceLogs info, TBrServiceLogsFields fields);
        /// <summary>删除数据</summary>
        bool DeleteServiceLogs(TBrServiceLogs info);
        /// <summary>删除数据</summary>
        bool DeleteServiceLogs(string [] codes);
	};
}//end interface namespace
