/*
 * Holds one record of resource, school and catalog values as private fields with public
 * properties. The record moves through four channels: binary serialization by name through
 * SerializationInfo, positional XML through XmlSerializer, a Hashtable of JSON members through
 * helpers inherited from TBoDatum, and cloning through the copy constructor. Each channel walks
 * the fields in declaration order, and the keyed ones use the property name as the key. Adding or
 * renaming a field therefore means changing the field list, both constructors, the property and
 * both halves of every channel together. String setters trim their input, while every
 * deserialization path writes fields directly and keeps values as received.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
	/// <summary>
	/// 用以处理键为TBrResourceSchoolCatalogInfo的数据值.
	/// </summary>   
	[Serializable()]
	public class TBrResourceSchoolCatalogInfo : TBoDatum
	{
		#region	数据表的列值
		/// <summary>
		/// String fields start as String.Empty in the parameterless constructor. They are stored
		/// trimmed only when set through a property. Values that arrive through Deserialize,
		/// XmlDeserialize, LoadFromJsonElement or the copy constructor are stored exactly as
		/// received, with any surrounding blanks kept.
		/// </summary>
		private string m_strResourceCode;
		private string m_strTownCode;
		private string m_strSchoolCode;
		/// <summary>
		/// Fields of type CoEnumerateInteger start at CoEnumerateInteger.Unknown. Every setter and
		/// serializer passes them on unchanged, and this class never inspects which member they
		/// hold.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		private string m_strField;
		private string m_strSubjectCode;
		private CoEnumerateInteger m_TermCode;
		private string m_strSchoolYearCode;
		private string m_strTeachingMaterialsCode;
		private string m_strChapterCode;
		private string m_strSubjectContentId;
		private string m_strResourcesAttributeCode;
		/// <summary>
		/// This field and m_nUserCodeStrings hold int values. They start at Int32.MinValue and are
		/// written with AddValue as int, to XML as int and to JSON through JsonSetInteger, exactly
		/// like the count fields below.
		/// </summary>
		private int m_nApplicableTermCodeStrings;
		private int m_nUserCodeStrings;
		private string m_strEduType;
		private string m_strResourcesCode;
		private string m_strResourcesTitle;
		private string m_strResourcesMemo;
		private string m_strResourcesContent;
		private string m_strResourcesType;
		private string m_strResourcesVersion;
		private string m_strLanguageCode;
		private string m_strCourseCode;
		private string m_strKnowledgeCode;
		private string m_strResourcesStyle;
		private CoEnumerateInteger m_ResourcesAuditStatus;
		private string m_strResourcesKeyWords;
		private string m_strResourcesPress;
		private string m_strResourcesAuthor;
		private string m_strAuditorCode;
		private DateTime m_AuditDate;
		/// <summary>
		/// The parameterless constructor sets m_AuditDate to DateTime.MinValue. It never assigns
		/// m_FromAuditDate or m_ToAuditDate, but they still begin at DateTime.MinValue, because
		/// that is the default value of a DateTime field. The same holds for the From and To dates
		/// of the recommend, share, make and edit groups.
		/// </summary>
		private DateTime m_FromAuditDate;
		private DateTime m_ToAuditDate;
		/// <summary>
		/// Count fields and their From and To companions all start at Int32.MinValue rather than 0.
		/// Until a setter changes one, Serialize, XmlSerialize and SaveToJsonElement emit that
		/// value. A consumer reading a freshly built record therefore sees -2147483648 for each
		/// count, not zero.
		/// </summary>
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
		/// <summary>
		/// The three decimal fields start at Decimal.MinValue, which is
		/// -79228162514264337593543950335. Like the int starting values, every serializer emits it
		/// as is until a setter replaces it.
		/// </summary>
		private decimal m_decAvgMarks;
		private decimal m_decFromAvgMarks;
		private decimal m_decToAvgMarks;
		/// <summary>
		/// CoBooleanType fields start at CoBooleanType.Unknown. This class never converts them to
		/// bool; they pass through the properties and every serializer as that type.
		/// </summary>
		private CoBooleanType m_IsRecommend;
		private string m_strRecommendCode;
		private DateTime m_RecommendDate;
		private DateTime m_FromRecommendDate;
		private DateTime m_ToRecommendDate;
		private CoBooleanType m_IsShare;
		private DateTime m_ShareDate;
		private DateTime m_FromShareDate;
		private DateTime m_ToShareDate;
		private CoEnumerateInteger m_ResourcesCatalogAuditResult;
		private CoEnumerateInteger m_ResourcesCatalogStatus;
		private string m_strCatalogMan;
		private CoEnumerateInteger m_ResourcesSource;
		private string m_strSourceInfo;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private string m_strMakeManType;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		/// <summary>
		/// m_strRemark is the last field in declaration order. It is also the last value each
		/// serializer pair writes and reads, so a field appended after it must be appended at the
		/// end of all of them too.
		/// </summary>
		private string m_strRemark;
		#endregion

		#region	完成初始化
		/// <summary>
		/// 初始化
		/// </summary>
		public TBrResourceSchoolCatalogInfo()
		{
			// Gives the fields defined starting values: empty strings, Unknown for the
			// CoEnumerateInteger and CoBooleanType fields, and the MinValue of int, decimal and
			// DateTime for numbers and dates. Because no string starts as null, the string getters
			// of a freshly built object never return null.
			m_strResourceCode = String.Empty;
			m_strTownCode = String.Empty;
			m_strSchoolCode = String.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strField = String.Empty;
			m_strSubjectCode = String.Empty;
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = String.Empty;
			m_strTeachingMaterialsCode = String.Empty;
			m_strChapterCode = String.Empty;
			m_strSubjectContentId = String.Empty;
			m_strResourcesAttributeCode = String.Empty;
			m_nApplicableTermCodeStrings = System.Int32.MinValue;
			m_nUserCodeStrings = System.Int32.MinValue;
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
			m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
			m_strResourcesKeyWords = String.Empty;
			m_strResourcesPress = String.Empty;
			m_strResourcesAuthor = String.Empty;
			m_strAuditorCode = String.Empty;
			// Only single dates such as AuditDate are assigned here. The From and To date fields
			// keep the language default, which for DateTime equals DateTime.MinValue, so the
			// result is the same as if they had been assigned.
			m_AuditDate = DateTime.MinValue;
			m_nClickCounts = System.Int32.MinValue;
			m_nFromClickCounts = System.Int32.MinValue;
			m_nToClickCounts = System.Int32.MinValue;
			m_nDownLoadCounts = System.Int32.MinValue;
			m_nFromDownLoadCounts = System.Int32.MinValue;
			m_nToDownLoadCounts = System.Int32.MinValue;
			m_nFavoriteCounts = System.Int32.MinValue;
			m_nFromFavoriteCounts = System.Int32.MinValue;
			m_nToFavoriteCounts = System.Int32.MinValue;
			m_nCommentCounts = System.Int32.MinValue;
			m_nFromCommentCounts = System.Int32.MinValue;
			m_nToCommentCounts = System.Int32.MinValue;
			m_decAvgMarks = System.Decimal.MinValue;
			m_decFromAvgMarks = System.Decimal.MinValue;
			m_decToAvgMarks = System.Decimal.MinValue;
			m_IsRecommend = CoBooleanType.Unknown;
			m_strRecommendCode = String.Empty;
			m_RecommendDate = DateTime.MinValue;
			m_IsShare = CoBooleanType.Unknown;
			m_ShareDate = DateTime.MinValue;
			m_ResourcesCatalogAuditResult = CoEnumerateInteger.Unknown;
			m_ResourcesCatalogStatus = CoEnumerateInteger.Unknown;
			m_strCatalogMan = String.Empty;
			m_ResourcesSource = CoEnumerateInteger.Unknown;
			m_strSourceInfo = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_strMakeManType = String.Empty;
			// MakeTime and EditTime begin at DateTime.MinValue like the other single dates. A
			// caller that builds a new record and serializes it without setting them sends
			// DateTime.MinValue through every format.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
        #endregion

        #region	用复制进行初始化
        /// <summary>
        /// 复制引用, 如果是空指针, 则简单初始化
        /// </summary>
        /// <param name="reference">引用.</param>
        public TBrResourceSchoolCatalogInfo(TBrResourceSchoolCatalogInfo reference)
        {
			// A null reference makes the constructor return before any assignment, so each field
			// keeps its language default. Strings are null, int and decimal fields are 0, DateTime
			// fields are DateTime.MinValue, and the CoEnumerateInteger and CoBooleanType fields
			// hold their type's default value. These are not the starting values of the
			// parameterless constructor, which is not called on this path.
			if(reference == null) return;
			// Each value is read through the source's property getter, which returns the stored
			// field directly. It is assigned to the field without going through this object's
			// setters, so nothing is trimmed again and a null string in the source is copied as
			// null instead of throwing. The two objects may share string instances, which cannot
			// be changed in place.
			m_strResourceCode = reference.ResourceCode;
			m_strTownCode = reference.TownCode;
			m_strSchoolCode = reference.SchoolCode;
			m_UnitType = reference.UnitType;
			m_strField = reference.Field;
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
			m_ResourcesAuditStatus = reference.ResourcesAuditStatus;
			m_strResourcesKeyWords = reference.ResourcesKeyWords;
			m_strResourcesPress = reference.ResourcesPress;
			m_strResourcesAuthor = reference.ResourcesAuthor;
			m_strAuditorCode = reference.AuditorCode;
			m_AuditDate = reference.AuditDate;
			// Unlike the parameterless constructor, this one carries over the From and To fields,
			// so a copy keeps any From and To values set on the source.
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
			// int, decimal and DateTime are value types, so the copy holds its own value.
			// Assigning a new count, mark or date to the source afterwards does not change the
			// copy.
			m_decAvgMarks = reference.AvgMarks;
			m_decFromAvgMarks = reference.FromAvgMarks;
			m_decToAvgMarks = reference.ToAvgMarks;
			m_IsRecommend = reference.IsRecommend;
			m_strRecommendCode = reference.RecommendCode;
			m_RecommendDate = reference.RecommendDate;
			m_FromRecommendDate = reference.FromRecommendDate;
			m_ToRecommendDate = reference.ToRecommendDate;
			m_IsShare = reference.IsShare;
			m_ShareDate = reference.ShareDate;
			m_FromShareDate = reference.FromShareDate;
			m_ToShareDate = reference.ToShareDate;
			m_ResourcesCatalogAuditResult = reference.ResourcesCatalogAuditResult;
			m_ResourcesCatalogStatus = reference.ResourcesCatalogStatus;
			m_strCatalogMan = reference.CatalogMan;
			m_ResourcesSource = reference.ResourcesSource;
			m_strSourceInfo = reference.SourceInfo;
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
			// Remark is copied last. The order follows the field declarations, but here, unlike
			// the XML path, the order of assignments has no effect on the result.
			m_strRemark = reference.Remark;
        }
        #endregion

        #region	序列化操作
		/// <summary>
		/// 初始化时从序列中取回各值
		/// </summary>
		/// <param name="info">待取值的序列.</param>
		/// <param name="context">取值的上下文环境.</param>
		protected TBrResourceSchoolCatalogInfo(SerializationInfo info,StreamingContext context) : base(info,context)
        {
        }
		#endregion

		#region	属性
		/// <summary>
		/// Every string property below follows this pattern: the getter returns the stored value
		/// and the setter stores value.Trim(). Passing null makes the Trim call throw
		/// NullReferenceException before the field is assigned, so the old value remains.
		/// </summary>
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			// Trim removes leading and trailing white space only, so setting "  A 01 " stores "A
			// 01", and a value made only of blanks is stored as String.Empty.
			set { m_strResourceCode = value.Trim(); }
		}

		public string TownCode
		{
			get { return m_strTownCode; }
			set { m_strTownCode = value.Trim(); }
		}

		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// Non-string properties such as this one store the value exactly as given, with no
		/// trimming, range check or conversion.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			set { m_UnitType = value; }
		}

		public string Field
		{
			get { return m_strField; }
			set { m_strField = value.Trim(); }
		}

		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}

		public CoEnumerateInteger TermCode
		{
			get { return m_TermCode; }
			set { m_TermCode = value; }
		}

		public string SchoolYearCode
		{
			get { return m_strSchoolYearCode; }
			set { m_strSchoolYearCode = value.Trim(); }
		}

		public string TeachingMaterialsCode
		{
			get { return m_strTeachingMaterialsCode; }
			set { m_strTeachingMaterialsCode = value.Trim(); }
		}

		public string ChapterCode
		{
			get { return m_strChapterCode; }
			set { m_strChapterCode = value.Trim(); }
		}

		public string SubjectContentId
		{
			get { return m_strSubjectContentId; }
			set { m_strSubjectContentId = value.Trim(); }
		}

		public string ResourcesAttributeCode
		{
			get { return m_strResourcesAttributeCode; }
			set { m_strResourcesAttributeCode = value.Trim(); }
		}

		/// <summary>
		/// Stored unchanged; any int is accepted, including negative values and Int32.MinValue.
		/// </summary>
		public int ApplicableTermCodeStrings
		{
			get { return m_nApplicableTermCodeStrings; }
			set { m_nApplicableTermCodeStrings = value; }
		}

		public int UserCodeStrings
		{
			get { return m_nUserCodeStrings; }
			set { m_nUserCodeStrings = value; }
		}

		public string EduType
		{
			get { return m_strEduType; }
			set { m_strEduType = value.Trim(); }
		}

		public string ResourcesCode
		{
			get { return m_strResourcesCode; }
			// ResourcesCode and ResourceCode are separate fields with separate keys in every
			// serializer. Setting one never changes the other.
			set { m_strResourcesCode = value.Trim(); }
		}

		public string ResourcesTitle
		{
			get { return m_strResourcesTitle; }
			set { m_strResourcesTitle = value.Trim(); }
		}

		public string ResourcesMemo
		{
			get { return m_strResourcesMemo; }
			set { m_strResourcesMemo = value.Trim(); }
		}

		public string ResourcesContent
		{
			get { return m_strResourcesContent; }
			set { m_strResourcesContent = value.Trim(); }
		}

		public string ResourcesType
		{
			get { return m_strResourcesType; }
			set { m_strResourcesType = value.Trim(); }
		}

		public string ResourcesVersion
		{
			get { return m_strResourcesVersion; }
			set { m_strResourcesVersion = value.Trim(); }
		}

		public string LanguageCode
		{
			get { return m_strLanguageCode; }
			set { m_strLanguageCode = value.Trim(); }
		}

		public string CourseCode
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		public string KnowledgeCode
		{
			get { return m_strKnowledgeCode; }
			set { m_strKnowledgeCode = value.Trim(); }
		}

		public string ResourcesStyle
		{
			get { return m_strResourcesStyle; }
			set { m_strResourcesStyle = value.Trim(); }
		}

		public CoEnumerateInteger ResourcesAuditStatus
		{
			get { return m_ResourcesAuditStatus; }
			set { m_ResourcesAuditStatus = value; }
		}

		public string ResourcesKeyWords
		{
			get { return m_strResourcesKeyWords; }
			set { m_strResourcesKeyWords = value.Trim(); }
		}

		public string ResourcesPress
		{
			get { return m_strResourcesPress; }
			set { m_strResourcesPress = value.Trim(); }
		}

		public string ResourcesAuthor
		{
			get { return m_strResourcesAuthor; }
			set { m_strResourcesAuthor = value.Trim(); }
		}

		public string AuditorCode
		{
			get { return m_strAuditorCode; }
			set { m_strAuditorCode = value.Trim(); }
		}

		/// <summary>
		/// DateTime properties store the value as given, including its Kind. Nothing here converts
		/// between local and universal time.
		/// </summary>
		public DateTime AuditDate
		{
			get { return m_AuditDate; }
			set { m_AuditDate = value; }
		}

		/// <summary>
		/// FromAuditDate and ToAuditDate have independent setters. A From value later than the To
		/// value is accepted, and no code in this class compares the two.
		/// </summary>
		public DateTime FromAuditDate
		{
			get { return m_FromAuditDate; }
			set { m_FromAuditDate = value; }
		}

		public DateTime ToAuditDate
		{
			get { return m_ToAuditDate; }
			set { m_ToAuditDate = value; }
		}

		/// <summary>
		/// Set only by callers or by the deserializers. This class never increments it, so the
		/// stored number changes only when a whole new value is assigned.
		/// </summary>
		public int ClickCounts
		{
			get { return m_nClickCounts; }
			set { m_nClickCounts = value; }
		}

		/// <summary>
		/// FromClickCounts and ToClickCounts are plain stored ints like ClickCounts itself. Setting
		/// them has no effect on ClickCounts.
		/// </summary>
		public int FromClickCounts
		{
			get { return m_nFromClickCounts; }
			set { m_nFromClickCounts = value; }
		}

		public int ToClickCounts
		{
			get { return m_nToClickCounts; }
			set { m_nToClickCounts = value; }
		}

		public int DownLoadCounts
		{
			get { return m_nDownLoadCounts; }
			set { m_nDownLoadCounts = value; }
		}

		public int FromDownLoadCounts
		{
			get { return m_nFromDownLoadCounts; }
			set { m_nFromDownLoadCounts = value; }
		}

		public int ToDownLoadCounts
		{
			get { return m_nToDownLoadCounts; }
			set { m_nToDownLoadCounts = value; }
		}

		public int FavoriteCounts
		{
			get { return m_nFavoriteCounts; }
			set { m_nFavoriteCounts = value; }
		}

		public int FromFavoriteCounts
		{
			get { return m_nFromFavoriteCounts; }
			set { m_nFromFavoriteCounts = value; }
		}

		public int ToFavoriteCounts
		{
			get { return m_nToFavoriteCounts; }
			set { m_nToFavoriteCounts = value; }
		}

		public int CommentCounts
		{
			get { return m_nCommentCounts; }
			set { m_nCommentCounts = value; }
		}

		public int FromCommentCounts
		{
			get { return m_nFromCommentCounts; }
			set { m_nFromCommentCounts = value; }
		}

		public int ToCommentCounts
		{
			get { return m_nToCommentCounts; }
			set { m_nToCommentCounts = value; }
		}

		/// <summary>
		/// AvgMarks is stored with whatever scale the caller supplies. Decimal keeps trailing
		/// zeros, so 4.50m and 4.5m compare equal but carry different scales into the serializers.
		/// </summary>
		public decimal AvgMarks
		{
			get { return m_decAvgMarks; }
			set { m_decAvgMarks = value; }
		}

		public decimal FromAvgMarks
		{
			get { return m_decFromAvgMarks; }
			set { m_decFromAvgMarks = value; }
		}

		public decimal ToAvgMarks
		{
			get { return m_decToAvgMarks; }
			set { m_decToAvgMarks = value; }
		}

		/// <summary>
		/// Stored without looking at RecommendCode or RecommendDate, so the three values can be set
		/// in any combination.
		/// </summary>
		public CoBooleanType IsRecommend
		{
			get { return m_IsRecommend; }
			set { m_IsRecommend = value; }
		}

		public string RecommendCode
		{
			get { return m_strRecommendCode; }
			set { m_strRecommendCode = value.Trim(); }
		}

		public DateTime RecommendDate
		{
			get { return m_RecommendDate; }
			set { m_RecommendDate = value; }
		}

		public DateTime FromRecommendDate
		{
			get { return m_FromRecommendDate; }
			set { m_FromRecommendDate = value; }
		}

		public DateTime ToRecommendDate
		{
			get { return m_ToRecommendDate; }
			set { m_ToRecommendDate = value; }
		}

		public CoBooleanType IsShare
		{
			get { return m_IsShare; }
			set { m_IsShare = value; }
		}

		public DateTime ShareDate
		{
			get { return m_ShareDate; }
			set { m_ShareDate = value; }
		}

		public DateTime FromShareDate
		{
			get { return m_FromShareDate; }
			set { m_FromShareDate = value; }
		}

		public DateTime ToShareDate
		{
			get { return m_ToShareDate; }
			set { m_ToShareDate = value; }
		}

		/// <summary>
		/// ResourcesCatalogAuditResult and ResourcesCatalogStatus are separate values. Setting one
		/// changes neither the other nor ResourcesAuditStatus.
		/// </summary>
		public CoEnumerateInteger ResourcesCatalogAuditResult
		{
			get { return m_ResourcesCatalogAuditResult; }
			set { m_ResourcesCatalogAuditResult = value; }
		}

		public CoEnumerateInteger ResourcesCatalogStatus
		{
			get { return m_ResourcesCatalogStatus; }
			set { m_ResourcesCatalogStatus = value; }
		}

		public string CatalogMan
		{
			get { return m_strCatalogMan; }
			set { m_strCatalogMan = value.Trim(); }
		}

		public CoEnumerateInteger ResourcesSource
		{
			get { return m_ResourcesSource; }
			set { m_ResourcesSource = value; }
		}

		public string SourceInfo
		{
			get { return m_strSourceInfo; }
			set { m_strSourceInfo = value.Trim(); }
		}

		/// <summary>
		/// Stored as given; nothing in this class derives IsFail from other fields.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public string MakeManType
		{
			get { return m_strMakeManType; }
			set { m_strMakeManType = value.Trim(); }
		}

		/// <summary>
		/// MakeTime is not filled in when an object is created. A new object reports
		/// DateTime.MinValue until a caller or deserializer assigns a value.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// No setter in this class updates EditTime. Changing other properties leaves it as it was.
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// As the last string property, Remark follows the same trimming rule; an empty value stays
		/// String.Empty after Trim.
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region	序列化取值
        /// <summary>
        /// 从序列中取回各值
        /// </summary>
        /// <param name="info">待取值的序列.</param>
        /// <param name="context">取值的上下文环境.</param>
        protected override void Deserialize(SerializationInfo info,StreamingContext context)
        {
			// Reads each field by the key that Serialize wrote, so the keys here and in Serialize
			// must stay identical. The order of reads does not matter, because SerializationInfo
			// looks values up by name. A key missing from info makes the Get call throw
			// SerializationException, so a stream lacking any one of these keys cannot be read
			// back by this method.
			m_strResourceCode = info.GetString("ResourceCode");
			m_strTownCode = info.GetString("TownCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// GetValue returns object for the requested type. The cast must name the same
			// CoEnumerateInteger type used in the matching AddValue call.
			m_UnitType = (CoEnumerateInteger) info.GetValue("UnitType",typeof(CoEnumerateInteger));
			m_strField = info.GetString("Field");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger) info.GetValue("TermCode",typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strSubjectContentId = info.GetString("SubjectContentId");
			m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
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
			m_ResourcesAuditStatus = (CoEnumerateInteger) info.GetValue("ResourcesAuditStatus",typeof(CoEnumerateInteger));
			m_strResourcesKeyWords = info.GetString("ResourcesKeyWords");
			m_strResourcesPress = info.GetString("ResourcesPress");
			m_strResourcesAuthor = info.GetString("ResourcesAuthor");
			m_strAuditorCode = info.GetString("AuditorCode");
			// GetDateTime, GetInt32 and GetDecimal return the stored value as the requested type.
			// Every assignment here bypasses the property setters, so strings come back exactly as
			// written, trimmed or not.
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
			m_IsRecommend = (CoBooleanType) info.GetValue("IsRecommend",typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			m_IsShare = (CoBooleanType) info.GetValue("IsShare",typeof(CoBooleanType));
			m_ShareDate = info.GetDateTime("ShareDate");
			m_FromShareDate = info.GetDateTime("FromShareDate");
			m_ToShareDate = info.GetDateTime("ToShareDate");
			m_ResourcesCatalogAuditResult = (CoEnumerateInteger) info.GetValue("ResourcesCatalogAuditResult",typeof(CoEnumerateInteger));
			m_ResourcesCatalogStatus = (CoEnumerateInteger) info.GetValue("ResourcesCatalogStatus",typeof(CoEnumerateInteger));
			m_strCatalogMan = info.GetString("CatalogMan");
			m_ResourcesSource = (CoEnumerateInteger) info.GetValue("ResourcesSource",typeof(CoEnumerateInteger));
			m_strSourceInfo = info.GetString("SourceInfo");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_strMakeManType = info.GetString("MakeManType");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark is the last key read. Any other keys that info carries are not touched by
			// this method.
			m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 把各值转入序列
        /// </summary>
        /// <param name="info">待入值的序列.</param>
        /// <param name="context">转入值的上下文环境.</param>
        protected override void Serialize(SerializationInfo info,StreamingContext context)
        {
			// Adds one entry per field, keyed by the property name and tagged with its declared
			// type. AddValue throws SerializationException if the same name is added twice to one
			// SerializationInfo, so every key in this list must be unique.
			info.AddValue("ResourceCode",m_strResourceCode,typeof(string));
			info.AddValue("TownCode",m_strTownCode,typeof(string));
			info.AddValue("SchoolCode",m_strSchoolCode,typeof(string));
			// Enumerated and three-state fields are added with their own types, which lets the
			// casts in Deserialize succeed.
			info.AddValue("UnitType",m_UnitType,typeof(CoEnumerateInteger));
			info.AddValue("Field",m_strField,typeof(string));
			info.AddValue("SubjectCode",m_strSubjectCode,typeof(string));
			info.AddValue("TermCode",m_TermCode,typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode",m_strSchoolYearCode,typeof(string));
			info.AddValue("TeachingMaterialsCode",m_strTeachingMaterialsCode,typeof(string));
			info.AddValue("ChapterCode",m_strChapterCode,typeof(string));
			info.AddValue("SubjectContentId",m_strSubjectContentId,typeof(string));
			info.AddValue("ResourcesAttributeCode",m_strResourcesAttributeCode,typeof(string));
			// These two int fields are written as int, matching GetInt32 on the read side.
			info.AddValue("ApplicableTermCodeStrings",m_nApplicableTermCodeStrings,typeof(int));
			info.AddValue("UserCodeStrings",m_nUserCodeStrings,typeof(int));
			info.AddValue("EduType",m_strEduType,typeof(string));
			info.AddValue("ResourcesCode",m_strResourcesCode,typeof(string));
			info.AddValue("ResourcesTitle",m_strResourcesTitle,typeof(string));
			info.AddValue("ResourcesMemo",m_strResourcesMemo,typeof(string));
			info.AddValue("ResourcesContent",m_strResourcesContent,typeof(string));
			info.AddValue("ResourcesType",m_strResourcesType,typeof(string));
			info.AddValue("ResourcesVersion",m_strResourcesVersion,typeof(string));
			info.AddValue("LanguageCode",m_strLanguageCode,typeof(string));
			info.AddValue("CourseCode",m_strCourseCode,typeof(string));
			info.AddValue("KnowledgeCode",m_strKnowledgeCode,typeof(string));
			info.AddValue("ResourcesStyle",m_strResourcesStyle,typeof(string));
			info.AddValue("ResourcesAuditStatus",m_ResourcesAuditStatus,typeof(CoEnumerateInteger));
			info.AddValue("ResourcesKeyWords",m_strResourcesKeyWords,typeof(string));
			info.AddValue("ResourcesPress",m_strResourcesPress,typeof(string));
			info.AddValue("ResourcesAuthor",m_strResourcesAuthor,typeof(string));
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
			info.AddValue("IsRecommend",m_IsRecommend,typeof(CoBooleanType));
			info.AddValue("RecommendCode",m_strRecommendCode,typeof(string));
			info.AddValue("RecommendDate",m_RecommendDate,typeof(DateTime));
			info.AddValue("FromRecommendDate",m_FromRecommendDate,typeof(DateTime));
			info.AddValue("ToRecommendDate",m_ToRecommendDate,typeof(DateTime));
			info.AddValue("IsShare",m_IsShare,typeof(CoBooleanType));
			info.AddValue("ShareDate",m_ShareDate,typeof(DateTime));
			info.AddValue("FromShareDate",m_FromShareDate,typeof(DateTime));
			info.AddValue("ToShareDate",m_ToShareDate,typeof(DateTime));
			info.AddValue("ResourcesCatalogAuditResult",m_ResourcesCatalogAuditResult,typeof(CoEnumerateInteger));
			info.AddValue("ResourcesCatalogStatus",m_ResourcesCatalogStatus,typeof(CoEnumerateInteger));
			info.AddValue("CatalogMan",m_strCatalogMan,typeof(string));
			info.AddValue("ResourcesSource",m_ResourcesSource,typeof(CoEnumerateInteger));
			info.AddValue("SourceInfo",m_strSourceInfo,typeof(string));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeManType",m_strMakeManType,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
        }
		#endregion

		#region	XML序列化
		/// <summary>
		/// 转入XML
		/// </summary>
		/// <param name="reader">XML读入函数.</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads the fields back in strict sequence: each Deserialize call consumes the next
			// element from the reader, and only position ties an element to a field. The order
			// below must match XmlSerialize step for step. Swapping two string fields on one side
			// silently swaps their values. A type mismatch at any position makes XmlSerializer
			// throw InvalidOperationException, and the fields before it stay assigned.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// A new XmlSerializer is built for each value, typed to that field's declared type.
			// Every string field therefore uses the same element name in the stream, and only its
			// place in the order tells which field it belongs to.
			m_strResourceCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTownCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strField = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeachingMaterialsCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectContentId = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAttributeCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			// Read as int, so the XML text at this position must parse as a whole number in int
			// range, or the call throws.
			m_nApplicableTermCodeStrings = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nUserCodeStrings = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEduType = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesTitle = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesMemo = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesContent = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesType = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesVersion = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLanguageCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeCode = (string) serializer.Deserialize(reader);

			// The blank line separates the code only. KnowledgeCode and ResourcesStyle are still
			// consecutive string elements in the stream.
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesStyle = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesAuditStatus = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesKeyWords = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesPress = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAuthor = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAuditorCode = (string) serializer.Deserialize(reader);
			// The audit dates are read as three consecutive DateTime elements in the order single,
			// From, To. The recommend, share, make and edit groups below keep the same order.
			serializer = new XmlSerializer(typeof(DateTime));
			m_AuditDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromAuditDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToAuditDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nClickCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromClickCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToClickCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nDownLoadCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromDownLoadCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToDownLoadCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFavoriteCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromFavoriteCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToFavoriteCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nCommentCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromCommentCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToCommentCounts = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			// The decimal group follows the comment counts. On both sides AvgMarks comes before
			// FromAvgMarks and ToAvgMarks.
			m_decAvgMarks = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromAvgMarks = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToAvgMarks = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsRecommend = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRecommendCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_RecommendDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsShare = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ShareDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromShareDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToShareDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesCatalogAuditResult = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesCatalogStatus = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCatalogMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesSource = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSourceInfo = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeManType = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// Remark is the final element; the method reads nothing after it.
			m_strRemark = (string) serializer.Deserialize(reader);
		}

		/// <summary>
		/// 取为XML形式
		/// </summary>
		/// <param name="writer">XML写出函数.</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field to the shared writer as its own element, one
			// XmlSerializer.Serialize call per value, in declaration order. The sequence is the
			// contract with XmlDeserialize. A field added, removed or moved here must change at
			// the same point there, or later values are read into the wrong fields or fail to
			// parse.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTownCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strField);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TermCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeachingMaterialsCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strChapterCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectContentId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesAttributeCode);
			serializer = new XmlSerializer(typeof(int));
			// The int fields write their raw number, so a field never set writes Int32.MinValue.
			serializer.Serialize(writer, m_nApplicableTermCodeStrings);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nUserCodeStrings);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEduType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesTitle);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesMemo);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesVersion);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLanguageCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strKnowledgeCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesStyle);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ResourcesAuditStatus);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesKeyWords);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesPress);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourcesAuthor);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAuditorCode);
			serializer = new XmlSerializer(typeof(DateTime));
			// The three audit dates are written single, From, To, the order XmlDeserialize
			// expects. Unset ones go out as DateTime.MinValue.
			serializer.Serialize(writer, m_AuditDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromAuditDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToAuditDate);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nClickCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromClickCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToClickCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nDownLoadCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromDownLoadCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToDownLoadCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFavoriteCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromFavoriteCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToFavoriteCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nCommentCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromCommentCounts);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToCommentCounts);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToAvgMarks);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsRecommend);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecommendCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_RecommendDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromRecommendDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToRecommendDate);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsShare);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ShareDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromShareDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToShareDate);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ResourcesCatalogAuditResult);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ResourcesCatalogStatus);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCatalogMan);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ResourcesSource);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSourceInfo);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeManType);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			// Remark closes the sequence, matching the last read in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}
		#endregion

		#region	IClone接口的实现
		/// <summary>
        /// 创建副本.
		/// </summary>
		/// <returns>副本</returns>
		public override object Clone()
		{
			// Builds the copy through the copy constructor, which copies each field declared in
			// this class. The base part of the new object gets whatever TBoDatum's parameterless
			// constructor sets, since the copy constructor names no other base constructor.
			// Callers receive object and must cast to TBrResourceSchoolCatalogInfo.
			return new TBrResourceSchoolCatalogInfo(this);
		}
		#endregion

		#region	Json解释
		/// <summary>
		/// Json编码部分
		/// </summary>
		/// <param name="element">Json成员缓冲区</param>
        override protected void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Puts each field into the Hashtable under its property name through typed JsonSet
			// helpers inherited from TBoDatum. Each field's helper must pair with the matching
			// JsonGet helper in LoadFromJsonElement, and the key strings in both methods must
			// match exactly.
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetString(element, "TownCode", m_strTownCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "Field", m_strField);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
			JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
			// ApplicableTermCodeStrings and UserCodeStrings go through JsonSetInteger, the same
			// helper as the counts, matching their int field type.
			JsonSetInteger(element, "ApplicableTermCodeStrings", m_nApplicableTermCodeStrings);
			JsonSetInteger(element, "UserCodeStrings", m_nUserCodeStrings);
			JsonSetString(element, "EduType", m_strEduType);
			JsonSetString(element, "ResourcesCode", m_strResourcesCode);
			JsonSetString(element, "ResourcesTitle", m_strResourcesTitle);
			JsonSetString(element, "ResourcesMemo", m_strResourcesMemo);
			JsonSetString(element, "ResourcesContent", m_strResourcesContent);
			JsonSetString(element, "ResourcesType", m_strResourcesType);
			JsonSetString(element, "ResourcesVersion", m_strResourcesVersion);
			JsonSetString(element, "LanguageCode", m_strLanguageCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
			JsonSetString(element, "ResourcesStyle", m_strResourcesStyle);
			JsonSetEnumerateInteger(element, "ResourcesAuditStatus", m_ResourcesAuditStatus);
			JsonSetString(element, "ResourcesKeyWords", m_strResourcesKeyWords);
			JsonSetString(element, "ResourcesPress", m_strResourcesPress);
			JsonSetString(element, "ResourcesAuthor", m_strResourcesAuthor);
			JsonSetString(element, "AuditorCode", m_strAuditorCode);
			// Dates go through JsonSetDateTime, including From and To values that were never set
			// and so hold DateTime.MinValue.
			JsonSetDateTime(element, "AuditDate", m_AuditDate);
			JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
			JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
			JsonSetInteger(element, "ClickCounts", m_nClickCounts);
			JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
			JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
			JsonSetInteger(element, "DownLoadCounts", m_nDownLoadCounts);
			JsonSetInteger(element, "FromDownLoadCounts", m_nFromDownLoadCounts);
			JsonSetInteger(element, "ToDownLoadCounts", m_nToDownLoadCounts);
			JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
			JsonSetInteger(element, "FromFavoriteCounts", m_nFromFavoriteCounts);
			JsonSetInteger(element, "ToFavoriteCounts", m_nToFavoriteCounts);
			JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
			JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
			JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
			// Decimal fields go through JsonSetDecimal, so an AvgMarks that was never set is
			// handed over as Decimal.MinValue.
			JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
			// Three-state fields use JsonSetBooleanType, not a bool helper, so Unknown reaches the
			// helper unchanged.
			JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
			JsonSetString(element, "RecommendCode", m_strRecommendCode);
			JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
			JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
			JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
			JsonSetBooleanType(element, "IsShare", m_IsShare);
			JsonSetDateTime(element, "ShareDate", m_ShareDate);
			JsonSetDateTime(element, "FromShareDate", m_FromShareDate);
			JsonSetDateTime(element, "ToShareDate", m_ToShareDate);
			JsonSetEnumerateInteger(element, "ResourcesCatalogAuditResult", m_ResourcesCatalogAuditResult);
			JsonSetEnumerateInteger(element, "ResourcesCatalogStatus", m_ResourcesCatalogStatus);
			JsonSetString(element, "CatalogMan", m_strCatalogMan);
			JsonSetEnumerateInteger(element, "ResourcesSource", m_ResourcesSource);
			JsonSetString(element, "SourceInfo", m_strSourceInfo);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetString(element, "MakeManType", m_strMakeManType);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Json解码部分
		/// </summary>
		/// <param name="element">Json成员缓冲区</param>
        override protected void LoadFromJsonElement(System.Collections.Hashtable element)
        {
			// Reads each field back by the key SaveToJsonElement used. Fields are assigned
			// directly, so no trimming happens. A key that differs by one letter from the write
			// side leaves that field with whatever the JsonGet helper returns for that key.
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_strTownCode = JsonGetString(element, "TownCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			// Enumerated fields are read with JsonGetEnumerateInteger, the partner of
			// JsonSetEnumerateInteger on the write side.
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strField = JsonGetString(element, "Field");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
			m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
			// Read with JsonGetInteger to match the int field and the helper used when saving.
			m_nApplicableTermCodeStrings = JsonGetInteger(element, "ApplicableTermCodeStrings");
			m_nUserCodeStrings = JsonGetInteger(element, "UserCodeStrings");
			m_strEduType = JsonGetString(element, "EduType");
			m_strResourcesCode = JsonGetString(element, "ResourcesCode");
			m_strResourcesTitle = JsonGetString(element, "ResourcesTitle");
			m_strResourcesMemo = JsonGetString(element, "ResourcesMemo");
			m_strResourcesContent = JsonGetString(element, "ResourcesContent");
			m_strResourcesType = JsonGetString(element, "ResourcesType");
			m_strResourcesVersion = JsonGetString(element, "ResourcesVersion");
			m_strLanguageCode = JsonGetString(element, "LanguageCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
			m_strResourcesStyle = JsonGetString(element, "ResourcesStyle");
			m_ResourcesAuditStatus = JsonGetEnumerateInteger(element, "ResourcesAuditStatus");
			m_strResourcesKeyWords = JsonGetString(element, "ResourcesKeyWords");
			m_strResourcesPress = JsonGetString(element, "ResourcesPress");
			m_strResourcesAuthor = JsonGetString(element, "ResourcesAuthor");
			m_strAuditorCode = JsonGetString(element, "AuditorCode");
			// Date fields use JsonGetDateTime, mirroring the write side for each single, From and
			// To value.
			m_AuditDate = JsonGetDateTime(element, "AuditDate");
			m_FromAuditDate = JsonGetDateTime(element, "FromAuditDate");
			m_ToAuditDate = JsonGetDateTime(element, "ToAuditDate");
			m_nClickCounts = JsonGetInteger(element, "ClickCounts");
			m_nFromClickCounts = JsonGetInteger(element, "FromClickCounts");
			m_nToClickCounts = JsonGetInteger(element, "ToClickCounts");
			m_nDownLoadCounts = JsonGetInteger(element, "DownLoadCounts");
			m_nFromDownLoadCounts = JsonGetInteger(element, "FromDownLoadCounts");
			m_nToDownLoadCounts = JsonGetInteger(element, "ToDownLoadCounts");
			m_nFavoriteCounts = JsonGetInteger(element, "FavoriteCounts");
			m_nFromFavoriteCounts = JsonGetInteger(element, "FromFavoriteCounts");
			m_nToFavoriteCounts = JsonGetInteger(element, "ToFavoriteCounts");
			m_nCommentCounts = JsonGetInteger(element, "CommentCounts");
			m_nFromCommentCounts = JsonGetInteger(element, "FromCommentCounts");
			m_nToCommentCounts = JsonGetInteger(element, "ToCommentCounts");
			m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
			m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
			m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
			// IsRecommend, IsShare and IsFail are read with JsonGetBooleanType, the counterpart of
			// JsonSetBooleanType used when saving.
			m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
			m_strRecommendCode = JsonGetString(element, "RecommendCode");
			m_RecommendDate = JsonGetDateTime(element, "RecommendDate");
			m_FromRecommendDate = JsonGetDateTime(element, "FromRecommendDate");
			m_ToRecommendDate = JsonGetDateTime(element, "ToRecommendDate");
			m_IsShare = JsonGetBooleanType(element, "IsShare");
			m_ShareDate = JsonGetDateTime(element, "ShareDate");
			m_FromShareDate = JsonGetDateTime(element, "FromShareDate");
			m_ToShareDate = JsonGetDateTime(element, "ToShareDate");
			m_ResourcesCatalogAuditResult = JsonGetEnumerateInteger(element, "ResourcesCatalogAuditResult");
			m_ResourcesCatalogStatus = JsonGetEnumerateInteger(element, "ResourcesCatalogStatus");
			m_strCatalogMan = JsonGetString(element, "CatalogMan");
			m_ResourcesSource = JsonGetEnumerateInteger(element, "ResourcesSource");
			m_strSourceInfo = JsonGetString(element, "SourceInfo");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_strMakeManType = JsonGetString(element, "MakeManType");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is read last. Each read names its own key, so unlike XmlDeserialize the
			// method does not rely on element order.
			m_strRemark = JsonGetString(element, "Remark");
        }
		#endregion
    }
}
