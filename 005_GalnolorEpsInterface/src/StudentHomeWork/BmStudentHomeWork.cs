namespace Galnolor.EpsInterface.StudentHomeWork 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStudentHomeWorkField
    {
        /// <summary>学生作业代码</summary>
        StudHomeWorkCode = 0,
        /// <summary>学生代码</summary>
        StudId = 1,
        /// <summary>作业代码</summary>
        HomeWorkCode = 2,
        /// <summary>提交类型</summary>
        SubmitType = 3,
        /// <summary>最后提交时间</summary>
        LastSubmit = 4,
        /// <summary>作业评价</summary>
        HomeWorkJudge = 5,
        /// <summary>作业成绩</summary>
        HomeWorkScores = 6,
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
    public  interface IBmStudentHomeWork
    {
        /// <summary>增加数据</summary>
        bool CreateStudentHomeWork(TBrStudentHomeWork info);
        /// <summary>查询对象</summary>
        TBrStudentHomeWorkSet ReadStudentHomeWork(TBrStudentHomeWork info, TBrStudentHomeWorkFields fields, TBrStudentHomeWorkOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentHomeWorkSet ReadStudentHomeWork(string [] codes,TBrStudentHomeWorkFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentHomeWork(TBrStudentHomeWork info, TBrStudentHomeWorkFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentHomeWork(TBrStudentHomeWork info);
        /// <summary>删除数据</summary>
        bool DeleteStudentHomeWork(string [] codes);
	};
}//end interface namespace
