namespace Galnolor.EpsInterface.ServiceConfig 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrServiceConfigField
    {
        /// <summary>服务器代码</summary>
        ServiceCode = 0,
        /// <summary>负载均衡服务用地址</summary>
        BalanceSiteAddress = 1,
        /// <summary>目录服务站点地址</summary>
        DirectorySiteAddress = 2,
        /// <summary>平台类型</summary>
        ServiceType = 3,
        /// <summary>单位类型</summary>
        UnitType = 4,
        /// <summary>单位代码</summary>
        UnitCode = 5,
        /// <summary>在线服务站点地址</summary>
        OnlineSiteAddress = 6,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmServiceConfig
    {
        /// <summary>增加数据</summary>
        bool CreateServiceConfig(TBrServiceConfig info);
        /// <summary>查询对象</summary>
        TBrServiceConfigSet ReadServiceConfig(TBrServiceConfig info, TBrServiceConfigFields fields, TBrServiceConfigOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrServiceConfigSet ReadServiceConfig(string [] codes,TBrServiceConfigFields fields);
        /// <summary>修改数据</summary>
        bool UpdateServiceConfig(TBrServiceConfig info, TBrServiceConfigFields fields);
        /// <summary>删除数据</summary>
        bool DeleteServiceConfig(TBrServiceConfig info);
        /// <summary>删除数据</summary>
        bool DeleteServiceConfig(string [] codes);
	};
}//end interface namespace
