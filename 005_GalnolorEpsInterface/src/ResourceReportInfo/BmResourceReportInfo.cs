using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceReportInfo
{
	/// <summary>
	/// Report fields come first, at 0 to 3. The resource fields start at 4, so their numbers do not
	/// match any other resource list.
	/// </summary>
	public enum BrResourceReportInfoField : int
	{
		ReportCode = 0,

		ReportState = 1,

		Content = 2,

		ResourceCode = 3,

		/// <summary>
		/// 采集地域
		/// </summary>
		TownCode = 4,

		/// <summary>
		/// 采集学校
		/// </summary>
		SchoolCode = 5,

		/// <summary>
		/// 采集资源单位性质
		/// </summary>
		UnitType = 6,

		/// <summary>
		/// 领域
		/// </summary>
		Field = 7,

		/// <summary>
		/// 学科
		/// </summary>
		SubjectCode = 8,

		/// <summary>
		/// 学段
		/// </summary>
		TermCode = 9,

		/// <summary>
		/// 学年
		/// </summary>
		SchoolYearCode = 10,

		/// <summary>
		/// 教材版本
		/// </summary>
		TeachingMaterialsCode = 11,

		/// <summary>
		/// 知识点
		/// </summary>
		ChapterCode = 12,

		/// <summary>
		/// 学科内容
		/// </summary>
		SubjectContentId = 13,

		/// <summary>
		/// 资源属性
		/// </summary>
		ResourcesAttributeCode = 14,

		/// <summary>
		/// 适用学段
		/// </summary>
		ApplicableTermCodeStrings = 15,

		/// <summary>
		/// 适用学校
		/// </summary>
		UserCodeStrings = 16,

		/// <summary>
		/// 教育类型
		/// </summary>
		EduType = 17,

		/// <summary>
		/// 资源编码
		/// </summary>
		ResourcesCode = 18,

		/// <summary>
		/// SourceType and SourceInfomation sit at 19 and 20 here, before the catalogue fields. In
		/// BrResourceInfoField they are at the end.
		/// </summary>
		SourceType = 19,

		SourceInfomation = 20,

		/// <summary>
		/// 编目编码（外键：资源编目表中的catalogInfoCode）
		/// </summary>
		CatalogCode = 21,

		/// <summary>
		/// 编目时间（编目系统返回的时间，不一定是资源被编目系统修改的时间）
		/// </summary>
		CatalogTime = 22,

		/// <summary>
		/// 资源标题
		/// </summary>
		ResourcesTitle = 23,

		/// <summary>
		/// 资源摘要
		/// </summary>
		ResourcesMemo = 24,

		/// <summary>
		/// 资源内容
		/// </summary>
		ResourcesContent = 25,

		/// <summary>
		/// 资源类型
		/// </summary>
		ResourcesType = 26,

		/// <summary>
		/// 资源主版本号
		/// </summary>
		ResourcesVersion = 27,

		/// <summary>
		/// 语言
		/// </summary>
		LanguageCode = 28,

		/// <summary>
		/// 课程
		/// </summary>
		CourseCode = 29,

		/// <summary>
		/// 知识点
		/// </summary>
		KnowledgeCode = 30,

		/// <summary>
		/// 资源形式
		/// </summary>
		ResourcesStyle = 31,

		/// <summary>
		/// 资源审核状态
		/// </summary>
		ResourcesAuditStatus = 32,

		/// <summary>
		/// 关键字
		/// </summary>
		ResourcesKeyWords = 33,

		/// <summary>
		/// 资源提供机构
		/// </summary>
		ResourcesPress = 34,

		/// <summary>
		/// 资源作者
		/// </summary>
		ResourcesAuthor = 35,

		/// <summary>
		/// 审核人
		/// </summary>
		AuditorCode = 36,

		/// <summary>
		/// 审核时间
		/// </summary>
		AuditDate = 37,

		/// <summary>
		/// 点击次数
		/// </summary>
		ClickCounts = 38,

		/// <summary>
		/// 下载次数
		/// </summary>
		DownLoadCounts = 39,

		/// <summary>
		/// 收藏次数
		/// </summary>
		FavoriteCounts = 40,

		/// <summary>
		/// 评论次数
		/// </summary>
		CommentCounts = 41,

		/// <summary>
		/// 平均评分
		/// </summary>
		AvgMarks = 42,

		/// <summary>
		/// This list carries both IsDelete and IsFail, at 48 and 49.
		/// </summary>
		IsRecommend = 43,

		RecommendCode = 44,

		RecommendDate = 45,

		IsShare = 46,

		ShareDate = 47,

		IsDelete = 48,

		IsFail = 49,

		/// <summary>
		/// 创建人（指录入人）
		/// </summary>
		MakeMan = 50,

		/// <summary>
		/// 创建人类型（1平台创建 2联盟创建 3学校创建）
		/// </summary>
		MakeManType = 51,

		/// <summary>
		/// 创建时间（指数据添加时间）
		/// </summary>
		MakeTime = 52,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 53,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 54,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 55,
	}

    /// <summary>
    /// Service contract for resource reports. It offers the standard create, read, update and
    /// delete operations.
    /// </summary>
    public interface IBmResourceReportInfo
    {
        bool CreateResourceReportInfo(TBrResourceReportInfo info);

        TBrResourceReportInfoSet ReadResourceReportInfo(TBrResourceReportInfo info, TBrResourceReportInfoFields fields, TBrResourceReportInfoOrders orders, TCoPageObject page);

        TBrResourceReportInfoSet ReadResourceReportInfo(string[] codes, TBrResourceReportInfoFields fields);

        bool UpdateResourceReportInfo(TBrResourceReportInfo info, TBrResourceReportInfoFields fields);

        bool DeleteResourceReportInfo(TBrResourceReportInfo info);

        bool DeleteResourceReportInfo(string[] codes);

    }
}
