namespace Galnolor.BasicWrapper.Lexical
{
    #region 数据类型
    /// <summary>
    /// 词库类型。
    /// </summary>
    public enum WbLexicalType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,

        #region Lemma
        /// <summary>
        /// 民族。
        /// </summary>
        National = 10000,

        /// <summary>
        /// 政治面貌。
        /// </summary>
        PoliticalAffiliation = 10001,

        /// <summary>
        /// 婚姻状况。
        /// </summary>
        MaritalStatus = 10002,

        /// <summary>
        /// 学位。
        /// </summary>
        Degree = 10003,

        /// <summary>
        /// 学历。
        /// </summary>
        Educated = 10004,

        /// <summary>
        /// 证件类型。
        /// </summary>
        CertificateType = 10005,

        /// <summary>
        /// 外语语种。
        /// </summary>
        Foreign = 10006,
        /// <summary>
        /// 数据来源类型。
        /// </summary>
        SourceType = 10007,
        /// <summary>
        /// 职务职称级别。
        /// </summary>
        CLevel = 10008,

        /// <summary>
        /// 岗位代码。
        /// </summary>
        PostTypeCode = 10009,

        /// <summary>
        /// 单位性质。
        /// </summary>
        KindCode = 10010,

        /// <summary>
        /// 行政区划代码。
        /// </summary>
        RedTownCode = 10011,
        /// <summary>
        /// 周次。
        /// </summary>
        Week = 10012,
        /// <summary>
        /// 课次。
        /// </summary>
        Lesson = 10013,
        #endregion

        #region 学校信息

        /// <summary>
        /// 学校性质。
        /// </summary>
        SchoolNature = 10101,

        /// <summary>
        /// 学段。
        /// </summary>
        LearningStage = 10102,

        /// <summary>
        /// 重点级别。
        /// </summary>
        FocusLevel = 10103,

        /// <summary>
        /// 示范级别。
        /// </summary>
        DemonStrationLevel = 10104,

        /// <summary>
        /// 办学层次。
        /// </summary>
        SchoolRunLevel = 10105,

        /// <summary>
        /// 教师工作单位性质。
        /// </summary>
        CompanyNature = 10106,

        #endregion

        #region 教师信息

        /// <summary>
        /// 语种。
        /// </summary>
        Language = 10200,

        /// <summary>
        /// 星级教师。
        /// </summary>
        WellTeacher = 10201,

        /// <summary>
        /// 教师类型。
        /// </summary>
        TeacherType = 10202,

        /// <summary>
        /// 教师级别。
        /// </summary>
        TeacherLevel = 10203,

        /// <summary>
        /// 专业职务。
        /// </summary>
        ProfessionalType = 10204,

        /// <summary>
        /// 学科名称。
        /// </summary>
        TeacherSubject = 10205,

        /// <summary>
        /// 家庭关系。
        /// </summary>
        FamilyLink = 10206,

        /// <summary>
        /// 骨干级别。
        /// </summary>
        BackboneLevel = 10207,

        /// <summary>
        /// 专业技术职务。
        /// </summary>
        ProessionalDuty = 10208,

        /// <summary>
        /// 职务。
        /// </summary>
        Duty = 10209,

        #endregion

        #region 办公资源

        /// <summary>
        /// 教室朝向。
        /// </summary>
        ClassRoomFace = 10300,

        /// <summary>
        /// 教室性质。
        /// </summary>
        ClassRoomProperty = 10301,

        #endregion


        #region 教育资源局
        /// <summary>
        /// 学年时间线。
        /// </summary>
        DeadLine = 20000,

        /// <summary>
        /// 岗位类型。
        /// </summary>
        Post = 20001,

        /// <summary>
        /// 工资级别。
        /// </summary>
        WageLevel = 20002,

        /// <summary>
        /// 解除合同原因。
        /// </summary>
        RemoveReason = 20003,
        #endregion

        #region 学生成长档案
        /// <summary>
        /// 入校方式。
        /// </summary>
        Entranceway = 30001,

        /// <summary>
        /// 学生类别。
        /// </summary>
        StudentCategory = 30002,

        /// <summary>
        /// 血型。
        /// </summary>
        BloodType = 30003,

        /// <summary>
        /// 出生地类型。
        /// </summary>
        HomeTown = 30004,

        /// <summary>
        /// 国外和港澳台地区。
        /// </summary>
        Overseas = 30005,

        /// <summary>
        /// 健康状况。
        /// </summary>
        HealthState = 30006,

        /// <summary>
        /// 就读方式。
        /// </summary>
        StudyWay = 30007,

        /// <summary>
        /// 在籍状态。
        /// </summary>
        RegisterStatus = 30008,

        /// <summary>
        /// 班级类别。
        /// </summary>
        ClassCategory = 30009,

        /// <summary>
        /// 班级类型。
        /// </summary>
        ClassType = 30010,

        /// <summary>
        /// 科目类型。
        /// </summary>
        SubjectType = 30011,

        /// <summary>
        /// 学制。
        /// </summary>
        SchoolSystem = 30012,

        /// <summary>
        /// 家庭关系。
        /// </summary>
        FamilyRelation = 30013,

        /// <summary>
        /// 专业技术职务。
        /// </summary>
        HeldPositions = 30014,

        /// <summary>
        /// 特长项目。
        /// </summary>
        SpecialItem = 30015,

        /// <summary>
        /// 奖励类别。
        /// </summary>
        AwardCategory = 30016,

        /// <summary>
        /// 名次。
        /// </summary>
        ScoreRanking = 30017,

        /// <summary>
        /// 贫困生类别。
        /// </summary>
        PoorCategory = 30018,

        /// <summary>
        /// 助学帮困类别。
        /// </summary>
        HelpPoorType = 30019,

        /// <summary>
        /// 奖励类别。
        /// </summary>
        RewardCategory = 30020,

        /// <summary>
        /// 惩处级别。
        /// </summary>
        PenalityLevel = 30021,

        /// <summary>
        /// 毕业类型。
        /// </summary>
        GraduateType = 30022,

        /// <summary>
        /// 成绩定性。
        /// </summary>
        ScoreQualitative = 30023,

        /// <summary>
        /// 奖励级别。
        /// </summary>
        RewardLevel = 30034,
        #endregion

        #region 教学资源
        /// <summary>
        /// 教育级别。
        /// </summary>
        EduType = 40001,

        /// <summary>
        /// 资源类型。
        /// </summary>
        ResourceType = 40002,

        /// <summary>
        /// 资源形式。
        /// </summary>
        ResourceStyle = 40003,

        /// <summary>
        /// 版本来源。
        /// </summary>
        RSourceCode = 40004,

        /// <summary>
        /// 专题栏目。
        /// </summary>
        FieldCode = 40005,

        /// <summary>
        /// 资源属性。
        /// </summary>
        ResourceAttribute = 40006,

        #endregion

        #region 国有资产

        /// <summary>
        /// 车辆使用状态。
        /// </summary>
        Car_UseState = 41000,

        /// <summary>
        /// 车辆使用类型。
        /// </summary>
        Car_UseType = 41001,

        /// <summary>
        /// 房屋计量单位。
        /// </summary>
        House_Measure = 41002,

        /// <summary>
        /// 房屋结构。
        /// </summary>
        House_BuildStructure = 41003,

        /// <summary>
        /// 房屋权属。
        /// </summary>
        House_Property = 41004,

        /// <summary>
        /// 房屋使用状态。
        /// </summary>
        House_UseState = 41005,

        /// <summary>
        /// 电工电子计量单位。
        /// </summary>
        Electronic_Measure = 41006,

        /// <summary>
        /// 电工电子使用状态。
        /// </summary>
        Electronic_UseState = 41007,

        /// <summary>
        /// 办公家具及用具计量单位。
        /// </summary>
        Furniture_Measure = 41008,

        /// <summary>
        /// 办公家具及用具使用状态。
        /// </summary>
        Furniture_UseState = 41009,

        /// <summary>
        /// 一般设备计量单位。
        /// </summary>
        General_Measure = 41010,

        /// <summary>
        /// 一般设备使用状态。
        /// </summary>
        General_UseState = 41011,

        /// <summary>
        /// IT设备计量单位。
        /// </summary>
        IT_Measure = 41012,

        /// <summary>
        /// IT设备使用状态。
        /// </summary>
        IT_UseState = 41013,

        /// <summary>
        /// 土地备案种类。
        /// </summary>
        Land_RecordType = 41014,

        /// <summary>
        /// 土地使用权人类型。
        /// </summary>
        Land_OwnerType = 41015,

        /// <summary>
        /// 土地使用权属。
        /// </summary>
        Land_Property = 41016,

        /// <summary>
        /// 土地使用状态。
        /// </summary>
        Land_UseState = 41017,

        /// <summary>
        /// 土地来源。
        /// </summary>
        Land_LandSource = 41018,

        #endregion

        #region 成绩录入
        /// <summary>
        /// 加分类型。
        /// </summary>
        Score_AddScoreType = 130000,
        #endregion

        #region 媒体素材
        /// <summary>
        /// 维护周期。
        /// </summary>
        MediaAsset_UpdateCycle = 140000,
        /// <summary>
        /// 数据项属性类别。
        /// </summary>
        MediaAsset_DataItemPropertyType = 140001,
        /// <summary>
        /// 教学方式。
        /// </summary>
        MediaAsset_TeachingMode = 140002



        #endregion
    }
    #endregion
}
