using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceInfo
{
	/// <summary>
	/// The fixed field numbers run from 0 to 52. DownloadIntegral at 36 moves every later field one
	/// higher than in the catalogue list. SourceType is documented as 1 to 4.
	/// </summary>
	public enum BrResourceInfoField : int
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
		/// 点击下载所需积分
		/// </summary>
		DownloadIntegral = 36,

		/// <summary>
		/// 是否推荐
		/// </summary>
		IsRecommend = 37,

		/// <summary>
		/// RecommendCode is 38 and RecommendDate is 39 here. The matching members in
		/// BrResourceCatalogInfoField are 37 and 38.
		/// </summary>
		RecommendCode = 38,

		RecommendDate = 39,

		/// <summary>
		/// 是否分享
		/// </summary>
		IsShare = 40,

		/// <summary>
		/// 分享时间
		/// </summary>
		ShareDate = 41,

		/// <summary>
		/// 是否删除
		/// </summary>
		IsFail = 42,

		/// <summary>
		/// 创建人（指录入人）
		/// </summary>
		MakeMan = 43,

		/// <summary>
		/// 创建人类型（1平台创建 2联盟创建 3学校创建）
		/// </summary>
		MakeManType = 44,

		/// <summary>
		/// 创建时间（指数据添加时间）
		/// </summary>
		MakeTime = 45,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 46,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 47,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 48,

		/// <summary>
		/// 编目编码（外键：资源编目表中的catalogInfoCode）
		/// </summary>
		CatalogCode = 49,

		/// <summary>
		/// 编目时间（编目系统返回的时间，不一定是资源被编目系统修改的时间）
		/// </summary>
		CatalogTime = 50,

		/// <summary>
		/// 资源来源
		/// </summary>
		SourceInfomation = 51,

		/// <summary>
		/// 资源来源类型（1、平台编目 2.学校编目 3.应用导入 4.师生上传）
		/// </summary>
		SourceType = 52,
	}

    /// <summary>
    /// Service contract for resource records. It has the same ImportInfoFromContest signature as
    /// the catalogue contract.
    /// </summary>
    public interface IBmResourceInfo
    {
        bool CreateResourceInfo(TBrResourceInfo info);

        TBrResourceInfoSet ReadResourceInfo(TBrResourceInfo info, TBrResourceInfoFields fields, TBrResourceInfoOrders orders, TCoPageObject page);

        TBrResourceInfoSet ReadResourceInfo(string[] codes, TBrResourceInfoFields fields);

        bool UpdateResourceInfo(TBrResourceInfo info, TBrResourceInfoFields fields);

        bool DeleteResourceInfo(TBrResourceInfo info);

        bool DeleteResourceInfo(string[] codes);

        /// <summary>
        /// Imports contest activity entries as resources. The integer range and check flag are
        /// passed through. The creator type is a string, documented as 1, 2 or 3.
        /// </summary>
        bool ImportInfoFromContest(string strActivityCode, string strActivityTitle, int nImportRange, int nCheck, string strMakeManType);
    }
}
