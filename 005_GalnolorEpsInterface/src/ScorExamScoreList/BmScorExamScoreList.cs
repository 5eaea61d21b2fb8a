namespace Galnolor.EpsInterface.ScorExamScoreList 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamScoreListField
    {
        /// <summary>成绩列表代码</summary>
        ListCode = 0,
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
        /// <summary>课程代码</summary>
        CourseCode = 7,
        /// <summary>考试评语</summary>
        ExamComments = 8,
        /// <summary>成绩类型</summary>
        ScoreType = 9,
        /// <summary>考试成绩</summary>
        Score = 10,
        /// <summary>考试成绩_原始分值</summary>
        ScorePoint = 11,
        /// <summary>是否缺考</summary>
        IsLackOfExam = 12,
        /// <summary>是否惩戒</summary>
        IsDiscipline = 13,
        /// <summary>市排名</summary>
        CityRanking = 14,
        /// <summary>县市排名</summary>
        CountyRanking = 15,
        /// <summary>学校排名</summary>
        SchoolRanking = 16,
        /// <summary>班级排名</summary>
        ClassRanking = 17,
        /// <summary>是否有效</summary>
        IsEffect = 18,
        /// <summary>是否停用</summary>
        IsFail = 19,
        /// <summary>建档人员</summary>
        MakeMan = 20,
        /// <summary>建档日期</summary>
        MakeTime = 21,
        /// <summary>修档人员</summary>
        EditMan = 22,
        /// <summary>修档日期</summary>
        EditTime = 23,
        /// <summary>备注信息</summary>
        Remark = 24,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScorExamScoreList
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamScoreList(TBrScorExamScoreList info);
        /// <summary>查询对象</summary>
        TBrScorExamScoreListSet ReadScorExamScoreList(TBrScorExamScoreList info, TBrScorExamScoreListFields fields, TBrScorExamScoreListOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamScoreListSet ReadScorExamScoreList(string [] codes,TBrScorExamScoreListFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamScoreList(TBrScorExamScoreList info, TBrScorExamScoreListFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScoreList(TBrScorExamScoreList info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamScoreList(string [] codes);
	};
}//end interface namespace
