/*
 * Declares the field numbering for two student records, a return to school and an enrollment
 * change, plus one interface with parallel data operations for both. Each enum numbers its members
 * from 0 without gaps and ends with the IsFail, MakeMan, MakeTime, EditMan, EditTime and Remark
 * block. The interface declares the six enrollment change operations first and then the same six
 * for return to school. These are: create, read by example with field, order and paging arguments,
 * read by an array of codes, update with chosen fields, and delete either by example or by codes.
 */
namespace Galnolor.EpsInterface.StudentEnrollChange 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStudentBackToSchoolField
    {
        /// <summary>返校主键ID</summary>
        BackToId = 0,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 1,
        /// <summary>学生来源代码</summary>
        StudentSource = 2,
        /// <summary>学生异动主键ID</summary>
        ChangeId = 3,
        /// <summary>返校原因</summary>
        BackToReason = 4,
        /// <summary>返校时间</summary>
        BackToDate = 5,
        /// <summary>审核状态</summary>
        ApprovalStatus = 6,
        /// <summary>审核时间(批准时间)</summary>
        ApprovalDate = 7,
        /// <summary>批复字号</summary>
        ApprovalNumber = 8,
        /// <summary>管理部门</summary>
        Managers = 9,
        /// <summary>审核日期</summary>
        ManagersDate = 10,
        /// <summary>是否失效</summary>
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
    /// <summary>
    /// Field numbers for an enrollment change record, 0 through 29. Many members come in before and
    /// after pairs: OldSecondary/Secondary (12/13), OldClass/Class (14/15), OldSchool/School
    /// (16/17) and OldSchoolRollCode/SchoolRollCode (18/19). StudentSource and StudentId are 1 and
    /// 2 here but 2 and 1 in BrStudentBackToSchoolField. That enum also repeats ChangeId at 3 and
    /// gives ApprovalStatus and the other shared approval names different numbers. So a value from
    /// one enum cannot stand for the same field in the other. IsBackToSchool sits at 23, just
    /// before the audit block.
    /// </summary>
    public enum BrStudentEnrollChangeField
    {
        /// <summary>学生异动主键ID</summary>
        ChangeId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>学生异动类别</summary>
        ChangeCateId = 3,
        /// <summary>是否转出地区</summary>
        IsAreaChange = 4,
        /// <summary>转出日期</summary>
        ChangeDate = 5,
        /// <summary>转出原因</summary>
        ChangeReason = 6,
        /// <summary>审核状态</summary>
        ApprovalStatus = 7,
        /// <summary>去向</summary>
        ChangeDirection = 8,
        /// <summary>社保中心证明</summary>
        ProveCompany = 9,
        /// <summary>审核时间(批准时间)</summary>
        ApprovalDate = 10,
        /// <summary>批复字号</summary>
        ApprovalNumber = 11,
        /// <summary>异动前学段</summary>
        OldSecondary = 12,
        /// <summary>异动后学段</summary>
        Secondary = 13,
        /// <summary>异动前班号</summary>
        OldClass = 14,
        /// <summary>异动后班号</summary>
        Class = 15,
        /// <summary>异动前学校</summary>
        OldSchool = 16,
        /// <summary>异动后学校</summary>
        School = 17,
        /// <summary>异动前学籍号</summary>
        OldSchoolRollCode = 18,
        /// <summary>异动后学籍号</summary>
        SchoolRollCode = 19,
        /// <summary>学校意见</summary>
        SchoolIdea = 20,
        /// <summary>管理部门</summary>
        Managers = 21,
        /// <summary>审核日期</summary>
        ManagersDate = 22,
        /// <summary>是否已返校</summary>
        IsBackToSchool = 23,
        /// <summary>是否失效</summary>
        IsFail = 24,
        /// <summary>建档人员</summary>
        MakeMan = 25,
        /// <summary>建档日期</summary>
        MakeTime = 26,
        /// <summary>修档人员</summary>
        EditMan = 27,
        /// <summary>修档日期</summary>
        EditTime = 28,
        /// <summary>备注信息</summary>
        Remark = 29,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmStudentEnrollChange
    {
        /// <summary>增加数据</summary>
        bool CreateStudentEnrollChange(TBrStudentEnrollChange info);
        /// <summary>查询对象</summary>
        TBrStudentEnrollChangeSet ReadStudentEnrollChange(TBrStudentEnrollChange info, TBrStudentEnrollChangeFields fields, TBrStudentEnrollChangeOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentEnrollChangeSet ReadStudentEnrollChange(string [] codes,TBrStudentEnrollChangeFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentEnrollChange(TBrStudentEnrollChange info, TBrStudentEnrollChangeFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentEnrollChange(TBrStudentEnrollChange info);
        /// <summary>删除数据</summary>
        bool DeleteStudentEnrollChange(string [] codes);

        /// <summary>增加数据</summary>
        bool CreateStudentBackToSchool(TBrStudentBackToSchool info);
        /// <summary>查询对象</summary>
        TBrStudentBackToSchoolSet ReadStudentBackToSchool(TBrStudentBackToSchool info, TBrStudentBackToSchoolFields fields, TBrStudentBackToSchoolOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentBackToSchoolSet ReadStudentBackToSchool(string [] codes,TBrStudentBackToSchoolFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentBackToSchool(TBrStudentBackToSchool info, TBrStudentBackToSchoolFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentBackToSchool(TBrStudentBackToSchool info);
        /// <summary>删除数据</summary>
        bool DeleteStudentBackToSchool(string [] codes);
	};
}//end interface namespace
