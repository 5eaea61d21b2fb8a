/*
 * Declares the field numbering for five kinds of student archive records (guardian, family member,
 * funding, resume and specialty) and one interface that gathers their data operations. Each enum
 * numbers its members from 0 without gaps. Each starts with that record's own ID, then puts
 * StudentSource at 1 and StudentId at 2, and ends with the IsFail, MakeMan, MakeTime, EditMan,
 * EditTime and Remark block. The interface repeats one set of six operations for every record
 * kind: create, read by example with field, order and paging arguments, read by an array of codes,
 * update with chosen fields, and delete either by example or by codes.
 */
namespace Galnolor.EpsInterface.StudentArchives 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStudentGuardianField
    {
        /// <summary>学生监护人主键ID</summary>
        GuardianId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>监护人姓名</summary>
        GuardianName = 3,
        /// <summary>与学生关系</summary>
        Relation = 4,
        /// <summary>证件类型</summary>
        CredType = 5,
        /// <summary>证件号码</summary>
        CredNumber = 6,
        /// <summary>工作单位名称</summary>
        CompanyName = 7,
        /// <summary>监护人联系方式</summary>
        Contact = 8,
        /// <summary>家庭住址</summary>
        Address = 9,
        /// <summary>邮编</summary>
        ZipCode = 10,
        /// <summary>邮件地址</summary>
        Email = 11,
        /// <summary>是否失效</summary>
        IsFail = 12,
        /// <summary>建档人员</summary>
        MakeMan = 13,
        /// <summary>建档日期</summary>
        MakeTime = 14,
        /// <summary>修档人员</summary>
        EditMan = 15,
        /// <summary>修档日期</summary>
        EditTime = 16,
        /// <summary>备注信息</summary>
        Remark = 17,
    }
    /// <summary>
    /// Field numbers for a family member record, 0 through 13. Every value is written out, so
    /// moving a member keeps its number. Inserting one in the middle means renumbering every member
    /// after it, as in the other enums here. Contact is 5 here but 8 in BrStudentGuardianField,
    /// while CompanyName happens to be 7 in both. A number taken from one enum must therefore not
    /// be read through another, even where the member names match.
    /// </summary>
    public enum BrStudentFamilyMembersField
    {
        /// <summary>学生成员主键ID</summary>
        MemberId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>家庭成员姓名</summary>
        MemberName = 3,
        /// <summary>家庭成员与学生关系</summary>
        FamilyRelation = 4,
        /// <summary>家庭成员联系方式</summary>
        Contact = 5,
        /// <summary>家庭成员职业</summary>
        Profession = 6,
        /// <summary>家庭成员工作单位</summary>
        CompanyName = 7,
        /// <summary>是否失效</summary>
        IsFail = 8,
        /// <summary>建档人员</summary>
        MakeMan = 9,
        /// <summary>建档日期</summary>
        MakeTime = 10,
        /// <summary>修档人员</summary>
        EditMan = 11,
        /// <summary>修档日期</summary>
        EditTime = 12,
        /// <summary>备注信息</summary>
        Remark = 13,
    }
    /// <summary>
    /// Field numbers for a funding record, 0 through 14. It is declared before
    /// BrStudentResumeField, while IBmStudentArchives lists the resume operations before the
    /// funding ones. The order of declaration has no effect, since each member's value is set
    /// explicitly. IncomeYear, FundingDate and FundingAmount sit at 6 to 8, directly before IsFail
    /// at 9. Adding another funding detail ahead of IsFail would shift all six audit numbers, up to
    /// Remark at 14, by one.
    /// </summary>
    public enum BrStudentFundingField
    {
        /// <summary>学生资助主键ID</summary>
        FundingId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>贫困生类别</summary>
        PoorCate = 3,
        /// <summary>致贫原因</summary>
        PoorReason = 4,
        /// <summary>接受帮扶</summary>
        HelpPoorType = 5,
        /// <summary>年度</summary>
        IncomeYear = 6,
        /// <summary>资助时间</summary>
        FundingDate = 7,
        /// <summary>资助金额(元)</summary>
        FundingAmount = 8,
        /// <summary>是否失效</summary>
        IsFail = 9,
        /// <summary>建档人员</summary>
        MakeMan = 10,
        /// <summary>建档日期</summary>
        MakeTime = 11,
        /// <summary>修档人员</summary>
        EditMan = 12,
        /// <summary>修档日期</summary>
        EditTime = 13,
        /// <summary>备注信息</summary>
        Remark = 14,
    }
    /// <summary>
    /// Field numbers for a resume entry, 0 through 13. StartDate and EndDate are separate members
    /// at 3 and 4. This enum has the same length as BrStudentFamilyMembersField, and both put
    /// IsFail at 8 and Remark at 13. So the audit block has the same numbers in these two enums,
    /// and in no other enum in this file. Adding a member to only one of them breaks that match.
    /// </summary>
    public enum BrStudentResumeField
    {
        /// <summary>学生简历主键ID</summary>
        ResumeId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>简历开始时间</summary>
        StartDate = 3,
        /// <summary>简历结束时间</summary>
        EndDate = 4,
        /// <summary>学校名称</summary>
        SchoolName = 5,
        /// <summary>学生主要职位</summary>
        Post = 6,
        /// <summary>证明人</summary>
        ProvePeople = 7,
        /// <summary>是否失效</summary>
        IsFail = 8,
        /// <summary>建档人员</summary>
        MakeMan = 9,
        /// <summary>建档日期</summary>
        MakeTime = 10,
        /// <summary>修档人员</summary>
        EditMan = 11,
        /// <summary>修档日期</summary>
        EditTime = 12,
        /// <summary>备注信息</summary>
        Remark = 13,
    }
    /// <summary>
    /// Field numbers for a specialty or award record, 0 through 12, the shortest enum in this file.
    /// Besides StudentId at 2, it carries StudentItemId at 3, a third ID field that the other
    /// archive enums lack. Because of that extra member, AwardCate, ScoreRanking and AwardDate
    /// occupy 4 to 6, and the audit block starts at IsFail 7 instead of following directly after
    /// the student fields.
    /// </summary>
    public enum BrSduentSpecialtyField
    {
        /// <summary>特长表主键ID</summary>
        SpecialId = 0,
        /// <summary>学生来源代码</summary>
        StudentSource = 1,
        /// <summary>学生/考生主键ID</summary>
        StudentId = 2,
        /// <summary>学生个人项目主键ID</summary>
        StudentItemId = 3,
        /// <summary>奖项类别</summary>
        AwardCate = 4,
        /// <summary>成绩名次</summary>
        ScoreRanking = 5,
        /// <summary>获奖日期</summary>
        AwardDate = 6,
        /// <summary>是否失效</summary>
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
    public  interface IBmStudentArchives
    {
        /// <summary>增加数据</summary>
        bool CreateStudentGuardian(TBrStudentGuardian info);
        /// <summary>查询对象</summary>
        TBrStudentGuardianSet ReadStudentGuardian(TBrStudentGuardian info, TBrStudentGuardianFields fields, TBrStudentGuardianOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentGuardianSet ReadStudentGuardian(string [] codes,TBrStudentGuardianFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentGuardian(TBrStudentGuardian info, TBrStudentGuardianFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentGuardian(TBrStudentGuardian info);
        /// <summary>删除数据</summary>
        bool DeleteStudentGuardian(string [] codes);

        /// <summary>增加数据</summary>
        bool CreateStudentFamilyMembers(TBrStudentFamilyMembers info);
        /// <summary>查询对象</summary>
        TBrStudentFamilyMembersSet ReadStudentFamilyMembers(TBrStudentFamilyMembers info, TBrStudentFamilyMembersFields fields, TBrStudentFamilyMembersOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentFamilyMembersSet ReadStudentFamilyMembers(string [] codes,TBrStudentFamilyMembersFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentFamilyMembers(TBrStudentFamilyMembers info, TBrStudentFamilyMembersFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentFamilyMembers(TBrStudentFamilyMembers info);
        /// <summary>删除数据</summary>
        bool DeleteStudentFamilyMembers(string [] codes);

        /// <summary>增加数据</summary>
        bool CreateStudentResume(TBrStudentResume info);
        /// <summary>查询对象</summary>
        TBrStudentResumeSet ReadStudentResume(TBrStudentResume info, TBrStudentResumeFields fields, TBrStudentResumeOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentResumeSet ReadStudentResume(string [] codes,TBrStudentResumeFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentResume(TBrStudentResume info, TBrStudentResumeFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentResume(TBrStudentResume info);
        /// <summary>删除数据</summary>
        bool DeleteStudentResume(string [] codes);

        /// <summary>增加数据</summary>
        bool CreateStudentFunding(TBrStudentFunding info);
        /// <summary>查询对象</summary>
        TBrStudentFundingSet ReadStudentFunding(TBrStudentFunding info, TBrStudentFundingFields fields, TBrStudentFundingOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentFundingSet ReadStudentFunding(string [] codes,TBrStudentFundingFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentFunding(TBrStudentFunding info, TBrStudentFundingFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentFunding(TBrStudentFunding info);
        /// <summary>删除数据</summary>
        bool DeleteStudentFunding(string [] codes);

        /// <summary>增加数据</summary>
        bool CreateSduentSpecialty(TBrSduentSpecialty info);
        /// <summary>查询对象</summary>
        TBrSduentSpecialtySet ReadSduentSpecialty(TBrSduentSpecialty info, TBrSduentSpecialtyFields fields, TBrSduentSpecialtyOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrSduentSpecialtySet ReadSduentSpecialty(string [] codes,TBrSduentSpecialtyFields fields);
        /// <summary>修改数据</summary>
        bool UpdateSduentSpecialty(TBrSduentSpecialty info, TBrSduentSpecialtyFields fields);
        /// <summary>删除数据</summary>
        bool DeleteSduentSpecialty(TBrSduentSpecialty info);
        /// <summary>删除数据</summary>
        bool DeleteSduentSpecialty(string [] codes);
	};
}//end interface namespace
