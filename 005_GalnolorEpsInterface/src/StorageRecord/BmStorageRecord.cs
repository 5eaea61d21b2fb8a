namespace Galnolor.EpsInterface.StorageRecord 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStorageRecordField
    {
        /// <summary>记录代码</summary>
        RecCode = 0,
        /// <summary>存储目录</summary>
        RecPath = 1,
        /// <summary>上一级目录</summary>
        RecParent = 2,
        /// <summary>存储目录名称</summary>
        RecFolder = 3,
        /// <summary>最大访问人数</summary>
        RecMaxNum = 4,
        /// <summary>实际访问人数</summary>
        RecFactNum = 5,
        /// <summary>共享服务地址</summary>
        SharedIP = 6,
        /// <summary>访问用户名</summary>
        SharedName = 7,
        /// <summary>访问用户密码</summary>
        SharedPwd = 8,
        /// <summary>使用状态</summary>
        SharedState = 9,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmStorageRecord
    {
        /// <summary>增加数据</summary>
        bool CreateStorageRecord(TBrStorageRecord info);
        /// <summary>查询对象</summary>
        TBrStorageRecordSet ReadStorageRecord(TBrStorageRecord info, TBrStorageRecordFields fields, TBrStorageRecordOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStorageRecordSet ReadStorageRecord(string [] codes,TBrStorageRecordFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStorageRecord(TBrStorageRecord info, TBrStorageRecordFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStorageRecord(TBrStorageRecord info);
        /// <summary>删除数据</summary>
        bool DeleteStorageRecord(string [] codes);
	};
}//end interface namespace
