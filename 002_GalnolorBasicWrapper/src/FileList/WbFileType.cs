namespace Galnolor.BasicWrapper.FileList
{
    #region 数据类型
    /// <summary>
    /// 文件类型。
    /// </summary>
    public enum WbFileType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 教学资源附件。
        /// </summary>
        Resource = 0,
        /// <summary>
        /// 教学资源内容附件。
        /// </summary>
        ResourceContent = 1,
        /// <summary>
        /// 教学资源目录附件。
        /// </summary>
        ResourceCatalog = 2,
        /// <summary>
        /// 家庭作业附件。
        /// </summary>
        TeachingHomework = 3,
        /// <summary>
        /// 教学环节规划(教学案例)。
        /// </summary>
        UrgentEventSummarize = 4111111,
        /// <summary>
        /// 提问附件。
        /// </summary>
        QuestionQuestion = 160000,
        /// <summary>
        /// 提问回答附件。
        /// </summary>
        QuestionAnalysis = 160001,
        /// <summary>
        /// 集体教案文件。
        /// </summary>
        LessonPlanCollectiveLessonPlan = 110000,
        /// <summary>
        /// 集体教案讨论附件。
        /// </summary>
        LessonPlanCollectiveDiscussionAnnex = 110001,
        /// <summary>
        /// 集体教案语音附件。
        /// </summary>
        LessonPlanCollectiveVoice = 110002,
        /// <summary>
        /// 个人教案。
        /// </summary>
        PersonalPlan = 120001,
        /// <summary>
        /// 个案教案。
        /// </summary>
        UserPlan = 120002,
        /// <summary>
        /// 基础教案。
        /// </summary>
        CommonalityPlan = 120003,
        /// <summary>
        /// 个人资源教案。
        /// </summary>
        RescoucePlan = 120004,
        /// <summary>
        /// 学科指导。
        /// </summary>
        GuidanceFile = 120005,
        /// <summary>
        /// 人员上传附件类型。
        /// </summary>
        PersonFile = 120100,
        /// <summary>
        /// 指导上传附件类型。
        /// </summary>
        GuidFile = 120101,
        /// <summary>
        /// 站点维护附件。
        /// </summary>
        MaintenanceFile = 1100000,
        /// <summary>
        /// 作业附件。
        /// </summary>
        HomeworkFile = 120000,
        /// <summary>
        /// 教学资源。
        /// </summary>
        TeachingResourceInfo = 150000,
        /// <summary>
        /// 疾病。
        /// </summary>
        Disease = 170000,
        /// <summary>
        /// 知识。
        /// </summary>
        Knowledge = 170001,
        /// <summary>
        /// 规划。
        /// </summary>
        Plan = 170002,
        /// <summary>
        /// 活动介绍。
        /// </summary>
        Contest = 200000,
        /// <summary>
        /// 教师联系方式。
        /// </summary>
        TeacherContact = 250000,
        /// <summary>
        /// 教师联系方式续聘信息。
        /// </summary>
        TeacherContactRenew = 250001,
        /// <summary>
        /// 学校文化。
        /// </summary>
        ResourceSchoolFile = 260000,
        /// <summary>
        /// 学校文化栏目。
        /// </summary>
        ResourceSchoolCatalog = 260001,
        /// <summary>
        /// 视频类型。
        /// </summary>
        VideoType = 300000,
        /// <summary>
        /// 视频资源临时类型。
        /// </summary>
        VideoTempType = 300001,
         }
    #endregion
}
