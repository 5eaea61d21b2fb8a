namespace Galnolor.EpsInterface.SecrecyLevel 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrSecrecyLevelField
    {
        /// <summary>密级代码</summary>
        LevelCode = 0,
        /// <summary>密级名称</summary>
        levelName = 1,
        /// <summary>显示顺序</summary>
        DisplayOrder = 2,
        /// <summary>批准人员</summary>
        ApprovalStaff = 3,
        /// <summary>建档人员</summary>
        MakeMan = 4,
        /// <summary>建档日期</summary>
        MakeTime = 5,
        /// <summary>修档人员</summary>
        EditMan = 6,
        /// <summary>修档日期</summary>
        EditTime = 7,
        /// <summary>备注信息</summary>
        Remark = 8,
        /// <summary>是否停用</summary>
        IsDelete = 9,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmSecrecyLevel
    {
        /// <summary>增加数据</summary>
        bool CreateSecrecyLevel(TBrSecrecyLevel info);
        /// <summary>查询对象</summary>
        TBrSecrecyLevelSet ReadSecrecyLevel(TBrSecrecyLevel info, TBrSecrecyLevelFields fields, TBrSecrecyLevelOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrSecrecyLevelSet ReadSecrecyLevel(string [] codes,TBrSecrecyLevelFields fields);
        /// <summary>修改数据</summary>
        bool UpdateSecrecyLevel(TBrSecrecyLevel info, TBrSecrecyLevelFields fields);
        /// <summary>删除数据</summary>
        bool DeleteSecrecyLevel(TBrSecrecyLevel info);
        /// <summary>删除数据</summary>
        bool DeleteSecrecyLevel(string [] codes);
	};
}//end interface namespace
