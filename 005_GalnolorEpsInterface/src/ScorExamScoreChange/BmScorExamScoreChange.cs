namespace Galnolor.EpsInterface.ScorExamScoreChange 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamScoreChangeField
    {
        /// <summary>成绩调剂代码</summary>
        ChangeCode = 0,
        /// <summary>成绩代码</summary>
        ScoreCode = 1,
        /// <summary>考试代码</summary>
        ExamCode = 2,
        /// <summary>县市代码</summary>
        CountyCode = 3,
        /// <summary>学校代码</summary>
        SchoolCode = 4,
        /// <summary>班级代码</summary>
        ClassCode = 5,
        /// <summary>学生代码</summary>
        StudentCode = 6,
        /// <summary>处理人</summary>
        Handler = 7,
        /// <summary>调查结果</summary>
        ChangeResult = 8,
        /// <summary>调查信息</summary>
        ChangeInfo = 9,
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
    public  interface IBmScorExamScoreChange
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamScoreChange(TBrScorExamScoreChange info);
        /// <summary>查询对象</summary>
        TBrScorExamScoreChangeSet ReadScorExamScoreChange(TBrScorExamScoreChange info, TBrScorExamScoreChangeFields fields, TBrScorExamScoreChangeOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamScoreChangeSet ReadScorExamScoreChange(string [] codes,TBrScorExamScoreChangeFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamScoreChange(TBrScorExamScoreChange info, TBrScorExamScoreChangeFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScoreChange(TBrScorExamScoreChange info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScoreChange(string [] codes);
	};
}//end interface namespace
