using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
	/// <summary>
	/// The fixed field numbers run from 0 to 52. This list has no DownloadIntegral, so every number
	/// from IsRecommend onward sits one lower than in BrResourceInfoField. Do not copy field
	/// numbers across the two enums.
	/// </summary>
	public enum BrResourceCatalogInfoField : int
	{
		/// <summary>
		/// 资源编码
		/// </summary>
		ResourceCode = 0,

		/// <summary>
		/// 采集地域
		/// </summary>
		TownCode = 1,

		/// <summary>
		/// 采集学校
		/// </summary>
		SchoolCode = 2,

		/// <summary>
		/// 采集资源单位性质
		/// </summary>
		UnitType = 3,

		/// <summary>
		/// 领域
		/// </summary>
		Field = 4,

		/// <summary>
		/// 学科
		/// </summary>
		SubjectCode = 5,

		/// <summary>
		/// 学段
		/// </summary>
		TermCode = 6,

		/// <summary>
		/// 学年
		/// </summary>
		SchoolYearCode = 7,

		/// <summary>
		/// 教材版本
		/// </summary>
		TeachingMaterialsCode = 8,

		/// <summary>
		/// 知识点
		/// </summary>
		ChapterCode = 9,

		/// <summary>
		/// 学科内容
		/// </summary>
		SubjectContentId = 10,

		/// <summary>
		/// 资源属性
		/// </summary>
		ResourcesAttributeCode = 11,

		/// <summary>
		/// 适用学段
		/// </summary>
		ApplicableTermCodeStrings = 12,

		/// <summary>
		/// 适用学校
		/// </summary>
		UserCodeStrings = 13,

		/// <summary>
		/// 教育类型
		/// </summary>
		EduType = 14,

		/// <summary>
		/// 资源编码
		/// </summary>
		ResourcesCode = 15,

		/// <summary>
		/// 资源标题
		/// </summary>
		ResourcesTitle = 16,

		/// <summary>
		/// 资源摘要
		/// </summary>
		ResourcesMemo = 17,

		/// <summary>
		/// 资源内容
		/// </summary>
		ResourcesContent = 18,

		/// <summary>
		/// 资源类型
		/// </summary>
		ResourcesType = 19,

		/// <summary>
		/// 资源主版本号
		/// </summary>
		ResourcesVersion = 20,

		/// <summary>
		/// 语言
		/// </summary>
		LanguageCode = 21,

		/// <summary>
		/// 课程
		/// </summary>
		CourseCode = 22,

		/// <summary>
		/// 知识点
		/// </summary>
		KnowledgeCode = 23,

		/// <summary>
		/// 资源形式
		/// </summary>
		ResourcesStyle = 24,

		/// <summary>
		/// 资源审核状态
		/// </summary>
		ResourcesAuditStatus = 25,

		/// <summary>
		/// 关键字
		/// </summary>
		ResourcesKeyWords = 26,

		/// <summary>
		/// 资源提供机构
		/// </summary>
		ResourcesPress = 27,

		/// <summary>
		/// 资源作者
		/// </summary>
		ResourcesAuthor = 28,

		/// <summary>
		/// 审核人
		/// </summary>
		AuditorCode = 29,

		/// <summary>
		/// 审核时间
		/// </summary>
		AuditDate = 30,

		/// <summary>
		/// 点击次数
		/// </summary>
		ClickCounts = 31,

		/// <summary>
		/// 下载次数
		/// </summary>
		DownLoadCounts = 32,

		/// <summary>
		/// 收藏次数
		/// </summary>
		FavoriteCounts = 33,

		/// <summary>
		/// 评论次数
		/// </summary>
		CommentCounts = 34,

		/// <summary>
		/// 平均评分
		/// </summary>
		AvgMarks = 35,

		/// <summary>
		/// 是否推荐
		/// </summary>
		IsRecommend = 36,

		/// <summary>
		/// RecommendCode and RecommendDate sit next to IsRecommend and keep the numbers 37 and 38.
		/// </summary>
		RecommendCode = 37,

		RecommendDate = 38,

		/// <summary>
		/// 是否分享
		/// </summary>
		IsShare = 39,

		/// <summary>
		/// 分享时间
		/// </summary>
		ShareDate = 40,

		/// <summary>
		/// 编目审核结果
		/// </summary>
		ResourcesCatalogAuditResult = 41,

		/// <summary>
		/// 资源编目状态
		/// </summary>
		ResourcesCatalogStatus = 42,

		/// <summary>
		/// 编目人
		/// </summary>
		CatalogMan = 43,

		/// <summary>
		/// 资源来源
		/// </summary>
		ResourcesSource = 44,

		/// <summary>
		/// 资源来源信息
		/// </summary>
		SourceInfo = 45,

		/// <summary>
		/// 是否删除
		/// </summary>
		IsFail = 46,

		/// <summary>
		/// 创建人（指录入人）
		/// </summary>
		MakeMan = 47,

		/// <summary>
		/// 创建人类型（1平台创建 2联盟创建 3学校创建）
		/// </summary>
		MakeManType = 48,

		/// <summary>
		/// 创建时间（指数据添加时间）
		/// </summary>
		MakeTime = 49,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 50,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 51,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 52,
	}

    /// <summary>
    /// Service contract for the resource catalogue. Besides the standard operations it can import
    /// records from a contest activity.
    /// </summary>
    public interface IBmResourceCatalogInfo
    {
        bool CreateResourceCatalogInfo(TBrResourceCatalogInfo info);

        TBrResourceCatalogInfoSet ReadResourceCatalogInfo(TBrResourceCatalogInfo info, TBrResourceCatalogInfoFields fields, TBrResourceCatalogInfoOrders orders, TCoPageObject page);

        TBrResourceCatalogInfoSet ReadResourceCatalogInfo(string[] codes, TBrResourceCatalogInfoFields fields);

        bool UpdateResourceCatalogInfo(TBrResourceCatalogInfo info, TBrResourceCatalogInfoFields fields);

        bool DeleteResourceCatalogInfo(TBrResourceCatalogInfo info);

        bool DeleteResourceCatalogInfo(string[] codes);

        /// <summary>
        /// Takes the activity code and title, an integer import range, an integer check flag and
        /// the creator type as a string. The documented creator types are 1 for platform, 2 for
        /// alliance and 3 for school. Returns true or false.
        /// </summary>
        bool ImportInfoFromContest(string strActivityCode, string strActivityTitle, int nImportRange, int nCheck, string strMakeManType);
    }
}
