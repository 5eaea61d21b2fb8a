namespace Galnolor.EpsInterface.ScoreType 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScoreTypeField
    {
        /// <summary>定义编号</summary>
        ScoreTypeCode = 0,
        /// <summary>说明内容</summary>
        Comments = 1,
        /// <summary>开始值</summary>
        ScoreStart = 2,
        /// <summary>结束值</summary>
        ScoreEnd = 3,
        /// <summary>年级代码</summary>
        GradeID = 4,
        /// <summary>课程代码</summary>
        CourseCode = 5,
        /// <summary>科目代码</summary>
        SubjectCode = 6,
        /// <summary>是否停用</summary>
        IsFail = 7,
        /// <summary>建档人员</summary>
        MakeMan = 8,
        /// <summary>建档日期</summary>
        MakeTime = 9,
        /// <summary>修档人员</summary>
        EditMan = 10,
        /// <summary>修档日期</summary>
        EditTime = 11,
        /// <summary>备注信息</summary>
        Remark = 12,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScoreType
    {
        /// <summary>增加数据</summary>
        bool CreateScoreType(TBrScoreType info);
        /// <summary>查询对象</summary>
        TBrScoreTypeSet ReadScoreType(TBrScoreType info, TBrScoreTypeFields fields, TBrScoreTypeOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScoreTypeSet ReadScoreType(string [] codes,TBrScoreTypeFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScoreType(TBrScoreType info, TBrScoreTypeFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScoreType(TBrScoreType info);
        /// <summary>删除数据</summary>
        bool DeleteScoreType(string [] codes);
	};
}//end interface namespace
