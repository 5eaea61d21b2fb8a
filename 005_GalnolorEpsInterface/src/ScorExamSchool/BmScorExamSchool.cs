namespace Galnolor.EpsInterface.ScorExamSchool 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamSchoolField
    {
        /// <summary>考试学校编号</summary>
        ExamSchoolID = 0,
        /// <summary>考试代码</summary>
        ExamCode = 1,
        /// <summary>学校编号</summary>
        SchoolCode = 2,
        /// <summary>是否停用</summary>
        IsFail = 3,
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
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScorExamSchool
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamSchool(TBrScorExamSchool info);
        /// <summary>查询对象</summary>
        TBrScorExamSchoolSet ReadScorExamSchool(TBrScorExamSchool info, TBrScorExamSchoolFields fields, TBrScorExamSchoolOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamSchoolSet ReadScorExamSchool(string [] codes,TBrScorExamSchoolFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamSchool(TBrScorExamSchool info, TBrScorExamSchoolFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamSchool(TBrScorExamSchool info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamSchool(string [] codes);
	};
}//end interface namespace
