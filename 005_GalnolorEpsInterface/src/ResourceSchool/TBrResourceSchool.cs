/*
 * Holds one resource record as a flat set of trimmed strings, int and decimal counters, dates and
 * enum-typed flags, each behind a property. It moves that record through four routes: a
 * field-by-field copy that backs Clone, .NET binary serialization keyed by name, sequential XML,
 * and a JSON hashtable. The default constructor starts every field in a sentinel state. Serialize
 * and Deserialize must agree on key names and types, XmlSerialize and XmlDeserialize on order and
 * types, and SaveToJsonElement and LoadFromJsonElement on keys. All of these routes, and the copy
 * constructor, cover the same 81 fields, including every From and To field.
 */
namespace Galnolor.EpsInterface.ResourceSchool
{
	using System;
	using System.Collections;
	using System.Runtime.Serialization;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	using System.Data;
	using System.Xml;
	using System.Xml.Serialization;
	using Newtonsoft.Json;


	/// <summary>
	/// This object represents the properties and methods of a TBrResourceSchool.
	/// </summary>
	[Serializable]
	public class TBrResourceSchool  : TBoDatum
  {
		/// <summary>
		/// Backing field for ResourceCode. Like every string field here, it starts as an empty
		/// string in the default constructor. The copy constructor and all four load paths assign
		/// it directly, so values arriving by those routes never pass through the trimming setter
		/// below.
		/// </summary>
		string m_strResourceCode; 
		/// <summary>
		/// Field ResourceCode.
		/// </summary>
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			// Trims leading and trailing white space before storing, so " A01 " is kept as "A01".
			// Calling Trim on null throws NullReferenceException, so a caller clearing the value
			// must pass an empty string, not null. The same rule holds for every string property
			// in this class.
			set { m_strResourceCode = value.Trim(); }
		}

		string m_strTownCode; 
		/// <summary>
		/// Field TownCode.
		/// </summary>
		public string TownCode
		{
			get { return m_strTownCode; }
			// Only the ends are trimmed; a value such as "North  East" keeps its inner double
			// space, because Trim does not touch characters between the first and last
			// non-white-space ones.
			set { m_strTownCode = value.Trim(); }
		}

		string m_strSchoolCode; 
		/// <summary>
		/// Field SchoolCode.
		/// </summary>
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// One of four CoEnumerateInteger fields, with TermCode, ResourcesAuditStatus and
		/// SourceType. It begins as CoEnumerateInteger.Unknown and is carried through every
		/// serialization route with the enumerate-integer helpers and the explicit
		/// CoEnumerateInteger type.
		/// </summary>
		CoEnumerateInteger m_UnitType; 
		/// <summary>
		/// Field UnitType.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			// Stores the value as given; unlike the string properties there is no trimming, and no
			// check limits it to any particular set of values.
			set { m_UnitType = value; }
		}

		string m_strField; 
		/// <summary>
		/// Field Field.
		/// </summary>
		public string Field
		{
			get { return m_strField; }
			// Trimmed like the other strings; an input made only of spaces becomes an empty
			// string, the same value the default constructor uses.
			set { m_strField = value.Trim(); }
		}

		string m_strSubjectCode; 
		/// <summary>
		/// Field SubjectCode.
		/// </summary>
		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}

		CoEnumerateInteger m_TermCode; 
		/// <summary>
		/// Field TermCode.
		/// </summary>
		public CoEnumerateInteger TermCode
		{
			get { return m_TermCode; }
			// Assigned unchanged, with no check against the other CoEnumerateInteger fields or
			// against SchoolYearCode.
			set { m_TermCode = value; }
		}

		string m_strSchoolYearCode; 
		/// <summary>
		/// Field SchoolYearCode.
		/// </summary>
		public string SchoolYearCode
		{
			get { return m_strSchoolYearCode; }
			set { m_strSchoolYearCode = value.Trim(); }
		}

		string m_strTeachingMaterialsCode; 
		/// <summary>
		/// Field TeachingMaterialsCode.
		/// </summary>
		public string TeachingMaterialsCode
		{
			get { return m_strTeachingMaterialsCode; }
			// Trimmed on the way in; comparisons made later against this value see the trimmed
			// text, while values loaded by deserialization keep whatever spacing the source held.
			set { m_strTeachingMaterialsCode = value.Trim(); }
		}

		string m_strChapterCode; 
		/// <summary>
		/// Field ChapterCode.
		/// </summary>
		public string ChapterCode
		{
			get { return m_strChapterCode; }
			set { m_strChapterCode = value.Trim(); }
		}

		string m_strSubjectContentId; 
		/// <summary>
		/// Field SubjectContentId.
		/// </summary>
		public string SubjectContentId
		{
			get { return m_strSubjectContentId; }
			// Held as text and trimmed; no parsing into a number or identifier type happens here.
			set { m_strSubjectContentId = value.Trim(); }
		}

		string m_strResourcesAttributeCode; 
		/// <summary>
		/// Field ResourcesAttributeCode.
		/// </summary>
		public string ResourcesAttributeCode
		{
			get { return m_strResourcesAttributeCode; }
			set { m_strResourcesAttributeCode = value.Trim(); }
		}

		/// <summary>
		/// Held as an int, not a string. It starts at int.MinValue, and every route treats it as an
		/// integer: GetInt32 in Deserialize, an int XmlSerializer, and JsonSetInteger with
		/// JsonGetInteger.
		/// </summary>
		int m_nApplicableTermCodeStrings; 
		/// <summary>
		/// Field ApplicableTermCodeStrings.
		/// </summary>
		public int ApplicableTermCodeStrings
		{
			get { return m_nApplicableTermCodeStrings; }
			// No range check: negatives, zero and int.MinValue are all stored exactly as passed.
			set { m_nApplicableTermCodeStrings = value; }
		}

		/// <summary>
		/// Also an int, starting at int.MinValue and handled by the same integer routes as
		/// ApplicableTermCodeStrings.
		/// </summary>
		int m_nUserCodeStrings; 
		/// <summary>
		/// Field UserCodeStrings.
		/// </summary>
		public int UserCodeStrings
		{
			get { return m_nUserCodeStrings; }
			set { m_nUserCodeStrings = value; }
		}

		string m_strEduType; 
		/// <summary>
		/// Field EduType.
		/// </summary>
		public string EduType
		{
			get { return m_strEduType; }
			set { m_strEduType = value.Trim(); }
		}

		string m_strResourcesCode; 
		/// <summary>
		/// Field ResourcesCode.
		/// </summary>
		public string ResourcesCode
		{
			get { return m_strResourcesCode; }
			set { m_strResourcesCode = value.Trim(); }
		}

		string m_strResourcesTitle; 
		/// <summary>
		/// Field ResourcesTitle.
		/// </summary>
		public string ResourcesTitle
		{
			get { return m_strResourcesTitle; }
			// Trimmed only at the ends; a title containing line breaks keeps the inner ones.
			set { m_strResourcesTitle = value.Trim(); }
		}

		string m_strResourcesMemo; 
		/// <summary>
		/// Field ResourcesMemo.
		/// </summary>
		public string ResourcesMemo
		{
			get { return m_strResourcesMemo; }
			// Trim removes every kind of leading and trailing white space, including line breaks
			// and tabs, so "\n note \n" is stored as "note".
			set { m_strResourcesMemo = value.Trim(); }
		}

		string m_strResourcesContent; 
		/// <summary>
		/// Field ResourcesContent.
		/// </summary>
		public string ResourcesContent
		{
			get { return m_strResourcesContent; }
			// May hold long text. It is stored, copied and serialized whole; nothing in this class
			// shortens it or checks its length.
			set { m_strResourcesContent = value.Trim(); }
		}

		string m_strResourcesType; 
		/// <summary>
		/// Field ResourcesType.
		/// </summary>
		public string ResourcesType
		{
			get { return m_strResourcesType; }
			set { m_strResourcesType = value.Trim(); }
		}

		string m_strResourcesVersion; 
		/// <summary>
		/// Field ResourcesVersion.
		/// </summary>
		public string ResourcesVersion
		{
			get { return m_strResourcesVersion; }
			// Stored as trimmed text; no comparison or ordering of version strings is done in this
			// class.
			set { m_strResourcesVersion = value.Trim(); }
		}

		string m_strLanguageCode; 
		/// <summary>
		/// Field LanguageCode.
		/// </summary>
		public string LanguageCode
		{
			get { return m_strLanguageCode; }
			set { m_strLanguageCode = value.Trim(); }
		}

		string m_strCourseCode; 
		/// <summary>
		/// Field CourseCode.
		/// </summary>
		public string CourseCode
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		string m_strKnowledgeCode; 
		/// <summary>
		/// Field KnowledgeCode.
		/// </summary>
		public string KnowledgeCode
		{
			get { return m_strKnowledgeCode; }
			set { m_strKnowledgeCode = value.Trim(); }
		}

		string m_strResourcesStyle; 
		/// <summary>
		/// Field ResourcesStyle.
		/// </summary>
		public string ResourcesStyle
		{
			get { return m_strResourcesStyle; }
			set { m_strResourcesStyle = value.Trim(); }
		}

		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown and is written under the key "ResourcesAuditStatus"
		/// in both the binary and JSON routes. Nothing here ties it to AuditorCode or AuditDate.
		/// </summary>
		CoEnumerateInteger m_ResourcesAuditStatus; 
		/// <summary>
		/// Field ResourcesAuditStatus.
		/// </summary>
		public CoEnumerateInteger ResourcesAuditStatus
		{
			get { return m_ResourcesAuditStatus; }
			set { m_ResourcesAuditStatus = value; }
		}

		string m_strResourcesKeyWords; 
		/// <summary>
		/// Field ResourcesKeyWords.
		/// </summary>
		public string ResourcesKeyWords
		{
			get { return m_strResourcesKeyWords; }
			// Kept as a single string; this class neither splits it on separators nor normalises
			// them, and only the outer white space is removed.
			set { m_strResourcesKeyWords = value.Trim(); }
		}

		string m_strResourcesPress; 
		/// <summary>
		/// Field ResourcesPress.
		/// </summary>
		public string ResourcesPress
		{
			get { return m_strResourcesPress; }
			set { m_strResourcesPress = value.Trim(); }
		}

		string m_strResourcesAuthor; 
		/// <summary>
		/// Field ResourcesAuthor.
		/// </summary>
		public string ResourcesAuthor
		{
			get { return m_strResourcesAuthor; }
			set { m_strResourcesAuthor = value.Trim(); }
		}

		string m_strAuditorCode; 
		/// <summary>
		/// Field AuditorCode.
		/// </summary>
		public string AuditorCode
		{
			get { return m_strAuditorCode; }
			// Trimmed code string. Setting it does not touch AuditDate or ResourcesAuditStatus;
			// the three are independent fields.
			set { m_strAuditorCode = value.Trim(); }
		}

		/// <summary>
		/// Starts at DateTime.MinValue in the default constructor. The two fields after it are not
		/// assigned there, but DateTime's default value is also DateTime.MinValue, so a freshly
		/// built object holds the same value in all three.
		/// </summary>
		DateTime m_AuditDate; 
		/// <summary>
		/// Field AuditDate.
		/// </summary>
		public DateTime AuditDate
		{
			get { return m_AuditDate; }
			// Stored as given, DateTimeKind included; no conversion to or from UTC happens in this
			// class.
			set { m_AuditDate = value; }
		}

		/// <summary>
		/// Nothing in this class compares this value with AuditDate or ToAuditDate. It is only
		/// stored, copied and serialized beside them, so no check here keeps it at or before
		/// ToAuditDate.
		/// </summary>
		DateTime m_FromAuditDate;
		/// <summary>
		/// Field From_AuditDate.
		/// </summary>
		public DateTime FromAuditDate
		{
			get { return m_FromAuditDate; }
			set { m_FromAuditDate = value; }
		}

		DateTime m_ToAuditDate;
		/// <summary>
		/// Field To_AuditDate.
		/// </summary>
		public DateTime ToAuditDate
		{
			get { return m_ToAuditDate; }
			set { m_ToAuditDate = value; }
		}

		/// <summary>
		/// Starts at int.MinValue rather than 0. After the default constructor, a 0 here can
		/// therefore only come from an assignment or from loaded data.
		/// </summary>
		int m_nClickCounts; 
		/// <summary>
		/// Field ClickCounts.
		/// </summary>
		public int ClickCounts
		{
			get { return m_nClickCounts; }
			set { m_nClickCounts = value; }
		}

		/// <summary>
		/// Unlike the From and To date fields, the From and To int fields are set explicitly to
		/// int.MinValue in the default constructor; for dates the net result is the same only
		/// because DateTime's default equals DateTime.MinValue.
		/// </summary>
		int m_nFromClickCounts;
		/// <summary>
		/// Field From_ClickCounts.
		/// </summary>
		public int FromClickCounts
		{
			get { return m_nFromClickCounts; }
			// No check that this stays at or below ToClickCounts; a pair such as 50 and 10 is
			// stored as it is.
			set { m_nFromClickCounts = value; }
		}

		int m_nToClickCounts;
		/// <summary>
		/// Field To_ClickCounts.
		/// </summary>
		public int ToClickCounts
		{
			get { return m_nToClickCounts; }
			set { m_nToClickCounts = value; }
		}

		int m_nDownLoadCounts; 
		/// <summary>
		/// Field DownLoadCounts.
		/// </summary>
		public int DownLoadCounts
		{
			get { return m_nDownLoadCounts; }
			// Assigned as given. Nothing in this class increments it, so any counting is done by
			// callers that set the new total.
			set { m_nDownLoadCounts = value; }
		}

		int m_nFromDownLoadCounts;
		/// <summary>
		/// Field From_DownLoadCounts.
		/// </summary>
		public int FromDownLoadCounts
		{
			get { return m_nFromDownLoadCounts; }
			set { m_nFromDownLoadCounts = value; }
		}

		int m_nToDownLoadCounts;
		/// <summary>
		/// Field To_DownLoadCounts.
		/// </summary>
		public int ToDownLoadCounts
		{
			get { return m_nToDownLoadCounts; }
			set { m_nToDownLoadCounts = value; }
		}

		int m_nFavoriteCounts; 
		/// <summary>
		/// Field FavoriteCounts.
		/// </summary>
		public int FavoriteCounts
		{
			get { return m_nFavoriteCounts; }
			set { m_nFavoriteCounts = value; }
		}

		int m_nFromFavoriteCounts;
		/// <summary>
		/// Field From_FavoriteCounts.
		/// </summary>
		public int FromFavoriteCounts
		{
			get { return m_nFromFavoriteCounts; }
			set { m_nFromFavoriteCounts = value; }
		}

		int m_nToFavoriteCounts;
		/// <summary>
		/// Field To_FavoriteCounts.
		/// </summary>
		public int ToFavoriteCounts
		{
			get { return m_nToFavoriteCounts; }
			set { m_nToFavoriteCounts = value; }
		}

		int m_nCommentCounts; 
		/// <summary>
		/// Field CommentCounts.
		/// </summary>
		public int CommentCounts
		{
			get { return m_nCommentCounts; }
			set { m_nCommentCounts = value; }
		}

		int m_nFromCommentCounts;
		/// <summary>
		/// Field From_CommentCounts.
		/// </summary>
		public int FromCommentCounts
		{
			get { return m_nFromCommentCounts; }
			set { m_nFromCommentCounts = value; }
		}

		int m_nToCommentCounts;
		/// <summary>
		/// Field To_CommentCounts.
		/// </summary>
		public int ToCommentCounts
		{
			get { return m_nToCommentCounts; }
			set { m_nToCommentCounts = value; }
		}

		/// <summary>
		/// Decimal field whose default-constructor value is Decimal.MinValue. Binary, XML and JSON
		/// each use a decimal-specific reader and writer for it, and this class applies no
		/// rounding.
		/// </summary>
		decimal m_decAvgMarks; 
		/// <summary>
		/// Field AvgMarks.
		/// </summary>
		public decimal AvgMarks
		{
			get { return m_decAvgMarks; }
			// No clamping or rounding on set; 4.125 stays 4.125.
			set { m_decAvgMarks = value; }
		}

		decimal m_decFromAvgMarks;
		/// <summary>
		/// Field From_AvgMarks.
		/// </summary>
		public decimal FromAvgMarks
		{
			get { return m_decFromAvgMarks; }
			set { m_decFromAvgMarks = value; }
		}

		decimal m_decToAvgMarks;
		/// <summary>
		/// Field To_AvgMarks.
		/// </summary>
		public decimal ToAvgMarks
		{
			// Upper companion of FromAvgMarks. Like the lower bound, it starts at
			// Decimal.MinValue, so a new object has both bounds equal.
			get { return m_decToAvgMarks; }
			set { m_decToAvgMarks = value; }
		}

		int m_nDownloadIntegral; 
		/// <summary>
		/// Field DownloadIntegral.
		/// </summary>
		public int DownloadIntegral
		{
			get { return m_nDownloadIntegral; }
			// Plain int with no lower limit; a negative value is stored as passed.
			set { m_nDownloadIntegral = value; }
		}

		int m_nFromDownloadIntegral;
		/// <summary>
		/// Field From_DownloadIntegral.
		/// </summary>
		public int FromDownloadIntegral
		{
			get { return m_nFromDownloadIntegral; }
			set { m_nFromDownloadIntegral = value; }
		}

		int m_nToDownloadIntegral;
		/// <summary>
		/// Field To_DownloadIntegral.
		/// </summary>
		public int ToDownloadIntegral
		{
			get { return m_nToDownloadIntegral; }
			set { m_nToDownloadIntegral = value; }
		}

		/// <summary>
		/// CoBooleanType field. The default constructor stores (CoBooleanType)(-1), an explicit
		/// cast rather than a named member. C# lets an enum hold any value of its underlying type
		/// through a cast, so -1 is kept whether or not a member carries that number. IsShare and
		/// IsFail start the same way.
		/// </summary>
		CoBooleanType m_IsRecommend; 
		/// <summary>
		/// Field IsRecommend.
		/// </summary>
		public CoBooleanType IsRecommend
		{
			get { return m_IsRecommend; }
			// Assigned as given, with no check that the value is one of the type's declared
			// members.
			set { m_IsRecommend = value; }
		}

		string m_strRecommendCode; 
		/// <summary>
		/// Field RecommendCode.
		/// </summary>
		public string RecommendCode
		{
			get { return m_strRecommendCode; }
			// Trimmed text. Setting it does not change IsRecommend or RecommendDate; keeping the
			// three consistent is up to the caller.
			set { m_strRecommendCode = value.Trim(); }
		}

		DateTime m_RecommendDate; 
		/// <summary>
		/// Field RecommendDate.
		/// </summary>
		public DateTime RecommendDate
		{
			get { return m_RecommendDate; }
			// Stored without comparison to FromRecommendDate or ToRecommendDate.
			set { m_RecommendDate = value; }
		}

		DateTime m_FromRecommendDate;
		/// <summary>
		/// Field From_RecommendDate.
		/// </summary>
		public DateTime FromRecommendDate
		{
			get { return m_FromRecommendDate; }
			set { m_FromRecommendDate = value; }
		}

		DateTime m_ToRecommendDate;
		/// <summary>
		/// Field To_RecommendDate.
		/// </summary>
		public DateTime ToRecommendDate
		{
			get { return m_ToRecommendDate; }
			set { m_ToRecommendDate = value; }
		}

		CoBooleanType m_IsShare; 
		/// <summary>
		/// Field IsShare.
		/// </summary>
		public CoBooleanType IsShare
		{
			get { return m_IsShare; }
			// Same starting value, (CoBooleanType)(-1), as IsRecommend and IsFail. It is copied,
			// serialized and JSON-encoded through the boolean-type helper.
			set { m_IsShare = value; }
		}

		DateTime m_ShareDate; 
		/// <summary>
		/// Field ShareDate.
		/// </summary>
		public DateTime ShareDate
		{
			get { return m_ShareDate; }
			set { m_ShareDate = value; }
		}

		DateTime m_FromShareDate;
		/// <summary>
		/// Field From_ShareDate.
		/// </summary>
		public DateTime FromShareDate
		{
			get { return m_FromShareDate; }
			set { m_FromShareDate = value; }
		}

		DateTime m_ToShareDate;
		/// <summary>
		/// Field To_ShareDate.
		/// </summary>
		public DateTime ToShareDate
		{
			get { return m_ToShareDate; }
			set { m_ToShareDate = value; }
		}

		DateTime m_UploadTime; 
		/// <summary>
		/// Field UploadTime.
		/// </summary>
		public DateTime UploadTime
		{
			get { return m_UploadTime; }
			// Stored as given; no time-zone or precision adjustment is applied before it is
			// serialized.
			set { m_UploadTime = value; }
		}

		DateTime m_FromUploadTime;
		/// <summary>
		/// Field From_UploadTime.
		/// </summary>
		public DateTime FromUploadTime
		{
			get { return m_FromUploadTime; }
			set { m_FromUploadTime = value; }
		}

		DateTime m_ToUploadTime;
		/// <summary>
		/// Field To_UploadTime.
		/// </summary>
		public DateTime ToUploadTime
		{
			get { return m_ToUploadTime; }
			set { m_ToUploadTime = value; }
		}

		string m_strResBreviaryCode; 
		/// <summary>
		/// Field ResBreviaryCode.
		/// </summary>
		public string ResBreviaryCode
		{
			get { return m_strResBreviaryCode; }
			set { m_strResBreviaryCode = value.Trim(); }
		}

		CoBooleanType m_IsFail; 
		/// <summary>
		/// Field IsFail.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Third CoBooleanType field. It is independent of the audit and share fields; setting
			// it changes nothing else.
			set { m_IsFail = value; }
		}

		string m_strMakeMan; 
		/// <summary>
		/// Field MakeMan.
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		string m_strMakeManType; 
		/// <summary>
		/// Field MakeManType.
		/// </summary>
		public string MakeManType
		{
			get { return m_strMakeManType; }
			// Trimmed like MakeMan. No validation ties the two values together.
			set { m_strMakeManType = value.Trim(); }
		}

		DateTime m_MakeTime; 
		/// <summary>
		/// Field MakeTime.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Starts at DateTime.MinValue. The From and To companions are left to DateTime's
			// default, which is the same value.
			set { m_MakeTime = value; }
		}

		DateTime m_FromMakeTime;
		/// <summary>
		/// Field From_MakeTime.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		DateTime m_ToMakeTime;
		/// <summary>
		/// Field To_MakeTime.
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		string m_strEditMan; 
		/// <summary>
		/// Field EditMan.
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		DateTime m_EditTime; 
		/// <summary>
		/// Field EditTime.
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			// No ordering with MakeTime is enforced, so EditTime may be earlier than MakeTime.
			set { m_EditTime = value; }
		}

		DateTime m_FromEditTime;
		/// <summary>
		/// Field From_EditTime.
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		DateTime m_ToEditTime;
		/// <summary>
		/// Field To_EditTime.
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		string m_strRemark; 
		/// <summary>
		/// Field Remark.
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Free text trimmed only at its ends; inner spacing and line breaks survive.
			set { m_strRemark = value.Trim(); }
		}

		string m_strCatalogCode; 
		/// <summary>
		/// Field CatalogCode.
		/// </summary>
		public string CatalogCode
		{
			get { return m_strCatalogCode; }
			set { m_strCatalogCode = value.Trim(); }
		}

		DateTime m_CatalogTime; 
		/// <summary>
		/// Field CatalogTime.
		/// </summary>
		public DateTime CatalogTime
		{
			get { return m_CatalogTime; }
			// Independent of CatalogCode; setting one does not update the other.
			set { m_CatalogTime = value; }
		}

		DateTime m_FromCatalogTime;
		/// <summary>
		/// Field From_CatalogTime.
		/// </summary>
		public DateTime FromCatalogTime
		{
			get { return m_FromCatalogTime; }
			set { m_FromCatalogTime = value; }
		}

		DateTime m_ToCatalogTime;
		/// <summary>
		/// Field To_CatalogTime.
		/// </summary>
		public DateTime ToCatalogTime
		{
			get { return m_ToCatalogTime; }
			set { m_ToCatalogTime = value; }
		}

		/// <summary>
		/// Its key string "SourceInfomation" appears in Serialize, Deserialize, SaveToJsonElement
		/// and LoadFromJsonElement. The four must stay identical for stored data to read back.
		/// </summary>
		string m_strSourceInfomation; 
		/// <summary>
		/// Field SourceInfomation.
		/// </summary>
		public string SourceInfomation
		{
			get { return m_strSourceInfomation; }
			set { m_strSourceInfomation = value.Trim(); }
		}

		/// <summary>
		/// Last field in every sequence. Because XmlDeserialize reads it last, a field added after
		/// it must also be appended at the same final position in XmlSerialize to keep positions
		/// aligned.
		/// </summary>
		CoEnumerateInteger m_SourceType; 
		/// <summary>
		/// Field SourceType.
		/// </summary>
		public CoEnumerateInteger SourceType
		{
			get { return m_SourceType; }
			set { m_SourceType = value; }
		}

		#region Constructors

		/// <summary>
		/// Puts the fields into a sentinel state: empty strings, CoEnumerateInteger.Unknown,
		/// int.MinValue, Decimal.MinValue, DateTime.MinValue and (CoBooleanType)(-1). The fourteen
		/// From and To DateTime fields are not listed, yet they hold DateTime's default, which
		/// equals DateTime.MinValue, so the net state is uniform.
		/// </summary>
		public TBrResourceSchool() : base()
		{
			// Empty rather than null, so reading any string property of a new object never returns
			// null.
			m_strResourceCode = "";
			m_strTownCode = "";
			m_strSchoolCode = "";
			// Unknown is the starting value for all four CoEnumerateInteger fields: UnitType,
			// TermCode, ResourcesAuditStatus and SourceType.
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strField = "";
			m_strSubjectCode = "";
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = "";
			m_strTeachingMaterialsCode = "";
			m_strChapterCode = "";
			m_strSubjectContentId = "";
			m_strResourcesAttributeCode = "";
			// int.MinValue is the starting value for every int field, including each From and To
			// bound, so all int fields share one starting value.
			m_nApplicableTermCodeStrings = int.MinValue;
			m_nUserCodeStrings = int.MinValue;
			m_strEduType = "";
			m_strResourcesCode = "";
			m_strResourcesTitle = "";
			m_strResourcesMemo = "";
			m_strResourcesContent = "";
			m_strResourcesType = "";
			m_strResourcesVersion = "";
			m_strLanguageCode = "";
			m_strCourseCode = "";
			m_strKnowledgeCode = "";
			m_strResourcesStyle = "";
			m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
			m_strResourcesKeyWords = "";
			m_strResourcesPress = "";
			m_strResourcesAuthor = "";
			m_strAuditorCode = "";
			// FromAuditDate and ToAuditDate are skipped here; they already equal DateTime.MinValue
			// as the default for DateTime.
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
			// The three decimal fields, AvgMarks with its From and To bounds, all start at
			// Decimal.MinValue.
			m_decAvgMarks = Decimal.MinValue;
			m_decFromAvgMarks = Decimal.MinValue;
			m_decToAvgMarks = Decimal.MinValue;
			m_nDownloadIntegral = int.MinValue;
			m_nFromDownloadIntegral = int.MinValue;
			m_nToDownloadIntegral = int.MinValue;
			// Casts -1 into the enum; the same cast is repeated for IsShare and IsFail below.
			m_IsRecommend = (CoBooleanType)(-1);
			m_strRecommendCode = "";
			m_RecommendDate = DateTime.MinValue;
			m_IsShare = (CoBooleanType)(-1);
			m_ShareDate = DateTime.MinValue;
			m_UploadTime = DateTime.MinValue;
			m_strResBreviaryCode = "";
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = "";
			m_strMakeManType = "";
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = "";
			m_EditTime = DateTime.MinValue;
			m_strRemark = "";
			m_strCatalogCode = "";
			m_CatalogTime = DateTime.MinValue;
			m_strSourceInfomation = "";
			m_SourceType = CoEnumerateInteger.Unknown;
		}

		/// <summary>
		/// Builds a copy of reference by reading its getters and writing the backing fields
		/// directly, so no Trim runs here. It chains to base() rather than this(), so the sentinel
		/// values of the default constructor are never applied first.
		/// </summary>
		public TBrResourceSchool(TBrResourceSchool reference) : base()
		{
			// With a null reference the constructor stops here. Because the default constructor
			// was not chained, every field keeps its CLR default: null strings, 0 for ints,
			// decimals and enum-typed fields, and DateTime.MinValue for dates. For example
			// IsRecommend is then 0 instead of the -1 a new TBrResourceSchool() gets, and
			// ResourceCode is null instead of "".
			if (reference == null) return;
			// Strings are immutable, so sharing the reference is enough. A later set on either
			// object replaces its own field and leaves the other unchanged.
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
			// The From and To fields are copied too, so the copy carries the same bounds as well
			// as the values.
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
			m_nDownloadIntegral = reference.DownloadIntegral;
			m_nFromDownloadIntegral = reference.FromDownloadIntegral;
			m_nToDownloadIntegral = reference.ToDownloadIntegral;
			m_IsRecommend = reference.IsRecommend;
			m_strRecommendCode = reference.RecommendCode;
			m_RecommendDate = reference.RecommendDate;
			m_FromRecommendDate = reference.FromRecommendDate;
			m_ToRecommendDate = reference.ToRecommendDate;
			m_IsShare = reference.IsShare;
			m_ShareDate = reference.ShareDate;
			m_FromShareDate = reference.FromShareDate;
			m_ToShareDate = reference.ToShareDate;
			m_UploadTime = reference.UploadTime;
			m_FromUploadTime = reference.FromUploadTime;
			m_ToUploadTime = reference.ToUploadTime;
			m_strResBreviaryCode = reference.ResBreviaryCode;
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
			m_strRemark = reference.Remark;
			m_strCatalogCode = reference.CatalogCode;
			m_CatalogTime = reference.CatalogTime;
			m_FromCatalogTime = reference.FromCatalogTime;
			m_ToCatalogTime = reference.ToCatalogTime;
			m_strSourceInfomation = reference.SourceInfomation;
			m_SourceType = reference.SourceType;
		}
		/// <summary>
		/// Used by .NET binary deserialization. The body assigns no fields of this class, so any
		/// field values it ends up with come from what base(info, context) does.
		/// </summary>
		protected TBrResourceSchool(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Transaction members implementation

		/// <summary>
		/// Implements Clone()
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Always constructs a TBrResourceSchool through the copy constructor. A derived class
			// that does not override Clone therefore gets a copy of this type, without its own
			// fields.
			return (new TBrResourceSchool(this));
		}

		/// <summary>
		/// Reads each field back by the key names Serialize writes. SerializationInfo throws
		/// SerializationException when a requested name is absent, so a payload written without any
		/// one key, say FromAuditDate, fails here instead of falling back to a default.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Assigned straight to the field, so the setter's Trim is bypassed and the string
			// comes back exactly as it was stored.
			m_strResourceCode = info.GetString("ResourceCode");
			m_strTownCode = info.GetString("TownCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// Enum-typed values are read with GetValue and an explicit type, then cast. The type
			// passed must match the one Serialize registers for this key.
			m_UnitType = (CoEnumerateInteger) info.GetValue("UnitType",typeof(CoEnumerateInteger));
			m_strField = info.GetString("Field");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger) info.GetValue("TermCode",typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strSubjectContentId = info.GetString("SubjectContentId");
			m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
			// GetInt32 returns the stored value as an int. It pairs with the typeof(int) entry
			// Serialize writes under the same name.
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
			// GetDateTime pairs with the typeof(DateTime) entry. A stored DateTime.MinValue comes
			// back as DateTime.MinValue, so sentinel dates survive the round trip.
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
			// GetDecimal restores the exact stored decimal, Decimal.MinValue included.
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
			m_nDownloadIntegral = info.GetInt32("DownloadIntegral");
			m_nFromDownloadIntegral = info.GetInt32("FromDownloadIntegral");
			m_nToDownloadIntegral = info.GetInt32("ToDownloadIntegral");
			// Read back with the CoBooleanType type; a stored -1 comes back as the same cast
			// value.
			m_IsRecommend = (CoBooleanType) info.GetValue("IsRecommend",typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			m_IsShare = (CoBooleanType) info.GetValue("IsShare",typeof(CoBooleanType));
			m_ShareDate = info.GetDateTime("ShareDate");
			m_FromShareDate = info.GetDateTime("FromShareDate");
			m_ToShareDate = info.GetDateTime("ToShareDate");
			m_UploadTime = info.GetDateTime("UploadTime");
			m_FromUploadTime = info.GetDateTime("FromUploadTime");
			m_ToUploadTime = info.GetDateTime("ToUploadTime");
			m_strResBreviaryCode = info.GetString("ResBreviaryCode");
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
			m_strRemark = info.GetString("Remark");
			m_strCatalogCode = info.GetString("CatalogCode");
			m_CatalogTime = info.GetDateTime("CatalogTime");
			m_FromCatalogTime = info.GetDateTime("FromCatalogTime");
			m_ToCatalogTime = info.GetDateTime("ToCatalogTime");
			m_strSourceInfomation = info.GetString("SourceInfomation");
			m_SourceType = (CoEnumerateInteger) info.GetValue("SourceType",typeof(CoEnumerateInteger));
		}

		/// <summary>
		/// Implements Serialize(SerializationInfo info, StreamingContext context)
		/// </summary>
		/// <param name ="info"></param> 
		/// <param name ="context"></param> 
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Adds every field under a name and a declared type. The names are the contract with
			// Deserialize, so renaming a key on one side only makes Deserialize throw for that
			// field on the next round trip.
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("TownCode", m_strTownCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			// The explicit typeof argument records the declared type with the value; Deserialize
			// asks for the same type through GetValue.
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("Field", m_strField, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(string));
			info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(string));
			// Written as int, matching GetInt32 on the read side.
			info.AddValue("ApplicableTermCodeStrings", m_nApplicableTermCodeStrings, typeof(int));
			info.AddValue("UserCodeStrings", m_nUserCodeStrings, typeof(int));
			info.AddValue("EduType", m_strEduType, typeof(string));
			info.AddValue("ResourcesCode", m_strResourcesCode, typeof(string));
			info.AddValue("ResourcesTitle", m_strResourcesTitle, typeof(string));
			info.AddValue("ResourcesMemo", m_strResourcesMemo, typeof(string));
			info.AddValue("ResourcesContent", m_strResourcesContent, typeof(string));
			info.AddValue("ResourcesType", m_strResourcesType, typeof(string));
			info.AddValue("ResourcesVersion", m_strResourcesVersion, typeof(string));
			info.AddValue("LanguageCode", m_strLanguageCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
			info.AddValue("ResourcesStyle", m_strResourcesStyle, typeof(string));
			info.AddValue("ResourcesAuditStatus", m_ResourcesAuditStatus, typeof(CoEnumerateInteger));
			info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(string));
			info.AddValue("ResourcesPress", m_strResourcesPress, typeof(string));
			info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(string));
			info.AddValue("AuditorCode", m_strAuditorCode, typeof(string));
			// Dates are written even when they still hold DateTime.MinValue, so an object with no
			// dates set still writes all 21 date keys: seven groups of value, From and To.
			info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
			info.AddValue("FromAuditDate", m_FromAuditDate, typeof(DateTime));
			info.AddValue("ToAuditDate", m_ToAuditDate, typeof(DateTime));
			// Counters holding int.MinValue are written as they are; no sentinel is replaced by 0
			// or skipped.
			info.AddValue("ClickCounts", m_nClickCounts, typeof(int));
			info.AddValue("FromClickCounts", m_nFromClickCounts, typeof(int));
			info.AddValue("ToClickCounts", m_nToClickCounts, typeof(int));
			info.AddValue("DownLoadCounts", m_nDownLoadCounts, typeof(int));
			info.AddValue("FromDownLoadCounts", m_nFromDownLoadCounts, typeof(int));
			info.AddValue("ToDownLoadCounts", m_nToDownLoadCounts, typeof(int));
			info.AddValue("FavoriteCounts", m_nFavoriteCounts, typeof(int));
			info.AddValue("FromFavoriteCounts", m_nFromFavoriteCounts, typeof(int));
			info.AddValue("ToFavoriteCounts", m_nToFavoriteCounts, typeof(int));
			info.AddValue("CommentCounts", m_nCommentCounts, typeof(int));
			info.AddValue("FromCommentCounts", m_nFromCommentCounts, typeof(int));
			info.AddValue("ToCommentCounts", m_nToCommentCounts, typeof(int));
			// Decimal written with its own type, matched by GetDecimal in Deserialize.
			info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
			info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
			info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
			info.AddValue("DownloadIntegral", m_nDownloadIntegral, typeof(int));
			info.AddValue("FromDownloadIntegral", m_nFromDownloadIntegral, typeof(int));
			info.AddValue("ToDownloadIntegral", m_nToDownloadIntegral, typeof(int));
			// The (CoBooleanType)(-1) start value is written as it is; nothing here maps it to a
			// named member.
			info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
			info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
			info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
			info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
			info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
			info.AddValue("ShareDate", m_ShareDate, typeof(DateTime));
			info.AddValue("FromShareDate", m_FromShareDate, typeof(DateTime));
			info.AddValue("ToShareDate", m_ToShareDate, typeof(DateTime));
			info.AddValue("UploadTime", m_UploadTime, typeof(DateTime));
			info.AddValue("FromUploadTime", m_FromUploadTime, typeof(DateTime));
			info.AddValue("ToUploadTime", m_ToUploadTime, typeof(DateTime));
			info.AddValue("ResBreviaryCode", m_strResBreviaryCode, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeManType", m_strMakeManType, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("CatalogCode", m_strCatalogCode, typeof(string));
			info.AddValue("CatalogTime", m_CatalogTime, typeof(DateTime));
			info.AddValue("FromCatalogTime", m_FromCatalogTime, typeof(DateTime));
			info.AddValue("ToCatalogTime", m_ToCatalogTime, typeof(DateTime));
			info.AddValue("SourceInfomation", m_strSourceInfomation, typeof(string));
			// Final entry. Binary serialization matches by name, so the order of these calls,
			// unlike the XML route, can change without effect.
			info.AddValue("SourceType", m_SourceType, typeof(CoEnumerateInteger));
		}

		/// <summary>
		/// Reads the fields back in exactly the order XmlSerialize writes them. The elements carry
		/// no field names, only root names based on type, so position alone decides which field a
		/// value lands in: three strings for ResourceCode, TownCode and SchoolCode, then one
		/// CoEnumerateInteger for UnitType, and so on. A value of the wrong type at a position
		/// makes XmlSerializer throw InvalidOperationException, while two swapped fields of the
		/// same type are read into each other without error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// One variable is reused; each step builds a new XmlSerializer for the type of the
			// next field before reading.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// Each Deserialize call consumes one element from reader, so the next call starts at
			// the element that follows.
			m_strResourceCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strTownCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The enum-typed value is read with a serializer for CoEnumerateInteger; the element
			// written at this position by XmlSerialize must be of that same type.
			m_UnitType = ((CoEnumerateInteger) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strField = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = ((CoEnumerateInteger) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strTeachingMaterialsCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectContentId = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAttributeCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			// Read with an int serializer; a string element at this position throws instead of
			// being converted.
			m_nApplicableTermCodeStrings = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nUserCodeStrings = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strEduType = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesTitle = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesMemo = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesContent = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesType = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesVersion = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strLanguageCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesStyle = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesAuditStatus = ((CoEnumerateInteger) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesKeyWords = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesPress = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAuthor = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strAuditorCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			// AuditDate, FromAuditDate and ToAuditDate arrive as three DateTime elements in a row
			// with the same element name, so only their order tells them apart.
			m_AuditDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromAuditDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToAuditDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			// The twelve int counters and bounds that follow are all int elements; shifting one
			// read shifts every later int onto the wrong field without any error.
			m_nClickCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFromClickCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nToClickCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nDownLoadCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFromDownLoadCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nToDownLoadCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFavoriteCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFromFavoriteCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nToFavoriteCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nCommentCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFromCommentCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nToCommentCounts = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(decimal));
			// Decimal reads for AvgMarks and its two bounds; they need decimal elements at exactly
			// these positions.
			m_decAvgMarks = ((decimal) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromAvgMarks = ((decimal) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(decimal));
			m_decToAvgMarks = ((decimal) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nDownloadIntegral = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nFromDownloadIntegral = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(int));
			m_nToDownloadIntegral = ((int) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// CoBooleanType read; the -1 start value, if it was written, is read back as it is.
			m_IsRecommend = ((CoBooleanType) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strRecommendCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_RecommendDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsShare = ((CoBooleanType) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ShareDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromShareDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToShareDate = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_UploadTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromUploadTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToUploadTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strResBreviaryCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = ((CoBooleanType) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strMakeManType = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strCatalogCode = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_CatalogTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromCatalogTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToCatalogTime = ((DateTime) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(string));
			m_strSourceInfomation = ((string) serializer.Deserialize(reader));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Last value read. If XmlSerialize gains a field, its read must go in at the same
			// position here.
			m_SourceType = ((CoEnumerateInteger) serializer.Deserialize(reader));
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			// Reused across steps like the reader side; a new XmlSerializer is created for each
			// value's type before writing.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// A string serializer writes an element named "string", so no element records which
			// field it belongs to; XmlDeserialize relies on this call order.
			serializer.Serialize(writer, m_strResourceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTownCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Written with the CoEnumerateInteger serializer to match the read at the same
			// position in XmlDeserialize.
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
			// An int element; the value int.MinValue is written like any other number.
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
			// DateTime.MinValue is written as an ordinary date value, so unset dates still take up
			// their positions in the sequence.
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
			// Decimal written with a decimal serializer, keeping the exact value, Decimal.MinValue
			// included.
			serializer.Serialize(writer, m_decAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToAvgMarks);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nDownloadIntegral);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromDownloadIntegral);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToDownloadIntegral);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// First of three CoBooleanType elements, with IsShare and IsFail later in the
			// sequence.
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
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_UploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromUploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToUploadTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResBreviaryCode);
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
			serializer.Serialize(writer, m_strRemark);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCatalogCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_CatalogTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromCatalogTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToCatalogTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSourceInfomation);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Last element written; it must stay last to match XmlDeserialize.
			serializer.Serialize(writer, m_SourceType);
		}
		#endregion
		
		/// <summary>
		/// Puts every field into the hashtable through a helper for each kind of value: string,
		/// enumerate-integer, integer, decimal, date-time and boolean type. It uses the same key
		/// names as the binary route. Unlike the XML route, order does not matter here; only the
		/// keys and helper kinds must match LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetString(element, "TownCode", m_strTownCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			// Enum-typed fields go through JsonSetEnumerateInteger rather than JsonSetInteger, and
			// are read back with JsonGetEnumerateInteger.
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "Field", m_strField);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
			JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
			// An int field written through the integer helper; its starting value int.MinValue is
			// passed as it is.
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
			// Dates go through JsonSetDateTime, including fields still at DateTime.MinValue.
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
			// Decimal fields use JsonSetDecimal, paired with JsonGetDecimal on load.
			JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
			JsonSetInteger(element, "DownloadIntegral", m_nDownloadIntegral);
			JsonSetInteger(element, "FromDownloadIntegral", m_nFromDownloadIntegral);
			JsonSetInteger(element, "ToDownloadIntegral", m_nToDownloadIntegral);
			// CoBooleanType fields use JsonSetBooleanType; the -1 start value is passed in
			// unchanged.
			JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
			JsonSetString(element, "RecommendCode", m_strRecommendCode);
			JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
			JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
			JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
			JsonSetBooleanType(element, "IsShare", m_IsShare);
			JsonSetDateTime(element, "ShareDate", m_ShareDate);
			JsonSetDateTime(element, "FromShareDate", m_FromShareDate);
			JsonSetDateTime(element, "ToShareDate", m_ToShareDate);
			JsonSetDateTime(element, "UploadTime", m_UploadTime);
			JsonSetDateTime(element, "FromUploadTime", m_FromUploadTime);
			JsonSetDateTime(element, "ToUploadTime", m_ToUploadTime);
			JsonSetString(element, "ResBreviaryCode", m_strResBreviaryCode);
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
			JsonSetString(element, "CatalogCode", m_strCatalogCode);
			JsonSetDateTime(element, "CatalogTime", m_CatalogTime);
			JsonSetDateTime(element, "FromCatalogTime", m_FromCatalogTime);
			JsonSetDateTime(element, "ToCatalogTime", m_ToCatalogTime);
			JsonSetString(element, "SourceInfomation", m_strSourceInfomation);
			// Final key; adding a field means adding a matching Set call here and a Get call in
			// LoadFromJsonElement.
			JsonSetEnumerateInteger(element, "SourceType", m_SourceType);
		}

		/// <summary>
		/// Reads each field back by key, using the Get helper of the same kind as the Set helper
		/// that wrote it in SaveToJsonElement. Values go straight into the backing fields, so
		/// loaded strings are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigned to the field directly; spacing in the loaded value is kept.
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_strTownCode = JsonGetString(element, "TownCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			// Read with JsonGetEnumerateInteger, the counterpart of the helper that wrote
			// "UnitType".
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strField = JsonGetString(element, "Field");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
			m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
			// Integer fields are read with JsonGetInteger, matching JsonSetInteger on the save
			// side.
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
			// Date fields are read with JsonGetDateTime under the same keys SaveToJsonElement
			// used.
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
			// Decimal fields are read with JsonGetDecimal.
			m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
			m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
			m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
			m_nDownloadIntegral = JsonGetInteger(element, "DownloadIntegral");
			m_nFromDownloadIntegral = JsonGetInteger(element, "FromDownloadIntegral");
			m_nToDownloadIntegral = JsonGetInteger(element, "ToDownloadIntegral");
			// CoBooleanType fields are read with JsonGetBooleanType.
			m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
			m_strRecommendCode = JsonGetString(element, "RecommendCode");
			m_RecommendDate = JsonGetDateTime(element, "RecommendDate");
			m_FromRecommendDate = JsonGetDateTime(element, "FromRecommendDate");
			m_ToRecommendDate = JsonGetDateTime(element, "ToRecommendDate");
			m_IsShare = JsonGetBooleanType(element, "IsShare");
			m_ShareDate = JsonGetDateTime(element, "ShareDate");
			m_FromShareDate = JsonGetDateTime(element, "FromShareDate");
			m_ToShareDate = JsonGetDateTime(element, "ToShareDate");
			m_UploadTime = JsonGetDateTime(element, "UploadTime");
			m_FromUploadTime = JsonGetDateTime(element, "FromUploadTime");
			m_ToUploadTime = JsonGetDateTime(element, "ToUploadTime");
			m_strResBreviaryCode = JsonGetString(element, "ResBreviaryCode");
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
			m_strRemark = JsonGetString(element, "Remark");
			m_strCatalogCode = JsonGetString(element, "CatalogCode");
			m_CatalogTime = JsonGetDateTime(element, "CatalogTime");
			m_FromCatalogTime = JsonGetDateTime(element, "FromCatalogTime");
			m_ToCatalogTime = JsonGetDateTime(element, "ToCatalogTime");
			m_strSourceInfomation = JsonGetString(element, "SourceInfomation");
			// Last field loaded; it mirrors the final Set call in SaveToJsonElement.
			m_SourceType = JsonGetEnumerateInteger(element, "SourceType");
		}
	}
}
