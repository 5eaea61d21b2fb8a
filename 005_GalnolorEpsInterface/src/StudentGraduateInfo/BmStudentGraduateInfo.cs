namespace Galnolor.EpsInterface.StudentGraduateInfo 
{
	using System.Data.SqlClient;
    using Galnolor.CoDatabase;

    ///
    /// <summary>行为字段枚举</summary>
    /// 
    public enum BrStudentGraduateInfoField
    {
        /// <summary>学生/考生主键ID</summary>
        StudentId = 0,
        /// <summary>学籍编号</summary>
        SchoolRollCode = 1,
        /// <summary>学号</summary>
        StudentNumber = 2,
        /// <summary>学生/考生姓名</summary>
        StudentName = 3,
        /// <summary>学生曾用名</summary>
        UsedName = 4,
        /// <summary>姓名拼音</summary>
        NamePinYin = 5,
        /// <summary>入学时间</summary>
        EnterDate = 6,
        /// <summary>入学方式</summary>
        EnterRanceWay = 7,
        /// <summary>学生类别</summary>
        StudentCategory = 8,
        /// <summary>证件类型</summary>
        CredentialsType = 9,
        /// <summary>证件号码</summary>
        CredentialsNumber = 10,
        /// <summary>性别代码</summary>
        Sex = 11,
        /// <summary>血型</summary>
        BloodType = 12,
        /// <summary>出生日期</summary>
        Birthday = 13,
        /// <summary>是否独生子女</summary>
        IsOnlyChild = 14,
        /// <summary>是否流动人口</summary>
        IsFlowPeople = 15,
        /// <summary>籍贯</summary>
        HomeTown = 16,
        /// <summary>民族代码</summary>
        Nation = 17,
        /// <summary>是否归国侨胞</summary>
        Overseas = 18,
        /// <summary>健康状况</summary>
        HealthState = 19,
        /// <summary>政治面貌</summary>
        Political = 20,
        /// <summary>政治面貌获得时间</summary>
        EnterDatePolitical = 21,
        /// <summary>现住地址</summary>
        Address = 22,
        /// <summary>户口所在地</summary>
        AccountAddress = 23,
        /// <summary>国别代码</summary>
        Country = 24,
        /// <summary>联系方式</summary>
        Contact = 25,
        /// <summary>通讯地址</summary>
        MailingAddress = 26,
        /// <summary>邮政编码</summary>
        ZipCode = 27,
        /// <summary>电子邮箱</summary>
        Email = 28,
        /// <summary>其他联系方式</summary>
        OtherWay = 29,
        /// <summary>个人主页地址</summary>
        HomePage = 30,
        /// <summary>人员照片</summary>
        Photo = 31,
        /// <summary>审核状态</summary>
        ApprovalStatus = 32,
        /// <summary>学籍状态</summary>
        SchoolRollState = 33,
        /// <summary>学生来源</summary>
        StudentSource = 34,
        /// <summary>考生所在地</summary>
        SourceArea = 35,
        /// <summary>学习方式</summary>
        StudyWay = 36,
        /// <summary>学籍建档状态</summary>
        RegisterStatus = 37,
        /// <summary>县市代码</summary>
        CountiesCode = 38,
        /// <summary>学校代码</summary>
        SchoolCode = 39,
        /// <summary>班级代码</summary>
        ClassCode = 40,
        /// <summary>专科编号</summary>
        CollegeCode = 41,
        /// <summary>专业编号</summary>
        ProfessCode = 42,
        /// <summary>学段</summary>
        Secondary = 43,
        /// <summary>班别</summary>
        ClassNumber = 44,
        /// <summary>分数类型</summary>
        ScoreCategory = 45,
        /// <summary>入学分数</summary>
        Score = 46,
        /// <summary>原毕业学校(小升初)</summary>
        OldGraduateSchool = 47,
        /// <summary>原学段</summary>
        OldSecondary = 48,
        /// <summary>原班号</summary>
        OldClassNumber = 49,
        /// <summary>是否择校</summary>
        IsChoiceSchool = 50,
        /// <summary>原学籍号</summary>
        OldSchoolRoll = 51,
        /// <summary>转出原因</summary>
        ChangeReason = 52,
        /// <summary>异动日期</summary>
        ChangeDate = 53,
        /// <summary>学校意见</summary>
        SchoolIdea = 54,
        /// <summary>管理部门</summary>
        Managers = 55,
        /// <summary>审核日期</summary>
        ManagersDate = 56,
        /// <summary>报名序号</summary>
        CollegeNumber = 57,
        /// <summary>准考证号</summary>
        TestTicketNumber = 58,
        /// <summary>毕业类别</summary>
        GraduateType = 59,
        /// <summary>毕业证书号</summary>
        GraduateCertificateNumber = 60,
        /// <summary>离校时间</summary>
        EndDate = 61,
        /// <summary>离校原因</summary>
        EndReason = 62,
        /// <summary>离校备注</summary>
        EndComment = 63,
        /// <summary>分数形式</summary>
        GraduateScoreType = 64,
        /// <summary>毕业成绩</summary>
        GraduateScore = 65,
        /// <summary>是否失效</summary>
        IsFail = 66,
        /// <summary>建档人员</summary>
        MakeMan = 67,
        /// <summary>建档日期</summary>
        MakeTime = 68,
        /// <summary>修档人员</summary>
        EditMan = 69,
        /// <summary>修档日期</summary>
        EditTime = 70,
        /// <summary>备注信息</summary>
        Remark = 71,
        /// <summary>是否注销</summary>
        IsDelete = 72,
        /// <summary>是否已开通学生账号</summary>
        IsHaveAccount = 73,
        /// <summary>是否已开通家长账号</summary>
        IsHaveParentAccount = 74,
    }

    ///
    /// <summary>表对象操作接口对象</summary>
    /// 
    public  interface IBmStudentGraduateInfo
    {
        /// <summary>增加数据</summary>
        bool CreateStudentGraduateInfo(TBrStudentGraduateInfo info);
        /// <summary>查询对象</summary>
        TBrStudentGraduateInfoSet ReadStudentGraduateInfo(TBrStudentGraduateInfo info, TBrStudentGraduateInfoFields fields, TBrStudentGraduateInfoOrders orders, TCoPageObject page);
        /// <summary>查询对象</summary>
        TBrStudentGraduateInfoSet ReadStudentGraduateInfo(string [] codes,TBrStudentGraduateInfoFields fields);
        /// <summary>修改数据</summary>
        bool UpdateStudentGraduateInfo(TBrStudentGraduateInfo info, TBrStudentGraduateInfoFields fields);
        /// <summary>删除数据</summary>
        bool DeleteStudentGraduateInfo(TBrStudentGraduateInfo info);
        /// <summary>删除数据</summary>
        bool DeleteStudentGraduateInfo(string [] codes);
	};
}//end interface namespace
