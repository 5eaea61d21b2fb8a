using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.ResourceUploadInfo
{
	#region TBrResourceUploadInfo
		/// <summary>资源上传信息
		/// </summary>
		[Serializable]
		public class TBrResourceUploadInfo : TBoDatum
		{
			#region 属性变量
				private string m_strUploadCode;
				private CoEnumerateInteger m_UploadType;
				private string m_strMacAddress;
				private CoEnumerateInteger m_UploadState;
				private string m_strMakeMan;
				private string m_strMakeManType;
				private DateTime m_MakeTime;
				private DateTime m_FromMakeTime;
				private DateTime m_ToMakeTime;
				private string m_strResourceCode;
				private string m_strTownCode;
				private string m_strSchoolCode;
				private CoEnumerateInteger m_UnitType;
				private string m_strFieldCode;
				private string m_strSubjectCode;
				private CoEnumerateInteger m_TermCode;
				private string m_strSchoolYearCode;
				private string m_strTeachingMaterialsCode;
				private string m_strChapterCode;
				private string m_strSubjectContentId;
				private string m_strResourcesAttributeCode;
				private int m_nApplicableTermCodeStrings;
				private int m_nUserCodeStrings;
				private string m_strEduType;
				private string m_strResourcesTitle;
				private string m_strResourcesMemo;
				private string m_strResourcesContent;
				private string m_strResourcesType;
				private string m_strResourcesVersion;
				private string m_strLanguageCode;
				private string m_strCourseCode;
				private string m_strKnowledgeCode;
				private string m_strResourcesStyle;
				private string m_strResourcesKeyWords;
				private string m_strResourcesPress;
				private string m_strResourcesAuthor;
				private CoEnumerateInteger m_ResourcesAuditStatus;
				private string m_strAuditorCode;
				private DateTime m_AuditDate;
				private DateTime m_FromAuditDate;
				private DateTime m_ToAuditDate;
				private int m_nClickCounts;
				private int m_nFromClickCounts;
				private int m_nToClickCounts;
				private int m_nDownLoadCounts;
				private int m_nFromDownLoadCounts;
				private int m_nToDownLoadCounts;
				private int m_nFavoriteCounts;
				private int m_nFromFavoriteCounts;
				private int m_nToFavoriteCounts;
				private int m_nCommentCounts;
				private int m_nFromCommentCounts;
				private int m_nToCommentCounts;
				private decimal m_decAvgMarks;
				private decimal m_decFromAvgMarks;
				private decimal m_decToAvgMarks;
				private CoBooleanType m_IsShare;
				private DateTime m_ShareDate;
				private DateTime m_FromShareDate;
				private DateTime m_ToShareDate;
				private CoBooleanType m_IsRecommend;
				private string m_strRecommendCode;
				private DateTime m_RecommendDate;
				private DateTime m_FromRecommendDate;
				private DateTime m_ToRecommendDate;
				private CoBooleanType m_IsDelete;
				private CoBooleanType m_IsFail;
				private string m_strEditMan;
				private DateTime m_EditTime;
				private DateTime m_FromEditTime;
				private DateTime m_ToEditTime;
				private string m_strRemark;
			#endregion
			#region 构造函数
				/// <summary>资源上传信息
				/// </summary>
				public TBrResourceUploadInfo() : base()
				{
					m_strUploadCode = string.Empty;
					m_UploadType = CoEnumerateInteger.Unknown;
					m_strMacAddress = string.Empty;
					m_UploadState = CoEnumerateInteger.Unknown;
					m_strMakeMan = string.Empty;
					m_strMakeManType = string.Empty;
					m_MakeTime = DateTime.MinValue;
					m_strResourceCode = string.Empty;
					m_strTownCode = string.Empty;
					m_strSchoolCode = string.Empty;
					m_UnitType = CoEnumerateInteger.Unknown;
					m_strFieldCode = string.Empty;
					m_strSubjectCode = string.Empty;
					m_TermCode = CoEnumerateInteger.Unknown;
					m_strSchoolYearCode = string.Empty;
					m_strTeachingMaterialsCode = string.Empty;
					m_strChapterCode = string.Empty;
					m_strSubjectContentId = string.Empty;
					m_strResourcesAttributeCode = string.Empty;
					m_nApplicableTermCodeStrings = int.MinValue;
					m_nUserCodeStrings = int.MinValue;
					m_strEduType = string.Empty;
					m_strResourcesTitle = string.Empty;
					m_strResourcesMemo = string.Empty;
					m_strResourcesContent = string.Empty;
					m_strResourcesType = string.Empty;
					m_strResourcesVersion = string.Empty;
					m_strLanguageCode = string.Empty;
					m_strCourseCode = string.Empty;
					m_strKnowledgeCode = string.Empty;
					m_strResourcesStyle = string.Empty;
					m_strResourcesKeyWords = string.Empty;
					m_strResourcesPress = string.Empty;
					m_strResourcesAuthor = string.Empty;
					m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
					m_strAuditorCode = string.Empty;
					m_AuditDate = DateTime.MinValue;
					m_nClickCounts = int.MinValue;
					m_nFromClickCounts = int.MinValue;
					m_nToClickCounts = int.MinValue;
					m_nDownLoadCounts = int.MinValue;
					m_nFromDownLoadCounts = int.MinValue;
					m_nToDownLoadCounts = int.MinValue;
					m_nFavoriteCounts = int.MinValue;
					m_nFromFavoriteCounts = int.MinValue;
					m_nToFavoriteCounts = int.MinValue;
					m_nCommentCounts = int.MinValue;
					m_nFromCommentCounts = int.MinValue;
					m_nToCommentCounts = int.MinValue;
					m_decAvgMarks = decimal.MinValue;
					m_decFromAvgMarks = decimal.MinValue;
					m_decToAvgMarks = decimal.MinValue;
					m_IsShare = (CoBooleanType)(-1);
					m_ShareDate = DateTime.MinValue;
					m_IsRecommend = (CoBooleanType)(-1);
					m_strRecommendCode = string.Empty;
					m_RecommendDate = DateTime.MinValue;
					m_IsDelete = (CoBooleanType)(-1);
					m_IsFail = (CoBooleanType)(-1);
					m_strEditMan = string.Empty;
					m_EditTime = DateTime.MinValue;
					m_strRemark = string.Empty;
				}
				/// <summary>资源上传信息
				/// </summary>
				public TBrResourceUploadInfo(TBrResourceUploadInfo reference)
				{
					if(reference == null) return;
					m_strUploadCode = reference.UploadCode;
					m_UploadType = reference.UploadType;
					m_strMacAddress = reference.MacAddress;
					m_UploadState = reference.UploadState;
					m_strMakeMan = reference.MakeMan;
					m_strMakeManType = reference.MakeManType;
					m_MakeTime = reference.MakeTime;
					m_FromMakeTime = reference.FromMakeTime;
					m_ToMakeTime = reference.ToMakeTime;
					m_strResourceCode = reference.ResourceCode;
					m_strTownCode = reference.TownCode;
					m_strSchoolCode = reference.SchoolCode;
					m_UnitType = reference.UnitType;
					m_strFieldCode = reference.FieldCode;
					m_strSubjectCode = reference.SubjectCode;
					m_TermCode = reference.TermCode;
					m_strSchoolYearCode = reference.SchoolYearCode;
					m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
					m_strChapterCode = reference.ChapterCode;
					m_strSubjectContentId = reference.SubjectContentId;
					m_strResourcesAttributeCode = reference.ResourcesAttributeCode;
					m_nApplicableTermCodeStrings = reference.ApplicableTermCodeStrings;
					m_nUserCodeStrings = reference.UserCodeStrings;
					m_strEduType = reference.EduType;
					m_strResourcesTitle = reference.ResourcesTitle;
					m_strResourcesMemo = reference.ResourcesMemo;
					m_strResourcesContent = reference.ResourcesContent;
					m_strResourcesType = reference.ResourcesType;
					m_strResourcesVersion = reference.ResourcesVersion;
					m_strLanguageCode = reference.LanguageCode;
					m_strCourseCode = reference.CourseCode;
					m_strKnowledgeCode = reference.KnowledgeCode;
					m_strResourcesStyle = reference.ResourcesStyle;
					m_strResourcesKeyWords = reference.ResourcesKeyWords;
					m_strResourcesPress = reference.ResourcesPress;
					m_strResourcesAuthor = reference.ResourcesAuthor;
					m_ResourcesAuditStatus = reference.ResourcesAuditStatus;
					m_strAuditorCode = reference.AuditorCode;
					m_AuditDate = reference.AuditDate;
					m_FromAuditDate = reference.FromAuditDate;
					m_ToAuditDate = reference.ToAuditDate;
					m_nClickCounts = reference.ClickCounts;
					m_nFromClickCounts = reference.FromClickCounts;
					m_nToClickCounts = reference.ToClickCounts;
					m_nDownLoadCounts = reference.DownLoadCounts;
					m_nFromDownLoadCounts = reference.FromDownLoadCounts;
					m_nToDownLoadCounts = reference.ToDownLoadCounts;
					m_nFavoriteCounts = reference.FavoriteCounts;
					m_nFromFavoriteCounts = reference.FromFavoriteCounts;
					m_nToFavoriteCounts = reference.ToFavoriteCounts;
					m_nCommentCounts = reference.CommentCounts;
					m_nFromCommentCounts = reference.FromCommentCounts;
					m_nToCommentCounts = reference.ToCommentCounts;
					m_decAvgMarks = reference.AvgMarks;
					m_decFromAvgMarks = reference.FromAvgMarks;
					m_decToAvgMarks = reference.ToAvgMarks;
					m_IsShare = reference.IsShare;
					m_ShareDate = reference.ShareDate;
					m_FromShareDate = reference.FromShareDate;
					m_ToShareDate = reference.ToShareDate;
					m_IsRecommend = reference.IsRecommend;
					m_strRecommendCode = reference.RecommendCode;
					m_RecommendDate = reference.RecommendDate;
					m_FromRecommendDate = reference.FromRecommendDate;
					m_ToRecommendDate = reference.ToRecommendDate;
					m_IsDelete = reference.IsDelete;
					m_IsFail = reference.IsFail;
					m_strEditMan = reference.EditMan;
					m_EditTime = reference.EditTime;
					m_FromEditTime = reference.FromEditTime;
					m_ToEditTime = reference.ToEditTime;
					m_strRemark = reference.Remark;
				}
			//序列化
			#if(!COMPACT_FRAMEWORK&&!SILVERLIGHT&&!__MonoCS__)
				/// <summary>构造函数
				/// </summary>
				protected TBrResourceUploadInfo (SerializationInfo info,StreamingContext context) : base (info,context) {}
			#endif
			#endregion
			#region 公共属性
				/// <summary>上传标识
				/// </summary>
				public string UploadCode
				{
					get{ return m_strUploadCode; }
					set{ m_strUploadCode = value.Trim(); }
				}
				/// <summary>上传类型
				/// </summary>
				public CoEnumerateInteger UploadType
				{
					get{ return m_UploadType; }
					set{ m_UploadType = value; }
				}
				/// <summary>Mac地址
				/// </summary>
				public string MacAddress
				{
					get{ return m_strMacAddress; }
					set{ m_strMacAddress = value.Trim(); }
				}
				/// <summary>上传状态
				/// </summary>
				public CoEnumerateInteger UploadState
				{
					get{ return m_UploadState; }
					set{ m_UploadState = value; }
				}
				/// <summary>上传人
				/// </summary>
				public string MakeMan
				{
					get{ return m_strMakeMan; }
					set{ m_strMakeMan = value.Trim(); }
				}
				/// <summary>上传人类型
				/// </summary>
				public string MakeManType
				{
					get{ return m_strMakeManType; }
					set{ m_strMakeManType = value.Trim(); }
				}
				/// <summary>上传时间
				/// </summary>
				public DateTime MakeTime
				{
					get{ return m_MakeTime; }
					set{ m_MakeTime = value; }
				}
				/// <summary>上传时间从
				/// </summary>
				public DateTime FromMakeTime
				{
					get{ return m_FromMakeTime; }
					set{ m_FromMakeTime = value; }
				}
				/// <summary>上传时间至
				/// </summary>
				public DateTime ToMakeTime
				{
					get{ return m_ToMakeTime; }
					set{ m_ToMakeTime = value; }
				}
				/// <summary>资源标识
				/// </summary>
				public string ResourceCode
				{
					get{ return m_strResourceCode; }
					set{ m_strResourceCode = value.Trim(); }
				}
				/// <summary>所属乡镇标识
				/// </summary>
				public string TownCode
				{
					get{ return m_strTownCode; }
					set{ m_strTownCode = value.Trim(); }
				}
				/// <summary>学校标识
				/// </summary>
				public string SchoolCode
				{
					get{ return m_strSchoolCode; }
					set{ m_strSchoolCode = value.Trim(); }
				}
				/// <summary>学校地类别
				/// </summary>
				public CoEnumerateInteger UnitType
				{
					get{ return m_UnitType; }
					set{ m_UnitType = value; }
				}
				/// <summary>教育阶段标识
				/// </summary>
				public string FieldCode
				{
					get{ return m_strFieldCode; }
					set{ m_strFieldCode = value.Trim(); }
				}
				/// <summary>科目标识
				/// </summary>
				public string SubjectCode
				{
					get{ return m_strSubjectCode; }
					set{ m_strSubjectCode = value.Trim(); }
				}
				/// <summary>学期标识
				/// </summary>
				public CoEnumerateInteger TermCode
				{
					get{ return m_TermCode; }
					set{ m_TermCode = value; }
				}
				/// <summary>学年标识
				/// </summary>
				public string SchoolYearCode
				{
					get{ return m_strSchoolYearCode; }
					set{ m_strSchoolYearCode = value.Trim(); }
				}
				/// <summary>教材标识
				/// </summary>
				public string TeachingMaterialsCode
				{
					get{ return m_strTeachingMaterialsCode; }
					set{ m_strTeachingMaterialsCode = value.Trim(); }
				}
				/// <summary>课程标识
				/// </summary>
				public string ChapterCode
				{
					get{ return m_strChapterCode; }
					set{ m_strChapterCode = value.Trim(); }
				}
				/// <summary>内容归属标识
				/// </summary>
				public string SubjectContentId
				{
					get{ return m_strSubjectContentId; }
					set{ m_strSubjectContentId = value.Trim(); }
				}
				/// <summary>资源属性
				/// </summary>
				public string ResourcesAttributeCode
				{
					get{ return m_strResourcesAttributeCode; }
					set{ m_strResourcesAttributeCode = value.Trim(); }
				}
				/// <summary>适用学期
				/// </summary>
				public int ApplicableTermCodeStrings
				{
					get{ return m_nApplicableTermCodeStrings; }
					set{ m_nApplicableTermCodeStrings = value; }
				}
				/// <summary>授权用户范围
				/// </summary>
				public int UserCodeStrings
				{
					get{ return m_nUserCodeStrings; }
					set{ m_nUserCodeStrings = value; }
				}
				/// <summary>教育类型
				/// </summary>
				public string EduType
				{
					get{ return m_strEduType; }
					set{ m_strEduType = value.Trim(); }
				}
				/// <summary>资源名称
				/// </summary>
				public string ResourcesTitle
				{
					get{ return m_strResourcesTitle; }
					set{ m_strResourcesTitle = value.Trim(); }
				}
				/// <summary>资源说明
				/// </summary>
				public string ResourcesMemo
				{
					get{ return m_strResourcesMemo; }
					set{ m_strResourcesMemo = value.Trim(); }
				}
				/// <summary>资源内容
				/// </summary>
				public string ResourcesContent
				{
					get{ return m_strResourcesContent; }
					set{ m_strResourcesContent = value.Trim(); }
				}
				/// <summary>资源类型
				/// </summary>
				public string ResourcesType
				{
					get{ return m_strResourcesType; }
					set{ m_strResourcesType = value.Trim(); }
				}
				/// <summary>资源版本
				/// </summary>
				public string ResourcesVersion
				{
					get{ return m_strResourcesVersion; }
					set{ m_strResourcesVersion = value.Trim(); }
				}
				/// <summary>语种
				/// </summary>
				public string LanguageCode
				{
					get{ return m_strLanguageCode; }
					set{ m_strLanguageCode = value.Trim(); }
				}
				/// <summary>学科
				/// </summary>
				public string CourseCode
				{
					get{ return m_strCourseCode; }
					set{ m_strCourseCode = value.Trim(); }
				}
				/// <summary>知识点
				/// </summary>
				public string KnowledgeCode
				{
					get{ return m_strKnowledgeCode; }
					set{ m_strKnowledgeCode = value.Trim(); }
				}
				/// <summary>资源样式
				/// </summary>
				public string ResourcesStyle
				{
					get{ return m_strResourcesStyle; }
					set{ m_strResourcesStyle = value.Trim(); }
				}
				/// <summary>资源关键词
				/// </summary>
				public string ResourcesKeyWords
				{
					get{ return m_strResourcesKeyWords; }
					set{ m_strResourcesKeyWords = value.Trim(); }
				}
				/// <summary>资源出版社
				/// </summary>
				public string ResourcesPress
				{
					get{ return m_strResourcesPress; }
					set{ m_strResourcesPress = value.Trim(); }
				}
				/// <summary>资源作者
				/// </summary>
				public string ResourcesAuthor
				{
					get{ return m_strResourcesAuthor; }
					set{ m_strResourcesAuthor = value.Trim(); }
				}
				/// <summary>资源审核状态
				/// </summary>
				public CoEnumerateInteger ResourcesAuditStatus
				{
					get{ return m_ResourcesAuditStatus; }
					set{ m_ResourcesAuditStatus = value; }
				}
				/// <summary>审核人标识
				/// </summary>
				public string AuditorCode
				{
					get{ return m_strAuditorCode; }
					set{ m_strAuditorCode = value.Trim(); }
				}
				/// <summary>审核时间
				/// </summary>
				public DateTime AuditDate
				{
					get{ return m_AuditDate; }
					set{ m_AuditDate = value; }
				}
				/// <summary>审核时间从
				/// </summary>
				public DateTime FromAuditDate
				{
					get{ return m_FromAuditDate; }
					set{ m_FromAuditDate = value; }
				}
				/// <summary>审核时间至
				/// </summary>
				public DateTime ToAuditDate
				{
					get{ return m_ToAuditDate; }
					set{ m_ToAuditDate = value; }
				}
				/// <summary>点击数
				/// </summary>
				public int ClickCounts
				{
					get{ return m_nClickCounts; }
					set{ m_nClickCounts = value; }
				}
				/// <summary>点击数从
				/// </summary>
				public int FromClickCounts
				{
					get{ return m_nFromClickCounts; }
					set{ m_nFromClickCounts = value; }
				}
				/// <summary>点击数至
				/// </summary>
				public int ToClickCounts
				{
					get{ return m_nToClickCounts; }
					set{ m_nToClickCounts = value; }
				}
				/// <summary>下载数
				/// </summary>
				public int DownLoadCounts
				{
					get{ return m_nDownLoadCounts; }
					set{ m_nDownLoadCounts = value; }
				}
				/// <summary>下载数从
				/// </summary>
				public int FromDownLoadCounts
				{
					get{ return m_nFromDownLoadCounts; }
					set{ m_nFromDownLoadCounts = value; }
				}
				/// <summary>下载数至
				/// </summary>
				public int ToDownLoadCounts
				{
					get{ return m_nToDownLoadCounts; }
					set{ m_nToDownLoadCounts = value; }
				}
				/// <summary>收藏数
				/// </summary>
				public int FavoriteCounts
				{
					get{ return m_nFavoriteCounts; }
					set{ m_nFavoriteCounts = value; }
				}
				/// <summary>收藏数从
				/// </summary>
				public int FromFavoriteCounts
				{
					get{ return m_nFromFavoriteCounts; }
					set{ m_nFromFavoriteCounts = value; }
				}
				/// <summary>收藏数至
				/// </summary>
				public int ToFavoriteCounts
				{
					get{ return m_nToFavoriteCounts; }
					set{ m_nToFavoriteCounts = value; }
				}
				/// <summary>被评论数
				/// </summary>
				public int CommentCounts
				{
					get{ return m_nCommentCounts; }
					set{ m_nCommentCounts = value; }
				}
				/// <summary>被评论数从
				/// </summary>
				public int FromCommentCounts
				{
					get{ return m_nFromCommentCounts; }
					set{ m_nFromCommentCounts = value; }
				}
				/// <summary>被评论数至
				/// </summary>
				public int ToCommentCounts
				{
					get{ return m_nToCommentCounts; }
					set{ m_nToCommentCounts = value; }
				}
				/// <summary>平均分数
				/// </summary>
				public decimal AvgMarks
				{
					get{ return m_decAvgMarks; }
					set{ m_decAvgMarks = value; }
				}
				/// <summary>平均分数从
				/// </summary>
				public decimal FromAvgMarks
				{
					get{ return m_decFromAvgMarks; }
					set{ m_decFromAvgMarks = value; }
				}
				/// <summary>平均分数至
				/// </summary>
				public decimal ToAvgMarks
				{
					get{ return m_decToAvgMarks; }
					set{ m_decToAvgMarks = value; }
				}
				/// <summary>是否已共享
				/// </summary>
				public CoBooleanType IsShare
				{
					get{ return m_IsShare; }
					set{ m_IsShare = value; }
				}
				/// <summary>共享日期
				/// </summary>
				public DateTime ShareDate
				{
					get{ return m_ShareDate; }
					set{ m_ShareDate = value; }
				}
				/// <summary>Sharedate从
				/// </summary>
				public DateTime FromShareDate
				{
					get{ return m_FromShareDate; }
					set{ m_FromShareDate = value; }
				}
				/// <summary>Sharedate至
				/// </summary>
				public DateTime ToShareDate
				{
					get{ return m_ToShareDate; }
					set{ m_ToShareDate = value; }
				}
				/// <summary>是否已推荐
				/// </summary>
				public CoBooleanType IsRecommend
				{
					get{ return m_IsRecommend; }
					set{ m_IsRecommend = value; }
				}
				/// <summary>推荐人标识
				/// </summary>
				public string RecommendCode
				{
					get{ return m_strRecommendCode; }
					set{ m_strRecommendCode = value.Trim(); }
				}
				/// <summary>推荐时间
				/// </summary>
				public DateTime RecommendDate
				{
					get{ return m_RecommendDate; }
					set{ m_RecommendDate = value; }
				}
				/// <summary>推荐时间从
				/// </summary>
				public DateTime FromRecommendDate
				{
					get{ return m_FromRecommendDate; }
					set{ m_FromRecommendDate = value; }
				}
				/// <summary>推荐时间至
				/// </summary>
				public DateTime ToRecommendDate
				{
					get{ return m_ToRecommendDate; }
					set{ m_ToRecommendDate = value; }
				}
				/// <summary>是否已删除
				/// </summary>
				public CoBooleanType IsDelete
				{
					get{ return m_IsDelete; }
					set{ m_IsDelete = value; }
				}
				/// <summary>是否不通过
				/// </summary>
				public CoBooleanType IsFail
				{
					get{ return m_IsFail; }
					set{ m_IsFail = value; }
				}
				/// <summary>最后修改人
				/// </summary>
				public string EditMan
				{
					get{ return m_strEditMan; }
					set{ m_strEditMan = value.Trim(); }
				}
				/// <summary>最后修改时间
				/// </summary>
				public DateTime EditTime
				{
					get{ return m_EditTime; }
					set{ m_EditTime = value; }
				}
				/// <summary>最后修改时间从
				/// </summary>
				public DateTime FromEditTime
				{
					get{ return m_FromEditTime; }
					set{ m_FromEditTime = value; }
				}
				/// <summary>最后修改时间至
				/// </summary>
				public DateTime ToEditTime
				{
					get{ return m_ToEditTime; }
					set{ m_ToEditTime = value; }
				}
				/// <summary>备注
				/// </summary>
				public string Remark
				{
					get{ return m_strRemark; }
					set{ m_strRemark = value.Trim(); }
				}
			#endregion
			#region 方法
				#region 序列化
					#if(!COMPACT_FRAMEWORK&&!SILVERLIGHT&&!__MonoCS__)
						/// <summary>反序列化
						/// </summary>
						protected override void Deserialize (SerializationInfo info,StreamingContext context)
						{
							m_strUploadCode = info.GetString("UploadCode");
							m_UploadType = (CoEnumerateInteger)info.GetValue("UploadType",typeof(CoEnumerateInteger));
							m_strMacAddress = info.GetString("MacAddress");
							m_UploadState = (CoEnumerateInteger)info.GetValue("UploadState",typeof(CoEnumerateInteger));
							m_strMakeMan = info.GetString("MakeMan");
							m_strMakeManType = info.GetString("MakeManType");
							m_MakeTime = info.GetDateTime("MakeTime");
							m_FromMakeTime = info.GetDateTime("FromMakeTime");
							m_ToMakeTime = info.GetDateTime("ToMakeTime");
							m_strResourceCode = info.GetString("ResourceCode");
							m_strTownCode = info.GetString("TownCode");
							m_strSchoolCode = info.GetString("SchoolCode");
							m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType",typeof(CoEnumerateInteger));
							m_strFieldCode = info.GetString("FieldCode");
							m_strSubjectCode = info.GetString("SubjectCode");
							m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode",typeof(CoEnumerateInteger));
							m_strSchoolYearCode = info.GetString("SchoolYearCode");
							m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
							m_strChapterCode = info.GetString("ChapterCode");
							m_strSubjectContentId = info.GetString("SubjectContentId");
							m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
							m_nApplicableTermCodeStrings = info.GetInt32("ApplicableTermCodeStrings");
							m_nUserCodeStrings = info.GetInt32("UserCodeStrings");
							m_strEduType = info.GetString("EduType");
							m_strResourcesTitle = info.GetString("ResourcesTitle");
							m_strResourcesMemo = info.GetString("ResourcesMemo");
							m_strResourcesContent = info.GetString("ResourcesContent");
							m_strResourcesType = info.GetString("ResourcesType");
							m_strResourcesVersion = info.GetString("ResourcesVersion");
							m_strLanguageCode = info.GetString("LanguageCode");
							m_strCourseCode = info.GetString("CourseCode");
							m_strKnowledgeCode = info.GetString("KnowledgeCode");
							m_strResourcesStyle = info.GetString("ResourcesStyle");
							m_strResourcesKeyWords = info.GetString("ResourcesKeyWords");
							m_strResourcesPress = info.GetString("ResourcesPress");
							m_strResourcesAuthor = info.GetString("ResourcesAuthor");
							m_ResourcesAuditStatus = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus",typeof(CoEnumerateInteger));
							m_strAuditorCode = info.GetString("AuditorCode");
							m_AuditDate = info.GetDateTime("AuditDate");
							m_FromAuditDate = info.GetDateTime("FromAuditDate");
							m_ToAuditDate = info.GetDateTime("ToAuditDate");
							m_nClickCounts = info.GetInt32("ClickCounts");
							m_nFromClickCounts = info.GetInt32("FromClickCounts");
							m_nToClickCounts = info.GetInt32("ToClickCounts");
							m_nDownLoadCounts = info.GetInt32("DownLoadCounts");
							m_nFromDownLoadCounts = info.GetInt32("FromDownLoadCounts");
							m_nToDownLoadCounts = info.GetInt32("ToDownLoadCounts");
							m_nFavoriteCounts = info.GetInt32("FavoriteCounts");
							m_nFromFavoriteCounts = info.GetInt32("FromFavoriteCounts");
							m_nToFavoriteCounts = info.GetInt32("ToFavoriteCounts");
							m_nCommentCounts = info.GetInt32("CommentCounts");
							m_nFromCommentCounts = info.GetInt32("FromCommentCounts");
							m_nToCommentCounts = info.GetInt32("ToCommentCounts");
							m_decAvgMarks = info.GetDecimal("AvgMarks");
							m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
							m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
							m_IsShare = (CoBooleanType)info.GetValue("IsShare",typeof(CoBooleanType));
							m_ShareDate = info.GetDateTime("ShareDate");
							m_FromShareDate = info.GetDateTime("FromShareDate");
							m_ToShareDate = info.GetDateTime("ToShareDate");
							m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend",typeof(CoBooleanType));
							m_strRecommendCode = info.GetString("RecommendCode");
							m_RecommendDate = info.GetDateTime("RecommendDate");
							m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
							m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
							m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
							m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
							m_strEditMan = info.GetString("EditMan");
							m_EditTime = info.GetDateTime("EditTime");
							m_FromEditTime = info.GetDateTime("FromEditTime");
							m_ToEditTime = info.GetDateTime("ToEditTime");
							m_strRemark = info.GetString("Remark");
						}
						/// <summary>序列化
						/// </summary>
						protected override void Serialize(SerializationInfo info, StreamingContext context)
						{
							info.AddValue("UploadCode",m_strUploadCode,typeof(string));
							info.AddValue("UploadType",m_UploadType,typeof(CoEnumerateInteger));
							info.AddValue("MacAddress",m_strMacAddress,typeof(string));
							info.AddValue("UploadState",m_UploadState,typeof(CoEnumerateInteger));
							info.AddValue("MakeMan",m_strMakeMan,typeof(string));
							info.AddValue("MakeManType",m_strMakeManType,typeof(string));
							info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
							info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
							info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
							info.AddValue("ResourceCode",m_strResourceCode,typeof(string));
							info.AddValue("TownCode",m_strTownCode,typeof(string));
							info.AddValue("SchoolCode",m_strSchoolCode,typeof(string));
							info.AddValue("UnitType",m_UnitType,typeof(CoEnumerateInteger));
							info.AddValue("FieldCode",m_strFieldCode,typeof(string));
							info.AddValue("SubjectCode",m_strSubjectCode,typeof(string));
							info.AddValue("TermCode",m_TermCode,typeof(CoEnumerateInteger));
							info.AddValue("SchoolYearCode",m_strSchoolYearCode,typeof(string));
							info.AddValue("TeachingMaterialsCode",m_strTeachingMaterialsCode,typeof(string));
							info.AddValue("ChapterCode",m_strChapterCode,typeof(string));
							info.AddValue("SubjectContentId",m_strSubjectContentId,typeof(string));
							info.AddValue("ResourcesAttributeCode",m_strResourcesAttributeCode,typeof(string));
							info.AddValue("ApplicableTermCodeStrings",m_nApplicableTermCodeStrings,typeof(int));
							info.AddValue("UserCodeStrings",m_nUserCodeStrings,typeof(int));
							info.AddValue("EduType",m_strEduType,typeof(string));
							info.AddValue("ResourcesTitle",m_strResourcesTitle,typeof(string));
							info.AddValue("ResourcesMemo",m_strResourcesMemo,typeof(string));
							info.AddValue("ResourcesContent",m_strResourcesContent,typeof(string));
							info.AddValue("ResourcesType",m_strResourcesType,typeof(string));
							info.AddValue("ResourcesVersion",m_strResourcesVersion,typeof(string));
							info.AddValue("LanguageCode",m_strLanguageCode,typeof(string));
							info.AddValue("CourseCode",m_strCourseCode,typeof(string));
							info.AddValue("KnowledgeCode",m_strKnowledgeCode,typeof(string));
							info.AddValue("ResourcesStyle",m_strResourcesStyle,typeof(string));
							info.AddValue("ResourcesKeyWords",m_strResourcesKeyWords,typeof(string));
							info.AddValue("ResourcesPress",m_strResourcesPress,typeof(string));
							info.AddValue("ResourcesAuthor",m_strResourcesAuthor,typeof(string));
							info.AddValue("ResourcesAuditStatus",m_ResourcesAuditStatus,typeof(CoEnumerateInteger));
							info.AddValue("AuditorCode",m_strAuditorCode,typeof(string));
							info.AddValue("AuditDate",m_AuditDate,typeof(DateTime));
							info.AddValue("FromAuditDate",m_FromAuditDate,typeof(DateTime));
							info.AddValue("ToAuditDate",m_ToAuditDate,typeof(DateTime));
							info.AddValue("ClickCounts",m_nClickCounts,typeof(int));
							info.AddValue("FromClickCounts",m_nFromClickCounts,typeof(int));
							info.AddValue("ToClickCounts",m_nToClickCounts,typeof(int));
							info.AddValue("DownLoadCounts",m_nDownLoadCounts,typeof(int));
							info.AddValue("FromDownLoadCounts",m_nFromDownLoadCounts,typeof(int));
							info.AddValue("ToDownLoadCounts",m_nToDownLoadCounts,typeof(int));
							info.AddValue("FavoriteCounts",m_nFavoriteCounts,typeof(int));
							info.AddValue("FromFavoriteCounts",m_nFromFavoriteCounts,typeof(int));
							info.AddValue("ToFavoriteCounts",m_nToFavoriteCounts,typeof(int));
							info.AddValue("CommentCounts",m_nCommentCounts,typeof(int));
							info.AddValue("FromCommentCounts",m_nFromCommentCounts,typeof(int));
							info.AddValue("ToCommentCounts",m_nToCommentCounts,typeof(int));
							info.AddValue("AvgMarks",m_decAvgMarks,typeof(decimal));
							info.AddValue("FromAvgMarks",m_decFromAvgMarks,typeof(decimal));
							info.AddValue("ToAvgMarks",m_decToAvgMarks,typeof(decimal));
							info.AddValue("IsShare",m_IsShare,typeof(CoBooleanType));
							info.AddValue("ShareDate",m_ShareDate,typeof(DateTime));
							info.AddValue("FromShareDate",m_FromShareDate,typeof(DateTime));
							info.AddValue("ToShareDate",m_ToShareDate,typeof(DateTime));
							info.AddValue("IsRecommend",m_IsRecommend,typeof(CoBooleanType));
							info.AddValue("RecommendCode",m_strRecommendCode,typeof(string));
							info.AddValue("RecommendDate",m_RecommendDate,typeof(DateTime));
							info.AddValue("FromRecommendDate",m_FromRecommendDate,typeof(DateTime));
							info.AddValue("ToRecommendDate",m_ToRecommendDate,typeof(DateTime));
							info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
							info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
							info.AddValue("EditMan",m_strEditMan,typeof(string));
							info.AddValue("EditTime",m_EditTime,typeof(DateTime));
							info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
							info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
							info.AddValue("Remark",m_strRemark,typeof(string));
						}
					#endif

					#if(!COMPACT_FRAMEWORK&&!SILVERLIGHT&&!__MonoCS__)
						/// <summary>反序列化
						/// </summary>
						protected override void XmlDeserialize(System.Xml.XmlReader reader)
						{
							//UploadCode
							XmlSerializer serializer1 = new XmlSerializer(typeof(string));
							m_strUploadCode = (string)serializer1.Deserialize(reader);
							//UploadType
							XmlSerializer serializer2 = new XmlSerializer(typeof(CoEnumerateInteger));
							m_UploadType = (CoEnumerateInteger)serializer2.Deserialize(reader);
							//MacAddress
							XmlSerializer serializer3 = new XmlSerializer(typeof(string));
							m_strMacAddress = (string)serializer3.Deserialize(reader);
							//UploadState
							XmlSerializer serializer4 = new XmlSerializer(typeof(CoEnumerateInteger));
							m_UploadState = (CoEnumerateInteger)serializer4.Deserialize(reader);
							//MakeMan
							XmlSerializer serializer5 = new XmlSerializer(typeof(string));
							m_strMakeMan = (string)serializer5.Deserialize(reader);
							//MakeManType
							XmlSerializer serializer6 = new XmlSerializer(typeof(string));
							m_strMakeManType = (string)serializer6.Deserialize(reader);
							//MakeTime
							XmlSerializer serializer7 = new XmlSerializer(typeof(DateTime));
							m_MakeTime = (DateTime)serializer7.Deserialize(reader);
							//FromMakeTime
							XmlSerializer serializer8 = new XmlSerializer(typeof(DateTime));
							m_FromMakeTime = (DateTime)serializer8.Deserialize(reader);
							//ToMakeTime
							XmlSerializer serializer9 = new XmlSerializer(typeof(DateTime));
							m_ToMakeTime = (DateTime)serializer9.Deserialize(reader);
							//ResourceCode
							XmlSerializer serializer10 = new XmlSerializer(typeof(string));
							m_strResourceCode = (string)serializer10.Deserialize(reader);
							//TownCode
							XmlSerializer serializer11 = new XmlSerializer(typeof(string));
							m_strTownCode = (string)serializer11.Deserialize(reader);
							//SchoolCode
							XmlSerializer serializer12 = new XmlSerializer(typeof(string));
							m_strSchoolCode = (string)serializer12.Deserialize(reader);
							//UnitType
							XmlSerializer serializer13 = new XmlSerializer(typeof(CoEnumerateInteger));
							m_UnitType = (CoEnumerateInteger)serializer13.Deserialize(reader);
							//FieldCode
							XmlSerializer serializer14 = new XmlSerializer(typeof(string));
							m_strFieldCode = (string)serializer14.Deserialize(reader);
							//SubjectCode
							XmlSerializer serializer15 = new XmlSerializer(typeof(string));
							m_strSubjectCode = (string)serializer15.Deserialize(reader);
							//TermCode
							XmlSerializer serializer16 = new XmlSerializer(typeof(CoEnumerateInteger));
							m_TermCode = (CoEnumerateInteger)serializer16.Deserialize(reader);
							//SchoolYearCode
							XmlSerializer serializer17 = new XmlSerializer(typeof(string));
							m_strSchoolYearCode = (string)serializer17.Deserialize(reader);
							//TeachingMaterialsCode
							XmlSerializer serializer18 = new XmlSerializer(typeof(string));
							m_strTeachingMaterialsCode = (string)serializer18.Deserialize(reader);
							//ChapterCode
							XmlSerializer serializer19 = new XmlSerializer(typeof(string));
							m_strChapterCode = (string)serializer19.Deserialize(reader);
							//SubjectContentId
							XmlSerializer serializer20 = new XmlSerializer(typeof(string));
							m_strSubjectContentId = (string)serializer20.Deserialize(reader);
							//ResourcesAttributeCode
							XmlSerializer serializer21 = new XmlSerializer(typeof(string));
							m_strResourcesAttributeCode = (string)serializer21.Deserialize(reader);
							//ApplicableTermCodeStrings
							XmlSerializer serializer22 = new XmlSerializer(typeof(int));
							m_nApplicableTermCodeStrings = (int)serializer22.Deserialize(reader);
							//UserCodeStrings
							XmlSerializer serializer23 = new XmlSerializer(typeof(int));
							m_nUserCodeStrings = (int)serializer23.Deserialize(reader);
							//EduType
							XmlSerializer serializer24 = new XmlSerializer(typeof(string));
							m_strEduType = (string)serializer24.Deserialize(reader);
							//ResourcesTitle
							XmlSerializer serializer25 = new XmlSerializer(typeof(string));
							m_strResourcesTitle = (string)serializer25.Deserialize(reader);
							//ResourcesMemo
							XmlSerializer serializer26 = new XmlSerializer(typeof(string));
							m_strResourcesMemo = (string)serializer26.Deserialize(reader);
							//ResourcesContent
							XmlSerializer serializer27 = new XmlSerializer(typeof(string));
							m_strResourcesContent = (string)serializer27.Deserialize(reader);
							//ResourcesType
							XmlSerializer serializer28 = new XmlSerializer(typeof(string));
							m_strResourcesType = (string)serializer28.Deserialize(reader);
							//ResourcesVersion
							XmlSerializer serializer29 = new XmlSerializer(typeof(string));
							m_strResourcesVersion = (string)serializer29.Deserialize(reader);
							//LanguageCode
							XmlSerializer serializer30 = new XmlSerializer(typeof(string));
							m_strLanguageCode = (string)serializer30.Deserialize(reader);
							//CourseCode
							XmlSerializer serializer31 = new XmlSerializer(typeof(string));
							m_strCourseCode = (string)serializer31.Deserialize(reader);
							//KnowledgeCode
							XmlSerializer serializer32 = new XmlSerializer(typeof(string));
							m_strKnowledgeCode = (string)serializer32.Deserialize(reader);
							//ResourcesStyle
							XmlSerializer serializer33 = new XmlSerializer(typeof(string));
							m_strResourcesStyle = (string)serializer33.Deserialize(reader);
							//ResourcesKeyWords
							XmlSerializer serializer34 = new XmlSerializer(typeof(string));
							m_strResourcesKeyWords = (string)serializer34.Deserialize(reader);
							//ResourcesPress
							XmlSerializer serializer35 = new XmlSerializer(typeof(string));
							m_strResourcesPress = (string)serializer35.Deserialize(reader);
							//ResourcesAuthor
							XmlSerializer serializer36 = new XmlSerializer(typeof(string));
							m_strResourcesAuthor = (string)serializer36.Deserialize(reader);
							//ResourcesAuditStatus
							XmlSerializer serializer37 = new XmlSerializer(typeof(CoEnumerateInteger));
							m_ResourcesAuditStatus = (CoEnumerateInteger)serializer37.Deserialize(reader);
							//AuditorCode
							XmlSerializer serializer38 = new XmlSerializer(typeof(string));
							m_strAuditorCode = (string)serializer38.Deserialize(reader);
							//AuditDate
							XmlSerializer serializer39 = new XmlSerializer(typeof(DateTime));
							m_AuditDate = (DateTime)serializer39.Deserialize(reader);
							//FromAuditDate
							XmlSerializer serializer40 = new XmlSerializer(typeof(DateTime));
							m_FromAuditDate = (DateTime)serializer40.Deserialize(reader);
							//ToAuditDate
							XmlSerializer serializer41 = new XmlSerializer(typeof(DateTime));
							m_ToAuditDate = (DateTime)serializer41.Deserialize(reader);
							//ClickCounts
							XmlSerializer serializer42 = new XmlSerializer(typeof(int));
							m_nClickCounts = (int)serializer42.Deserialize(reader);
							//FromClickCounts
							XmlSerializer serializer43 = new XmlSerializer(typeof(int));
							m_nFromClickCounts = (int)serializer43.Deserialize(reader);
							//ToClickCounts
							XmlSerializer serializer44 = new XmlSerializer(typeof(int));
							m_nToClickCounts = (int)serializer44.Deserialize(reader);
							//DownLoadCounts
							XmlSerializer serializer45 = new XmlSerializer(typeof(int));
							m_nDownLoadCounts = (int)serializer45.Deserialize(reader);
							//FromDownLoadCounts
							XmlSerializer serializer46 = new XmlSerializer(typeof(int));
							m_nFromDownLoadCounts = (int)serializer46.Deserialize(reader);
							//ToDownLoadCounts
							XmlSerializer serializer47 = new XmlSerializer(typeof(int));
							m_nToDownLoadCounts = (int)serializer47.Deserialize(reader);
							//FavoriteCounts
							XmlSerializer serializer48 = new XmlSerializer(typeof(int));
							m_nFavoriteCounts = (int)serializer48.Deserialize(reader);
							//FromFavoriteCounts
							XmlSerializer serializer49 = new XmlSerializer(typeof(int));
							m_nFromFavoriteCounts = (int)serializer49.Deserialize(reader);
							//ToFavoriteCounts
							XmlSerializer serializer50 = new XmlSerializer(typeof(int));
							m_nToFavoriteCounts = (int)serializer50.Deserialize(reader);
							//CommentCounts
							XmlSerializer serializer51 = new XmlSerializer(typeof(int));
							m_nCommentCounts = (int)serializer51.Deserialize(reader);
							//FromCommentCounts
							XmlSerializer serializer52 = new XmlSerializer(typeof(int));
							m_nFromCommentCounts = (int)serializer52.Deserialize(reader);
							//ToCommentCounts
							XmlSerializer serializer53 = new XmlSerializer(typeof(int));
							m_nToCommentCounts = (int)serializer53.Deserialize(reader);
							//AvgMarks
							XmlSerializer serializer54 = new XmlSerializer(typeof(decimal));
							m_decAvgMarks = (decimal)serializer54.Deserialize(reader);
							//FromAvgMarks
							XmlSerializer serializer55 = new XmlSerializer(typeof(decimal));
							m_decFromAvgMarks = (decimal)serializer55.Deserialize(reader);
							//ToAvgMarks
							XmlSerializer serializer56 = new XmlSerializer(typeof(decimal));
							m_decToAvgMarks = (decimal)serializer56.Deserialize(reader);
							//IsShare
							XmlSerializer serializer57 = new XmlSerializer(typeof(CoBooleanType));
							m_IsShare = (CoBooleanType)serializer57.Deserialize(reader);
							//ShareDate
							XmlSerializer serializer58 = new XmlSerializer(typeof(DateTime));
							m_ShareDate = (DateTime)serializer58.Deserialize(reader);
							//FromShareDate
							XmlSerializer serializer59 = new XmlSerializer(typeof(DateTime));
							m_FromShareDate = (DateTime)serializer59.Deserialize(reader);
							//ToShareDate
							XmlSerializer serializer60 = new XmlSerializer(typeof(DateTime));
							m_ToShareDate = (DateTime)serializer60.Deserialize(reader);
							//IsRecommend
							XmlSerializer serializer61 = new XmlSerializer(typeof(CoBooleanType));
							m_IsRecommend = (CoBooleanType)serializer61.Deserialize(reader);
							//RecommendCode
							XmlSerializer serializer62 = new XmlSerializer(typeof(string));
							m_strRecommendCode = (string)serializer62.Deserialize(reader);
							//RecommendDate
							XmlSerializer serializer63 = new XmlSerializer(typeof(DateTime));
							m_RecommendDate = (DateTime)serializer63.Deserialize(reader);
							//FromRecommendDate
							XmlSerializer serializer64 = new XmlSerializer(typeof(DateTime));
							m_FromRecommendDate = (DateTime)serializer64.Deserialize(reader);
							//ToRecommendDate
							XmlSerializer serializer65 = new XmlSerializer(typeof(DateTime));
							m_ToRecommendDate = (DateTime)serializer65.Deserialize(reader);
							//IsDelete
							XmlSerializer serializer66 = new XmlSerializer(typeof(CoBooleanType));
							m_IsDelete = (CoBooleanType)serializer66.Deserialize(reader);
							//IsFail
							XmlSerializer serializer67 = new XmlSerializer(typeof(CoBooleanType));
							m_IsFail = (CoBooleanType)serializer67.Deserialize(reader);
							//EditMan
							XmlSerializer serializer68 = new XmlSerializer(typeof(string));
							m_strEditMan = (string)serializer68.Deserialize(reader);
							//EditTime
							XmlSerializer serializer69 = new XmlSerializer(typeof(DateTime));
							m_EditTime = (DateTime)serializer69.Deserialize(reader);
							//FromEditTime
							XmlSerializer serializer70 = new XmlSerializer(typeof(DateTime));
							m_FromEditTime = (DateTime)serializer70.Deserialize(reader);
							//ToEditTime
							XmlSerializer serializer71 = new XmlSerializer(typeof(DateTime));
							m_ToEditTime = (DateTime)serializer71.Deserialize(reader);
							//Remark
							XmlSerializer serializer72 = new XmlSerializer(typeof(string));
							m_strRemark = (string)serializer72.Deserialize(reader);
						}
						/// <summary>序列化
						/// </summary>
						protected override void XmlSerialize(System.Xml.XmlWriter writer)
						{
							//UploadCode
							XmlSerializer serializer1 = new XmlSerializer(typeof(string));
							serializer1.Serialize(writer,m_strUploadCode);
							//UploadType
							XmlSerializer serializer2 = new XmlSerializer(typeof(CoEnumerateInteger));
							serializer2.Serialize(writer,m_UploadType);
							//MacAddress
							XmlSerializer serializer3 = new XmlSerializer(typeof(string));
							serializer3.Serialize(writer,m_strMacAddress);
							//UploadState
							XmlSerializer serializer4 = new XmlSerializer(typeof(CoEnumerateInteger));
							serializer4.Serialize(writer,m_UploadState);
							//MakeMan
							XmlSerializer serializer5 = new XmlSerializer(typeof(string));
							serializer5.Serialize(writer,m_strMakeMan);
							//MakeManType
							XmlSerializer serializer6 = new XmlSerializer(typeof(string));
							serializer6.Serialize(writer,m_strMakeManType);
							//MakeTime
							XmlSerializer serializer7 = new XmlSerializer(typeof(DateTime));
							serializer7.Serialize(writer,m_MakeTime);
							//FromMakeTime
							XmlSerializer serializer8 = new XmlSerializer(typeof(DateTime));
							serializer8.Serialize(writer,m_FromMakeTime);
							//ToMakeTime
							XmlSerializer serializer9 = new XmlSerializer(typeof(DateTime));
							serializer9.Serialize(writer,m_ToMakeTime);
							//ResourceCode
							XmlSerializer serializer10 = new XmlSerializer(typeof(string));
							serializer10.Serialize(writer,m_strResourceCode);
							//TownCode
							XmlSerializer serializer11 = new XmlSerializer(typeof(string));
							serializer11.Serialize(writer,m_strTownCode);
							//SchoolCode
							XmlSerializer serializer12 = new XmlSerializer(typeof(string));
							serializer12.Serialize(writer,m_strSchoolCode);
							//UnitType
							XmlSerializer serializer13 = new XmlSerializer(typeof(CoEnumerateInteger));
							serializer13.Serialize(writer,m_UnitType);
							//FieldCode
							XmlSerializer serializer14 = new XmlSerializer(typeof(string));
							serializer14.Serialize(writer,m_strFieldCode);
							//SubjectCode
							XmlSerializer serializer15 = new XmlSerializer(typeof(string));
							serializer15.Serialize(writer,m_strSubjectCode);
							//TermCode
							XmlSerializer serializer16 = new XmlSerializer(typeof(CoEnumerateInteger));
							serializer16.Serialize(writer,m_TermCode);
							//SchoolYearCode
							XmlSerializer serializer17 = new XmlSerializer(typeof(string));
							serializer17.Serialize(writer,m_strSchoolYearCode);
							//TeachingMaterialsCode
							XmlSerializer serializer18 = new XmlSerializer(typeof(string));
							serializer18.Serialize(writer,m_strTeachingMaterialsCode);
							//ChapterCode
							XmlSerializer serializer19 = new XmlSerializer(typeof(string));
							serializer19.Serialize(writer,m_strChapterCode);
							//SubjectContentId
							XmlSerializer serializer20 = new XmlSerializer(typeof(string));
							serializer20.Serialize(writer,m_strSubjectContentId);
							//ResourcesAttributeCode
							XmlSerializer serializer21 = new XmlSerializer(typeof(string));
							serializer21.Serialize(writer,m_strResourcesAttributeCode);
							//ApplicableTermCodeStrings
							XmlSerializer serializer22 = new XmlSerializer(typeof(int));
							serializer22.Serialize(writer,m_nApplicableTermCodeStrings);
							//UserCodeStrings
							XmlSerializer serializer23 = new XmlSerializer(typeof(int));
							serializer23.Serialize(writer,m_nUserCodeStrings);
							//EduType
							XmlSerializer serializer24 = new XmlSerializer(typeof(string));
							serializer24.Serialize(writer,m_strEduType);
							//ResourcesTitle
							XmlSerializer serializer25 = new XmlSerializer(typeof(string));
							serializer25.Serialize(writer,m_strResourcesTitle);
							//ResourcesMemo
							XmlSerializer serializer26 = new XmlSerializer(typeof(string));
							serializer26.Serialize(writer,m_strResourcesMemo);
							//ResourcesContent
							XmlSerializer serializer27 = new XmlSerializer(typeof(string));
							serializer27.Serialize(writer,m_strResourcesContent);
							//ResourcesType
							XmlSerializer serializer28 = new XmlSerializer(typeof(string));
							serializer28.Serialize(writer,m_strResourcesType);
							//ResourcesVersion
							XmlSerializer serializer29 = new XmlSerializer(typeof(string));
							serializer29.Serialize(writer,m_strResourcesVersion);
							//LanguageCode
							XmlSerializer serializer30 = new XmlSerializer(typeof(string));
							serializer30.Serialize(writer,m_strLanguageCode);
							//CourseCode
							XmlSerializer serializer31 = new XmlSerializer(typeof(string));
							serializer31.Serialize(writer,m_strCourseCode);
							//KnowledgeCode
							XmlSerializer serializer32 = new XmlSerializer(typeof(string));
							serializer32.Serialize(writer,m_strKnowledgeCode);
							//ResourcesStyle
							XmlSerializer serializer33 = new XmlSerializer(typeof(string));
							serializer33.Serialize(writer,m_strResourcesStyle);
							//ResourcesKeyWords
							XmlSerializer serializer34 = new XmlSerializer(typeof(string));
							serializer34.Serialize(writer,m_strResourcesKeyWords);
							//ResourcesPress
							XmlSerializer serializer35 = new XmlSerializer(typeof(string));
							serializer35.Serialize(writer,m_strResourcesPress);
							//ResourcesAuthor
							XmlSerializer serializer36 = new XmlSerializer(typeof(string));
							serializer36.Serialize(writer,m_strResourcesAuthor);
							//ResourcesAuditStatus
							XmlSerializer serializer37 = new XmlSerializer(typeof(CoEnumerateInteger));
							serializer37.Serialize(writer,m_ResourcesAuditStatus);
							//AuditorCode
							XmlSerializer serializer38 = new XmlSerializer(typeof(string));
							serializer38.Serialize(writer,m_strAuditorCode);
							//AuditDate
							XmlSerializer serializer39 = new XmlSerializer(typeof(DateTime));
							serializer39.Serialize(writer,m_AuditDate);
							//FromAuditDate
							XmlSerializer serializer40 = new XmlSerializer(typeof(DateTime));
							serializer40.Serialize(writer,m_FromAuditDate);
							//ToAuditDate
							XmlSerializer serializer41 = new XmlSerializer(typeof(DateTime));
							serializer41.Serialize(writer,m_ToAuditDate);
							//ClickCounts
							XmlSerializer serializer42 = new XmlSerializer(typeof(int));
							serializer42.Serialize(writer,m_nClickCounts);
							//FromClickCounts
							XmlSerializer serializer43 = new XmlSerializer(typeof(int));
							serializer43.Serialize(writer,m_nFromClickCounts);
							//ToClickCounts
							XmlSerializer serializer44 = new XmlSerializer(typeof(int));
							serializer44.Serialize(writer,m_nToClickCounts);
							//DownLoadCounts
							XmlSerializer serializer45 = new XmlSerializer(typeof(int));
							serializer45.Serialize(writer,m_nDownLoadCounts);
							//FromDownLoadCounts
							XmlSerializer serializer46 = new XmlSerializer(typeof(int));
							serializer46.Serialize(writer,m_nFromDownLoadCounts);
							//ToDownLoadCounts
							XmlSerializer serializer47 = new XmlSerializer(typeof(int));
							serializer47.Serialize(writer,m_nToDownLoadCounts);
							//FavoriteCounts
							XmlSerializer serializer48 = new XmlSerializer(typeof(int));
							serializer48.Serialize(writer,m_nFavoriteCounts);
							//FromFavoriteCounts
							XmlSerializer serializer49 = new XmlSerializer(typeof(int));
							serializer49.Serialize(writer,m_nFromFavoriteCounts);
							//ToFavoriteCounts
							XmlSerializer serializer50 = new XmlSerializer(typeof(int));
							serializer50.Serialize(writer,m_nToFavoriteCounts);
							//CommentCounts
							XmlSerializer serializer51 = new XmlSerializer(typeof(int));
							serializer51.Serialize(writer,m_nCommentCounts);
							//FromCommentCounts
							XmlSerializer serializer52 = new XmlSerializer(typeof(int));
							serializer52.Serialize(writer,m_nFromCommentCounts);
							//ToCommentCounts
							XmlSerializer serializer53 = new XmlSerializer(typeof(int));
							serializer53.Serialize(writer,m_nToCommentCounts);
							//AvgMarks
							XmlSerializer serializer54 = new XmlSerializer(typeof(decimal));
							serializer54.Serialize(writer,m_decAvgMarks);
							//FromAvgMarks
							XmlSerializer serializer55 = new XmlSerializer(typeof(decimal));
							serializer55.Serialize(writer,m_decFromAvgMarks);
							//ToAvgMarks
							XmlSerializer serializer56 = new XmlSerializer(typeof(decimal));
							serializer56.Serialize(writer,m_decToAvgMarks);
							//IsShare
							XmlSerializer serializer57 = new XmlSerializer(typeof(CoBooleanType));
							serializer57.Serialize(writer,m_IsShare);
							//ShareDate
							XmlSerializer serializer58 = new XmlSerializer(typeof(DateTime));
							serializer58.Serialize(writer,m_ShareDate);
							//FromShareDate
							XmlSerializer serializer59 = new XmlSerializer(typeof(DateTime));
							serializer59.Serialize(writer,m_FromShareDate);
							//ToShareDate
							XmlSerializer serializer60 = new XmlSerializer(typeof(DateTime));
							serializer60.Serialize(writer,m_ToShareDate);
							//IsRecommend
							XmlSerializer serializer61 = new XmlSerializer(typeof(CoBooleanType));
							serializer61.Serialize(writer,m_IsRecommend);
							//RecommendCode
							XmlSerializer serializer62 = new XmlSerializer(typeof(string));
							serializer62.Serialize(writer,m_strRecommendCode);
							//RecommendDate
							XmlSerializer serializer63 = new XmlSerializer(typeof(DateTime));
							serializer63.Serialize(writer,m_RecommendDate);
							//FromRecommendDate
							XmlSerializer serializer64 = new XmlSerializer(typeof(DateTime));
							serializer64.Serialize(writer,m_FromRecommendDate);
							//ToRecommendDate
							XmlSerializer serializer65 = new XmlSerializer(typeof(DateTime));
							serializer65.Serialize(writer,m_ToRecommendDate);
							//IsDelete
							XmlSerializer serializer66 = new XmlSerializer(typeof(CoBooleanType));
							serializer66.Serialize(writer,m_IsDelete);
							//IsFail
							XmlSerializer serializer67 = new XmlSerializer(typeof(CoBooleanType));
							serializer67.Serialize(writer,m_IsFail);
							//EditMan
							XmlSerializer serializer68 = new XmlSerializer(typeof(string));
							serializer68.Serialize(writer,m_strEditMan);
							//EditTime
							XmlSerializer serializer69 = new XmlSerializer(typeof(DateTime));
							serializer69.Serialize(writer,m_EditTime);
							//FromEditTime
							XmlSerializer serializer70 = new XmlSerializer(typeof(DateTime));
							serializer70.Serialize(writer,m_FromEditTime);
							//ToEditTime
							XmlSerializer serializer71 = new XmlSerializer(typeof(DateTime));
							serializer71.Serialize(writer,m_ToEditTime);
							//Remark
							XmlSerializer serializer72 = new XmlSerializer(typeof(string));
							serializer72.Serialize(writer,m_strRemark);
						}
					#endif
				#endregion
				#region 复制属性
					public override object Clone()
					{
						return new TBrResourceUploadInfo(this);
					}
				#endregion
				#region 加载数据表元素
					/// <summary>保存到数据表元素
					/// </summary>
					protected override void SaveToJsonElement(Hashtable element)
					{
						base.JsonSetString(element,"UploadCode",m_strUploadCode);
						base.JsonSetEnumerateInteger(element,"UploadType",m_UploadType);
						base.JsonSetString(element,"MacAddress",m_strMacAddress);
						base.JsonSetEnumerateInteger(element,"UploadState",m_UploadState);
						base.JsonSetString(element,"MakeMan",m_strMakeMan);
						base.JsonSetString(element,"MakeManType",m_strMakeManType);
						base.JsonSetDateTime(element,"MakeTime",m_MakeTime);
						base.JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
						base.JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
						base.JsonSetString(element,"ResourceCode",m_strResourceCode);
						base.JsonSetString(element,"TownCode",m_strTownCode);
						base.JsonSetString(element,"SchoolCode",m_strSchoolCode);
						base.JsonSetEnumerateInteger(element,"UnitType",m_UnitType);
						base.JsonSetString(element,"FieldCode",m_strFieldCode);
						base.JsonSetString(element,"SubjectCode",m_strSubjectCode);
						base.JsonSetEnumerateInteger(element,"TermCode",m_TermCode);
						base.JsonSetString(element,"SchoolYearCode",m_strSchoolYearCode);
						base.JsonSetString(element,"TeachingMaterialsCode",m_strTeachingMaterialsCode);
						base.JsonSetString(element,"ChapterCode",m_strChapterCode);
						base.JsonSetString(element,"SubjectContentId",m_strSubjectContentId);
						base.JsonSetString(element,"ResourcesAttributeCode",m_strResourcesAttributeCode);
						base.JsonSetInteger(element,"ApplicableTermCodeStrings",m_nApplicableTermCodeStrings);
						base.JsonSetInteger(element,"UserCodeStrings",m_nUserCodeStrings);
						base.JsonSetString(element,"EduType",m_strEduType);
						base.JsonSetString(element,"ResourcesTitle",m_strResourcesTitle);
						base.JsonSetString(element,"ResourcesMemo",m_strResourcesMemo);
						base.JsonSetString(element,"ResourcesContent",m_strResourcesContent);
						base.JsonSetString(element,"ResourcesType",m_strResourcesType);
						base.JsonSetString(element,"ResourcesVersion",m_strResourcesVersion);
						base.JsonSetString(element,"LanguageCode",m_strLanguageCode);
						base.JsonSetString(element,"CourseCode",m_strCourseCode);
						base.JsonSetString(element,"KnowledgeCode",m_strKnowledgeCode);
						base.JsonSetString(element,"ResourcesStyle",m_strResourcesStyle);
						base.JsonSetString(element,"ResourcesKeyWords",m_strResourcesKeyWords);
						base.JsonSetString(element,"ResourcesPress",m_strResourcesPress);
						base.JsonSetString(element,"ResourcesAuthor",m_strResourcesAuthor);
						base.JsonSetEnumerateInteger(element,"ResourcesAuditStatus",m_ResourcesAuditStatus);
						base.JsonSetString(element,"AuditorCode",m_strAuditorCode);
						base.JsonSetDateTime(element,"AuditDate",m_AuditDate);
						base.JsonSetDateTime(element,"FromAuditDate",m_FromAuditDate);
						base.JsonSetDateTime(element,"ToAuditDate",m_ToAuditDate);
						base.JsonSetInteger(element,"ClickCounts",m_nClickCounts);
						base.JsonSetInteger(element,"FromClickCounts",m_nFromClickCounts);
						base.JsonSetInteger(element,"ToClickCounts",m_nToClickCounts);
						base.JsonSetInteger(element,"DownLoadCounts",m_nDownLoadCounts);
						base.JsonSetInteger(element,"FromDownLoadCounts",m_nFromDownLoadCounts);
						base.JsonSetInteger(element,"ToDownLoadCounts",m_nToDownLoadCounts);
						base.JsonSetInteger(element,"FavoriteCounts",m_nFavoriteCounts);
						base.JsonSetInteger(element,"FromFavoriteCounts",m_nFromFavoriteCounts);
						base.JsonSetInteger(element,"ToFavoriteCounts",m_nToFavoriteCounts);
						base.JsonSetInteger(element,"CommentCounts",m_nCommentCounts);
						base.JsonSetInteger(element,"FromCommentCounts",m_nFromCommentCounts);
						base.JsonSetInteger(element,"ToCommentCounts",m_nToCommentCounts);
						base.JsonSetDecimal(element,"AvgMarks",m_decAvgMarks);
						base.JsonSetDecimal(element,"FromAvgMarks",m_decFromAvgMarks);
						base.JsonSetDecimal(element,"ToAvgMarks",m_decToAvgMarks);
						base.JsonSetBooleanType(element,"IsShare",m_IsShare);
						base.JsonSetDateTime(element,"ShareDate",m_ShareDate);
						base.JsonSetDateTime(element,"FromShareDate",m_FromShareDate);
						base.JsonSetDateTime(element,"ToShareDate",m_ToShareDate);
						base.JsonSetBooleanType(element,"IsRecommend",m_IsRecommend);
						base.JsonSetString(element,"RecommendCode",m_strRecommendCode);
						base.JsonSetDateTime(element,"RecommendDate",m_RecommendDate);
						base.JsonSetDateTime(element,"FromRecommendDate",m_FromRecommendDate);
						base.JsonSetDateTime(element,"ToRecommendDate",m_ToRecommendDate);
						base.JsonSetBooleanType(element,"IsDelete",m_IsDelete);
						base.JsonSetBooleanType(element,"IsFail",m_IsFail);
						base.JsonSetString(element,"EditMan",m_strEditMan);
						base.JsonSetDateTime(element,"EditTime",m_EditTime);
						base.JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
						base.JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
						base.JsonSetString(element,"Remark",m_strRemark);
					}
					/// <summary>从数据表元素读取属性值
					/// </summary>
					protected override void LoadFromJsonElement(Hashtable element)
					{
						m_strUploadCode = base.JsonGetString(element,"UploadCode");
						m_UploadType = base.JsonGetEnumerateInteger(element,"UploadType");
						m_strMacAddress = base.JsonGetString(element,"MacAddress");
						m_UploadState = base.JsonGetEnumerateInteger(element,"UploadState");
						m_strMakeMan = base.JsonGetString(element,"MakeMan");
						m_strMakeManType = base.JsonGetString(element,"MakeManType");
						m_MakeTime = base.JsonGetDateTime(element,"MakeTime");
						m_FromMakeTime = base.JsonGetDateTime(element,"FromMakeTime");
						m_ToMakeTime = base.JsonGetDateTime(element,"ToMakeTime");
						m_strResourceCode = base.JsonGetString(element,"ResourceCode");
						m_strTownCode = base.JsonGetString(element,"TownCode");
						m_strSchoolCode = base.JsonGetString(element,"SchoolCode");
						m_UnitType = base.JsonGetEnumerateInteger(element,"UnitType");
						m_strFieldCode = base.JsonGetString(element,"FieldCode");
						m_strSubjectCode = base.JsonGetString(element,"SubjectCode");
						m_TermCode = base.JsonGetEnumerateInteger(element,"TermCode");
						m_strSchoolYearCode = base.JsonGetString(element,"SchoolYearCode");
						m_strTeachingMaterialsCode = base.JsonGetString(element,"TeachingMaterialsCode");
						m_strChapterCode = base.JsonGetString(element,"ChapterCode");
						m_strSubjectContentId = base.JsonGetString(element,"SubjectContentId");
						m_strResourcesAttributeCode = base.JsonGetString(element,"ResourcesAttributeCode");
						m_nApplicableTermCodeStrings = base.JsonGetInteger(element,"ApplicableTermCodeStrings");
						m_nUserCodeStrings = base.JsonGetInteger(element,"UserCodeStrings");
						m_strEduType = base.JsonGetString(element,"EduType");
						m_strResourcesTitle = base.JsonGetString(element,"ResourcesTitle");
						m_strResourcesMemo = base.JsonGetString(element,"ResourcesMemo");
						m_strResourcesContent = base.JsonGetString(element,"ResourcesContent");
						m_strResourcesType = base.JsonGetString(element,"ResourcesType");
						m_strResourcesVersion = base.JsonGetString(element,"ResourcesVersion");
						m_strLanguageCode = base.JsonGetString(element,"LanguageCode");
						m_strCourseCode = base.JsonGetString(element,"CourseCode");
						m_strKnowledgeCode = base.JsonGetString(element,"KnowledgeCode");
						m_strResourcesStyle = base.JsonGetString(element,"ResourcesStyle");
						m_strResourcesKeyWords = base.JsonGetString(element,"ResourcesKeyWords");
						m_strResourcesPress = base.JsonGetString(element,"ResourcesPress");
						m_strResourcesAuthor = base.JsonGetString(element,"ResourcesAuthor");
						m_ResourcesAuditStatus = base.JsonGetEnumerateInteger(element,"ResourcesAuditStatus");
						m_strAuditorCode = base.JsonGetString(element,"AuditorCode");
						m_AuditDate = base.JsonGetDateTime(element,"AuditDate");
						m_FromAuditDate = base.JsonGetDateTime(element,"FromAuditDate");
						m_ToAuditDate = base.JsonGetDateTime(element,"ToAuditDate");
						m_nClickCounts = base.JsonGetInteger(element,"ClickCounts");
						m_nFromClickCounts = base.JsonGetInteger(element,"FromClickCounts");
						m_nToClickCounts = base.JsonGetInteger(element,"ToClickCounts");
						m_nDownLoadCounts = base.JsonGetInteger(element,"DownLoadCounts");
						m_nFromDownLoadCounts = base.JsonGetInteger(element,"FromDownLoadCounts");
						m_nToDownLoadCounts = base.JsonGetInteger(element,"ToDownLoadCounts");
						m_nFavoriteCounts = base.JsonGetInteger(element,"FavoriteCounts");
						m_nFromFavoriteCounts = base.JsonGetInteger(element,"FromFavoriteCounts");
						m_nToFavoriteCounts = base.JsonGetInteger(element,"ToFavoriteCounts");
						m_nCommentCounts = base.JsonGetInteger(element,"CommentCounts");
						m_nFromCommentCounts = base.JsonGetInteger(element,"FromCommentCounts");
						m_nToCommentCounts = base.JsonGetInteger(element,"ToCommentCounts");
						m_decAvgMarks = base.JsonGetDecimal(element,"AvgMarks");
						m_decFromAvgMarks = base.JsonGetDecimal(element,"FromAvgMarks");
						m_decToAvgMarks = base.JsonGetDecimal(element,"ToAvgMarks");
						m_IsShare = base.JsonGetBooleanType(element,"IsShare");
						m_ShareDate = base.JsonGetDateTime(element,"ShareDate");
						m_FromShareDate = base.JsonGetDateTime(element,"FromShareDate");
						m_ToShareDate = base.JsonGetDateTime(element,"ToShareDate");
						m_IsRecommend = base.JsonGetBooleanType(element,"IsRecommend");
						m_strRecommendCode = base.JsonGetString(element,"RecommendCode");
						m_RecommendDate = base.JsonGetDateTime(element,"RecommendDate");
						m_FromRecommendDate = base.JsonGetDateTime(element,"FromRecommendDate");
						m_ToRecommendDate = base.JsonGetDateTime(element,"ToRecommendDate");
						m_IsDelete = base.JsonGetBooleanType(element,"IsDelete");
						m_IsFail = base.JsonGetBooleanType(element,"IsFail");
						m_strEditMan = base.JsonGetString(element,"EditMan");
						m_EditTime = base.JsonGetDateTime(element,"EditTime");
						m_FromEditTime = base.JsonGetDateTime(element,"FromEditTime");
						m_ToEditTime = base.JsonGetDateTime(element,"ToEditTime");
						m_strRemark = base.JsonGetString(element,"Remark");
					}
				#endregion
			#endregion
		}
	#endregion
}
