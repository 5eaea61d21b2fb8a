namespace Galnolor.EpsInterface.ScorExamInfo 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamInfoField
    {
        /// <summary>考试代码</summary>
        ExamCode = 0,
        /// <summary>考试名称</summary>
        ExamName = 1,
        /// <summary>考试方式</summary>
        ExamStyle = 2,
        /// <summary>考试类型</summary>
        ExamType = 3,
        /// <summary>学年代码</summary>
        SchoolYearID = 4,
        /// <summary>学期代码</summary>
        SchoolTermID = 5,
        /// <summary>学段</summary>
        SchoolStage = 6,
        /// <summary>年级代码</summary>
        GradeID = 7,
        /// <summary>考试状态</summary>
        ExamState = 8,
        /// <summary>考试时间范围</summary>
        ExamDate = 9,
        /// <summary>考试信息</summary>
        ExamInfo = 10,
        /// <summary>是否停用</summary>
        IsFail = 11,
        /// <summary>建档人员</summary>
        MakeMan = 12,
        /// <summary>建档日期</summary>
        MakeTime = 13,
        /// <summary>修档人员</summary>
        EditMan = 14,
        /// <summary>修档日期</summary>
        EditTime = 15,
        /// <summary>备注信息</summary>
        Remark = 16,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScorExamInfo
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamInfo(TBrScorExamInfo info);
        /// <summary>查询对象</summary>
        TBrScorExamInfoSet ReadScorExamInfo(TBrScorExamInfo info, TBrScorExamInfoFields fields, TBrScorExamInfoOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamInfoSet ReadScorExamInfo(string [] codes,TBrScorExamInfoFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamInfo(TBrScorExamInfo info, TBrScorExamInfoFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamInfo(TBrScorExamInfo info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamInfo(string [] codes);
	};
}//end interface namespace
