namespace Galnolor.EpsInterface.ContestResource
{
   /// <summary>
   /// Selector for contest resource columns. It is the largest enum here, so the implicit 0-based
   /// values are easiest to disturb. Any insertion shifts every later member, including the
   /// counters and the audit and share fields. Keep new members at the end, before or after Remark
   /// as the other enums do, if the numbers are stored anywhere.
   /// </summary>
   public enum BrContestResourceField
    {
		/// <summary>
		/// 资源编号
		/// </summary>
		ResourceCode,
		/// <summary>
		/// 市编码
		/// </summary>
		TownCode,
		/// <summary>
		/// 学校编码
		/// </summary>
		SchoolCode,
		/// <summary>
		/// 学段编码
		/// </summary>
		FieldCode,
		/// <summary>
		/// 科目编码
		/// </summary>
		SubjectCode,
		/// <summary>
		/// 学期编码
		/// </summary>
		TermCode,
		/// <summary>
		/// 学年
		/// </summary>
		SchoolYearCode,
		/// <summary>
		/// 教材编码
		/// </summary>
		TeacherMaterialCode,
		/// <summary>
		/// 章节编码
		/// </summary>
		ChapterCode,
		/// <summary>
		/// 科目内容编码
		/// </summary>
		ScienceContentID,
		/// <summary>
		/// 资源属性（字典WlResourceAttribute）
		/// </summary>
		ResourceAttributeCode,
		/// <summary>
		/// 适用学期（字典BrTerm）
		/// </summary>
		ApplicableTermCodeStrings,
		/// <summary>
		/// 使用用户（字典WlResourceAttribute）
		/// </summary>
		UserCodeStrings,
		/// <summary>
		/// 教育类型(CodeEducationType)
		/// </summary>
		EducationType,
		/// <summary>
		/// 资源编码
		/// </summary>
		ResourcesCode,
		/// <summary>
		/// 资源标题
		/// </summary>
		ResourceTitle,
		/// <summary>
		/// 资源简介
		/// </summary>
		ResourceMemo,
		/// <summary>
		/// 资源附件
		/// </summary>
		ResourceContent,
		/// <summary>
		/// 资源类型（CodeResourceType）名称
		/// </summary>
		ResourceType,
		/// <summary>
		/// 文件格式
		/// </summary>
		ResourceVersion,
		/// <summary>
		/// 适用语言
		/// </summary>
		LanguageCode,
		/// <summary>
		/// 适用学科
		/// </summary>
		CourseCode,
		/// <summary>
		/// 知识点
		/// </summary>
		KnowledgeCode,
		/// <summary>
		/// 资源样式
		/// </summary>
		ResourceStyle,
		/// <summary>
		/// 审核状态（CodeResourceAuditStatus）
		/// </summary>
		ResourceAuditStatus,
		/// <summary>
		/// 关键字
		/// </summary>
		ResourceKeyWords,
		/// <summary>
		/// 出版社
		/// </summary>
		ResourcePress,
		/// <summary>
		/// 资源作者
		/// </summary>
		ResourceAuthor,
		/// <summary>
		/// 审核人员ID
		/// </summary>
		AuditorCode,
		/// <summary>
		/// 审核时间
		/// </summary>
		AuditDate,
		/// <summary>
		/// 点击数
		/// </summary>
		ClickCounts,
		/// <summary>
		/// 下载数
		/// </summary>
		DownloadCounts,
		/// <summary>
		/// 收藏数
		/// </summary>
		FavoriteCounts,
		/// <summary>
		/// 评论数
		/// </summary>
		CommentCounts,
		/// <summary>
		/// 平均分
		/// </summary>
		AverageMarks,
		/// <summary>
		/// 是否推荐
		/// </summary>
		IsRecommend,
		/// <summary>
		/// 推荐编号
		/// </summary>
		RecommendCode,
		/// <summary>
		/// 推荐时间
		/// </summary>
		RecommendDate,
		/// <summary>
		/// 是否分享（字典BoolIntStatus）
		/// </summary>
		IsShare,
		/// <summary>
		/// 共享时间
		/// </summary>
		ShareDate,
		/// <summary>
		/// 是否作废
		/// </summary>
		IsFail,
		/// <summary>
		/// 制单人
		/// </summary>
		MakeMan,
		/// <summary>
		/// 制单时间
		/// </summary>
		MakeTime,
		/// <summary>
		/// 修改人
		/// </summary>
		EditMan,
		/// <summary>
		/// 修改时间
		/// </summary>
		EditTime,
		/// <summary>
		/// 备注
		/// </summary>
		Remark,		
	}
}
