/*
 * Holds one record of 61 values: text, integers, decimals, dates and two project value types.
 * Public properties wrap private fields, and every string setter trims its input. Values move in
 * and out through four routes: a field-by-field copy, a SerializationInfo bag keyed by name, a run
 * of XML elements matched only by position, and a Hashtable keyed by name for the base class's
 * JSON helpers. The six protected overrides are hooks inherited from TBoDatum, and this class does
 * only the per-field work for each. Every load route writes the fields directly, so loaded text is
 * not trimmed.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
    /// <summary>
    /// The Serializable attribute pairs with the protected (SerializationInfo, StreamingContext)
    /// constructor further down. To add, remove or rename a field, edit all of these together: the
    /// parameterless constructor, the copy constructor, Serialize, Deserialize, XmlSerialize,
    /// XmlDeserialize, SaveToJsonElement and LoadFromJsonElement. A field left out of one of them
    /// is lost on that route. No property checks ranges or relations between values. The only
    /// conversion anywhere is the Trim in the string setters.
    /// </summary>
    [Serializable]
    public class TBrResourcePlatformResourceInfo : TBoDatum
    {
	    /// <summary>
	    /// Gives each field a fixed starting value. Strings get string.Empty, integers get
	    /// int.MinValue, decimals get decimal.MinValue, dates get DateTime.MinValue, and the
	    /// project-typed values get their type's Unknown member. A new instance therefore has no
	    /// null strings, and an integer that was never set reads -2147483648, not 0. An explicit
	    /// zero stays distinguishable from an untouched value.
	    /// </summary>
	    public TBrResourcePlatformResourceInfo()
        {
            // Starting with string.Empty instead of null means the getters of a new object return
            // "" for every text value. That holds until a load route writes a null into a field.
            m_strResourceCode = string.Empty;
            // ResourceCategory, TermCode and GetWay are of the CoEnumerateInteger type and all
            // start at its Unknown member, not at that type's language default.
            m_ResourceCategory = CoEnumerateInteger.Unknown;
            m_strFieldCode = string.Empty;
            m_strSubjectCode = string.Empty;
            m_TermCode = CoEnumerateInteger.Unknown;
            m_strSchoolYearCode = string.Empty;
            m_strTeachingMaterialsCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strSubjectContentId = string.Empty;
            m_strResourcesAttributeCode = string.Empty;
            // These two values are declared int, not string. Like the counters below, they start
            // at int.MinValue.
            m_nApplicableTermCodeStrings = int.MinValue;
            m_nUserCodeStrings = int.MinValue;
            m_strEduType = string.Empty;
            m_strResourcesCode = string.Empty;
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
            // Each counter comes in a triple with a From and a To partner, and all nine click,
            // download and favorite values start at int.MinValue. Nothing in the class compares
            // the partners with each other.
            m_nClickCounts = int.MinValue;
            m_nFromClickCounts = int.MinValue;
            m_nToClickCounts = int.MinValue;
            m_nDownLoadCounts = int.MinValue;
            m_nFromDownLoadCounts = int.MinValue;
            m_nToDownLoadCounts = int.MinValue;
            m_nFavoriteCounts = int.MinValue;
            m_nFromFavoriteCounts = int.MinValue;
            m_nToFavoriteCounts = int.MinValue;
            // The comment counter triple follows the same pattern and starts at int.MinValue.
            m_nCommentCounts = int.MinValue;
            m_nFromCommentCounts = int.MinValue;
            m_nToCommentCounts = int.MinValue;
            // The three average-mark decimals start at decimal.MinValue, the most negative
            // decimal, so a real 0 average stays distinguishable from an unset one.
            m_decAvgMarks = decimal.MinValue;
            m_decFromAvgMarks = decimal.MinValue;
            m_decToAvgMarks = decimal.MinValue;
            // The DownloadIntegral triple is int and starts at int.MinValue like the counters.
            m_nDownloadIntegral = int.MinValue;
            m_nFromDownloadIntegral = int.MinValue;
            m_nToDownloadIntegral = int.MinValue;
            // IsRecommend and IsFail, both CoBooleanType, start at that type's Unknown member.
            // This is a third state beside whatever other members the type has.
            m_IsRecommend = CoBooleanType.Unknown;
            m_strRecommendCode = string.Empty;
            // Only RecommendDate is assigned here. FromRecommendDate and ToRecommendDate are left
            // alone, but the language default for a DateTime field equals DateTime.MinValue, so
            // all three begin with the same value.
            m_RecommendDate = DateTime.MinValue;
            m_GetWay = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_strMakeManType = string.Empty;
            // MakeTime is set here while FromMakeTime and ToMakeTime are not. As with the
            // recommend dates, the DateTime default makes all three start at DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            // EditTime is set explicitly, and its From and To partners rely on the DateTime
            // default. So this constructor assigns 55 of the 61 fields, and the other six still
            // read DateTime.MinValue.
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Builds a field-for-field copy by reading each value of the source through its public
        /// getter and writing the backing field directly. The setters are bypassed, so no Trim
        /// runs, and a null string in the source is copied as null without throwing. Unlike the
        /// parameterless constructor, this one assigns all 61 fields, including the six From and To
        /// dates. There is no ": this()" or ": base(reference)", so only TBoDatum's parameterless
        /// constructor runs for the base part.
        /// </summary>
        public TBrResourcePlatformResourceInfo(TBrResourcePlatformResourceInfo reference)
        {
            // The cast to object makes this a plain reference comparison, so no == operator
            // declared on this type or its bases is used. On null the constructor returns before
            // any assignment. Every field then holds its language default: strings are null,
            // integers and decimals are 0, dates are DateTime.MinValue. For example, ClickCounts
            // reads 0, not int.MinValue, and ResourceCode reads null, not "".
            if ((object)reference == null) return;
            // Strings are immutable, so sharing the source's string references here still leaves
            // the two objects independent. Replacing ResourceCode on the copy later does not
            // change the source.
            m_strResourceCode = reference.ResourceCode;
            m_ResourceCategory = reference.ResourceCategory;
            m_strFieldCode = reference.FieldCode;
            m_strSubjectCode = reference.SubjectCode;
            m_TermCode = reference.TermCode;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
            m_strChapterCode = reference.ChapterCode;
            m_strSubjectContentId = reference.SubjectContentId;
            m_strResourcesAttributeCode = reference.ResourcesAttributeCode;
            // The integer, decimal and DateTime values are copied as values, so later changes to
            // either object do not affect the other.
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
            // IsRecommend and IsFail are assigned from the source's getters like every other
            // field.
            m_IsRecommend = reference.IsRecommend;
            m_strRecommendCode = reference.RecommendCode;
            m_RecommendDate = reference.RecommendDate;
            // These two date bounds are copied even though the parameterless constructor does not
            // set them. A copy therefore carries whatever values the source has.
            m_FromRecommendDate = reference.FromRecommendDate;
            m_ToRecommendDate = reference.ToRecommendDate;
            m_GetWay = reference.GetWay;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_strMakeManType = reference.MakeManType;
            m_MakeTime = reference.MakeTime;
            // The From and To make times are copied like the recommend-date bounds: taken as the
            // source holds them, with no check of their order.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            // The edit-time bounds end the date fields. Remark, copied next, is the last of the 61
            // assignments and matches the order the serialization methods use.
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// The body is empty and the arguments go unchanged to TBoDatum's matching constructor. The
        /// code in this class assigns no fields on this path.
        /// </summary>
        protected TBrResourcePlatformResourceInfo(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Each property is a direct get/set over its own field. For strings the setter calls Trim,
		/// so "  A01 " is stored as "A01" and "   " as "". Assigning null calls Trim on null and
		/// throws NullReferenceException before the assignment, so the field keeps its previous
		/// value.
		/// </summary>
		private string m_strResourceCode;
		public  string ResourceCode { get { return m_strResourceCode; } set { m_strResourceCode = value.Trim(); } }
		/// <summary>
		/// Non-string setters store the value exactly as given, with no Trim, range or membership
		/// check.
		/// </summary>
		private CoEnumerateInteger m_ResourceCategory;
		public  CoEnumerateInteger ResourceCategory { get { return m_ResourceCategory; } set { m_ResourceCategory = value; } }
		private string m_strFieldCode;
		public  string FieldCode { get { return m_strFieldCode; } set { m_strFieldCode = value.Trim(); } }
		private string m_strSubjectCode;
		public  string SubjectCode { get { return m_strSubjectCode; } set { m_strSubjectCode = value.Trim(); } }
		private CoEnumerateInteger m_TermCode;
		public  CoEnumerateInteger TermCode { get { return m_TermCode; } set { m_TermCode = value; } }
		private string m_strSchoolYearCode;
		public  string SchoolYearCode { get { return m_strSchoolYearCode; } set { m_strSchoolYearCode = value.Trim(); } }
		private string m_strTeachingMaterialsCode;
		public  string TeachingMaterialsCode { get { return m_strTeachingMaterialsCode; } set { m_strTeachingMaterialsCode = value.Trim(); } }
		private string m_strChapterCode;
		public  string ChapterCode { get { return m_strChapterCode; } set { m_strChapterCode = value.Trim(); } }
		private string m_strSubjectContentId;
		public  string SubjectContentId { get { return m_strSubjectContentId; } set { m_strSubjectContentId = value.Trim(); } }
		private string m_strResourcesAttributeCode;
		public  string ResourcesAttributeCode { get { return m_strResourcesAttributeCode; } set { m_strResourcesAttributeCode = value.Trim(); } }
		/// <summary>
		/// Any int is accepted here, including negatives and int.MinValue, which is the value a new
		/// instance starts with.
		/// </summary>
		private int m_nApplicableTermCodeStrings;
		public  int ApplicableTermCodeStrings { get { return m_nApplicableTermCodeStrings; } set { m_nApplicableTermCodeStrings = value; } }
		private int m_nUserCodeStrings;
		public  int UserCodeStrings { get { return m_nUserCodeStrings; } set { m_nUserCodeStrings = value; } }
		private string m_strEduType;
		public  string EduType { get { return m_strEduType; } set { m_strEduType = value.Trim(); } }
		/// <summary>
		/// ResourcesCode and ResourceCode are separate fields with separate keys in every
		/// serialization route. Writing one leaves the other untouched.
		/// </summary>
		private string m_strResourcesCode;
		public  string ResourcesCode { get { return m_strResourcesCode; } set { m_strResourcesCode = value.Trim(); } }
		private string m_strResourcesTitle;
		public  string ResourcesTitle { get { return m_strResourcesTitle; } set { m_strResourcesTitle = value.Trim(); } }
		private string m_strResourcesMemo;
		public  string ResourcesMemo { get { return m_strResourcesMemo; } set { m_strResourcesMemo = value.Trim(); } }
		/// <summary>
		/// ResourcesContent is trimmed like every other string, so leading and trailing whitespace
		/// or line breaks in the content are removed when it is set through this property.
		/// </summary>
		private string m_strResourcesContent;
		public  string ResourcesContent { get { return m_strResourcesContent; } set { m_strResourcesContent = value.Trim(); } }
		private string m_strResourcesType;
		public  string ResourcesType { get { return m_strResourcesType; } set { m_strResourcesType = value.Trim(); } }
		private string m_strResourcesVersion;
		public  string ResourcesVersion { get { return m_strResourcesVersion; } set { m_strResourcesVersion = value.Trim(); } }
		private string m_strLanguageCode;
		public  string LanguageCode { get { return m_strLanguageCode; } set { m_strLanguageCode = value.Trim(); } }
		private string m_strCourseCode;
		public  string CourseCode { get { return m_strCourseCode; } set { m_strCourseCode = value.Trim(); } }
		private string m_strKnowledgeCode;
		public  string KnowledgeCode { get { return m_strKnowledgeCode; } set { m_strKnowledgeCode = value.Trim(); } }
		private string m_strResourcesStyle;
		public  string ResourcesStyle { get { return m_strResourcesStyle; } set { m_strResourcesStyle = value.Trim(); } }
		/// <summary>
		/// The keyword text is stored as one trimmed string. The class does no splitting or parsing
		/// of it.
		/// </summary>
		private string m_strResourcesKeyWords;
		public  string ResourcesKeyWords { get { return m_strResourcesKeyWords; } set { m_strResourcesKeyWords = value.Trim(); } }
		private string m_strResourcesPress;
		public  string ResourcesPress { get { return m_strResourcesPress; } set { m_strResourcesPress = value.Trim(); } }
		private string m_strResourcesAuthor;
		public  string ResourcesAuthor { get { return m_strResourcesAuthor; } set { m_strResourcesAuthor = value.Trim(); } }
		/// <summary>
		/// ClickCounts and its From and To partners are three independent ints. Setting
		/// FromClickCounts to 10 and ToClickCounts to 5 stores both as given, because nothing here
		/// compares them.
		/// </summary>
		private int m_nClickCounts;
		public  int ClickCounts { get { return m_nClickCounts; } set { m_nClickCounts = value; } }
		private int m_nFromClickCounts;
		public  int FromClickCounts { get { return m_nFromClickCounts; } set { m_nFromClickCounts = value; } }
		private int m_nToClickCounts;
		public  int ToClickCounts { get { return m_nToClickCounts; } set { m_nToClickCounts = value; } }
		/// <summary>
		/// The download, favorite and comment counters repeat the same pattern of a value and two
		/// partners, each an unchecked int.
		/// </summary>
		private int m_nDownLoadCounts;
		public  int DownLoadCounts { get { return m_nDownLoadCounts; } set { m_nDownLoadCounts = value; } }
		private int m_nFromDownLoadCounts;
		public  int FromDownLoadCounts { get { return m_nFromDownLoadCounts; } set { m_nFromDownLoadCounts = value; } }
		private int m_nToDownLoadCounts;
		public  int ToDownLoadCounts { get { return m_nToDownLoadCounts; } set { m_nToDownLoadCounts = value; } }
		private int m_nFavoriteCounts;
		public  int FavoriteCounts { get { return m_nFavoriteCounts; } set { m_nFavoriteCounts = value; } }
		private int m_nFromFavoriteCounts;
		public  int FromFavoriteCounts { get { return m_nFromFavoriteCounts; } set { m_nFromFavoriteCounts = value; } }
		private int m_nToFavoriteCounts;
		public  int ToFavoriteCounts { get { return m_nToFavoriteCounts; } set { m_nToFavoriteCounts = value; } }
		private int m_nCommentCounts;
		public  int CommentCounts { get { return m_nCommentCounts; } set { m_nCommentCounts = value; } }
		private int m_nFromCommentCounts;
		public  int FromCommentCounts { get { return m_nFromCommentCounts; } set { m_nFromCommentCounts = value; } }
		private int m_nToCommentCounts;
		public  int ToCommentCounts { get { return m_nToCommentCounts; } set { m_nToCommentCounts = value; } }
		/// <summary>
		/// AvgMarks and its two partners are decimals with no bounds enforced. A value such as
		/// 4.75m is stored exactly, since decimal keeps base-ten digits.
		/// </summary>
		private decimal m_decAvgMarks;
		public  decimal AvgMarks { get { return m_decAvgMarks; } set { m_decAvgMarks = value; } }
		private decimal m_decFromAvgMarks;
		public  decimal FromAvgMarks { get { return m_decFromAvgMarks; } set { m_decFromAvgMarks = value; } }
		private decimal m_decToAvgMarks;
		public  decimal ToAvgMarks { get { return m_decToAvgMarks; } set { m_decToAvgMarks = value; } }
		/// <summary>
		/// The DownloadIntegral triple is unchecked ints like the counters.
		/// </summary>
		private int m_nDownloadIntegral;
		public  int DownloadIntegral { get { return m_nDownloadIntegral; } set { m_nDownloadIntegral = value; } }
		private int m_nFromDownloadIntegral;
		public  int FromDownloadIntegral { get { return m_nFromDownloadIntegral; } set { m_nFromDownloadIntegral = value; } }
		private int m_nToDownloadIntegral;
		public  int ToDownloadIntegral { get { return m_nToDownloadIntegral; } set { m_nToDownloadIntegral = value; } }
		/// <summary>
		/// IsRecommend uses CoBooleanType rather than bool, so it can hold the Unknown member the
		/// constructor starts it at as well as the type's other members.
		/// </summary>
		private CoBooleanType m_IsRecommend;
		public  CoBooleanType IsRecommend { get { return m_IsRecommend; } set { m_IsRecommend = value; } }
		private string m_strRecommendCode;
		public  string RecommendCode { get { return m_strRecommendCode; } set { m_strRecommendCode = value.Trim(); } }
		/// <summary>
		/// The DateTime setters store the value with its Kind unchanged. No conversion between
		/// local and universal time happens in this class.
		/// </summary>
		private DateTime m_RecommendDate;
		public  DateTime RecommendDate { get { return m_RecommendDate; } set { m_RecommendDate = value; } }
		private DateTime m_FromRecommendDate;
		public  DateTime FromRecommendDate { get { return m_FromRecommendDate; } set { m_FromRecommendDate = value; } }
		private DateTime m_ToRecommendDate;
		public  DateTime ToRecommendDate { get { return m_ToRecommendDate; } set { m_ToRecommendDate = value; } }
		private CoEnumerateInteger m_GetWay;
		public  CoEnumerateInteger GetWay { get { return m_GetWay; } set { m_GetWay = value; } }
		private CoBooleanType m_IsFail;
		public  CoBooleanType IsFail { get { return m_IsFail; } set { m_IsFail = value; } }
		/// <summary>
		/// MakeMan, MakeManType and EditMan are trimmed strings like the other text values.
		/// </summary>
		private string m_strMakeMan;
		public  string MakeMan { get { return m_strMakeMan; } set { m_strMakeMan = value.Trim(); } }
		private string m_strMakeManType;
		public  string MakeManType { get { return m_strMakeManType; } set { m_strMakeManType = value.Trim(); } }
		private DateTime m_MakeTime;
		public  DateTime MakeTime { get { return m_MakeTime; } set { m_MakeTime = value; } }
		private DateTime m_FromMakeTime;
		public  DateTime FromMakeTime { get { return m_FromMakeTime; } set { m_FromMakeTime = value; } }
		private DateTime m_ToMakeTime;
		public  DateTime ToMakeTime { get { return m_ToMakeTime; } set { m_ToMakeTime = value; } }
		private string m_strEditMan;
		public  string EditMan { get { return m_strEditMan; } set { m_strEditMan = value.Trim(); } }
		private DateTime m_EditTime;
		public  DateTime EditTime { get { return m_EditTime; } set { m_EditTime = value; } }
		private DateTime m_FromEditTime;
		public  DateTime FromEditTime { get { return m_FromEditTime; } set { m_FromEditTime = value; } }
		private DateTime m_ToEditTime;
		public  DateTime ToEditTime { get { return m_ToEditTime; } set { m_ToEditTime = value; } }
		/// <summary>
		/// Remark is the last field in every route. A field inserted anywhere must take the same
		/// position in both XML methods, because they match values by order alone.
		/// </summary>
		private string m_strRemark;
		public  string Remark { get { return m_strRemark; } set { m_strRemark = value.Trim(); } }

		/// <summary>
		/// Restores every field by looking up the name Serialize used for it. The names are
		/// repeated as string literals in both methods, so each pair must stay equal. The
		/// SerializationInfo getters throw SerializationException when a name is absent, so data
		/// lacking any of the 61 entries fails here. Fields are assigned directly, so the setters'
		/// Trim is not applied to restored text.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// GetString returns whatever string was stored, null included. A field that was null
			// when serialized comes back null, not "".
			m_strResourceCode = info.GetString("ResourceCode");
			// The project-typed values are read with GetValue and the same Type object Serialize
			// passed, then cast back. If that type changes on one side only, the cast or
			// conversion can fail.
			m_ResourceCategory = (CoEnumerateInteger)info.GetValue("ResourceCategory", typeof(CoEnumerateInteger));
			m_strFieldCode = info.GetString("FieldCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strSubjectContentId = info.GetString("SubjectContentId");
			m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
			// GetInt32 reads the integer entries. Serialize stores these with typeof(int), so no
			// narrowing or widening takes place.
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
			// The counter triples are restored in the same order Serialize writes them, though
			// here lookup is by name and order does not matter.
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
			// GetDecimal restores the three mark values, including decimal.MinValue if the object
			// still held its starting value.
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
			m_nDownloadIntegral = info.GetInt32("DownloadIntegral");
			m_nFromDownloadIntegral = info.GetInt32("FromDownloadIntegral");
			m_nToDownloadIntegral = info.GetInt32("ToDownloadIntegral");
			// IsRecommend and IsFail go through GetValue with typeof(CoBooleanType), matching how
			// Serialize stored them.
			m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			// GetDateTime restores each of the nine date fields, including DateTime.MinValue for
			// dates never set.
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			// GetWay is the third CoEnumerateInteger value and is restored the same way as
			// ResourceCategory and TermCode.
			m_GetWay = (CoEnumerateInteger)info.GetValue("GetWay", typeof(CoEnumerateInteger));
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
			// Remark is the last entry read. Any new field must be added here under the same name
			// used in Serialize.
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Adds all 61 fields to the bag, each under a fixed name and with its declared Type, so
		/// Deserialize can look them up in any order. SerializationInfo.AddValue throws
		/// SerializationException when a name is added twice. A new field therefore needs a name
		/// not used by any other entry here, including names the base class may add.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The field is added as it stands. A null string, which the null-reference copy
			// constructor leaves behind, is stored as null and read back as null.
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("ResourceCategory", m_ResourceCategory, typeof(CoEnumerateInteger));
			info.AddValue("FieldCode", m_strFieldCode, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(string));
			info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(string));
			// Integer fields are stored with typeof(int), which is what lets Deserialize read them
			// back with GetInt32.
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
			info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(string));
			info.AddValue("ResourcesPress", m_strResourcesPress, typeof(string));
			info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(string));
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
			// Decimals are stored with typeof(decimal) to match the GetDecimal calls in
			// Deserialize.
			info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
			info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
			info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
			info.AddValue("DownloadIntegral", m_nDownloadIntegral, typeof(int));
			info.AddValue("FromDownloadIntegral", m_nFromDownloadIntegral, typeof(int));
			info.AddValue("ToDownloadIntegral", m_nToDownloadIntegral, typeof(int));
			// The CoBooleanType values are stored with their own Type so GetValue in Deserialize
			// can convert them back.
			info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
			// DateTime values are stored with typeof(DateTime) for GetDateTime on the way back.
			info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
			info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
			info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
			info.AddValue("GetWay", m_GetWay, typeof(CoEnumerateInteger));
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
			// Remark is the last entry written and mirrors the last read in Deserialize.
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads 61 consecutive XML elements, one per field, each with a new XmlSerializer built
		/// for that field's type. Nothing in the XML names the field, so position alone decides
		/// which field gets which element. The order must match XmlSerialize exactly. Swapping two
		/// neighbouring strings, such as ResourceCode and FieldCode, silently exchanges their
		/// values. A type mismatch or a missing element makes XmlSerializer.Deserialize throw
		/// InvalidOperationException, with the fields read so far already overwritten.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A serializer for typeof(string) expects an element named "string" at the reader's
			// position. Each Deserialize call consumes one element, which leaves the reader on the
			// next one for the following call.
			System.Xml.Serialization.XmlSerializer s0 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourceCode = (string) s0.Deserialize(reader);
			// The CoEnumerateInteger value is read with a serializer for that type, so its element
			// name and content follow that type's own XML mapping.
			System.Xml.Serialization.XmlSerializer s1 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourceCategory = (CoEnumerateInteger) s1.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s2 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strFieldCode = (string) s2.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s3 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectCode = (string) s3.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s4 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger) s4.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s5 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string) s5.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s6 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeachingMaterialsCode = (string) s6.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s7 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strChapterCode = (string) s7.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s8 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectContentId = (string) s8.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s9 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesAttributeCode = (string) s9.Deserialize(reader);
			// Integer fields arrive as "int" elements, and the unboxing cast to int matches the
			// serializer's type.
			System.Xml.Serialization.XmlSerializer s10 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nApplicableTermCodeStrings = (int) s10.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s11 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nUserCodeStrings = (int) s11.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s12 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEduType = (string) s12.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s13 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesCode = (string) s13.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s14 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesTitle = (string) s14.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s15 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesMemo = (string) s15.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s16 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesContent = (string) s16.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s17 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesType = (string) s17.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s18 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesVersion = (string) s18.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s19 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLanguageCode = (string) s19.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s20 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCourseCode = (string) s20.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s21 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strKnowledgeCode = (string) s21.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s22 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesStyle = (string) s22.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s23 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesKeyWords = (string) s23.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s24 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesPress = (string) s24.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s25 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourcesAuthor = (string) s25.Deserialize(reader);
			// The click, download, favorite and comment triples follow in the same order
			// XmlSerialize wrote them: value, From, To.
			System.Xml.Serialization.XmlSerializer s26 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nClickCounts = (int) s26.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s27 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromClickCounts = (int) s27.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s28 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToClickCounts = (int) s28.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s29 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nDownLoadCounts = (int) s29.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s30 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromDownLoadCounts = (int) s30.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s31 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToDownLoadCounts = (int) s31.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s32 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFavoriteCounts = (int) s32.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s33 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromFavoriteCounts = (int) s33.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s34 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToFavoriteCounts = (int) s34.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s35 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nCommentCounts = (int) s35.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s36 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromCommentCounts = (int) s36.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s37 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToCommentCounts = (int) s37.Deserialize(reader);
			// The three decimals arrive as "decimal" elements and are unboxed back into the mark
			// fields.
			System.Xml.Serialization.XmlSerializer s38 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decAvgMarks = (decimal) s38.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s39 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromAvgMarks = (decimal) s39.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s40 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToAvgMarks = (decimal) s40.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s41 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nDownloadIntegral = (int) s41.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s42 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromDownloadIntegral = (int) s42.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s43 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToDownloadIntegral = (int) s43.Deserialize(reader);
			// IsRecommend uses a serializer for CoBooleanType, matching the serializer
			// XmlSerialize used at the same position.
			System.Xml.Serialization.XmlSerializer s44 =new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsRecommend = (CoBooleanType) s44.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s45 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRecommendCode = (string) s45.Deserialize(reader);
			// DateTime elements are read into the recommend, make and edit date triples in their
			// written order.
			System.Xml.Serialization.XmlSerializer s46 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_RecommendDate = (DateTime) s46.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s47 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = (DateTime) s47.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s48 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = (DateTime) s48.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s49 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_GetWay = (CoEnumerateInteger) s49.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s50 =new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) s50.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s51 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string) s51.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s52 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeManType = (string) s52.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s53 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) s53.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s54 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) s54.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s55 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) s55.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s56 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string) s56.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s57 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) s57.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s58 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) s58.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s59 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) s59.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer s60 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the 61st element. After this call the reader sits just past the last value
			// this class wrote.
			m_strRemark = (string) s60.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own root-level element through a new XmlSerializer for that
		/// field's type. The output is 61 sibling elements named after the value types, not after
		/// the fields. Only their order lets XmlDeserialize give each value back to the right
		/// field, so any change here must be mirrored there at the same position.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// A string field becomes one "string" element. The text is written as it stands, so
			// whitespace restored untrimmed from a load route is kept.
			System.Xml.Serialization.XmlSerializer s0 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s0.Serialize(writer, m_strResourceCode);
			// Each serializer variable is used once, so s0 through s60 line up one for one with
			// the fields in declaration order.
			System.Xml.Serialization.XmlSerializer s1 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			s1.Serialize(writer, m_ResourceCategory);
			System.Xml.Serialization.XmlSerializer s2 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s2.Serialize(writer, m_strFieldCode);
			System.Xml.Serialization.XmlSerializer s3 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s3.Serialize(writer, m_strSubjectCode);
			System.Xml.Serialization.XmlSerializer s4 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			s4.Serialize(writer, m_TermCode);
			System.Xml.Serialization.XmlSerializer s5 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s5.Serialize(writer, m_strSchoolYearCode);
			System.Xml.Serialization.XmlSerializer s6 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s6.Serialize(writer, m_strTeachingMaterialsCode);
			System.Xml.Serialization.XmlSerializer s7 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s7.Serialize(writer, m_strChapterCode);
			System.Xml.Serialization.XmlSerializer s8 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s8.Serialize(writer, m_strSubjectContentId);
			System.Xml.Serialization.XmlSerializer s9 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s9.Serialize(writer, m_strResourcesAttributeCode);
			// The int-typed values, starting with the two stored after ResourcesAttributeCode, are
			// written as "int" elements.
			System.Xml.Serialization.XmlSerializer s10 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s10.Serialize(writer, m_nApplicableTermCodeStrings);
			System.Xml.Serialization.XmlSerializer s11 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s11.Serialize(writer, m_nUserCodeStrings);
			System.Xml.Serialization.XmlSerializer s12 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s12.Serialize(writer, m_strEduType);
			System.Xml.Serialization.XmlSerializer s13 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s13.Serialize(writer, m_strResourcesCode);
			System.Xml.Serialization.XmlSerializer s14 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s14.Serialize(writer, m_strResourcesTitle);
			System.Xml.Serialization.XmlSerializer s15 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s15.Serialize(writer, m_strResourcesMemo);
			System.Xml.Serialization.XmlSerializer s16 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s16.Serialize(writer, m_strResourcesContent);
			System.Xml.Serialization.XmlSerializer s17 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s17.Serialize(writer, m_strResourcesType);
			System.Xml.Serialization.XmlSerializer s18 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s18.Serialize(writer, m_strResourcesVersion);
			System.Xml.Serialization.XmlSerializer s19 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s19.Serialize(writer, m_strLanguageCode);
			System.Xml.Serialization.XmlSerializer s20 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s20.Serialize(writer, m_strCourseCode);
			System.Xml.Serialization.XmlSerializer s21 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s21.Serialize(writer, m_strKnowledgeCode);
			System.Xml.Serialization.XmlSerializer s22 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s22.Serialize(writer, m_strResourcesStyle);
			System.Xml.Serialization.XmlSerializer s23 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s23.Serialize(writer, m_strResourcesKeyWords);
			System.Xml.Serialization.XmlSerializer s24 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s24.Serialize(writer, m_strResourcesPress);
			System.Xml.Serialization.XmlSerializer s25 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s25.Serialize(writer, m_strResourcesAuthor);
			// A counter still at its starting int.MinValue is written as that number, and reading
			// it back restores the same unset marker.
			System.Xml.Serialization.XmlSerializer s26 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s26.Serialize(writer, m_nClickCounts);
			System.Xml.Serialization.XmlSerializer s27 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s27.Serialize(writer, m_nFromClickCounts);
			System.Xml.Serialization.XmlSerializer s28 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s28.Serialize(writer, m_nToClickCounts);
			System.Xml.Serialization.XmlSerializer s29 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s29.Serialize(writer, m_nDownLoadCounts);
			System.Xml.Serialization.XmlSerializer s30 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s30.Serialize(writer, m_nFromDownLoadCounts);
			System.Xml.Serialization.XmlSerializer s31 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s31.Serialize(writer, m_nToDownLoadCounts);
			System.Xml.Serialization.XmlSerializer s32 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s32.Serialize(writer, m_nFavoriteCounts);
			System.Xml.Serialization.XmlSerializer s33 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s33.Serialize(writer, m_nFromFavoriteCounts);
			System.Xml.Serialization.XmlSerializer s34 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s34.Serialize(writer, m_nToFavoriteCounts);
			System.Xml.Serialization.XmlSerializer s35 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s35.Serialize(writer, m_nCommentCounts);
			System.Xml.Serialization.XmlSerializer s36 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s36.Serialize(writer, m_nFromCommentCounts);
			System.Xml.Serialization.XmlSerializer s37 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s37.Serialize(writer, m_nToCommentCounts);
			// The decimal triple is written next. A mark still at decimal.MinValue is written as
			// that full number.
			System.Xml.Serialization.XmlSerializer s38 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s38.Serialize(writer, m_decAvgMarks);
			System.Xml.Serialization.XmlSerializer s39 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s39.Serialize(writer, m_decFromAvgMarks);
			System.Xml.Serialization.XmlSerializer s40 =new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s40.Serialize(writer, m_decToAvgMarks);
			System.Xml.Serialization.XmlSerializer s41 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s41.Serialize(writer, m_nDownloadIntegral);
			System.Xml.Serialization.XmlSerializer s42 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s42.Serialize(writer, m_nFromDownloadIntegral);
			System.Xml.Serialization.XmlSerializer s43 =new System.Xml.Serialization.XmlSerializer(typeof(int));
			s43.Serialize(writer, m_nToDownloadIntegral);
			// The CoBooleanType and CoEnumerateInteger values use serializers built for their own
			// types, at the same positions XmlDeserialize reads them.
			System.Xml.Serialization.XmlSerializer s44 =new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			s44.Serialize(writer, m_IsRecommend);
			System.Xml.Serialization.XmlSerializer s45 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s45.Serialize(writer, m_strRecommendCode);
			// The nine date values are written in the order recommend, make, edit, each as a value
			// followed by its From and To partners.
			System.Xml.Serialization.XmlSerializer s46 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s46.Serialize(writer, m_RecommendDate);
			System.Xml.Serialization.XmlSerializer s47 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s47.Serialize(writer, m_FromRecommendDate);
			System.Xml.Serialization.XmlSerializer s48 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s48.Serialize(writer, m_ToRecommendDate);
			System.Xml.Serialization.XmlSerializer s49 =new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			s49.Serialize(writer, m_GetWay);
			System.Xml.Serialization.XmlSerializer s50 =new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			s50.Serialize(writer, m_IsFail);
			System.Xml.Serialization.XmlSerializer s51 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s51.Serialize(writer, m_strMakeMan);
			System.Xml.Serialization.XmlSerializer s52 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s52.Serialize(writer, m_strMakeManType);
			System.Xml.Serialization.XmlSerializer s53 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s53.Serialize(writer, m_MakeTime);
			System.Xml.Serialization.XmlSerializer s54 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s54.Serialize(writer, m_FromMakeTime);
			System.Xml.Serialization.XmlSerializer s55 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s55.Serialize(writer, m_ToMakeTime);
			System.Xml.Serialization.XmlSerializer s56 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			s56.Serialize(writer, m_strEditMan);
			System.Xml.Serialization.XmlSerializer s57 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s57.Serialize(writer, m_EditTime);
			System.Xml.Serialization.XmlSerializer s58 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s58.Serialize(writer, m_FromEditTime);
			System.Xml.Serialization.XmlSerializer s59 =new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s59.Serialize(writer, m_ToEditTime);
			System.Xml.Serialization.XmlSerializer s60 =new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is written last. A field added after it must also be read last in
			// XmlDeserialize.
			s60.Serialize(writer, m_strRemark);
		}

        /// <summary>
        /// The result is a new object built by the copy constructor, so it carries all 61 fields,
        /// with strings sharing references and value fields copied. The declared return type is
        /// object, so callers cast it back. Only TBoDatum's parameterless constructor runs for the
        /// base part of the copy.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformResourceInfo(this);
        }

		/// <summary>
		/// Puts each field into the Hashtable under the same name the SerializationInfo route uses,
		/// through the base class helper matching the field's type. LoadFromJsonElement reads the
		/// same names, so a key renamed on one side only leaves that field unmatched on the way
		/// back.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Text fields go through JsonSetString exactly as stored, with no Trim.
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			// CoEnumerateInteger fields use their own helper rather than being written as plain
			// integers.
			JsonSetEnumerateInteger(element, "ResourceCategory", m_ResourceCategory);
			JsonSetString(element, "FieldCode", m_strFieldCode);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
			JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
			// Integer fields, including the two declared int after ResourcesAttributeCode, use
			// JsonSetInteger.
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
			JsonSetString(element, "ResourcesKeyWords", m_strResourcesKeyWords);
			JsonSetString(element, "ResourcesPress", m_strResourcesPress);
			JsonSetString(element, "ResourcesAuthor", m_strResourcesAuthor);
			// Each counter triple is written as three separate keys, so the From and To partners
			// appear independently in the element.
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
			// The decimals use JsonSetDecimal, including any still at decimal.MinValue.
			JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
			JsonSetInteger(element, "DownloadIntegral", m_nDownloadIntegral);
			JsonSetInteger(element, "FromDownloadIntegral", m_nFromDownloadIntegral);
			JsonSetInteger(element, "ToDownloadIntegral", m_nToDownloadIntegral);
			// The CoBooleanType values use a dedicated helper, keeping a value such as the
			// starting Unknown separate from the type's other members.
			JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
			JsonSetString(element, "RecommendCode", m_strRecommendCode);
			// All nine dates go through JsonSetDateTime, including those still at
			// DateTime.MinValue.
			JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
			JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
			JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
			JsonSetEnumerateInteger(element, "GetWay", m_GetWay);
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
			// Remark is the last key written and the last read in LoadFromJsonElement.
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Reads every field back from the Hashtable by the key SaveToJsonElement used. The result
		/// of each typed JsonGet helper is assigned to the field directly, so the setters' Trim
		/// does not run on text loaded this way.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Loaded strings keep whatever leading or trailing whitespace was in the element.
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			// ResourceCategory, TermCode and GetWay are each read with the helper for their type,
			// matching JsonSetEnumerateInteger on the save side.
			m_ResourceCategory = JsonGetEnumerateInteger(element, "ResourceCategory");
			m_strFieldCode = JsonGetString(element, "FieldCode");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
			m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
			// Integer keys are read with JsonGetInteger, mirroring JsonSetInteger on the save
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
			m_strResourcesKeyWords = JsonGetString(element, "ResourcesKeyWords");
			m_strResourcesPress = JsonGetString(element, "ResourcesPress");
			m_strResourcesAuthor = JsonGetString(element, "ResourcesAuthor");
			// The counter triples are restored key by key. A From value larger than its To value
			// is accepted as is.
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
			// The mark decimals come back through JsonGetDecimal under the same three keys.
			m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
			m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
			m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
			m_nDownloadIntegral = JsonGetInteger(element, "DownloadIntegral");
			m_nFromDownloadIntegral = JsonGetInteger(element, "FromDownloadIntegral");
			m_nToDownloadIntegral = JsonGetInteger(element, "ToDownloadIntegral");
			// IsRecommend and IsFail are read with JsonGetBooleanType, the counterpart of the
			// helper used to write them.
			m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
			m_strRecommendCode = JsonGetString(element, "RecommendCode");
			// The nine date keys are read with JsonGetDateTime in the same order they were
			// written.
			m_RecommendDate = JsonGetDateTime(element, "RecommendDate");
			m_FromRecommendDate = JsonGetDateTime(element, "FromRecommendDate");
			m_ToRecommendDate = JsonGetDateTime(element, "ToRecommendDate");
			m_GetWay = JsonGetEnumerateInteger(element, "GetWay");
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
			// Remark is the final key read. A new field needs matching keys in both this method
			// and SaveToJsonElement.
			m_strRemark = JsonGetString(element, "Remark");
		}


    }
}
