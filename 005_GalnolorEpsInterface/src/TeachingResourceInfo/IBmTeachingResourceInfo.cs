using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceInfo
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingResourceInfo
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingResourceInfo(TBrTeachingResourceInfo info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingResourceInfoSet ReadTeachingResourceInfo(TBrTeachingResourceInfo info, TBrTeachingResourceInfoFields fields, TBrTeachingResourceInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingResourceInfoSet ReadTeachingResourceInfo(string[] codes, TBrTeachingResourceInfoFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingResourceInfo(TBrTeachingResourceInfo info, TBrTeachingResourceInfoFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceInfo(TBrTeachingResourceInfo info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceInfo(string[] codes);
    }

    #region TBrTeachingResourceInfo
    /// <summary>
    /// Field names of a teaching resource. This is the largest enum here, and values are implicit,
    /// so any insertion renumbers every member after it.
    /// </summary>
    public enum BrTeachingResourceInfoField
    {
        /// <summary>
        /// 资源ID
        /// </summary>
        ResourceCode,
        /// <summary>
        /// 资源类别
        /// </summary>
        ResourceCategory,

        /// <summary>
        /// 来源系统--财务表
        /// </summary>
        SystemCode,
        /// <summary>
        /// 创建单位
        /// </summary>
        UnitCode,
        /// <summary>
        /// Refers to an FTP server entry by its FtpCode.
        /// </summary>
        FtpCode,
        FieldCode,
        SubjectCode,
        TermCode,
        SchoolYearCode,
        TeachingMaterialsCode,
        ChapterCode,
        SubjectContentId,
        ResourcesAttributeCode,
        /// <summary>
        /// Members ending in Strings hold several codes in one value.
        /// </summary>
        ApplicableTermCodeStrings,
        UserCodeStrings,
        EduType,
        ResourcesCode,
        ResourcesTitle,
        ResourcesMemo,
        ResourcesContent,
        ResourcesType,
        ResourcesVersion,
        LanguageCode,
        CourseCode,
        KnowledgeCode,
        ResourcesStyle,
        ResourcesKeyWords,
        ResourcesPress,
        ResourcesAuthor,
        /// <summary>
        /// Counters and the average mark are stored as fields of the resource itself.
        /// </summary>
        ClickCounts,
        DownLoadCounts,
        FavoriteCounts,
        CommentCounts,
        AvgMarks,
        DownloadIntegral,
        IsRecommend,
        RecommendCode,
        RecommendDate,
        GetWay,
        /// <summary>
        /// Audit status together with AuditorCode and AuditDate record the review of the resource.
        /// </summary>
        ResourcesAuditStatus,
        AuditorCode,
        AuditDate,
        IsFail,
        /// <summary>
        /// ---userCode
        /// </summary>
        MakeMan,
        /// <summary>
        /// MakeManType accompanies MakeMan, which per its own comment holds a userCode.
        /// </summary>
        MakeManType,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
