namespace Galnolor.EpsInterface.ScorExamScore 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamScoreField
    {
        /// <summary>成绩代码</summary>
        ScoreCode = 0,
        /// <summary>考试代码</summary>
        ExamCode = 1,
        /// <summary>县市代码</summary>
        CountyCode = 2,
        /// <summary>学校代码</summary>
        SchoolCode = 3,
        /// <summary>班级代码</summary>
        ClassCode = 4,
        /// <summary>学生代码</summary>
        StudentCode = 5,
        /// <summary>考试总分</summary>
        ExamTotalScore = 6,
        /// <summary>考试平均分</summary>
        ExamAverageScore = 7,
        /// <summary>总分</summary>
        TotalScore = 8,
        /// <summary>平均分</summary>
        AverageScore = 9,
        /// <summary>加减分</summary>
        AddScore = 10,
        /// <summary>学业加减分类型</summary>
        AddScoreType = 11,
        /// <summary>学业加减分原因</summary>
        AddScoreReason = 12,
        /// <summary>考试评语</summary>
        ExamComments = 13,
        /// <summary>市排名</summary>
        CityRanking = 14,
        /// <summary>县市排名</summary>
        CountyRanking = 15,
        /// <summary>学校排名</summary>
        SchoolRanking = 16,
        /// <summary>班级排名</summary>
        ClassRanking = 17,
        /// <summary>是否节度考试</summary>
        IsJiedu = 18,
        /// <summary>是否有效</summary>
        IsEffect = 19,
        /// <summary>是否停用</summary>
        IsFail = 20,
        /// <summary>建档人员</summary>
        MakeMan = 21,
        /// <summary>建档日期</summary>
        MakeTime = 22,
        /// <summary>修档人员</summary>
        EditMan = 23,
        /// <summary>修档日期</summary>
        EditTime = 24,
        /// <summary>备注信息</summary>
        Remark = 25,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScorExamScore
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamScore(TBrScorExamScore info);
        /// <summary>查询对象</summary>
        TBrScorExamScoreSet ReadScorExamScore(TBrScorExamScore info, TBrScorExamScoreFields fields, TBrScorExamScoreOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamScoreSet ReadScorExamScore(string [] codes,TBrScorExamScoreFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamScore(TBrScorExamScore info, TBrScorExamScoreFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScore(TBrScorExamScore info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScore(string [] codes);
	};
}//end interface namespace
