/*
 * Holds one teaching-resource record as private fields behind properties, and moves it through
 * four paths: .NET binary serialization via SerializationInfo, a positional XML stream, a
 * Hashtable-based JSON element, and an in-memory clone. The parameterless constructor seeds fields
 * with not-set markers (String.Empty, Unknown, MinValue or -1). The copy constructor, which Clone
 * uses, copies only this class's fields. String setters trim their input, but the copy, binary,
 * XML and JSON paths write fields directly and do not. All these methods walk the same fields in
 * the same order: binary and JSON match values by key name, XML by position alone, so a new field
 * must be added to each method in step.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingResourceInfo
{
	/// <summary>
	/// A serializable data object deriving from TBoDatum whose own state is the private fields
	/// below. Beyond storing them, it trims strings on set and implements the copy, binary, XML and
	/// JSON overrides. The paired From/To fields are stored and transported like any other field.
	/// Nothing in this class compares them, orders them or ties them to the single value they sit
	/// beside, so ClickCounts = 5 with FromClickCounts = 10 and ToClickCounts = 2 is kept exactly
	/// as given.
	/// </summary>
	[Serializable]
	public class TBrTeachingResourceInfo : TBoDatum
	{
		//资源编号
		private String m_strResourceCode;
		
		//资源类别
		private CoEnumerateInteger m_ResourceCategory;
		
		//所属系统
		private String m_strSystemCode;
		
		//机构编码
		private String m_strUnitCode;
		
		//文件服务器编码
		private String m_strFtpCode;
		
		//学段代码
		private String m_strFieldCode;
		
		//学科代码
		private String m_strSubjectCode;
		
		//学期代码
		private CoEnumerateInteger m_TermCode;
		
		//学年代码
		private String m_strSchoolYearCode;
		
		//教材编码
		private String m_strTeachingMaterialsCode;
		
		//章节编码
		private String m_strChapterCode;
		
		//教学内容代码
		private String m_strSubjectContentId;
		
		//资源属性
		private String m_strResourcesAttributeCode;
		
		//课时代码
		private Int32 m_nApplicableTermCodeStrings;
		
		//使用范围代码
		private Int32 m_nUserCodeStrings;
		
		//教育类型
		private String m_strEduType;
		
		//资源编码
		private String m_strResourcesCode;
		
		//资源名称
		private String m_strResourcesTitle;
		
		//资源简介
		private String m_strResourcesMemo;
		
		//资源内容
		private String m_strResourcesContent;
		
		//资源类型
		private String m_strResourcesType;
		
		//资源版本
		private String m_strResourcesVersion;
		
		//语种
		private String m_strLanguageCode;
		
		//包含课件集
		private String m_strCourseCode;
		
		//包含知识点
		private String m_strKnowledgeCode;
		
		//包含风格
		private String m_strResourcesStyle;
		
		//资源关键字
		private String m_strResourcesKeyWords;
		
		//资源出版社
		private String m_strResourcesPress;
		
		//资源作者
		private String m_strResourcesAuthor;
		
		//点击次数（本系统）
		private Int32 m_nClickCounts;
		
		//点击次数（开始）
		private Int32 m_nFromClickCounts;
		
		//点击次数（结束）
		private Int32 m_nToClickCounts;
		
		//下载次数（本系统）
		private Int32 m_nDownLoadCounts;
		
		//下载次数（开始）
		private Int32 m_nFromDownLoadCounts;
		
		//下载次数（结束）
		private Int32 m_nToDownLoadCounts;
		
		//收藏次数（本系统）
		private Int32 m_nFavoriteCounts;
		
		//收藏次数（开始）
		private Int32 m_nFromFavoriteCounts;
		
		//收藏次数（结束）
		private Int32 m_nToFavoriteCounts;
		
		//评价次数（本系统）
		private Int32 m_nCommentCounts;
		
		//评价次数（开始）
		private Int32 m_nFromCommentCounts;
		
		//评价次数（结束）
		private Int32 m_nToCommentCounts;
		
		//评价总均值
		private Decimal m_decAvgMarks;
		
		//评价总均值（开始）
		private Decimal m_decFromAvgMarks;
		
		//评价总均值（结束）
		private Decimal m_decToAvgMarks;
		
		//下载需积分
		private Int32 m_nDownloadIntegral;
		
		//下载需积分（开始）
		private Int32 m_nFromDownloadIntegral;
		
		//下载需积分（结束）
		private Int32 m_nToDownloadIntegral;
		
		//是否推荐
		private CoBooleanType m_IsRecommend;
		
		//推荐人编码
		private String m_strRecommendCode;
		
		//推荐时间
		private DateTime m_RecommendDate;
		
		//推荐时间（开始）
		private DateTime m_FromRecommendDate;
		
		//推荐时间（结束）
		private DateTime m_ToRecommendDate;
		
		//获得方式
		private CoEnumerateInteger m_GetWay;
		
		//0:未审核；1：通过审核；2：审核未通过；3：正在审核；
		private CoEnumerateInteger m_ResourcesAuditStatus;
		
		//审核人编码
		private String m_strAuditorCode;
		
		//审核时间
		private DateTime m_AuditDate;
		
		//审核时间（开始）
		private DateTime m_FromAuditDate;
		
		//审核时间（结束）
		private DateTime m_ToAuditDate;
		
		//审核不能通过？（0/不是 1/是）
		private CoBooleanType m_IsFail;
		
		//创建人编码
		private String m_strMakeMan;
		
		//创建人类型
		private String m_strMakeManType;
		
		//创建时间
		private DateTime m_MakeTime;
		
		//创建时间（开始）
		private DateTime m_FromMakeTime;
		
		//创建时间（结束）
		private DateTime m_ToMakeTime;
		
		//修改人编码
		private String m_strEditMan;
		
		//修改时间
		private DateTime m_EditTime;
		
		//修改时间（开始）
		private DateTime m_FromEditTime;
		
		//修改时间（结束）
		private DateTime m_ToEditTime;
		
		//备注
		private String m_strRemark;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachingResourceInfo()
		{
			// Seeds every field except the From/To dates with an explicit not-set value, so a
			// fresh object can be told apart from one holding real data. Strings become
			// String.Empty, CoEnumerateInteger fields Unknown, Int32 fields Int32.MinValue,
			// decimals Decimal.MinValue, the two CoBooleanType fields -1, and dates
			// DateTime.MinValue. A stored zero or empty-looking value is therefore not the
			// untouched state, except for strings, where String.Empty is the marker itself.
			m_strResourceCode = String.Empty;
			// Unknown is the starting value for all four CoEnumerateInteger fields set in this
			// constructor: ResourceCategory here, TermCode, GetWay and ResourcesAuditStatus below.
			m_ResourceCategory = CoEnumerateInteger.Unknown;
			m_strSystemCode = String.Empty;
			m_strUnitCode = String.Empty;
			m_strFtpCode = String.Empty;
			m_strFieldCode = String.Empty;
			m_strSubjectCode = String.Empty;
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = String.Empty;
			m_strTeachingMaterialsCode = String.Empty;
			m_strChapterCode = String.Empty;
			m_strSubjectContentId = String.Empty;
			m_strResourcesAttributeCode = String.Empty;
			// Int32.MinValue (-2147483648) is the not-set marker for every Int32 field. The
			// setters do not stop a caller from storing it, so a field set to MinValue on purpose
			// and an untouched field look the same.
			m_nApplicableTermCodeStrings = Int32.MinValue;
			m_nUserCodeStrings = Int32.MinValue;
			m_strEduType = String.Empty;
			m_strResourcesCode = String.Empty;
			m_strResourcesTitle = String.Empty;
			m_strResourcesMemo = String.Empty;
			m_strResourcesContent = String.Empty;
			m_strResourcesType = String.Empty;
			m_strResourcesVersion = String.Empty;
			m_strLanguageCode = String.Empty;
			m_strCourseCode = String.Empty;
			m_strKnowledgeCode = String.Empty;
			m_strResourcesStyle = String.Empty;
			m_strResourcesKeyWords = String.Empty;
			m_strResourcesPress = String.Empty;
			m_strResourcesAuthor = String.Empty;
			// The click, download, favourite and comment counts and their From/To partners all
			// begin at Int32.MinValue. Adding to an untouched count, e.g. ClickCounts + 1, gives
			// -2147483647 rather than 1, so the marker has to be checked before any arithmetic.
			m_nClickCounts = Int32.MinValue;
			m_nFromClickCounts = Int32.MinValue;
			m_nToClickCounts = Int32.MinValue;
			m_nDownLoadCounts = Int32.MinValue;
			m_nFromDownLoadCounts = Int32.MinValue;
			m_nToDownLoadCounts = Int32.MinValue;
			m_nFavoriteCounts = Int32.MinValue;
			m_nFromFavoriteCounts = Int32.MinValue;
			m_nToFavoriteCounts = Int32.MinValue;
			m_nCommentCounts = Int32.MinValue;
			m_nFromCommentCounts = Int32.MinValue;
			m_nToCommentCounts = Int32.MinValue;
			// Decimal.MinValue (-79228162514264337593543950335) marks the three mark averages as
			// unset. Comparing or averaging with it unchecked gives a huge negative result instead
			// of zero.
			m_decAvgMarks = Decimal.MinValue;
			m_decFromAvgMarks = Decimal.MinValue;
			m_decToAvgMarks = Decimal.MinValue;
			m_nDownloadIntegral = Int32.MinValue;
			m_nFromDownloadIntegral = Int32.MinValue;
			m_nToDownloadIntegral = Int32.MinValue;
			// The two CoBooleanType fields start at -1 converted to CoBooleanType rather than at a
			// named member. IsRecommend and IsFail return that value until something sets or loads
			// them.
			m_IsRecommend = (CoBooleanType)(-1);
			m_strRecommendCode = String.Empty;
			// Only RecommendDate is assigned here. FromRecommendDate and ToRecommendDate keep the
			// CLR default for DateTime, which equals DateTime.MinValue, so all three end up at the
			// same marker.
			m_RecommendDate = DateTime.MinValue;
			m_GetWay = CoEnumerateInteger.Unknown;
			// The audit status starts at Unknown like the other CoEnumerateInteger fields, and is
			// not tied to AuditorCode, AuditDate or IsFail being set.
			m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
			m_strAuditorCode = String.Empty;
			// As with the recommendation dates, FromAuditDate and ToAuditDate are left at the CLR
			// default, DateTime.MinValue. That matches the value set here for AuditDate.
			m_AuditDate = DateTime.MinValue;
			// IsFail starts at the same -1 value as IsRecommend and is independent of
			// ResourcesAuditStatus; nothing in this class derives one from the other.
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = String.Empty;
			m_strMakeManType = String.Empty;
			// MakeTime, and EditTime below, start at DateTime.MinValue. Nothing in this class
			// stamps them with the current time, so whoever creates or edits a record has to set
			// them through the properties.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			// Remark is the last field in each field list of this class. A new field needs a
			// matching line here and in the copy, binary, XML and JSON methods, in the same
			// relative position so the positional XML format stays aligned.
			m_strRemark = String.Empty;
		}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrTeachingResourceInfo(TBrTeachingResourceInfo reference)
		{
			// A null reference is tolerated rather than rejected: the constructor returns before
			// copying anything.
			if (null == reference)
			{
				// This constructor does not chain to the parameterless one, so returning here
				// leaves every field at its CLR default: null strings, zero numbers and
				// DateTime.MinValue. These differ from the String.Empty, Unknown and MinValue
				// markers that new TBrTeachingResourceInfo() carries, and a string getter on such
				// an object returns null.
				return;
			}
			
			// 前面的父类，不应该拷贝
			// 所以，Base属性前一部分，不要写上来，要注意/////////////
			// 所以，Base属性前一部分，不要写上来，要注意/////////////
			// 所以，Base属性前一部分，不要写上来，要注意/////////////
			
			m_strResourceCode = reference.ResourceCode;
			// Here and on the line above, values are read through the source's getters but written
			// straight into the backing fields, bypassing the setters. No Trim is applied, and a
			// null string held by the source is copied as null instead of throwing.
			m_ResourceCategory = reference.ResourceCategory;
			// String fields share the source's instances. String is immutable and each setter
			// replaces the reference, so a later change on either object does not show in the
			// other.
			m_strSystemCode = reference.SystemCode;
			m_strUnitCode = reference.UnitCode;
			m_strFtpCode = reference.FtpCode;
			m_strFieldCode = reference.FieldCode;
			m_strSubjectCode = reference.SubjectCode;
			m_TermCode = reference.TermCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
			m_strChapterCode = reference.ChapterCode;
			m_strSubjectContentId = reference.SubjectContentId;
			m_strResourcesAttributeCode = reference.ResourcesAttributeCode;
			// Int32 fields are value types and are copied by value, so the copy and the source
			// diverge as soon as either one is changed.
			m_nApplicableTermCodeStrings = reference.ApplicableTermCodeStrings;
			m_nUserCodeStrings = reference.UserCodeStrings;
			m_strEduType = reference.EduType;
			m_strResourcesCode = reference.ResourcesCode;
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
			// The counts and their From/To partners are copied exactly, including any
			// Int32.MinValue markers, so an untouched source yields an equally untouched copy.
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
			// Decimal averages are copied exactly, including Decimal.MinValue if the source never
			// had them set.
			m_decAvgMarks = reference.AvgMarks;
			m_decFromAvgMarks = reference.FromAvgMarks;
			m_decToAvgMarks = reference.ToAvgMarks;
			m_nDownloadIntegral = reference.DownloadIntegral;
			m_nFromDownloadIntegral = reference.FromDownloadIntegral;
			m_nToDownloadIntegral = reference.ToDownloadIntegral;
			// IsRecommend is copied as is, including the -1 starting value.
			m_IsRecommend = reference.IsRecommend;
			m_strRecommendCode = reference.RecommendCode;
			m_RecommendDate = reference.RecommendDate;
			// The From/To dates are copied here even though the parameterless constructor never
			// assigns them. A copy carries whatever the source holds, DateTime.MinValue for an
			// untouched source.
			m_FromRecommendDate = reference.FromRecommendDate;
			m_ToRecommendDate = reference.ToRecommendDate;
			m_GetWay = reference.GetWay;
			// ResourcesAuditStatus and IsFail are copied independently, so the copy keeps whatever
			// combination of the two the source had, consistent or not.
			m_ResourcesAuditStatus = reference.ResourcesAuditStatus;
			m_strAuditorCode = reference.AuditorCode;
			m_AuditDate = reference.AuditDate;
			m_FromAuditDate = reference.FromAuditDate;
			m_ToAuditDate = reference.ToAuditDate;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_strMakeManType = reference.MakeManType;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// Only this class's fields are copied. The TBoDatum part of the new object comes from
			// the implicit call to the base parameterless constructor, so Clone, which calls this
			// constructor, yields an object whose base part is freshly constructed rather than
			// taken from the original.
			m_strRemark = reference.Remark;
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeachingResourceInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// 资源编号
		/// </summary>
		public String ResourceCode
		{
			// Returns the stored code as last written. That is String.Empty after the
			// parameterless constructor, null after the copy constructor was given null, and an
			// untrimmed value if the field was loaded by Deserialize, XmlDeserialize or
			// LoadFromJsonElement.
			get
			{
				return m_strResourceCode;
			}
			set
			{
				// The setter trims leading and trailing white space, so ' A01 ' is stored as
				// 'A01'. Passing null makes value.Trim() throw NullReferenceException and leaves
				// the old value in place. Every string setter in this class follows the same rule.
				m_strResourceCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源类别
		/// </summary>
		public CoEnumerateInteger ResourceCategory
		{
			get
			{
				return m_ResourceCategory;
			}
			set
			{
				// Stored without any check: the setter accepts any CoEnumerateInteger value,
				// Unknown included.
				m_ResourceCategory = value;
			}
		}
		
		/// <summary>
		/// 所属系统
		/// </summary>
		public String SystemCode
		{
			get
			{
				return m_strSystemCode;
			}
			set
			{
				// Trimmed like every string setter, so an all-blank input such as three spaces is
				// stored as String.Empty. That is the same value as the constructor's not-set
				// marker, so the two cases cannot be told apart afterwards.
				m_strSystemCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 机构编码
		/// </summary>
		public String UnitCode
		{
			get
			{
				// Values loaded by the binary, XML or JSON paths reach this getter exactly as they
				// were stored, because those paths write the field directly rather than through
				// the trimming setter.
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 文件服务器编码
		/// </summary>
		public String FtpCode
		{
			get
			{
				return m_strFtpCode;
			}
			set
			{
				// Trimming removes only outer white space; inner spaces, letter case and any
				// format inside the code are kept as given.
				m_strFtpCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 学段代码
		/// </summary>
		public String FieldCode
		{
			get
			{
				return m_strFieldCode;
			}
			set
			{
				// Like the other code setters, this one does no lookup or validation of the code
				// against any list; any non-null string is stored once trimmed.
				m_strFieldCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 学科代码
		/// </summary>
		public String SubjectCode
		{
			get
			{
				return m_strSubjectCode;
			}
			set
			{
				m_strSubjectCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 学期代码
		/// </summary>
		public CoEnumerateInteger TermCode
		{
			get
			{
				return m_TermCode;
			}
			set
			{
				// TermCode is a CoEnumerateInteger rather than a string, unlike the code
				// properties around it. It is stored unchecked and is serialized as that type in
				// the binary and XML paths.
				m_TermCode = value;
			}
		}
		
		/// <summary>
		/// 学年代码
		/// </summary>
		public String SchoolYearCode
		{
			get
			{
				return m_strSchoolYearCode;
			}
			set
			{
				// SchoolYearCode is kept as trimmed text; nothing here parses it as a number or a
				// year range.
				m_strSchoolYearCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 教材编码
		/// </summary>
		public String TeachingMaterialsCode
		{
			get
			{
				return m_strTeachingMaterialsCode;
			}
			set
			{
				m_strTeachingMaterialsCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 章节编码
		/// </summary>
		public String ChapterCode
		{
			get
			{
				return m_strChapterCode;
			}
			set
			{
				// ChapterCode is stored independently of TeachingMaterialsCode; no check ties a
				// chapter to the materials code set on the same object.
				m_strChapterCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 教学内容代码
		/// </summary>
		public String SubjectContentId
		{
			get
			{
				return m_strSubjectContentId;
			}
			set
			{
				m_strSubjectContentId = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源属性
		/// </summary>
		public String ResourcesAttributeCode
		{
			get
			{
				return m_strResourcesAttributeCode;
			}
			set
			{
				m_strResourcesAttributeCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 课时代码
		/// </summary>
		public Int32 ApplicableTermCodeStrings
		{
			get
			{
				// Returns Int32.MinValue until a value is set or loaded.
				return m_nApplicableTermCodeStrings;
			}
			set
			{
				// No range check: any Int32, negatives and Int32.MinValue included, is stored.
				m_nApplicableTermCodeStrings = value;
			}
		}
		
		/// <summary>
		/// 使用范围代码
		/// </summary>
		public Int32 UserCodeStrings
		{
			get
			{
				return m_nUserCodeStrings;
			}
			set
			{
				// Same rule as the property above: any Int32 is accepted, and MinValue reads back
				// as the untouched marker.
				m_nUserCodeStrings = value;
			}
		}
		
		/// <summary>
		/// 教育类型
		/// </summary>
		public String EduType
		{
			get
			{
				return m_strEduType;
			}
			set
			{
				// EduType is a free-form string here; any non-null value is accepted after
				// trimming.
				m_strEduType = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源编码
		/// </summary>
		public String ResourcesCode
		{
			get
			{
				return m_strResourcesCode;
			}
			set
			{
				// ResourcesCode is a separate field from ResourceCode. The two are stored, copied
				// and serialized independently under their own keys, and nothing keeps them equal.
				m_strResourcesCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源名称
		/// </summary>
		public String ResourcesTitle
		{
			get
			{
				return m_strResourcesTitle;
			}
			set
			{
				// The title is trimmed on set; an all-blank title becomes String.Empty, not null.
				m_strResourcesTitle = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源简介
		/// </summary>
		public String ResourcesMemo
		{
			get
			{
				return m_strResourcesMemo;
			}
			set
			{
				// The memo is trimmed too, so a trailing newline typed at the end of it is
				// removed.
				m_strResourcesMemo = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源内容
		/// </summary>
		public String ResourcesContent
		{
			get
			{
				return m_strResourcesContent;
			}
			set
			{
				// The whole content string is trimmed on set, so leading indentation or trailing
				// line breaks in the content are dropped, while everything between them is kept
				// unchanged.
				m_strResourcesContent = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源类型
		/// </summary>
		public String ResourcesType
		{
			get
			{
				return m_strResourcesType;
			}
			set
			{
				m_strResourcesType = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源版本
		/// </summary>
		public String ResourcesVersion
		{
			get
			{
				return m_strResourcesVersion;
			}
			set
			{
				// The version is kept as text; no ordering or comparison of versions happens in
				// this class.
				m_strResourcesVersion = value.Trim();
			}
		}
		
		/// <summary>
		/// 语种
		/// </summary>
		public String LanguageCode
		{
			get
			{
				return m_strLanguageCode;
			}
			set
			{
				m_strLanguageCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 包含课件集
		/// </summary>
		public String CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				// CourseCode holds a single string; if it carries several codes, any splitting is
				// left to the caller, since this setter only trims the outer white space.
				m_strCourseCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 包含知识点
		/// </summary>
		public String KnowledgeCode
		{
			get
			{
				return m_strKnowledgeCode;
			}
			set
			{
				m_strKnowledgeCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 包含风格
		/// </summary>
		public String ResourcesStyle
		{
			get
			{
				return m_strResourcesStyle;
			}
			set
			{
				m_strResourcesStyle = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源关键字
		/// </summary>
		public String ResourcesKeyWords
		{
			get
			{
				return m_strResourcesKeyWords;
			}
			set
			{
				// The keyword string is stored as one value. Only its outer white space is
				// trimmed; no splitting, de-duplication or reordering of keywords happens here.
				m_strResourcesKeyWords = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源出版社
		/// </summary>
		public String ResourcesPress
		{
			get
			{
				return m_strResourcesPress;
			}
			set
			{
				m_strResourcesPress = value.Trim();
			}
		}
		
		/// <summary>
		/// 资源作者
		/// </summary>
		public String ResourcesAuthor
		{
			get
			{
				return m_strResourcesAuthor;
			}
			set
			{
				// Trimmed like the other strings; the author text is otherwise stored exactly as
				// given.
				m_strResourcesAuthor = value.Trim();
			}
		}
		
		/// <summary>
		/// 点击次数（本系统）
		/// </summary>
		public Int32 ClickCounts
		{
			get
			{
				// Returns Int32.MinValue for a record whose count was never set; a count of 0 is a
				// real stored value.
				return m_nClickCounts;
			}
			set
			{
				// The setter takes any Int32, so negative counts are not rejected, and nothing
				// here increments or clamps the value.
				m_nClickCounts = value;
			}
		}
		
		/// <summary>
		/// 点击次数（开始）
		/// </summary>
		public Int32 FromClickCounts
		{
			get
			{
				return m_nFromClickCounts;
			}
			set
			{
				// Stored independently of ClickCounts and ToClickCounts; no check keeps
				// FromClickCounts at or below ToClickCounts.
				m_nFromClickCounts = value;
			}
		}
		
		/// <summary>
		/// 点击次数（结束）
		/// </summary>
		public Int32 ToClickCounts
		{
			get
			{
				return m_nToClickCounts;
			}
			set
			{
				m_nToClickCounts = value;
			}
		}
		
		/// <summary>
		/// 下载次数（本系统）
		/// </summary>
		public Int32 DownLoadCounts
		{
			get
			{
				return m_nDownLoadCounts;
			}
			set
			{
				// The download count follows the click count's rules: any Int32 is stored, and
				// MinValue reads back as the untouched marker.
				m_nDownLoadCounts = value;
			}
		}
		
		/// <summary>
		/// 下载次数（开始）
		/// </summary>
		public Int32 FromDownLoadCounts
		{
			get
			{
				return m_nFromDownLoadCounts;
			}
			set
			{
				m_nFromDownLoadCounts = value;
			}
		}
		
		/// <summary>
		/// 下载次数（结束）
		/// </summary>
		public Int32 ToDownLoadCounts
		{
			get
			{
				return m_nToDownLoadCounts;
			}
			set
			{
				m_nToDownLoadCounts = value;
			}
		}
		
		/// <summary>
		/// 收藏次数（本系统）
		/// </summary>
		public Int32 FavoriteCounts
		{
			get
			{
				return m_nFavoriteCounts;
			}
			set
			{
				// Favourite counts follow the same pattern: no range check, and the From/To
				// partners are not compared with this value.
				m_nFavoriteCounts = value;
			}
		}
		
		/// <summary>
		/// 收藏次数（开始）
		/// </summary>
		public Int32 FromFavoriteCounts
		{
			get
			{
				return m_nFromFavoriteCounts;
			}
			set
			{
				m_nFromFavoriteCounts = value;
			}
		}
		
		/// <summary>
		/// 收藏次数（结束）
		/// </summary>
		public Int32 ToFavoriteCounts
		{
			get
			{
				return m_nToFavoriteCounts;
			}
			set
			{
				m_nToFavoriteCounts = value;
			}
		}
		
		/// <summary>
		/// 评价次数（本系统）
		/// </summary>
		public Int32 CommentCounts
		{
			get
			{
				return m_nCommentCounts;
			}
			set
			{
				// Comment counts likewise accept any Int32; nothing links this count to AvgMarks.
				m_nCommentCounts = value;
			}
		}
		
		/// <summary>
		/// 评价次数（开始）
		/// </summary>
		public Int32 FromCommentCounts
		{
			get
			{
				return m_nFromCommentCounts;
			}
			set
			{
				m_nFromCommentCounts = value;
			}
		}
		
		/// <summary>
		/// 评价次数（结束）
		/// </summary>
		public Int32 ToCommentCounts
		{
			get
			{
				return m_nToCommentCounts;
			}
			set
			{
				m_nToCommentCounts = value;
			}
		}
		
		/// <summary>
		/// 评价总均值
		/// </summary>
		public Decimal AvgMarks
		{
			get
			{
				// Returns Decimal.MinValue until a value is set or loaded, so an untouched average
				// must not be shown or compared as a real mark.
				return m_decAvgMarks;
			}
			set
			{
				// No range check against any mark scale; any decimal is stored.
				m_decAvgMarks = value;
			}
		}
		
		/// <summary>
		/// 评价总均值（开始）
		/// </summary>
		public Decimal FromAvgMarks
		{
			get
			{
				return m_decFromAvgMarks;
			}
			set
			{
				// FromAvgMarks and ToAvgMarks are plain stored values; nothing in this class
				// requires FromAvgMarks to be at or below ToAvgMarks.
				m_decFromAvgMarks = value;
			}
		}
		
		/// <summary>
		/// 评价总均值（结束）
		/// </summary>
		public Decimal ToAvgMarks
		{
			get
			{
				return m_decToAvgMarks;
			}
			set
			{
				m_decToAvgMarks = value;
			}
		}
		
		/// <summary>
		/// 下载需积分
		/// </summary>
		public Int32 DownloadIntegral
		{
			get
			{
				return m_nDownloadIntegral;
			}
			set
			{
				m_nDownloadIntegral = value;
			}
		}
		
		/// <summary>
		/// 下载需积分（开始）
		/// </summary>
		public Int32 FromDownloadIntegral
		{
			get
			{
				return m_nFromDownloadIntegral;
			}
			set
			{
				m_nFromDownloadIntegral = value;
			}
		}
		
		/// <summary>
		/// 下载需积分（结束）
		/// </summary>
		public Int32 ToDownloadIntegral
		{
			get
			{
				return m_nToDownloadIntegral;
			}
			set
			{
				m_nToDownloadIntegral = value;
			}
		}
		
		/// <summary>
		/// 是否推荐
		/// </summary>
		public CoBooleanType IsRecommend
		{
			get
			{
				// Returns -1 as a CoBooleanType until the field is set or loaded.
				return m_IsRecommend;
			}
			set
			{
				// Stores the value without checking it against RecommendCode or RecommendDate, and
				// setting it fills neither of them.
				m_IsRecommend = value;
			}
		}
		
		/// <summary>
		/// 推荐人编码
		/// </summary>
		public String RecommendCode
		{
			get
			{
				return m_strRecommendCode;
			}
			set
			{
				// Trimmed on set; clearing the recommendation does not clear this code, since the
				// two are separate fields.
				m_strRecommendCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 推荐时间
		/// </summary>
		public DateTime RecommendDate
		{
			get
			{
				return m_RecommendDate;
			}
			set
			{
				// The DateTime is stored as given, Kind included; no time-zone conversion or
				// rounding happens on set.
				m_RecommendDate = value;
			}
		}
		
		/// <summary>
		/// 推荐时间（开始）
		/// </summary>
		public DateTime FromRecommendDate
		{
			get
			{
				return m_FromRecommendDate;
			}
			set
			{
				// Starts at DateTime.MinValue through the CLR default rather than an explicit
				// assignment, and keeps it until set, copied or loaded.
				m_FromRecommendDate = value;
			}
		}
		
		/// <summary>
		/// 推荐时间（结束）
		/// </summary>
		public DateTime ToRecommendDate
		{
			get
			{
				return m_ToRecommendDate;
			}
			set
			{
				m_ToRecommendDate = value;
			}
		}
		
		/// <summary>
		/// 获得方式
		/// </summary>
		public CoEnumerateInteger GetWay
		{
			get
			{
				return m_GetWay;
			}
			set
			{
				// GetWay is stored without a check, like the other CoEnumerateInteger properties.
				m_GetWay = value;
			}
		}
		
		/// <summary>
		/// 0:未审核；1：通过审核；2：审核未通过；3：正在审核；
		/// </summary>
		public CoEnumerateInteger ResourcesAuditStatus
		{
			get
			{
				return m_ResourcesAuditStatus;
			}
			set
			{
				// Any status value is accepted with no transition rule, and AuditorCode, AuditDate
				// and IsFail are not updated along with it.
				m_ResourcesAuditStatus = value;
			}
		}
		
		/// <summary>
		/// 审核人编码
		/// </summary>
		public String AuditorCode
		{
			get
			{
				return m_strAuditorCode;
			}
			set
			{
				// Trimmed on set; the auditor code is not cleared when the audit status changes.
				m_strAuditorCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 审核时间
		/// </summary>
		public DateTime AuditDate
		{
			get
			{
				return m_AuditDate;
			}
			set
			{
				// AuditDate is not filled automatically when the status is set; it keeps
				// DateTime.MinValue until assigned.
				m_AuditDate = value;
			}
		}
		
		/// <summary>
		/// 审核时间（开始）
		/// </summary>
		public DateTime FromAuditDate
		{
			get
			{
				return m_FromAuditDate;
			}
			set
			{
				m_FromAuditDate = value;
			}
		}
		
		/// <summary>
		/// 审核时间（结束）
		/// </summary>
		public DateTime ToAuditDate
		{
			get
			{
				return m_ToAuditDate;
			}
			set
			{
				m_ToAuditDate = value;
			}
		}
		
		/// <summary>
		/// 审核不能通过？（0/不是 1/是）
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// IsFail is a separate flag from ResourcesAuditStatus; setting one leaves the
				// other as it was.
				m_IsFail = value;
			}
		}
		
		/// <summary>
		/// 创建人编码
		/// </summary>
		public String MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// MakeMan is trimmed like every string; it is not linked to EditMan.
				m_strMakeMan = value.Trim();
			}
		}
		
		/// <summary>
		/// 创建人类型
		/// </summary>
		public String MakeManType
		{
			get
			{
				return m_strMakeManType;
			}
			set
			{
				// MakeManType is free text; no check ties it to a known set of types.
				m_strMakeManType = value.Trim();
			}
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Stored as given; creating a record does not set MakeTime by itself.
				m_MakeTime = value;
			}
		}
		
		/// <summary>
		/// 创建时间（开始）
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		
		/// <summary>
		/// 创建时间（结束）
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		
		/// <summary>
		/// 修改人编码
		/// </summary>
		public String EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// Trimmed on set; editing other properties does not fill EditMan.
				m_strEditMan = value.Trim();
			}
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// Stored as given; changing any other property does not update EditTime.
				m_EditTime = value;
			}
		}
		
		/// <summary>
		/// 修改时间（开始）
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				// FromEditTime and ToEditTime are independent values with no ordering check
				// between them.
				m_FromEditTime = value;
			}
		}
		
		/// <summary>
		/// 修改时间（结束）
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// The remark is trimmed on set, so leading or trailing blank lines in it are
				// removed.
				m_strRemark = value.Trim();
			}
		}
		
		/// <summary>
		/// 序列化方法
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Rebuilds the fields from the SerializationInfo written by Serialize, reading each
			// value by the same key name. A missing key makes SerializationInfo throw
			// SerializationException, so data saved before a field existed cannot be read back
			// without changing this method. Fields are assigned directly, so stored strings are
			// not trimmed on the way in.
			m_strResourceCode = info.GetString("ResourceCode");
			// CoEnumerateInteger and CoBooleanType fields are fetched with GetValue and their
			// declared type, then cast back, because SerializationInfo has no typed getter for
			// these types.
			m_ResourceCategory = (CoEnumerateInteger)info.GetValue("ResourceCategory", typeof(CoEnumerateInteger));
			m_strSystemCode = info.GetString("SystemCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_strFtpCode = info.GetString("FtpCode");
			m_strFieldCode = info.GetString("FieldCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strSubjectContentId = info.GetString("SubjectContentId");
			m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
			// GetInt32 returns the stored Int32; an Int32.MinValue marker written by Serialize
			// comes back unchanged, so an untouched field stays untouched after a round trip.
			m_nApplicableTermCodeStrings = info.GetInt32("ApplicableTermCodeStrings");
			m_nUserCodeStrings = info.GetInt32("UserCodeStrings");
			m_strEduType = info.GetString("EduType");
			m_strResourcesCode = info.GetString("ResourcesCode");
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
			// Decimal values, Decimal.MinValue included, come back exactly as they were added.
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
			m_nDownloadIntegral = info.GetInt32("DownloadIntegral");
			m_nFromDownloadIntegral = info.GetInt32("FromDownloadIntegral");
			m_nToDownloadIntegral = info.GetInt32("ToDownloadIntegral");
			// The -1 starting value of IsRecommend survives the round trip because it is written
			// and read as CoBooleanType.
			m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			// Dates are read with GetDateTime; the From/To dates, DateTime.MinValue when never
			// set, round-trip like the rest.
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			m_GetWay = (CoEnumerateInteger)info.GetValue("GetWay", typeof(CoEnumerateInteger));
			m_ResourcesAuditStatus = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus", typeof(CoEnumerateInteger));
			m_strAuditorCode = info.GetString("AuditorCode");
			m_AuditDate = info.GetDateTime("AuditDate");
			m_FromAuditDate = info.GetDateTime("FromAuditDate");
			m_ToAuditDate = info.GetDateTime("ToAuditDate");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_strMakeManType = info.GetString("MakeManType");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark is read last. Key order does not matter to SerializationInfo, unlike the XML
			// path, so only the names must match Serialize.
			m_strRemark = info.GetString("Remark");
		}
		
		/// <summary>
		/// 序列化方法
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes one entry per field under the property's name, with the field's declared type
			// passed explicitly. These names are the contract with Deserialize, so renaming a key
			// on one side only breaks reading. This method writes only this class's fields.
			info.AddValue("ResourceCode", m_strResourceCode, typeof(String));
			// The type argument records CoEnumerateInteger as the value's type, which is what
			// Deserialize asks for through GetValue.
			info.AddValue("ResourceCategory", m_ResourceCategory, typeof(CoEnumerateInteger));
			info.AddValue("SystemCode", m_strSystemCode, typeof(String));
			info.AddValue("UnitCode", m_strUnitCode, typeof(String));
			info.AddValue("FtpCode", m_strFtpCode, typeof(String));
			info.AddValue("FieldCode", m_strFieldCode, typeof(String));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(String));
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(String));
			info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(String));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(String));
			info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(String));
			info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(String));
			// Int32 fields are added with typeof(Int32), matching the GetInt32 calls that read
			// them back.
			info.AddValue("ApplicableTermCodeStrings", m_nApplicableTermCodeStrings, typeof(Int32));
			info.AddValue("UserCodeStrings", m_nUserCodeStrings, typeof(Int32));
			info.AddValue("EduType", m_strEduType, typeof(String));
			info.AddValue("ResourcesCode", m_strResourcesCode, typeof(String));
			info.AddValue("ResourcesTitle", m_strResourcesTitle, typeof(String));
			info.AddValue("ResourcesMemo", m_strResourcesMemo, typeof(String));
			info.AddValue("ResourcesContent", m_strResourcesContent, typeof(String));
			info.AddValue("ResourcesType", m_strResourcesType, typeof(String));
			info.AddValue("ResourcesVersion", m_strResourcesVersion, typeof(String));
			info.AddValue("LanguageCode", m_strLanguageCode, typeof(String));
			info.AddValue("CourseCode", m_strCourseCode, typeof(String));
			info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(String));
			info.AddValue("ResourcesStyle", m_strResourcesStyle, typeof(String));
			info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(String));
			info.AddValue("ResourcesPress", m_strResourcesPress, typeof(String));
			info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(String));
			info.AddValue("ClickCounts", m_nClickCounts, typeof(Int32));
			info.AddValue("FromClickCounts", m_nFromClickCounts, typeof(Int32));
			info.AddValue("ToClickCounts", m_nToClickCounts, typeof(Int32));
			info.AddValue("DownLoadCounts", m_nDownLoadCounts, typeof(Int32));
			info.AddValue("FromDownLoadCounts", m_nFromDownLoadCounts, typeof(Int32));
			info.AddValue("ToDownLoadCounts", m_nToDownLoadCounts, typeof(Int32));
			info.AddValue("FavoriteCounts", m_nFavoriteCounts, typeof(Int32));
			info.AddValue("FromFavoriteCounts", m_nFromFavoriteCounts, typeof(Int32));
			info.AddValue("ToFavoriteCounts", m_nToFavoriteCounts, typeof(Int32));
			info.AddValue("CommentCounts", m_nCommentCounts, typeof(Int32));
			info.AddValue("FromCommentCounts", m_nFromCommentCounts, typeof(Int32));
			info.AddValue("ToCommentCounts", m_nToCommentCounts, typeof(Int32));
			// Decimal averages are added with typeof(Decimal), matching the GetDecimal calls in
			// Deserialize.
			info.AddValue("AvgMarks", m_decAvgMarks, typeof(Decimal));
			info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(Decimal));
			info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(Decimal));
			info.AddValue("DownloadIntegral", m_nDownloadIntegral, typeof(Int32));
			info.AddValue("FromDownloadIntegral", m_nFromDownloadIntegral, typeof(Int32));
			info.AddValue("ToDownloadIntegral", m_nToDownloadIntegral, typeof(Int32));
			// The CoBooleanType fields are written as is, so the -1 starting value is stored too.
			info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(String));
			// DateTime values, the MinValue markers and the From/To fields included, are added as
			// DateTime.
			info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
			info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
			info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
			info.AddValue("GetWay", m_GetWay, typeof(CoEnumerateInteger));
			info.AddValue("ResourcesAuditStatus", m_ResourcesAuditStatus, typeof(CoEnumerateInteger));
			info.AddValue("AuditorCode", m_strAuditorCode, typeof(String));
			info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
			info.AddValue("FromAuditDate", m_FromAuditDate, typeof(DateTime));
			info.AddValue("ToAuditDate", m_ToAuditDate, typeof(DateTime));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeManType", m_strMakeManType, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			// Remark is the final entry; a new field needs an AddValue here and a matching read in
			// Deserialize under the same key.
			info.AddValue("Remark", m_strRemark, typeof(String));
		}
		
		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads the fields back in the exact order XmlSerialize wrote them, one XML element
			// per field, using a fresh XmlSerializer for each element's type. The stream has no
			// field names, so position alone decides which value lands in which field, and
			// inserting, removing or reordering a field on one side shifts every later value.
			XmlSerializer xmlsz = new XmlSerializer(typeof(String));
			// Each Deserialize call reads one element from the reader; if the element at this
			// position does not match the serializer's type, XmlSerializer throws
			// InvalidOperationException and the fields read so far keep their new values.
			m_strResourceCode = (String)xmlsz.Deserialize(reader);
			// The serializer type must change in step with the writer: the second element was
			// written with a CoEnumerateInteger serializer, so it has to be read with one.
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourceCategory = (CoEnumerateInteger)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strSystemCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strUnitCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strFtpCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strFieldCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strSubjectCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strSchoolYearCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strTeachingMaterialsCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strChapterCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strSubjectContentId = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesAttributeCode = (String)xmlsz.Deserialize(reader);
			// Int32 values go through an Int32 serializer; the Int32.MinValue marker is written as
			// its decimal text and parsed back unchanged.
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nApplicableTermCodeStrings = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nUserCodeStrings = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strEduType = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesTitle = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesMemo = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesContent = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesType = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesVersion = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strLanguageCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strCourseCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strKnowledgeCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesStyle = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesKeyWords = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesPress = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strResourcesAuthor = (String)xmlsz.Deserialize(reader);
			// The twelve count fields are read as twelve consecutive Int32 elements in click,
			// download, favourite, comment order, each as value, From, To; swapping any two would
			// still parse but land in the wrong fields.
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nClickCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFromClickCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nToClickCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nDownLoadCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFromDownLoadCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nToDownLoadCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFavoriteCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFromFavoriteCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nToFavoriteCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nCommentCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFromCommentCounts = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nToCommentCounts = (Int32)xmlsz.Deserialize(reader);
			// The three mark averages are read as three consecutive decimal elements in the order
			// value, From, To.
			xmlsz = new XmlSerializer(typeof(Decimal));
			m_decAvgMarks = (Decimal)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Decimal));
			m_decFromAvgMarks = (Decimal)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Decimal));
			m_decToAvgMarks = (Decimal)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nDownloadIntegral = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nFromDownloadIntegral = (Int32)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(Int32));
			m_nToDownloadIntegral = (Int32)xmlsz.Deserialize(reader);
			// IsRecommend is read with a CoBooleanType serializer, matching the type the writer
			// used at this position.
			xmlsz = new XmlSerializer(typeof(CoBooleanType));
			m_IsRecommend = (CoBooleanType)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strRecommendCode = (String)xmlsz.Deserialize(reader);
			// DateTime elements are read back here; RecommendDate and its From/To pair occupy
			// three fixed positions between RecommendCode and GetWay.
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_RecommendDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			m_GetWay = (CoEnumerateInteger)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesAuditStatus = (CoEnumerateInteger)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strAuditorCode = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_AuditDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_FromAuditDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_ToAuditDate = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strMakeManType = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			m_strEditMan = (String)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlsz.Deserialize(reader);
			xmlsz = new XmlSerializer(typeof(String));
			// Remark is the last positional element; nothing here reads or checks for anything
			// after it.
			m_strRemark = (String)xmlsz.Deserialize(reader);
		}
		
		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own XML element in a fixed order, one XmlSerializer per
			// value, built from the field's declared type. The output has no field names, so this
			// sequence is the whole format and has to stay in lock step with XmlDeserialize.
			XmlSerializer xmlsz = new XmlSerializer(typeof(String));
			// The serializer variable is reassigned before every value, even when the type
			// repeats, so each pair of lines stands alone and can be moved without depending on
			// the previous pair's type.
			xmlsz.Serialize(writer, m_strResourceCode);
			// The type switches to CoEnumerateInteger here; XmlDeserialize switches at the same
			// position.
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlsz.Serialize(writer, m_ResourceCategory);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strSystemCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strUnitCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strFtpCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strFieldCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strSubjectCode);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlsz.Serialize(writer, m_TermCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strSchoolYearCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strTeachingMaterialsCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strChapterCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strSubjectContentId);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesAttributeCode);
			// Int32 fields are written through an Int32 serializer, MinValue markers included.
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nApplicableTermCodeStrings);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nUserCodeStrings);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strEduType);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesTitle);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesMemo);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesContent);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesType);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesVersion);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strLanguageCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strCourseCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strKnowledgeCode);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesStyle);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesKeyWords);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesPress);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strResourcesAuthor);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nClickCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFromClickCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nToClickCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nDownLoadCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFromDownLoadCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nToDownLoadCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFavoriteCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFromFavoriteCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nToFavoriteCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nCommentCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFromCommentCounts);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nToCommentCounts);
			// Decimal averages are written through a Decimal serializer at the same positions
			// XmlDeserialize reads them.
			xmlsz = new XmlSerializer(typeof(Decimal));
			xmlsz.Serialize(writer, m_decAvgMarks);
			xmlsz = new XmlSerializer(typeof(Decimal));
			xmlsz.Serialize(writer, m_decFromAvgMarks);
			xmlsz = new XmlSerializer(typeof(Decimal));
			xmlsz.Serialize(writer, m_decToAvgMarks);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nDownloadIntegral);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nFromDownloadIntegral);
			xmlsz = new XmlSerializer(typeof(Int32));
			xmlsz.Serialize(writer, m_nToDownloadIntegral);
			// The CoBooleanType value, -1 included, is written with a CoBooleanType serializer.
			xmlsz = new XmlSerializer(typeof(CoBooleanType));
			xmlsz.Serialize(writer, m_IsRecommend);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strRecommendCode);
			// DateTime fields are written through a DateTime serializer; the From/To dates are
			// written even when they are still DateTime.MinValue.
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_RecommendDate);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_FromRecommendDate);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_ToRecommendDate);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlsz.Serialize(writer, m_GetWay);
			xmlsz = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlsz.Serialize(writer, m_ResourcesAuditStatus);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strAuditorCode);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_AuditDate);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_FromAuditDate);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_ToAuditDate);
			xmlsz = new XmlSerializer(typeof(CoBooleanType));
			xmlsz.Serialize(writer, m_IsFail);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strMakeMan);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strMakeManType);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_MakeTime);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_FromMakeTime);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_ToMakeTime);
			xmlsz = new XmlSerializer(typeof(String));
			xmlsz.Serialize(writer, m_strEditMan);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_EditTime);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_FromEditTime);
			xmlsz = new XmlSerializer(typeof(DateTime));
			xmlsz.Serialize(writer, m_ToEditTime);
			xmlsz = new XmlSerializer(typeof(String));
			// Remark closes the sequence; a new field needs a write here and a read in
			// XmlDeserialize at the same position.
			xmlsz.Serialize(writer, m_strRemark);
		}
		
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Builds the clone through the copy constructor. The clone shares string instances,
			// copies value fields, and gets a freshly constructed TBoDatum part instead of the
			// original's.
			TBrTeachingResourceInfo copy = new TBrTeachingResourceInfo(this);
			// Returned as object to match the overridden signature, so callers cast it back to
			// TBrTeachingResourceInfo.
			return copy;
		}
		
		/// <summary>
		/// 保存到Json结点
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			//资源编号
			this.JsonSetString(element, "ResourceCode", m_strResourceCode);
			
			//资源类别
			this.JsonSetEnumerateInteger(element, "ResourceCategory", m_ResourceCategory);
			
			//所属系统
			this.JsonSetString(element, "SystemCode", m_strSystemCode);
			
			//机构编码
			this.JsonSetString(element, "UnitCode", m_strUnitCode);
			
			//文件服务器编码
			this.JsonSetString(element, "FtpCode", m_strFtpCode);
			
			//学段代码
			this.JsonSetString(element, "FieldCode", m_strFieldCode);
			
			//学科代码
			this.JsonSetString(element, "SubjectCode", m_strSubjectCode);
			
			//学期代码
			this.JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			
			//学年代码
			this.JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			
			//教材编码
			this.JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
			
			//章节编码
			this.JsonSetString(element, "ChapterCode", m_strChapterCode);
			
			//教学内容代码
			this.JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
			
			//资源属性
			this.JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
			
			//课时代码
			this.JsonSetInteger(element, "ApplicableTermCodeStrings", m_nApplicableTermCodeStrings);
			
			//使用范围代码
			this.JsonSetInteger(element, "UserCodeStrings", m_nUserCodeStrings);
			
			//教育类型
			this.JsonSetString(element, "EduType", m_strEduType);
			
			//资源编码
			this.JsonSetString(element, "ResourcesCode", m_strResourcesCode);
			
			//资源名称
			this.JsonSetString(element, "ResourcesTitle", m_strResourcesTitle);
			
			//资源简介
			this.JsonSetString(element, "ResourcesMemo", m_strResourcesMemo);
			
			//资源内容
			this.JsonSetString(element, "ResourcesContent", m_strResourcesContent);
			
			//资源类型
			this.JsonSetString(element, "ResourcesType", m_strResourcesType);
			
			//资源版本
			this.JsonSetString(element, "ResourcesVersion", m_strResourcesVersion);
			
			//语种
			this.JsonSetString(element, "LanguageCode", m_strLanguageCode);
			
			//包含课件集
			this.JsonSetString(element, "CourseCode", m_strCourseCode);
			
			//包含知识点
			this.JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
			
			//包含风格
			this.JsonSetString(element, "ResourcesStyle", m_strResourcesStyle);
			
			//资源关键字
			this.JsonSetString(element, "ResourcesKeyWords", m_strResourcesKeyWords);
			
			//资源出版社
			this.JsonSetString(element, "ResourcesPress", m_strResourcesPress);
			
			//资源作者
			this.JsonSetString(element, "ResourcesAuthor", m_strResourcesAuthor);
			
			//点击次数（本系统）
			this.JsonSetInteger(element, "ClickCounts", m_nClickCounts);
			
			//点击次数（开始）
			this.JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
			
			//点击次数（结束）
			this.JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
			
			//下载次数（本系统）
			this.JsonSetInteger(element, "DownLoadCounts", m_nDownLoadCounts);
			
			//下载次数（开始）
			this.JsonSetInteger(element, "FromDownLoadCounts", m_nFromDownLoadCounts);
			
			//下载次数（结束）
			this.JsonSetInteger(element, "ToDownLoadCounts", m_nToDownLoadCounts);
			
			//收藏次数（本系统）
			this.JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
			
			//收藏次数（开始）
			this.JsonSetInteger(element, "FromFavoriteCounts", m_nFromFavoriteCounts);
			
			//收藏次数（结束）
			this.JsonSetInteger(element, "ToFavoriteCounts", m_nToFavoriteCounts);
			
			//评价次数（本系统）
			this.JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
			
			//评价次数（开始）
			this.JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
			
			//评价次数（结束）
			this.JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
			
			//评价总均值
			this.JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			
			//评价总均值（开始）
			this.JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			
			//评价总均值（结束）
			this.JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
			
			//下载需积分
			this.JsonSetInteger(element, "DownloadIntegral", m_nDownloadIntegral);
			
			//下载需积分（开始）
			this.JsonSetInteger(element, "FromDownloadIntegral", m_nFromDownloadIntegral);
			
			//下载需积分（结束）
			this.JsonSetInteger(element, "ToDownloadIntegral", m_nToDownloadIntegral);
			
			//是否推荐
			this.JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
			
			//推荐人编码
			this.JsonSetString(element, "RecommendCode", m_strRecommendCode);
			
			//推荐时间
			this.JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
			
			//推荐时间（开始）
			this.JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
			
			//推荐时间（结束）
			this.JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
			
			//获得方式
			this.JsonSetEnumerateInteger(element, "GetWay", m_GetWay);
			
			//0:未审核；1：通过审核；2：审核未通过；3：正在审核；
			this.JsonSetEnumerateInteger(element, "ResourcesAuditStatus", m_ResourcesAuditStatus);
			
			//审核人编码
			this.JsonSetString(element, "AuditorCode", m_strAuditorCode);
			
			//审核时间
			this.JsonSetDateTime(element, "AuditDate", m_AuditDate);
			
			//审核时间（开始）
			this.JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
			
			//审核时间（结束）
			this.JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
			
			//审核不能通过？（0/不是 1/是）
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);
			
			//创建人编码
			this.JsonSetString(element, "MakeMan", m_strMakeMan);
			
			//创建人类型
			this.JsonSetString(element, "MakeManType", m_strMakeManType);
			
			//创建时间
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			
			//创建时间（开始）
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			
			//创建时间（结束）
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			
			//修改人编码
			this.JsonSetString(element, "EditMan", m_strEditMan);
			
			//修改时间
			this.JsonSetDateTime(element, "EditTime", m_EditTime);
			
			//修改时间（开始）
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			
			//修改时间（结束）
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			
			//备注
			this.JsonSetString(element, "Remark", m_strRemark);
		}
		
		/// <summary>
		/// 从Json结点加载
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			//资源编号
			m_strResourceCode = this.JsonGetString(element, "ResourceCode");
			
			//资源类别
			m_ResourceCategory = this.JsonGetEnumerateInteger(element, "ResourceCategory");
			
			//所属系统
			m_strSystemCode = this.JsonGetString(element, "SystemCode");
			
			//机构编码
			m_strUnitCode = this.JsonGetString(element, "UnitCode");
			
			//文件服务器编码
			m_strFtpCode = this.JsonGetString(element, "FtpCode");
			
			//学段代码
			m_strFieldCode = this.JsonGetString(element, "FieldCode");
			
			//学科代码
			m_strSubjectCode = this.JsonGetString(element, "SubjectCode");
			
			//学期代码
			m_TermCode = this.JsonGetEnumerateInteger(element, "TermCode");
			
			//学年代码
			m_strSchoolYearCode = this.JsonGetString(element, "SchoolYearCode");
			
			//教材编码
			m_strTeachingMaterialsCode = this.JsonGetString(element, "TeachingMaterialsCode");
			
			//章节编码
			m_strChapterCode = this.JsonGetString(element, "ChapterCode");
			
			//教学内容代码
			m_strSubjectContentId = this.JsonGetString(element, "SubjectContentId");
			
			//资源属性
			m_strResourcesAttributeCode = this.JsonGetString(element, "ResourcesAttributeCode");
			
			//课时代码
			m_nApplicableTermCodeStrings = this.JsonGetInteger(element, "ApplicableTermCodeStrings");
			
			//使用范围代码
			m_nUserCodeStrings = this.JsonGetInteger(element, "UserCodeStrings");
			
			//教育类型
			m_strEduType = this.JsonGetString(element, "EduType");
			
			//资源编码
			m_strResourcesCode = this.JsonGetString(element, "ResourcesCode");
			
			//资源名称
			m_strResourcesTitle = this.JsonGetString(element, "ResourcesTitle");
			
			//资源简介
			m_strResourcesMemo = this.JsonGetString(element, "ResourcesMemo");
			
			//资源内容
			m_strResourcesContent = this.JsonGetString(element, "ResourcesContent");
			
			//资源类型
			m_strResourcesType = this.JsonGetString(element, "ResourcesType");
			
			//资源版本
			m_strResourcesVersion = this.JsonGetString(element, "ResourcesVersion");
			
			//语种
			m_strLanguageCode = this.JsonGetString(element, "LanguageCode");
			
			//包含课件集
			m_strCourseCode = this.JsonGetString(element, "CourseCode");
			
			//包含知识点
			m_strKnowledgeCode = this.JsonGetString(element, "KnowledgeCode");
			
			//包含风格
			m_strResourcesStyle = this.JsonGetString(element, "ResourcesStyle");
			
			//资源关键字
			m_strResourcesKeyWords = this.JsonGetString(element, "ResourcesKeyWords");
			
			//资源出版社
			m_strResourcesPress = this.JsonGetString(element, "ResourcesPress");
			
			//资源作者
			m_strResourcesAuthor = this.JsonGetString(element, "ResourcesAuthor");
			
			//点击次数（本系统）
			m_nClickCounts = this.JsonGetInteger(element, "ClickCounts");
			
			//点击次数（开始）
			m_nFromClickCounts = this.JsonGetInteger(element, "FromClickCounts");
			
			//点击次数（结束）
			m_nToClickCounts = this.JsonGetInteger(element, "ToClickCounts");
			
			//下载次数（本系统）
			m_nDownLoadCounts = this.JsonGetInteger(element, "DownLoadCounts");
			
			//下载次数（开始）
			m_nFromDownLoadCounts = this.JsonGetInteger(element, "FromDownLoadCounts");
			
			//下载次数（结束）
			m_nToDownLoadCounts = this.JsonGetInteger(element, "ToDownLoadCounts");
			
			//收藏次数（本系统）
			m_nFavoriteCounts = this.JsonGetInteger(element, "FavoriteCounts");
			
			//收藏次数（开始）
			m_nFromFavoriteCounts = this.JsonGetInteger(element, "FromFavoriteCounts");
			
			//收藏次数（结束）
			m_nToFavoriteCounts = this.JsonGetInteger(element, "ToFavoriteCounts");
			
			//评价次数（本系统）
			m_nCommentCounts = this.JsonGetInteger(element, "CommentCounts");
			
			//评价次数（开始）
			m_nFromCommentCounts = this.JsonGetInteger(element, "FromCommentCounts");
			
			//评价次数（结束）
			m_nToCommentCounts = this.JsonGetInteger(element, "ToCommentCounts");
			
			//评价总均值
			m_decAvgMarks = this.JsonGetDecimal(element, "AvgMarks");
			
			//评价总均值（开始）
			m_decFromAvgMarks = this.JsonGetDecimal(element, "FromAvgMarks");
			
			//评价总均值（结束）
			m_decToAvgMarks = this.JsonGetDecimal(element, "ToAvgMarks");
			
			//下载需积分
			m_nDownloadIntegral = this.JsonGetInteger(element, "DownloadIntegral");
			
			//下载需积分（开始）
			m_nFromDownloadIntegral = this.JsonGetInteger(element, "FromDownloadIntegral");
			
			//下载需积分（结束）
			m_nToDownloadIntegral = this.JsonGetInteger(element, "ToDownloadIntegral");
			
			//是否推荐
			m_IsRecommend = this.JsonGetBooleanType(element, "IsRecommend");
			
			//推荐人编码
			m_strRecommendCode = this.JsonGetString(element, "RecommendCode");
			
			//推荐时间
			m_RecommendDate = this.JsonGetDateTime(element, "RecommendDate");
			
			//推荐时间（开始）
			m_FromRecommendDate = this.JsonGetDateTime(element, "FromRecommendDate");
			
			//推荐时间（结束）
			m_ToRecommendDate = this.JsonGetDateTime(element, "ToRecommendDate");
			
			//获得方式
			m_GetWay = this.JsonGetEnumerateInteger(element, "GetWay");
			
			//0:未审核；1：通过审核；2：审核未通过；3：正在审核；
			m_ResourcesAuditStatus = this.JsonGetEnumerateInteger(element, "ResourcesAuditStatus");
			
			//审核人编码
			m_strAuditorCode = this.JsonGetString(element, "AuditorCode");
			
			//审核时间
			m_AuditDate = this.JsonGetDateTime(element, "AuditDate");
			
			//审核时间（开始）
			m_FromAuditDate = this.JsonGetDateTime(element, "FromAuditDate");
			
			//审核时间（结束）
			m_ToAuditDate = this.JsonGetDateTime(element, "ToAuditDate");
			
			//审核不能通过？（0/不是 1/是）
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			
			//创建人编码
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			
			//创建人类型
			m_strMakeManType = this.JsonGetString(element, "MakeManType");
			
			//创建时间
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			
			//创建时间（开始）
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			
			//创建时间（结束）
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			
			//修改人编码
			m_strEditMan = this.JsonGetString(element, "EditMan");
			
			//修改时间
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			
			//修改时间（开始）
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			
			//修改时间（结束）
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			
			//备注
			m_strRemark = this.JsonGetString(element, "Remark");
		}
	}
}
