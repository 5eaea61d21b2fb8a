#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceUploadInfo
{
    /// <summary>
    /// 资源上传信息表-枚举字段
    /// </summary>
    public enum BrResourceUploadInfoField
    {
        /// <summary>
        /// 上传索引码
        /// </summary>
        UploadCode,
        /// <summary>
        /// 上传类型
        /// </summary>
        UploadType,
        /// <summary>
        /// Mac地址
        /// </summary>
        MacAddress,
        /// <summary>
        /// 上传状态
        /// </summary>
        UploadState,
        /// <summary>
        /// 创建人及索引码
        /// </summary>
        MakeMan,
        /// <summary>
        /// 创建人类型
        /// </summary>
        MakeManType,
        /// <summary>
        /// 创建时间
        /// </summary>
        MakeTime,
        /// <summary>
        /// 资源编码
        /// </summary>
        ResourceCode,
        /// <summary>
        /// 乡镇索引码
        /// </summary>
        TownCode,
        /// <summary>
        /// 学校索引码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// UnitType
        /// </summary>
        UnitType,
        /// <summary>
        /// Field
        /// </summary>
        FieldCode,
        /// <summary>
        /// 科目索引码
        /// </summary>
        SubjectCode,
        /// <summary>
        /// 学期索引码
        /// </summary>
        TermCode,
        /// <summary>
        /// 学年索引码
        /// </summary>
        SchoolYearCode,
        /// <summary>
        /// 教材索引码
        /// </summary>
        TeachingMaterialsCode,
        /// <summary>
        /// 章节索引码
        /// </summary>
        ChapterCode,
        /// <summary>
        /// 科目内容ID
        /// </summary>
        SubjectContentId,
        /// <summary>
        /// 资源属性索引码
        /// </summary>
        ResourcesAttributeCode,
        /// <summary>
        /// 适用学期索引码字符串
        /// </summary>
        ApplicableTermCodeStrings,
        /// <summary>
        /// 用户索引码字符串
        /// </summary>
        UserCodeStrings,
        /// <summary>
        /// EduType
        /// </summary>
        EduType,
        /// <summary>
        /// 资源标题
        /// </summary>
        ResourcesTitle,
        /// <summary>
        /// 资源备注
        /// </summary>
        ResourcesMemo,
        /// <summary>
        /// 资源内容
        /// </summary>
        ResourcesContent,
        /// <summary>
        /// 资源类型
        /// </summary>
        ResourcesType,
        /// <summary>
        /// 资源版本
        /// </summary>
        ResourcesVersion,
        /// <summary>
        /// 资源语言
        /// </summary>
        LanguageCode,
        /// <summary>
        /// 资源课程
        /// </summary>
        CourseCode,
        /// <summary>
        /// 资源知识
        /// </summary>
        KnowledgeCode,
        /// <summary>
        /// 资源形式
        /// </summary>
        ResourcesStyle,
        /// <summary>
        /// 资源关键字
        /// </summary>
        ResourcesKeyWords,
        /// <summary>
        /// 资源出版时间
        /// </summary>
        ResourcesPress,
        /// <summary>
        /// 资源作者
        /// </summary>
        ResourcesAuthor,
        /// <summary>
        /// 资源审核状态
        /// </summary>
        ResourcesAuditStatus,
        /// <summary>
        /// 审核人员索引码
        /// </summary>
        AuditorCode,
        /// <summary>
        /// 审核时间
        /// </summary>
        AuditDate,
        /// <summary>
        /// 点击量
        /// </summary>
        ClickCounts,
        /// <summary>
        /// 下载量
        /// </summary>
        DownLoadCounts,
        /// <summary>
        /// 收藏量
        /// </summary>
        FavoriteCounts,
        /// <summary>
        /// 评论量
        /// </summary>
        CommentCounts,
        /// <summary>
        /// 评分平均值
        /// </summary>
        AvgMarks,
        /// <summary>
        /// 是否分享
        /// </summary>
        IsShare,
        /// <summary>
        /// 分享时间
        /// </summary>
        ShareDate,
        /// <summary>
        /// 是否推荐
        /// </summary>
        IsRecommend,
        /// <summary>
        /// 推荐人员索引码
        /// </summary>
        RecommendCode,
        /// <summary>
        /// 推荐时间
        /// </summary>
        RecommendDate,
        /// <summary>
        /// 是否删除
        /// </summary>
        IsDelete,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 编辑人及索引码
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间
        /// </summary>
        EditTime,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
    }
}
