namespace Galnolor.EpsInterface.ScorExamTeacher 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrScorExamTeacherField
    {
        /// <summary>考试教师编号</summary>
        ExamTeacherID = 0,
        /// <summary>考试代码</summary>
        ExamCode = 1,
        /// <summary>学校代码</summary>
        SchoolCode = 2,
        /// <summary>班级代码</summary>
        ClassCode = 3,
        /// <summary>课程代码</summary>
        CourseCode = 4,
        /// <summary>教师代码</summary>
        TeacherCode = 5,
        /// <summary>是否停用</summary>
        IsFail = 6,
        /// <summary>建档人员</summary>
        MakeMan = 7,
        /// <summary>建档日期</summary>
        MakeTime = 8,
        /// <summary>修档人员</summary>
        EditMan = 9,
        /// <summary>修档日期</summary>
        EditTime = 10,
        /// <summary>备注信息</summary>
        Remark = 11,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmScorExamTeacher
    {
        /// <summary>增加数据</summary>
        bool CreateScorExamTeacher(TBrScorExamTeacher info);
        /// <summary>查询对象</summary>
        TBrScorExamTeacherSet ReadScorExamTeacher(TBrScorExamTeacher info, TBrScorExamTeacherFields fields, TBrScorExamTeacherOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrScorExamTeacherSet ReadScorExamTeacher(string [] codes,TBrScorExamTeacherFields fields);
        /// <summary>修改数据</summary>
        bool UpdateScorExamTeacher(TBrScorExamTeacher info, TBrScorExamTeacherFields fields);
        /// <summary>删除数据</summary>
        bool DeleteScorExamTeacher(TBrScorExamTeacher info);
        /// <summary>删除数据</summary>
        bool DeleteScorExamTeacher(string [] codes);
	};
}//end interface namespace
