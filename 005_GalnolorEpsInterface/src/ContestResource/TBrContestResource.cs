/*
 * Holds one record of 58 values: string codes and text, CoEnumerateInteger and CoBooleanType
 * values, DateTime stamps, Int32 counts and Decimal marks. It moves that record between memory and
 * three outside forms. The default constructor gives most fields an empty or minimum starting
 * value, the copy constructor and Clone duplicate all 58 fields, and the string setters trim what
 * they store. Serialize and Deserialize pair up through named SerializationInfo entries,
 * XmlSerialize and XmlDeserialize through a fixed sequence of elements, and SaveToJsonElement and
 * LoadFromJsonElement through named Hashtable keys. The three pairs cover the same 58 fields, so a
 * field added to the class has to be added to both constructors and to both sides of each pair.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestResource
{
	/// <summary>
	/// 数字教育资源(内容集)【EbR_ContestResource】
	/// </summary>
	[Serializable()]
	public class TBrContestResource : TBoDatum
	{
		#region 构造方法

		/// <summary>
		/// Gives a new object fixed starting values instead of bare CLR defaults: strings become
		/// empty rather than null, and number, date and flag fields take their type's minimum or
		/// Unknown value. The ten From/To date fields are not listed here and keep
		/// default(DateTime), which is the same value as DateTime.MinValue, so every date field
		/// starts equal either way.
		/// </summary>
		public TBrContestResource()
		{
			// Strings start empty rather than null, so a getter on a fresh object returns an empty
			// string, and calling Length or Trim on the result does not throw.
			m_strResourceCode = string.Empty;
			m_strTownCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strFieldCode = string.Empty;
			m_strSubjectCode = string.Empty;
			// All four CoEnumerateInteger fields (TermCode, ApplicableTermCodeStrings,
			// UserCodeStrings and ResourceAuditStatus) start as CoEnumerateInteger.Unknown; this
			// constructor assigns no other value of that type.
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = string.Empty;
			m_strTeacherMaterialCode = string.Empty;
			m_strChapterCode = string.Empty;
			m_strScienceContentID = string.Empty;
			m_strResourceAttributeCode = string.Empty;
			m_ApplicableTermCodeStrings = CoEnumerateInteger.Unknown;
			m_UserCodeStrings = CoEnumerateInteger.Unknown;
			m_strEducationType = string.Empty;
			m_strResourcesCode = string.Empty;
			m_strResourceTitle = string.Empty;
			m_strResourceMemo = string.Empty;
			m_strResourceContent = string.Empty;
			m_strResourceType = string.Empty;
			m_strResourceVersion = string.Empty;
			m_strLanguageCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strKnowledgeCode = string.Empty;
			m_strResourceStyle = string.Empty;
			m_ResourceAuditStatus = CoEnumerateInteger.Unknown;
			m_strResourceKeyWords = string.Empty;
			m_strResourcePress = string.Empty;
			m_strResourceAuthor = string.Empty;
			m_strAuditorCode = string.Empty;
			// Dates start at DateTime.MinValue, the earliest value the type can hold, so any
			// comparison with another date finds the untouched one earlier or equal; AuditDate,
			// RecommendDate, ShareDate, MakeTime and EditTime all begin this way.
			m_AuditDate = DateTime.MinValue;
			// Counts start at Int32.MinValue (-2147483648) rather than zero, so a fresh object can
			// be told apart from one whose count was set or loaded as 0. Adding to this value
			// without first setting a real count gives a large negative result, for example
			// -2147483647 after one increment.
			m_nClickCounts = Int32.MinValue;
			m_nDownloadCounts = Int32.MinValue;
			m_nFavoriteCounts = Int32.MinValue;
			m_nCommentCounts = Int32.MinValue;
			// AverageMarks and both of its range bounds start at Decimal.MinValue, about -7.9e28,
			// rather than zero; unlike the From/To dates, the decimal From and To fields are set
			// explicitly here.
			m_decAverageMarks = Decimal.MinValue;
			m_decFromAverageMarks = Decimal.MinValue;
			m_decToAverageMarks = Decimal.MinValue;
			// The three CoBooleanType flags, IsRecommend, IsShare and IsFail, all start as
			// CoBooleanType.Unknown.
			m_IsRecommend = CoBooleanType.Unknown;
			m_strRecommendCode = string.Empty;
			m_RecommendDate = DateTime.MinValue;
			m_IsShare = CoBooleanType.Unknown;
			m_ShareDate = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			// Remark ends the list. A new field left out of this constructor keeps its CLR
			// default, which is null for a string, instead of the empty starting value the other
			// strings get.
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 对象数据拷贝
		/// </summary>
		/// <param name="reference">复制源对象引用</param>
		public TBrContestResource(TBrContestResource reference)
		{
			// This constructor does not chain to the default one, so when reference is null the
			// early return leaves every field at its CLR default: strings are null rather than
			// empty, counts are 0 rather than Int32.MinValue, and each string getter then returns
			// null.
			if (reference == null)
			{
				return;	//直接返回
			}
			// Each field is read through the source's property getter and written straight to the
			// backing field, bypassing this object's setters. No Trim runs, so a null string held
			// by the source is copied as null without throwing.
			m_strResourceCode = reference.ResourceCode;
			m_strTownCode = reference.TownCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strFieldCode = reference.FieldCode;
			m_strSubjectCode = reference.SubjectCode;
			m_TermCode = reference.TermCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strTeacherMaterialCode = reference.TeacherMaterialCode;
			m_strChapterCode = reference.ChapterCode;
			m_strScienceContentID = reference.ScienceContentID;
			m_strResourceAttributeCode = reference.ResourceAttributeCode;
			m_ApplicableTermCodeStrings = reference.ApplicableTermCodeStrings;
			m_UserCodeStrings = reference.UserCodeStrings;
			m_strEducationType = reference.EducationType;
			m_strResourcesCode = reference.ResourcesCode;
			m_strResourceTitle = reference.ResourceTitle;
			m_strResourceMemo = reference.ResourceMemo;
			m_strResourceContent = reference.ResourceContent;
			m_strResourceType = reference.ResourceType;
			m_strResourceVersion = reference.ResourceVersion;
			m_strLanguageCode = reference.LanguageCode;
			m_strCourseCode = reference.CourseCode;
			m_strKnowledgeCode = reference.KnowledgeCode;
			m_strResourceStyle = reference.ResourceStyle;
			m_ResourceAuditStatus = reference.ResourceAuditStatus;
			m_strResourceKeyWords = reference.ResourceKeyWords;
			m_strResourcePress = reference.ResourcePress;
			m_strResourceAuthor = reference.ResourceAuthor;
			m_strAuditorCode = reference.AuditorCode;
			m_AuditDate = reference.AuditDate;
			// Unlike the default constructor, the copy includes all ten From/To date fields, so a
			// range set on the source carries over to the new object.
			m_FromAuditDate = reference.FromAuditDate;
			m_ToAuditDate = reference.ToAuditDate;
			m_nClickCounts = reference.ClickCounts;
			m_nDownloadCounts = reference.DownloadCounts;
			m_nFavoriteCounts = reference.FavoriteCounts;
			m_nCommentCounts = reference.CommentCounts;
			m_decAverageMarks = reference.AverageMarks;
			m_decFromAverageMarks = reference.FromAverageMarks;
			m_decToAverageMarks = reference.ToAverageMarks;
			m_IsRecommend = reference.IsRecommend;
			m_strRecommendCode = reference.RecommendCode;
			m_RecommendDate = reference.RecommendDate;
			m_FromRecommendDate = reference.FromRecommendDate;
			m_ToRecommendDate = reference.ToRecommendDate;
			m_IsShare = reference.IsShare;
			m_ShareDate = reference.ShareDate;
			m_FromShareDate = reference.FromShareDate;
			m_ToShareDate = reference.ToShareDate;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// Remark is the last of the 58 fields copied. A field added to the class needs its own
			// line here, or both this constructor and Clone will leave it at its CLR default.
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 序列化构造方法
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化输出流</param>
		protected TBrContestResource(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region 属性定义

		/// <summary>
		/// 资源代码
		/// </summary>
		public String ResourceCode
		{
			// Every string setter trims leading and trailing white space before storing, so "  A01
			// " is kept as "A01" and a blank "   " becomes an empty string. A null value throws
			// NullReferenceException from Trim, so a setter can clear a string only by assigning
			// an empty or blank string.
			set { this.m_strResourceCode = value.Trim(); }
			get { return this.m_strResourceCode; }
		}

		/// <summary>
		/// 镇代码
		/// </summary>
		public String TownCode
		{
			set { this.m_strTownCode = value.Trim(); }
			get { return this.m_strTownCode; }
		}

		/// <summary>
		/// 学校代码
		/// </summary>
		public String SchoolCode
		{
			set { this.m_strSchoolCode = value.Trim(); }
			get { return this.m_strSchoolCode; }
		}

		/// <summary>
		/// 年级代码
		/// </summary>
		public String FieldCode
		{
			set { this.m_strFieldCode = value.Trim(); }
			get { return this.m_strFieldCode; }
		}

		/// <summary>
		/// 学科代码
		/// </summary>
		public String SubjectCode
		{
			set { this.m_strSubjectCode = value.Trim(); }
			get { return this.m_strSubjectCode; }
		}

		/// <summary>
		/// 学期代码
		/// </summary>
		public CoEnumerateInteger TermCode
		{
			// Enumerated values are stored without trimming or validation; the setter keeps
			// Unknown as readily as any other value.
			set { this.m_TermCode = value; }
			get { return this.m_TermCode; }
		}

		/// <summary>
		/// 学年代码
		/// </summary>
		public String SchoolYearCode
		{
			set { this.m_strSchoolYearCode = value.Trim(); }
			get { return this.m_strSchoolYearCode; }
		}

		/// <summary>
		/// 版本代码
		/// </summary>
		public String TeacherMaterialCode
		{
			set { this.m_strTeacherMaterialCode = value.Trim(); }
			get { return this.m_strTeacherMaterialCode; }
		}

		/// <summary>
		/// 章节代码
		/// </summary>
		public String ChapterCode
		{
			set { this.m_strChapterCode = value.Trim(); }
			get { return this.m_strChapterCode; }
		}

		/// <summary>
		/// 教学大纲代码
		/// </summary>
		public String ScienceContentID
		{
			set { this.m_strScienceContentID = value.Trim(); }
			get { return this.m_strScienceContentID; }
		}

		/// <summary>
		/// 资源属性
		/// </summary>
		public String ResourceAttributeCode
		{
			set { this.m_strResourceAttributeCode = value.Trim(); }
			get { return this.m_strResourceAttributeCode; }
		}

		/// <summary>
		/// 适用学期
		/// </summary>
		public CoEnumerateInteger ApplicableTermCodeStrings
		{
			// Stored as a single CoEnumerateInteger, and handled through the CoEnumerateInteger
			// paths in every serialized form, in the same way as TermCode.
			set { this.m_ApplicableTermCodeStrings = value; }
			get { return this.m_ApplicableTermCodeStrings; }
		}

		/// <summary>
		/// 适用角色代码
		/// </summary>
		public CoEnumerateInteger UserCodeStrings
		{
			set { this.m_UserCodeStrings = value; }
			get { return this.m_UserCodeStrings; }
		}

		/// <summary>
		/// 学段代码
		/// </summary>
		public String EducationType
		{
			set { this.m_strEducationType = value.Trim(); }
			get { return this.m_strEducationType; }
		}

		/// <summary>
		/// 资源大类代码
		/// </summary>
		public String ResourcesCode
		{
			set { this.m_strResourcesCode = value.Trim(); }
			get { return this.m_strResourcesCode; }
		}

		/// <summary>
		/// 资源名称
		/// </summary>
		public String ResourceTitle
		{
			// Because text is trimmed on set, two titles that differ only in surrounding spaces
			// are stored identically.
			set { this.m_strResourceTitle = value.Trim(); }
			get { return this.m_strResourceTitle; }
		}

		/// <summary>
		/// 描述
		/// </summary>
		public String ResourceMemo
		{
			set { this.m_strResourceMemo = value.Trim(); }
			get { return this.m_strResourceMemo; }
		}

		/// <summary>
		/// 内容说明
		/// </summary>
		public String ResourceContent
		{
			set { this.m_strResourceContent = value.Trim(); }
			get { return this.m_strResourceContent; }
		}

		/// <summary>
		/// 资源类型
		/// </summary>
		public String ResourceType
		{
			set { this.m_strResourceType = value.Trim(); }
			get { return this.m_strResourceType; }
		}

		/// <summary>
		/// 资源版本
		/// </summary>
		public String ResourceVersion
		{
			set { this.m_strResourceVersion = value.Trim(); }
			get { return this.m_strResourceVersion; }
		}

		/// <summary>
		/// 语言
		/// </summary>
		public String LanguageCode
		{
			set { this.m_strLanguageCode = value.Trim(); }
			get { return this.m_strLanguageCode; }
		}

		/// <summary>
		/// 课程标准代码
		/// </summary>
		public String CourseCode
		{
			set { this.m_strCourseCode = value.Trim(); }
			get { return this.m_strCourseCode; }
		}

		/// <summary>
		/// 知识点代码
		/// </summary>
		public String KnowledgeCode
		{
			set { this.m_strKnowledgeCode = value.Trim(); }
			get { return this.m_strKnowledgeCode; }
		}

		/// <summary>
		/// 资源样式
		/// </summary>
		public String ResourceStyle
		{
			set { this.m_strResourceStyle = value.Trim(); }
			get { return this.m_strResourceStyle; }
		}

		/// <summary>
		/// 状态/审核状态
		/// </summary>
		public CoEnumerateInteger ResourceAuditStatus
		{
			// Nothing ties ResourceAuditStatus to AuditorCode or AuditDate; setting the status
			// leaves the auditor and the audit date as they were.
			set { this.m_ResourceAuditStatus = value; }
			get { return this.m_ResourceAuditStatus; }
		}

		/// <summary>
		/// 关键词
		/// </summary>
		public String ResourceKeyWords
		{
			set { this.m_strResourceKeyWords = value.Trim(); }
			get { return this.m_strResourceKeyWords; }
		}

		/// <summary>
		/// 出版社
		/// </summary>
		public String ResourcePress
		{
			set { this.m_strResourcePress = value.Trim(); }
			get { return this.m_strResourcePress; }
		}

		/// <summary>
		/// 作者
		/// </summary>
		public String ResourceAuthor
		{
			set { this.m_strResourceAuthor = value.Trim(); }
			get { return this.m_strResourceAuthor; }
		}

		/// <summary>
		/// 审核人
		/// </summary>
		public String AuditorCode
		{
			set { this.m_strAuditorCode = value.Trim(); }
			get { return this.m_strAuditorCode; }
		}

		/// <summary>
		/// 审核时间
		/// </summary>
		public DateTime AuditDate
		{
			// The date is stored exactly as given, DateTime.Kind included; no conversion between
			// local and UTC time happens here.
			set { this.m_AuditDate = value; }
			get { return this.m_AuditDate; }
		}

		/// <summary>
		/// 审核时间起始检索条件
		/// </summary>
		public DateTime FromAuditDate
		{
			// FromAuditDate and ToAuditDate are plain stored values. Nothing here compares them
			// with each other or with AuditDate, so a From later than its To is kept as it is.
			set { this.m_FromAuditDate = value; }
			get { return this.m_FromAuditDate; }
		}

		/// <summary>
		/// 审核时间结束检索条件
		/// </summary>
		public DateTime ToAuditDate
		{
			set { this.m_ToAuditDate = value; }
			get { return this.m_ToAuditDate; }
		}

		/// <summary>
		/// 点击次数
		/// </summary>
		public Int32 ClickCounts
		{
			// Counts accept any Int32, negative values included; the setter neither clamps nor
			// checks them.
			set { this.m_nClickCounts = value; }
			get { return this.m_nClickCounts; }
		}

		/// <summary>
		/// 下载次数
		/// </summary>
		public Int32 DownloadCounts
		{
			set { this.m_nDownloadCounts = value; }
			get { return this.m_nDownloadCounts; }
		}

		/// <summary>
		/// 收藏次数
		/// </summary>
		public Int32 FavoriteCounts
		{
			set { this.m_nFavoriteCounts = value; }
			get { return this.m_nFavoriteCounts; }
		}

		/// <summary>
		/// 评论数
		/// </summary>
		public Int32 CommentCounts
		{
			set { this.m_nCommentCounts = value; }
			get { return this.m_nCommentCounts; }
		}

		/// <summary>
		/// 评论平均分
		/// </summary>
		public Decimal AverageMarks
		{
			// AverageMarks is set directly and is not derived from anything in this class, so
			// CommentCounts and AverageMarks can disagree unless the caller keeps them in step.
			set { this.m_decAverageMarks = value; }
			get { return this.m_decAverageMarks; }
		}

		/// <summary>
		/// 评论平均分起始检索条件
		/// </summary>
		public Decimal FromAverageMarks
		{
			// Both mark bounds start at Decimal.MinValue, so a caller that fills only one bound
			// leaves the other at that extreme value.
			set { this.m_decFromAverageMarks = value; }
			get { return this.m_decFromAverageMarks; }
		}

		/// <summary>
		/// 评论平均分结束检索条件
		/// </summary>
		public Decimal ToAverageMarks
		{
			set { this.m_decToAverageMarks = value; }
			get { return this.m_decToAverageMarks; }
		}

		/// <summary>
		/// 是否推荐
		/// </summary>
		public CoBooleanType IsRecommend
		{
			// Setting IsRecommend does not touch RecommendCode or RecommendDate; a caller that
			// changes one has to set the others if they are to agree.
			set { this.m_IsRecommend = value; }
			get { return this.m_IsRecommend; }
		}

		/// <summary>
		/// 推荐人
		/// </summary>
		public String RecommendCode
		{
			set { this.m_strRecommendCode = value.Trim(); }
			get { return this.m_strRecommendCode; }
		}

		/// <summary>
		/// 推荐日期
		/// </summary>
		public DateTime RecommendDate
		{
			set { this.m_RecommendDate = value; }
			get { return this.m_RecommendDate; }
		}

		/// <summary>
		/// 推荐日期起始检索条件
		/// </summary>
		public DateTime FromRecommendDate
		{
			set { this.m_FromRecommendDate = value; }
			get { return this.m_FromRecommendDate; }
		}

		/// <summary>
		/// 推荐日期结束检索条件
		/// </summary>
		public DateTime ToRecommendDate
		{
			set { this.m_ToRecommendDate = value; }
			get { return this.m_ToRecommendDate; }
		}

		/// <summary>
		/// 是否共享
		/// </summary>
		public CoBooleanType IsShare
		{
			// IsShare and ShareDate are independent fields, so changing the flag leaves the last
			// ShareDate in place.
			set { this.m_IsShare = value; }
			get { return this.m_IsShare; }
		}

		/// <summary>
		/// 共享日期
		/// </summary>
		public DateTime ShareDate
		{
			set { this.m_ShareDate = value; }
			get { return this.m_ShareDate; }
		}

		/// <summary>
		/// 共享日期起始检索条件
		/// </summary>
		public DateTime FromShareDate
		{
			set { this.m_FromShareDate = value; }
			get { return this.m_FromShareDate; }
		}

		/// <summary>
		/// 共享日期结束检索条件
		/// </summary>
		public DateTime ToShareDate
		{
			set { this.m_ToShareDate = value; }
			get { return this.m_ToShareDate; }
		}

		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			// IsFail is a CoBooleanType like the other two flags, but in this class it has no date
			// or code beside it.
			set { this.m_IsFail = value; }
			get { return this.m_IsFail; }
		}

		/// <summary>
		/// 创建人
		/// </summary>
		public String MakeMan
		{
			// MakeMan and EditMan follow the same trimming rule as the other strings, so a name
			// made only of spaces is stored as an empty string.
			set { this.m_strMakeMan = value.Trim(); }
			get { return this.m_strMakeMan; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			// MakeTime and EditTime are not stamped automatically: neither the constructors nor
			// the setters read the clock, so they hold only what a caller or a deserializer
			// assigns.
			set { this.m_MakeTime = value; }
			get { return this.m_MakeTime; }
		}

		/// <summary>
		/// 创建时间起始检索条件
		/// </summary>
		public DateTime FromMakeTime
		{
			set { this.m_FromMakeTime = value; }
			get { return this.m_FromMakeTime; }
		}

		/// <summary>
		/// 创建时间结束检索条件
		/// </summary>
		public DateTime ToMakeTime
		{
			set { this.m_ToMakeTime = value; }
			get { return this.m_ToMakeTime; }
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public String EditMan
		{
			set { this.m_strEditMan = value.Trim(); }
			get { return this.m_strEditMan; }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			set { this.m_EditTime = value; }
			get { return this.m_EditTime; }
		}

		/// <summary>
		/// 修改时间起始检索条件
		/// </summary>
		public DateTime FromEditTime
		{
			set { this.m_FromEditTime = value; }
			get { return this.m_FromEditTime; }
		}

		/// <summary>
		/// 修改时间结束检索条件
		/// </summary>
		public DateTime ToEditTime
		{
			set { this.m_ToEditTime = value; }
			get { return this.m_ToEditTime; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			// Remark is also the last value written and read in the XML pair below, where position
			// is the only link between writer and reader. A field appended after it must be
			// appended at the same place on both sides.
			set { this.m_strRemark = value.Trim(); }
			get { return this.m_strRemark; }
		}
		#endregion

		#region 对象标准方法

		/// <summary>
		/// 反序列化数据
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化内容</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Restores each of the 58 fields by name from the entries that Serialize adds, so the
			// key strings here must match those there exactly. The SerializationInfo getters throw
			// SerializationException when a name is missing, so data written before a field
			// existed cannot be read once that field is added here. Values go straight into the
			// fields, so strings are not trimmed.
			m_strResourceCode = info.GetString("ResourceCode");
			m_strTownCode = info.GetString("TownCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strFieldCode = info.GetString("FieldCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			// Enumerated and flag values go through GetValue with an explicit type and then a
			// cast, and a stored value that cannot be turned into that type makes the call throw.
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeacherMaterialCode = info.GetString("TeacherMaterialCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strScienceContentID = info.GetString("ScienceContentID");
			m_strResourceAttributeCode = info.GetString("ResourceAttributeCode");
			m_ApplicableTermCodeStrings = (CoEnumerateInteger)info.GetValue("ApplicableTermCodeStrings", typeof(CoEnumerateInteger));
			m_UserCodeStrings = (CoEnumerateInteger)info.GetValue("UserCodeStrings", typeof(CoEnumerateInteger));
			m_strEducationType = info.GetString("EducationType");
			m_strResourcesCode = info.GetString("ResourcesCode");
			m_strResourceTitle = info.GetString("ResourceTitle");
			m_strResourceMemo = info.GetString("ResourceMemo");
			m_strResourceContent = info.GetString("ResourceContent");
			m_strResourceType = info.GetString("ResourceType");
			m_strResourceVersion = info.GetString("ResourceVersion");
			m_strLanguageCode = info.GetString("LanguageCode");
			m_strCourseCode = info.GetString("CourseCode");
			m_strKnowledgeCode = info.GetString("KnowledgeCode");
			m_strResourceStyle = info.GetString("ResourceStyle");
			m_ResourceAuditStatus = (CoEnumerateInteger)info.GetValue("ResourceAuditStatus", typeof(CoEnumerateInteger));
			m_strResourceKeyWords = info.GetString("ResourceKeyWords");
			m_strResourcePress = info.GetString("ResourcePress");
			m_strResourceAuthor = info.GetString("ResourceAuthor");
			m_strAuditorCode = info.GetString("AuditorCode");
			// Each base date is followed by its From and To bounds, as in Serialize; here the
			// order is for reading only, because each lookup goes by name.
			m_AuditDate = info.GetDateTime("AuditDate");
			m_FromAuditDate = info.GetDateTime("FromAuditDate");
			m_ToAuditDate = info.GetDateTime("ToAuditDate");
			// Counts come back exactly as they were written, so a count that was never set returns
			// as Int32.MinValue rather than 0.
			m_nClickCounts = info.GetInt32("ClickCounts");
			m_nDownloadCounts = info.GetInt32("DownloadCounts");
			m_nFavoriteCounts = info.GetInt32("FavoriteCounts");
			m_nCommentCounts = info.GetInt32("CommentCounts");
			// Decimal marks round-trip exactly, the Decimal.MinValue starting value included.
			m_decAverageMarks = info.GetDecimal("AverageMarks");
			m_decFromAverageMarks = info.GetDecimal("FromAverageMarks");
			m_decToAverageMarks = info.GetDecimal("ToAverageMarks");
			m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			m_IsShare = (CoBooleanType)info.GetValue("IsShare", typeof(CoBooleanType));
			m_ShareDate = info.GetDateTime("ShareDate");
			m_FromShareDate = info.GetDateTime("FromShareDate");
			m_ToShareDate = info.GetDateTime("ToShareDate");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 序列化数据
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化内容</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Adds one named entry per field, using the property name as the key and the field's
			// declared type, and Deserialize looks up the same names. Renaming a key on one side
			// alone breaks reading. AddValue throws SerializationException if the same name is
			// added twice, so each key must stay unique.
			info.AddValue("ResourceCode", m_strResourceCode, typeof(String));
			info.AddValue("TownCode", m_strTownCode, typeof(String));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
			info.AddValue("FieldCode", m_strFieldCode, typeof(String));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(String));
			// Passing typeof(CoEnumerateInteger) records the declared type with the value, which
			// is the same type Deserialize later asks GetValue for.
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(String));
			info.AddValue("TeacherMaterialCode", m_strTeacherMaterialCode, typeof(String));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(String));
			info.AddValue("ScienceContentID", m_strScienceContentID, typeof(String));
			info.AddValue("ResourceAttributeCode", m_strResourceAttributeCode, typeof(String));
			info.AddValue("ApplicableTermCodeStrings", m_ApplicableTermCodeStrings, typeof(CoEnumerateInteger));
			info.AddValue("UserCodeStrings", m_UserCodeStrings, typeof(CoEnumerateInteger));
			info.AddValue("EducationType", m_strEducationType, typeof(String));
			info.AddValue("ResourcesCode", m_strResourcesCode, typeof(String));
			info.AddValue("ResourceTitle", m_strResourceTitle, typeof(String));
			info.AddValue("ResourceMemo", m_strResourceMemo, typeof(String));
			info.AddValue("ResourceContent", m_strResourceContent, typeof(String));
			info.AddValue("ResourceType", m_strResourceType, typeof(String));
			info.AddValue("ResourceVersion", m_strResourceVersion, typeof(String));
			info.AddValue("LanguageCode", m_strLanguageCode, typeof(String));
			info.AddValue("CourseCode", m_strCourseCode, typeof(String));
			info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(String));
			info.AddValue("ResourceStyle", m_strResourceStyle, typeof(String));
			info.AddValue("ResourceAuditStatus", m_ResourceAuditStatus, typeof(CoEnumerateInteger));
			info.AddValue("ResourceKeyWords", m_strResourceKeyWords, typeof(String));
			info.AddValue("ResourcePress", m_strResourcePress, typeof(String));
			info.AddValue("ResourceAuthor", m_strResourceAuthor, typeof(String));
			info.AddValue("AuditorCode", m_strAuditorCode, typeof(String));
			// Dates are added with the DateTime type, so GetDateTime can read them back without
			// conversion.
			info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
			info.AddValue("FromAuditDate", m_FromAuditDate, typeof(DateTime));
			info.AddValue("ToAuditDate", m_ToAuditDate, typeof(DateTime));
			info.AddValue("ClickCounts", m_nClickCounts, typeof(Int32));
			info.AddValue("DownloadCounts", m_nDownloadCounts, typeof(Int32));
			info.AddValue("FavoriteCounts", m_nFavoriteCounts, typeof(Int32));
			info.AddValue("CommentCounts", m_nCommentCounts, typeof(Int32));
			info.AddValue("AverageMarks", m_decAverageMarks, typeof(Decimal));
			info.AddValue("FromAverageMarks", m_decFromAverageMarks, typeof(Decimal));
			info.AddValue("ToAverageMarks", m_decToAverageMarks, typeof(Decimal));
			info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(String));
			info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
			info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
			info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
			info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
			info.AddValue("ShareDate", m_ShareDate, typeof(DateTime));
			info.AddValue("FromShareDate", m_FromShareDate, typeof(DateTime));
			info.AddValue("ToShareDate", m_ToShareDate, typeof(DateTime));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			// Remark closes the list. The 58 keys here and in Deserialize cover the same fields in
			// the same order, although only the names matter for this format.
			info.AddValue("Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// Xml反序列化数据
		/// </summary>
		/// <param name="reader">输入流读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads the fields back in strict sequence, with each Deserialize call taking the next
			// element from reader. Every string is written under the same root element name, so
			// only its position shows which field it belongs to. The order here must match
			// XmlSerialize value for value: swapping two string fields on one side would quietly
			// exchange their contents, and a type mismatch at any position makes Deserialize throw
			// InvalidOperationException.
			XmlSerializer sl = new XmlSerializer(typeof(String));
			// A new serializer is built for each value from its type alone, so the element name it
			// expects comes from that type's default XML root.
			m_strResourceCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strTownCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strSchoolCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strFieldCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strSubjectCode = (String)sl.Deserialize(reader);
			// TermCode is the sixth element read. ApplicableTermCodeStrings and UserCodeStrings
			// come twelfth and thirteenth and ResourceAuditStatus comes twenty-fifth, and
			// XmlSerialize writes them at the same places.
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strSchoolYearCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strTeacherMaterialCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strChapterCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strScienceContentID = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceAttributeCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ApplicableTermCodeStrings = (CoEnumerateInteger)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UserCodeStrings = (CoEnumerateInteger)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strEducationType = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourcesCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceTitle = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceMemo = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceContent = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceType = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceVersion = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strLanguageCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strCourseCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strKnowledgeCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceStyle = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourceAuditStatus = (CoEnumerateInteger)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceKeyWords = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourcePress = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strResourceAuthor = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strAuditorCode = (String)sl.Deserialize(reader);
			// The audit dates come next, in the order AuditDate, FromAuditDate, ToAuditDate. All
			// three share the dateTime element name, so this order is the only thing that tells
			// them apart.
			sl = new XmlSerializer(typeof(DateTime));
			m_AuditDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_FromAuditDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ToAuditDate = (DateTime)sl.Deserialize(reader);
			// The four counts share the int element name and are told apart by position alone:
			// click, then download, then favorite, then comment.
			sl = new XmlSerializer(typeof(Int32));
			m_nClickCounts = (Int32)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(Int32));
			m_nDownloadCounts = (Int32)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(Int32));
			m_nFavoriteCounts = (Int32)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(Int32));
			m_nCommentCounts = (Int32)sl.Deserialize(reader);
			// The three marks follow in the order AverageMarks, FromAverageMarks, ToAverageMarks,
			// all under the same decimal element name.
			sl = new XmlSerializer(typeof(Decimal));
			m_decAverageMarks = (Decimal)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(Decimal));
			m_decFromAverageMarks = (Decimal)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(Decimal));
			m_decToAverageMarks = (Decimal)sl.Deserialize(reader);
			// Each CoBooleanType flag comes just before the values next to it in the class:
			// IsRecommend before RecommendCode and its dates, IsShare before its dates, and IsFail
			// before MakeMan.
			sl = new XmlSerializer(typeof(CoBooleanType));
			m_IsRecommend = (CoBooleanType)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strRecommendCode = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_RecommendDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(CoBooleanType));
			m_IsShare = (CoBooleanType)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ShareDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_FromShareDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ToShareDate = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			m_strEditMan = (String)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)sl.Deserialize(reader);
			sl = new XmlSerializer(typeof(String));
			// Remark is the fifty-eighth and last element read, and the reader moves past it,
			// ready for whatever the caller reads next.
			m_strRemark = (String)sl.Deserialize(reader);
		}

		/// <summary>
		/// Xml序列化数据
		/// </summary>
		/// <param name="writer">输出流写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 58 fields as a flat run of elements, one XmlSerializer call per value, in
			// exactly the order XmlDeserialize reads them. No element names its field, so the
			// sequence itself is the format, and any added, removed or reordered field has to
			// change at the same position in both methods.
			XmlSerializer sl = new XmlSerializer(typeof(String));
			// String values are written under the string element. XmlSerializer writes a null
			// string as an element marked nil rather than skipping it, so the number of elements
			// stays the same.
			sl.Serialize(writer, m_strResourceCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strTownCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strSchoolCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strFieldCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strSubjectCode);
			// Enumerated values use a serializer built for CoEnumerateInteger, at the same
			// positions where XmlDeserialize reads them back.
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			sl.Serialize(writer, m_TermCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strSchoolYearCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strTeacherMaterialCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strChapterCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strScienceContentID);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceAttributeCode);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			sl.Serialize(writer, m_ApplicableTermCodeStrings);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			sl.Serialize(writer, m_UserCodeStrings);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strEducationType);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourcesCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceTitle);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceMemo);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceContent);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceType);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceVersion);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strLanguageCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strCourseCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strKnowledgeCode);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceStyle);
			sl = new XmlSerializer(typeof(CoEnumerateInteger));
			sl.Serialize(writer, m_ResourceAuditStatus);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceKeyWords);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourcePress);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strResourceAuthor);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strAuditorCode);
			// Dates are written in XmlSerializer's DateTime form, and a field still at
			// DateTime.MinValue is written like any other date.
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_AuditDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_FromAuditDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ToAuditDate);
			// A count still at Int32.MinValue is written as -2147483648 and read back as that same
			// number.
			sl = new XmlSerializer(typeof(Int32));
			sl.Serialize(writer, m_nClickCounts);
			sl = new XmlSerializer(typeof(Int32));
			sl.Serialize(writer, m_nDownloadCounts);
			sl = new XmlSerializer(typeof(Int32));
			sl.Serialize(writer, m_nFavoriteCounts);
			sl = new XmlSerializer(typeof(Int32));
			sl.Serialize(writer, m_nCommentCounts);
			sl = new XmlSerializer(typeof(Decimal));
			sl.Serialize(writer, m_decAverageMarks);
			sl = new XmlSerializer(typeof(Decimal));
			sl.Serialize(writer, m_decFromAverageMarks);
			sl = new XmlSerializer(typeof(Decimal));
			sl.Serialize(writer, m_decToAverageMarks);
			sl = new XmlSerializer(typeof(CoBooleanType));
			sl.Serialize(writer, m_IsRecommend);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strRecommendCode);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_RecommendDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_FromRecommendDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ToRecommendDate);
			sl = new XmlSerializer(typeof(CoBooleanType));
			sl.Serialize(writer, m_IsShare);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ShareDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_FromShareDate);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ToShareDate);
			sl = new XmlSerializer(typeof(CoBooleanType));
			sl.Serialize(writer, m_IsFail);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strMakeMan);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_MakeTime);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_FromMakeTime);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ToMakeTime);
			sl = new XmlSerializer(typeof(String));
			sl.Serialize(writer, m_strEditMan);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_EditTime);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_FromEditTime);
			sl = new XmlSerializer(typeof(DateTime));
			sl.Serialize(writer, m_ToEditTime);
			sl = new XmlSerializer(typeof(String));
			// Remark, the last write, must stay last to match the last read in XmlDeserialize.
			sl.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 继承深层拷贝
		/// </summary>
		/// <returns>产生的拷贝实体</returns>
		public override Object Clone()
		{
			// Returns a new object built by the copy constructor, so all 58 fields are carried
			// over, the From/To ranges included. Strings cannot be changed in place, so sharing
			// them with the original lets no change pass from one object to the other. The result
			// is typed as Object and has to be cast back by the caller.
			return new TBrContestResource(this);
		}

		/// <summary>
		/// Puts each of the 58 fields into element under its property name, using a base-class
		/// helper chosen by the field's type. LoadFromJsonElement reads the same keys with the
		/// matching getters, so the spelling of each key has to match on both sides, character for
		/// character.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetString(element, "TownCode", m_strTownCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "FieldCode", m_strFieldCode);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			// Enumerated and flag values go through their own helpers rather than JsonSetString,
			// and each helper has to stay paired with its getter on the load side.
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "TeacherMaterialCode", m_strTeacherMaterialCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "ScienceContentID", m_strScienceContentID);
			JsonSetString(element, "ResourceAttributeCode", m_strResourceAttributeCode);
			JsonSetEnumerateInteger(element, "ApplicableTermCodeStrings", m_ApplicableTermCodeStrings);
			JsonSetEnumerateInteger(element, "UserCodeStrings", m_UserCodeStrings);
			JsonSetString(element, "EducationType", m_strEducationType);
			JsonSetString(element, "ResourcesCode", m_strResourcesCode);
			JsonSetString(element, "ResourceTitle", m_strResourceTitle);
			JsonSetString(element, "ResourceMemo", m_strResourceMemo);
			JsonSetString(element, "ResourceContent", m_strResourceContent);
			JsonSetString(element, "ResourceType", m_strResourceType);
			JsonSetString(element, "ResourceVersion", m_strResourceVersion);
			JsonSetString(element, "LanguageCode", m_strLanguageCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
			JsonSetString(element, "ResourceStyle", m_strResourceStyle);
			JsonSetEnumerateInteger(element, "ResourceAuditStatus", m_ResourceAuditStatus);
			JsonSetString(element, "ResourceKeyWords", m_strResourceKeyWords);
			JsonSetString(element, "ResourcePress", m_strResourcePress);
			JsonSetString(element, "ResourceAuthor", m_strResourceAuthor);
			JsonSetString(element, "AuditorCode", m_strAuditorCode);
			// Dates, the From/To bounds included, are each passed to JsonSetDateTime, so what an
			// untouched DateTime.MinValue becomes in the hashtable is up to that helper.
			JsonSetDateTime(element, "AuditDate", m_AuditDate);
			JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
			JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
			// Counts are passed as they are, so a count still at its starting value reaches
			// JsonSetInteger as -2147483648.
			JsonSetInteger(element, "ClickCounts", m_nClickCounts);
			JsonSetInteger(element, "DownloadCounts", m_nDownloadCounts);
			JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
			JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
			JsonSetDecimal(element, "AverageMarks", m_decAverageMarks);
			JsonSetDecimal(element, "FromAverageMarks", m_decFromAverageMarks);
			JsonSetDecimal(element, "ToAverageMarks", m_decToAverageMarks);
			JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
			JsonSetString(element, "RecommendCode", m_strRecommendCode);
			JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
			JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
			JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
			JsonSetBooleanType(element, "IsShare", m_IsShare);
			JsonSetDateTime(element, "ShareDate", m_ShareDate);
			JsonSetDateTime(element, "FromShareDate", m_FromShareDate);
			JsonSetDateTime(element, "ToShareDate", m_ToShareDate);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// The 58 keys written here are the same names Serialize uses, so each field has one
			// name in both of the named formats.
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Assigns every field from element by the keys that SaveToJsonElement writes, using the
		/// getter that matches each field's type. Fields are written directly rather than through
		/// the properties, so loaded strings are not trimmed, and every field is overwritten with
		/// whatever the getter returns for its key.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_strTownCode = JsonGetString(element, "TownCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strFieldCode = JsonGetString(element, "FieldCode");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			// The getter type has to match the setter type used on save: TermCode was saved with
			// JsonSetEnumerateInteger, so it is read with JsonGetEnumerateInteger.
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strTeacherMaterialCode = JsonGetString(element, "TeacherMaterialCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strScienceContentID = JsonGetString(element, "ScienceContentID");
			m_strResourceAttributeCode = JsonGetString(element, "ResourceAttributeCode");
			m_ApplicableTermCodeStrings = JsonGetEnumerateInteger(element, "ApplicableTermCodeStrings");
			m_UserCodeStrings = JsonGetEnumerateInteger(element, "UserCodeStrings");
			m_strEducationType = JsonGetString(element, "EducationType");
			m_strResourcesCode = JsonGetString(element, "ResourcesCode");
			m_strResourceTitle = JsonGetString(element, "ResourceTitle");
			m_strResourceMemo = JsonGetString(element, "ResourceMemo");
			m_strResourceContent = JsonGetString(element, "ResourceContent");
			m_strResourceType = JsonGetString(element, "ResourceType");
			m_strResourceVersion = JsonGetString(element, "ResourceVersion");
			m_strLanguageCode = JsonGetString(element, "LanguageCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
			m_strResourceStyle = JsonGetString(element, "ResourceStyle");
			m_ResourceAuditStatus = JsonGetEnumerateInteger(element, "ResourceAuditStatus");
			m_strResourceKeyWords = JsonGetString(element, "ResourceKeyWords");
			m_strResourcePress = JsonGetString(element, "ResourcePress");
			m_strResourceAuthor = JsonGetString(element, "ResourceAuthor");
			m_strAuditorCode = JsonGetString(element, "AuditorCode");
			// The audit From and To dates are loaded like any stored date, so a round trip through
			// JSON keeps the range bounds along with the record's own dates.
			m_AuditDate = JsonGetDateTime(element, "AuditDate");
			m_FromAuditDate = JsonGetDateTime(element, "FromAuditDate");
			m_ToAuditDate = JsonGetDateTime(element, "ToAuditDate");
			m_nClickCounts = JsonGetInteger(element, "ClickCounts");
			m_nDownloadCounts = JsonGetInteger(element, "DownloadCounts");
			m_nFavoriteCounts = JsonGetInteger(element, "FavoriteCounts");
			m_nCommentCounts = JsonGetInteger(element, "CommentCounts");
			m_decAverageMarks = JsonGetDecimal(element, "AverageMarks");
			m_decFromAverageMarks = JsonGetDecimal(element, "FromAverageMarks");
			m_decToAverageMarks = JsonGetDecimal(element, "ToAverageMarks");
			m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
			m_strRecommendCode = JsonGetString(element, "RecommendCode");
			m_RecommendDate = JsonGetDateTime(element, "RecommendDate");
			m_FromRecommendDate = JsonGetDateTime(element, "FromRecommendDate");
			m_ToRecommendDate = JsonGetDateTime(element, "ToRecommendDate");
			m_IsShare = JsonGetBooleanType(element, "IsShare");
			m_ShareDate = JsonGetDateTime(element, "ShareDate");
			m_FromShareDate = JsonGetDateTime(element, "FromShareDate");
			m_ToShareDate = JsonGetDateTime(element, "ToShareDate");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last key read. The order of these assignments does not change the
			// result, since each one reads only its own key.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion

		#region 数据变量定义
		/// <summary>
		/// 资源代码
		/// </summary>
		private String m_strResourceCode;

		/// <summary>
		/// 镇代码
		/// </summary>
		private String m_strTownCode;

		/// <summary>
		/// 学校代码
		/// </summary>
		private String m_strSchoolCode;

		/// <summary>
		/// 年级代码
		/// </summary>
		private String m_strFieldCode;

		/// <summary>
		/// 学科代码
		/// </summary>
		private String m_strSubjectCode;

		/// <summary>
		/// 学期代码
		/// </summary>
		private CoEnumerateInteger m_TermCode;

		/// <summary>
		/// 学年代码
		/// </summary>
		private String m_strSchoolYearCode;

		/// <summary>
		/// 版本代码
		/// </summary>
		private String m_strTeacherMaterialCode;

		/// <summary>
		/// 章节代码
		/// </summary>
		private String m_strChapterCode;

		/// <summary>
		/// 教学大纲代码
		/// </summary>
		private String m_strScienceContentID;

		/// <summary>
		/// 资源属性
		/// </summary>
		private String m_strResourceAttributeCode;

		/// <summary>
		/// 适用学期
		/// </summary>
		private CoEnumerateInteger m_ApplicableTermCodeStrings;

		/// <summary>
		/// 适用角色代码
		/// </summary>
		private CoEnumerateInteger m_UserCodeStrings;

		/// <summary>
		/// 学段代码
		/// </summary>
		private String m_strEducationType;

		/// <summary>
		/// 资源大类代码
		/// </summary>
		private String m_strResourcesCode;

		/// <summary>
		/// 资源名称
		/// </summary>
		private String m_strResourceTitle;

		/// <summary>
		/// 描述
		/// </summary>
		private String m_strResourceMemo;

		/// <summary>
		/// 内容说明
		/// </summary>
		private String m_strResourceContent;

		/// <summary>
		/// 资源类型
		/// </summary>
		private String m_strResourceType;

		/// <summary>
		/// 资源版本
		/// </summary>
		private String m_strResourceVersion;

		/// <summary>
		/// 语言
		/// </summary>
		private String m_strLanguageCode;

		/// <summary>
		/// 课程标准代码
		/// </summary>
		private String m_strCourseCode;

		/// <summary>
		/// 知识点代码
		/// </summary>
		private String m_strKnowledgeCode;

		/// <summary>
		/// 资源样式
		/// </summary>
		private String m_strResourceStyle;

		/// <summary>
		/// 状态/审核状态
		/// </summary>
		private CoEnumerateInteger m_ResourceAuditStatus;

		/// <summary>
		/// 关键词
		/// </summary>
		private String m_strResourceKeyWords;

		/// <summary>
		/// 出版社
		/// </summary>
		private String m_strResourcePress;

		/// <summary>
		/// 作者
		/// </summary>
		private String m_strResourceAuthor;

		/// <summary>
		/// 审核人
		/// </summary>
		private String m_strAuditorCode;

		/// <summary>
		/// 审核时间
		/// </summary>
		private DateTime m_AuditDate;

		/// <summary>
		/// 审核时间起始检索条件
		/// </summary>
		private DateTime m_FromAuditDate;

		/// <summary>
		/// 审核时间结束检索条件
		/// </summary>
		private DateTime m_ToAuditDate;

		/// <summary>
		/// 点击次数
		/// </summary>
		private Int32 m_nClickCounts;

		/// <summary>
		/// 下载次数
		/// </summary>
		private Int32 m_nDownloadCounts;

		/// <summary>
		/// 收藏次数
		/// </summary>
		private Int32 m_nFavoriteCounts;

		/// <summary>
		/// 评论数
		/// </summary>
		private Int32 m_nCommentCounts;

		/// <summary>
		/// 评论平均分
		/// </summary>
		private Decimal m_decAverageMarks;

		/// <summary>
		/// 评论平均分起始检索条件
		/// </summary>
		private Decimal m_decFromAverageMarks;

		/// <summary>
		/// 评论平均分结束检索条件
		/// </summary>
		private Decimal m_decToAverageMarks;

		/// <summary>
		/// 是否推荐
		/// </summary>
		private CoBooleanType m_IsRecommend;

		/// <summary>
		/// 推荐人
		/// </summary>
		private String m_strRecommendCode;

		/// <summary>
		/// 推荐日期
		/// </summary>
		private DateTime m_RecommendDate;

		/// <summary>
		/// 推荐日期起始检索条件
		/// </summary>
		private DateTime m_FromRecommendDate;

		/// <summary>
		/// 推荐日期结束检索条件
		/// </summary>
		private DateTime m_ToRecommendDate;

		/// <summary>
		/// 是否共享
		/// </summary>
		private CoBooleanType m_IsShare;

		/// <summary>
		/// 共享日期
		/// </summary>
		private DateTime m_ShareDate;

		/// <summary>
		/// 共享日期起始检索条件
		/// </summary>
		private DateTime m_FromShareDate;

		/// <summary>
		/// 共享日期结束检索条件
		/// </summary>
		private DateTime m_ToShareDate;

		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 创建人
		/// </summary>
		private String m_strMakeMan;

		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 创建时间起始检索条件
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 创建时间结束检索条件
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 修改人
		/// </summary>
		private String m_strEditMan;

		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 修改时间起始检索条件
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 修改时间结束检索条件
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 备注
		/// </summary>
		private String m_strRemark;
		#endregion
	}
}
