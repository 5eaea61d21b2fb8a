namespace Galnolor.EpsInterface.SpaceSiteRelation 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrSpaceSiteRelationField
    {
        /// <summary>空间站点关系序列</summary>
        SpaceSiteCode = 0,
        /// <summary>物理工作空间类型</summary>
        WorkSpaceType = 1,
        /// <summary>站点的关系类型</summary>
        RelationType = 2,
        /// <summary>关联对象代码</summary>
        RelationCode = 3,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmSpaceSiteRelation
    {
        /// <summary>增加数据</summary>
        bool CreateSpaceSiteRelation(TBrSpaceSiteRelation info);
        /// <summary>查询对象</summary>
        TBrSpaceSiteRelationSet ReadSpaceSiteRelation(TBrSpaceSiteRelation info, TBrSpaceSiteRelationFields fields, TBrSpaceSiteRelationOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrSpaceSiteRelationSet ReadSpaceSiteRelation(string [] codes,TBrSpaceSiteRelationFields fields);
        /// <summary>修改数据</summary>
        bool UpdateSpaceSiteRelation(TBrSpaceSiteRelation info, TBrSpaceSiteRelationFields fields);
        /// <summary>删除数据</summary>
        bool DeleteSpaceSiteRelation(TBrSpaceSiteRelation info);
        /// <summary>删除数据</summary>
        bool DeleteSpaceSiteRelation(string [] codes);
	};
}//end interface namespace
