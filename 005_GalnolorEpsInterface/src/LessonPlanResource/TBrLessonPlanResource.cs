/*
 * Holds a lesson plan resource record in 66 fields behind public properties and moves it between
 * forms: a field copy used by Clone, named SerializationInfo entries, a positional run of XML
 * elements, and a JSON Hashtable filled through typed base helpers. String setters trim their
 * input, but the copy and load paths assign fields directly and skip that trimming. Each write
 * method has a read twin that needs the same keys, or for XML the same sequence of types. Many
 * values come as plain, From and To triples that this class only stores and carries.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanResource
{
    /// <summary>
    /// The Serializable attribute lets the runtime serializers accept the type, but the field data
    /// goes only through the Serialize and Deserialize overrides below, which name each value
    /// explicitly. A field left out of those two methods comes back from a round trip holding its
    /// language default.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanResource: TBoDatum
    {
       // 属性域
        private string      m_strResourceCode;
        /// <summary>
        /// Fields are declared in the order in which the copy constructor and all six persistence
        /// methods visit them, and each of those lists covers all 66 fields. The XML pair depends
        /// on that order itself. Adding or moving a field means editing the constructors, the
        /// property list and the six methods in step.
        /// </summary>
        private string      m_strTownCode;
        private string      m_strSchoolCode;
        private string      m_strField;
        private string      m_strSubjectCode;
        /// <summary>
        /// TermCode and ResourcesAuditStatus are the two CoEnumerateInteger fields. They have their
        /// own JSON helper (JsonSetEnumerateInteger) and their own XmlSerializer type, and they
        /// start as CoEnumerateInteger.Unknown rather than as an empty value.
        /// </summary>
        private CoEnumerateInteger m_TermCode;
        private string      m_strSchoolYearCode;
        private string      m_strTeachingMaterialsCode;
        private string      m_strChapterCode;
        private string      m_strSubjectContentId;
        private string      m_strResourcesAttributeCode;
        /// <summary>
        /// ApplicableTermCodeStrings and UserCodeStrings are single strings here. Nothing in this
        /// class splits, parses or validates them, so whatever inner format they carry is defined
        /// and read by code outside this class.
        /// </summary>
        private string      m_strApplicableTermCodeStrings;
        private string      m_strUserCodeStrings;
        private string      m_strEduType;
        /// <summary>
        /// m_strResourcesCode is a separate field from m_strResourceCode, with its own property and
        /// its own serialization key in every list. The two names differ by one letter, so check
        /// which one a caller means before changing either.
        /// </summary>
        private string      m_strResourcesCode;
        private string      m_strResourcesTitle;
        private string      m_strResourcesMemo;
        private string      m_strResourcesContent;
        private string      m_strResourcesType;
        private string      m_strResourcesVersion;
        private string      m_strLanguageCode;
        private string      m_strCourseCode;
        private string      m_strKnowledgeCode;
        private string      m_strResourcesStyle;
        /// <summary>
        /// The audit status is held as a CoEnumerateInteger, not a string. Its setter, unlike the
        /// string setters, stores the value without trimming or checking it.
        /// </summary>
        private CoEnumerateInteger m_ResourcesAuditStatus;
        private string      m_strResourcesKeyWords;
        private string      m_strResourcesPress;
        private string      m_strResourcesAuthor;
        private string      m_strAuditorCode;
        /// <summary>
        /// AuditDate has two companions, FromAuditDate and ToAuditDate. The same plain-plus-From/To
        /// shape repeats for the four count groups, AvgMarks, RecommendDate, ShareDate, MakeTime
        /// and EditTime. No method here compares a value with its pair; they are only stored,
        /// copied and serialized.
        /// </summary>
        private DateTime    m_AuditDate;
        private DateTime    m_FromAuditDate;
        private DateTime    m_ToAuditDate;
        /// <summary>
        /// There are twelve int fields: value, From and To for clicks, downloads, favorites and
        /// comments. All twelve start at int.MinValue in the parameterless constructor, so a count
        /// that was never assigned differs from a stored zero.
        /// </summary>
        private int         m_nClickCounts;
        private int         m_nFromClickCounts;
        private int         m_nToClickCounts;
        private int         m_nDownLoadCounts;
        private int         m_nFromDownLoadCounts;
        private int         m_nToDownLoadCounts;
        private int         m_nFavoriteCounts;
        private int         m_nFromFavoriteCounts;
        private int         m_nToFavoriteCounts;
        private int         m_nCommentCounts;
        private int         m_nFromCommentCounts;
        private int         m_nToCommentCounts;
        /// <summary>
        /// AvgMarks and its From/To pair are decimal, so JSON uses JsonSetDecimal and XML writes a
        /// decimal element for them. All three start at decimal.MinValue.
        /// </summary>
        private decimal     m_decAvgMarks;
        private decimal     m_decFromAvgMarks;
        private decimal     m_decToAvgMarks;
        /// <summary>
        /// IsRecommend, IsShare and IsFail are the three CoBooleanType fields. Each starts as
        /// CoBooleanType.Unknown and reports Unknown until a caller or a load path assigns another
        /// value.
        /// </summary>
        private CoBooleanType m_IsRecommend;
        private string      m_strRecommendCode;
        private DateTime    m_RecommendDate;
        private DateTime    m_FromRecommendDate;
        private DateTime    m_ToRecommendDate;
        /// <summary>
        /// IsShare follows the same layout as IsRecommend, a flag followed by a date triple. The
        /// only difference is that IsShare has no code field beside it.
        /// </summary>
        private CoBooleanType m_IsShare;
        private DateTime    m_ShareDate;
        private DateTime    m_FromShareDate;
        private DateTime    m_ToShareDate;
        /// <summary>
        /// IsFail stands alone: unlike IsRecommend and IsShare, it has no code or date fields next
        /// to it in any list.
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// MakeMan/MakeTime and EditMan/EditTime are plain stored values. No method in this class
        /// fills them from a current user or clock; they hold whatever a caller or a load path
        /// assigns.
        /// </summary>
        private string      m_strMakeMan;
        private DateTime    m_MakeTime;
        private DateTime    m_FromMakeTime;
        private DateTime    m_ToMakeTime;
        private string      m_strEditMan;
        private DateTime    m_EditTime;
        private DateTime    m_FromEditTime;
        private DateTime    m_ToEditTime;
        /// <summary>
        /// Remark is the last entry in every field list below. Wherever a new field goes, it must
        /// take the same position in XmlSerialize and in XmlDeserialize, because that pair matches
        /// values by position alone.
        /// </summary>
        private string      m_strRemark;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanResource()
        {
            // Every string field starts as string.Empty, so a freshly built object returns
            // non-null strings from its getters. Neither the copy constructor nor the
            // deserialization constructor chains to this one, so objects made that way do not get
            // these starting values.
            m_strResourceCode                   = string.Empty;
            m_strTownCode                       = string.Empty;
            m_strSchoolCode                     = string.Empty;
            m_strField                          = string.Empty;
            m_strSubjectCode                    = string.Empty;
            // Unknown is the starting value for both enumerated fields, so a TermCode still at
            // Unknown means no caller or load path has replaced it since construction.
            m_TermCode                          = CoEnumerateInteger.Unknown;
            m_strSchoolYearCode                 = string.Empty;
            m_strTeachingMaterialsCode          = string.Empty;
            m_strChapterCode                    = string.Empty;
            m_strSubjectContentId               = string.Empty;
            m_strResourcesAttributeCode         = string.Empty;
            m_strApplicableTermCodeStrings      = string.Empty;
            m_strUserCodeStrings                = string.Empty;
            // EduType is a free string like the code fields around it. Nothing restricts its
            // values here beyond the setter's trimming.
            m_strEduType                        = string.Empty;
            m_strResourcesCode                  = string.Empty;
            m_strResourcesTitle                 = string.Empty;
            m_strResourcesMemo                  = string.Empty;
            m_strResourcesContent               = string.Empty;
            m_strResourcesType                  = string.Empty;
            m_strResourcesVersion               = string.Empty;
            m_strLanguageCode                   = string.Empty;
            m_strCourseCode                     = string.Empty;
            m_strKnowledgeCode                  = string.Empty;
            m_strResourcesStyle                 = string.Empty;
            m_ResourcesAuditStatus              = CoEnumerateInteger.Unknown;
            m_strResourcesKeyWords              = string.Empty;
            m_strResourcesPress                 = string.Empty;
            m_strResourcesAuthor                = string.Empty;
            m_strAuditorCode                    = string.Empty;
            // Only AuditDate, RecommendDate, ShareDate, MakeTime and EditTime are assigned here;
            // their ten From/To companions are not. A DateTime field's default is
            // DateTime.MinValue, however, so all fifteen DateTime fields still start at the same
            // value.
            m_AuditDate                         = DateTime.MinValue;
            // int.MinValue (-2147483648) is used instead of 0, so an untouched ClickCounts differs
            // from a real count of zero. Code that sums or displays these values will see that
            // large negative number unless it tests for it first.
            m_nClickCounts                      = int.MinValue;
            m_nFromClickCounts                  = int.MinValue;
            m_nToClickCounts                    = int.MinValue;
            m_nDownLoadCounts                   = int.MinValue;
            m_nFromDownLoadCounts               = int.MinValue;
            m_nToDownLoadCounts                 = int.MinValue;
            m_nFavoriteCounts                   = int.MinValue;
            m_nFromFavoriteCounts               = int.MinValue;
            m_nToFavoriteCounts                 = int.MinValue;
            m_nCommentCounts                    = int.MinValue;
            m_nFromCommentCounts                = int.MinValue;
            m_nToCommentCounts                  = int.MinValue;
            // decimal.MinValue (-79228162514264337593543950335) plays the same role for AvgMarks
            // and its pair, keeping an unassigned value apart from a real mark of 0.
            m_decAvgMarks                       = decimal.MinValue;
            m_decFromAvgMarks                   = decimal.MinValue;
            m_decToAvgMarks                     = decimal.MinValue;
            m_IsRecommend                       = CoBooleanType.Unknown;
            m_strRecommendCode                  = string.Empty;
            m_RecommendDate                     = DateTime.MinValue;
            m_IsShare                           = CoBooleanType.Unknown;
            m_ShareDate                         = DateTime.MinValue;
            m_IsFail                            = CoBooleanType.Unknown;
            m_strMakeMan                        = string.Empty;
            m_MakeTime                          = DateTime.MinValue;
            // EditMan and EditTime start empty and at DateTime.MinValue, the same starting values
            // as MakeMan and MakeTime. Nothing here sets either pair automatically.
            m_strEditMan                        = string.Empty;
            m_EditTime                          = DateTime.MinValue;
            m_strRemark                         = string.Empty;
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        public TBrLessonPlanResource(TBrLessonPlanResource reference)
        {
            // A null reference returns before anything is copied. Because this constructor does
            // not chain to the parameterless one, the new object then keeps language defaults:
            // null strings, 0 counts and marks, and DateTime.MinValue dates, rather than the empty
            // strings and MinValue markers set above.
            if (reference == null) return;
            
            // Values are read through the public getters, which return the fields unchanged, so no
            // Trim runs a second time. Strings are immutable, so a later set on either object
            // replaces only that object's field. With no base(...) call, the base part comes from
            // its parameterless constructor and is not copied from reference.
            m_strResourceCode                   = reference.ResourceCode;
            m_strTownCode                       = reference.TownCode;
            m_strSchoolCode                     = reference.SchoolCode;
            m_strField                          = reference.Field;
            m_strSubjectCode                    = reference.SubjectCode;
            m_TermCode                          = reference.TermCode;
            m_strSchoolYearCode                 = reference.SchoolYearCode;
            m_strTeachingMaterialsCode          = reference.TeachingMaterialsCode;
            m_strChapterCode                    = reference.ChapterCode;
            m_strSubjectContentId               = reference.SubjectContentId;
            m_strResourcesAttributeCode         = reference.ResourcesAttributeCode;
            m_strApplicableTermCodeStrings      = reference.ApplicableTermCodeStrings;
            m_strUserCodeStrings                = reference.UserCodeStrings;
            m_strEduType                        = reference.EduType;
            m_strResourcesCode                  = reference.ResourcesCode;
            m_strResourcesTitle                 = reference.ResourcesTitle;
            m_strResourcesMemo                  = reference.ResourcesMemo;
            m_strResourcesContent               = reference.ResourcesContent;
            m_strResourcesType                  = reference.ResourcesType;
            m_strResourcesVersion               = reference.ResourcesVersion;
            m_strLanguageCode                   = reference.LanguageCode;
            m_strCourseCode                     = reference.CourseCode;
            m_strKnowledgeCode                  = reference.KnowledgeCode;
            m_strResourcesStyle                 = reference.ResourcesStyle;
            m_ResourcesAuditStatus              = reference.ResourcesAuditStatus;
            m_strResourcesKeyWords              = reference.ResourcesKeyWords;
            m_strResourcesPress                 = reference.ResourcesPress;
            m_strResourcesAuthor                = reference.ResourcesAuthor;
            m_strAuditorCode                    = reference.AuditorCode;
            m_AuditDate                         = reference.AuditDate;
            // The From and To dates are copied even though the parameterless constructor never
            // assigns them, so a copy carries every value the source currently holds.
            m_FromAuditDate                     = reference.FromAuditDate;
            m_ToAuditDate                       = reference.ToAuditDate;
            // A source count still at int.MinValue stays at int.MinValue in the copy. No marker is
            // turned into 0 along the way, and likewise for the decimal marks below.
            m_nClickCounts                      = reference.ClickCounts;
            m_nFromClickCounts                  = reference.FromClickCounts;
            m_nToClickCounts                    = reference.ToClickCounts;
            m_nDownLoadCounts                   = reference.DownLoadCounts;
            m_nFromDownLoadCounts               = reference.FromDownLoadCounts;
            m_nToDownLoadCounts                 = reference.ToDownLoadCounts;
            m_nFavoriteCounts                   = reference.FavoriteCounts;
            m_nFromFavoriteCounts               = reference.FromFavoriteCounts;
            m_nToFavoriteCounts                 = reference.ToFavoriteCounts;
            m_nCommentCounts                    = reference.CommentCounts;
            m_nFromCommentCounts                = reference.FromCommentCounts;
            m_nToCommentCounts                  = reference.ToCommentCounts;
            m_decAvgMarks                       = reference.AvgMarks;
            m_decFromAvgMarks                   = reference.FromAvgMarks;
            m_decToAvgMarks                     = reference.ToAvgMarks;
            // IsRecommend is copied together with its code and all three dates, so a copy keeps
            // the whole recommendation group as the source had it.
            m_IsRecommend                       = reference.IsRecommend;
            m_strRecommendCode                  = reference.RecommendCode;
            m_RecommendDate                     = reference.RecommendDate;
            m_FromRecommendDate                 = reference.FromRecommendDate;
            m_ToRecommendDate                   = reference.ToRecommendDate;
            m_IsShare                           = reference.IsShare;
            m_ShareDate                         = reference.ShareDate;
            m_FromShareDate                     = reference.FromShareDate;
            m_ToShareDate                       = reference.ToShareDate;
            m_IsFail                            = reference.IsFail;
            // MakeMan and the edit fields are copied as they stand. A copy is not treated as a new
            // edit, so EditMan and EditTime keep the source's values.
            m_strMakeMan                        = reference.MakeMan;
            m_MakeTime                          = reference.MakeTime;
            m_FromMakeTime                      = reference.FromMakeTime;
            m_ToMakeTime                        = reference.ToMakeTime;
            m_strEditMan                        = reference.EditMan;
            m_EditTime                          = reference.EditTime;
            m_FromEditTime                      = reference.FromEditTime;
            m_ToEditTime                        = reference.ToEditTime;
            m_strRemark                         = reference.Remark;
        }

        /// <summary>
        /// 反序列函数
        /// </summary>
        protected TBrLessonPlanResource(SerializationInfo info, StreamingContext context): base(info, context) {}
        
       // 属性
        public string ResourceCode
        {
            get { return m_strResourceCode; }
            // The setter trims leading and trailing whitespace, so "  R01 " is stored as "R01" and
            // " " becomes an empty string. A null value throws NullReferenceException from Trim
            // and leaves the old value in place.
            set { m_strResourceCode = value.Trim(); }
        }
        public string TownCode
        {
            get { return m_strTownCode; }
            set { m_strTownCode = value.Trim(); }
        }
        public string SchoolCode
        {
            // Getters return the field as stored. A value that arrived through Deserialize,
            // XmlDeserialize or LoadFromJsonElement bypassed the setter, so it may still carry
            // surrounding whitespace or be null if the stored data held one.
            get { return m_strSchoolCode; }
            set { m_strSchoolCode = value.Trim(); }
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
        /// <summary>
        /// TermCode is stored exactly as given, with no Trim or range check. The two
        /// CoEnumerateInteger and three CoBooleanType properties all follow this plain pattern.
        /// </summary>
        public CoEnumerateInteger TermCode
        {
            get { return m_TermCode; }
            set { m_TermCode = value; }
        }
        public string SchoolYearCode
        {
            get { return m_strSchoolYearCode; }
            // SchoolYearCode trims like the other code setters. Two codes that differ only in
            // surrounding spaces therefore end up equal once set through this property.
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
        public string ApplicableTermCodeStrings
        {
            get { return m_strApplicableTermCodeStrings; }
            // Trim affects only the ends: " a ; b " becomes "a ; b", with the inner spacing kept,
            // so any separators inside this string survive unchanged.
            set { m_strApplicableTermCodeStrings = value.Trim(); }
        }
        public string UserCodeStrings
        {
            get { return m_strUserCodeStrings; }
            set { m_strUserCodeStrings = value.Trim(); }
        }
        public string EduType
        {
            get { return m_strEduType; }
            // EduType is trimmed on set but not otherwise normalized. Case, for example, is kept
            // exactly as passed.
            set { m_strEduType = value.Trim(); }
        }
        public string ResourcesCode
        {
            get { return m_strResourcesCode; }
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
            // ResourcesContent is trimmed too, so leading or trailing line breaks in a longer text
            // are removed. A value made of a newline, "body" and another newline is stored as just
            // "body".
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
            // ResourcesVersion is kept as a trimmed string. No numeric or ordering check is
            // applied to it here.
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
            // ResourcesStyle trims like every other string property; the only setters that skip
            // Trim are the non-string ones.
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
            // A ResourcesAuthor longer than some storage limit is not shortened here; the setter
            // only trims.
            set { m_strResourcesAuthor = value.Trim(); }
        }
        public string AuditorCode
        {
            get { return m_strAuditorCode; }
            set { m_strAuditorCode = value.Trim(); }
        }
        public DateTime AuditDate
        {
            get { return m_AuditDate; }
            // AuditDate is stored as given. Nothing checks it against FromAuditDate or
            // ToAuditDate, and the DateTime Kind (local, UTC or unspecified) stays as the caller
            // passed it.
            set { m_AuditDate = value; }
        }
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
        public int ClickCounts
        {
            get { return m_nClickCounts; }
            // Any int is accepted, including negative values. The setter neither clamps nor
            // restores int.MinValue, so assigning 0 replaces the unassigned marker with a real
            // zero.
            set { m_nClickCounts = value; }
        }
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
        public decimal AvgMarks
        {
            get { return m_decAvgMarks; }
            // No rounding or scale change happens here, and decimal keeps its scale: 4.50 stays
            // 4.50 rather than becoming 4.5.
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
        public CoBooleanType IsRecommend
        {
            get { return m_IsRecommend; }
            set { m_IsRecommend = value; }
        }
        /// <summary>
        /// RecommendCode is independent of IsRecommend. Setting one does not change or check the
        /// other.
        /// </summary>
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
            // ShareDate may be set whatever IsShare holds; the properties are independent and no
            // method here ties them together.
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
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed as well. An all-whitespace remark becomes an empty string, the
            // same value the parameterless constructor gives it.
            set { m_strRemark = value.Trim(); }
        }

       // ISerializable接口方法
        /// <summary>
        /// 反序列化
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values are looked up by name, so the order of these calls does not matter, but each
            // name must equal the one Serialize writes. A missing entry makes SerializationInfo
            // throw SerializationException, and renaming a key breaks reading data written under
            // the old name. Fields are assigned directly, so setters and their Trim do not run.
            m_strResourceCode                   = info.GetString("ResourceCode");
            m_strTownCode                       = info.GetString("TownCode");
            m_strSchoolCode                     = info.GetString("SchoolCode");
            m_strField                          = info.GetString("Field");
            m_strSubjectCode                    = info.GetString("SubjectCode");
            // GetValue returns object, and the explicit target type is passed so SerializationInfo
            // can convert the stored value. The cast then turns it back into a CoEnumerateInteger.
            // ResourcesAuditStatus and the three CoBooleanType fields are read the same way.
            m_TermCode                          = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
            m_strSchoolYearCode                 = info.GetString("SchoolYearCode");
            m_strTeachingMaterialsCode          = info.GetString("TeachingMaterialsCode");
            m_strChapterCode                    = info.GetString("ChapterCode");
            m_strSubjectContentId               = info.GetString("SubjectContentId");
            m_strResourcesAttributeCode         = info.GetString("ResourcesAttributeCode");
            m_strApplicableTermCodeStrings      = info.GetString("ApplicableTermCodeStrings");
            m_strUserCodeStrings                = info.GetString("UserCodeStrings");
            m_strEduType                        = info.GetString("EduType");
            m_strResourcesCode                  = info.GetString("ResourcesCode");
            m_strResourcesTitle                 = info.GetString("ResourcesTitle");
            m_strResourcesMemo                  = info.GetString("ResourcesMemo");
            m_strResourcesContent               = info.GetString("ResourcesContent");
            m_strResourcesType                  = info.GetString("ResourcesType");
            m_strResourcesVersion               = info.GetString("ResourcesVersion");
            m_strLanguageCode                   = info.GetString("LanguageCode");
            m_strCourseCode                     = info.GetString("CourseCode");
            m_strKnowledgeCode                  = info.GetString("KnowledgeCode");
            m_strResourcesStyle                 = info.GetString("ResourcesStyle");
            m_ResourcesAuditStatus              = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus", typeof(CoEnumerateInteger));
            m_strResourcesKeyWords              = info.GetString("ResourcesKeyWords");
            m_strResourcesPress                 = info.GetString("ResourcesPress");
            m_strResourcesAuthor                = info.GetString("ResourcesAuthor");
            m_strAuditorCode                    = info.GetString("AuditorCode");
            // GetDateTime returns the stored DateTime, including DateTime.MinValue for any date
            // that was never set before saving.
            m_AuditDate                         = info.GetDateTime("AuditDate");
            m_FromAuditDate                     = info.GetDateTime("FromAuditDate");
            m_ToAuditDate                       = info.GetDateTime("ToAuditDate");
            // GetInt32 reads the counts back. A stored int.MinValue comes back as int.MinValue, so
            // the unassigned marker survives the round trip.
            m_nClickCounts                      = info.GetInt32("ClickCounts");
            m_nFromClickCounts                  = info.GetInt32("FromClickCounts");
            m_nToClickCounts                    = info.GetInt32("ToClickCounts");
            m_nDownLoadCounts                   = info.GetInt32("DownLoadCounts");
            m_nFromDownLoadCounts               = info.GetInt32("FromDownLoadCounts");
            m_nToDownLoadCounts                 = info.GetInt32("ToDownLoadCounts");
            m_nFavoriteCounts                   = info.GetInt32("FavoriteCounts");
            m_nFromFavoriteCounts               = info.GetInt32("FromFavoriteCounts");
            m_nToFavoriteCounts                 = info.GetInt32("ToFavoriteCounts");
            m_nCommentCounts                    = info.GetInt32("CommentCounts");
            m_nFromCommentCounts                = info.GetInt32("FromCommentCounts");
            m_nToCommentCounts                  = info.GetInt32("ToCommentCounts");
            // GetDecimal reads AvgMarks and its pair as exact decimal values, with no pass through
            // double.
            m_decAvgMarks                       = info.GetDecimal("AvgMarks");
            m_decFromAvgMarks                   = info.GetDecimal("FromAvgMarks");
            m_decToAvgMarks                     = info.GetDecimal("ToAvgMarks");
            m_IsRecommend                       = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
            m_strRecommendCode                  = info.GetString("RecommendCode");
            m_RecommendDate                     = info.GetDateTime("RecommendDate");
            m_FromRecommendDate                 = info.GetDateTime("FromRecommendDate");
            m_ToRecommendDate                   = info.GetDateTime("ToRecommendDate");
            m_IsShare                           = (CoBooleanType)info.GetValue("IsShare", typeof(CoBooleanType));
            m_ShareDate                         = info.GetDateTime("ShareDate");
            m_FromShareDate                     = info.GetDateTime("FromShareDate");
            m_ToShareDate                       = info.GetDateTime("ToShareDate");
            m_IsFail                            = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan                        = info.GetString("MakeMan");
            m_MakeTime                          = info.GetDateTime("MakeTime");
            m_FromMakeTime                      = info.GetDateTime("FromMakeTime");
            m_ToMakeTime                        = info.GetDateTime("ToMakeTime");
            m_strEditMan                        = info.GetString("EditMan");
            m_EditTime                          = info.GetDateTime("EditTime");
            m_FromEditTime                      = info.GetDateTime("FromEditTime");
            m_ToEditTime                        = info.GetDateTime("ToEditTime");
            m_strRemark                         = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each AddValue names the key that Deserialize reads and records the declared type.
            // SerializationInfo throws SerializationException if the same name is added twice, so
            // each of the 66 keys must appear only once.
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            info.AddValue("TownCode", m_strTownCode, typeof(string));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
            info.AddValue("Field", m_strField, typeof(string));
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
            // Value types such as counts and dates are boxed when passed to AddValue. The typeof
            // argument, not the runtime object, fixes the type recorded for the entry.
            info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
            info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(string));
            info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(string));
            info.AddValue("ApplicableTermCodeStrings", m_strApplicableTermCodeStrings, typeof(string));
            info.AddValue("UserCodeStrings", m_strUserCodeStrings, typeof(string));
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
            // ResourcesAuditStatus is written with its declared type CoEnumerateInteger, matching
            // the typeof passed to GetValue on read. If those two types disagree, the read may
            // fail to convert.
            info.AddValue("ResourcesAuditStatus", m_ResourcesAuditStatus, typeof(CoEnumerateInteger));
            info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(string));
            info.AddValue("ResourcesPress", m_strResourcesPress, typeof(string));
            info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(string));
            info.AddValue("AuditorCode", m_strAuditorCode, typeof(string));
            info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
            info.AddValue("FromAuditDate", m_FromAuditDate, typeof(DateTime));
            info.AddValue("ToAuditDate", m_ToAuditDate, typeof(DateTime));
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
            info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
            info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
            info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
            info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
            info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
            info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
            info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
            info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
            // IsShare is written as CoBooleanType, the same type Deserialize requests for it.
            info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
            info.AddValue("ShareDate", m_ShareDate, typeof(DateTime));
            info.AddValue("FromShareDate", m_FromShareDate, typeof(DateTime));
            info.AddValue("ToShareDate", m_ToShareDate, typeof(DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Xml反序列化
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Reading is positional. Each XmlSerializer built for one type reads the next element
            // under that type's default root name (string, int, decimal, dateTime, or the Co
            // types' roots), and the result lands in whichever field that line assigns. The
            // sequence must match XmlSerialize line for line; two string fields read in swapped
            // order would load into each other without any error.
            System.Xml.Serialization.XmlSerializer serializer;
            // Each field gets its own construct-then-Deserialize pair. An XmlSerializer built from
            // a Type alone reuses a framework-cached generated serializer, so repeating the
            // construction does not regenerate code each time.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourceCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strTownCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSchoolCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strField = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSubjectCode = (string)serializer.Deserialize(reader);
            // If the element at this position is not the root that XmlSerializer expects for
            // CoEnumerateInteger, Deserialize throws InvalidOperationException. A type mismatch
            // anywhere in the sequence surfaces this way rather than as a wrong value.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strTeachingMaterialsCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strChapterCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSubjectContentId = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesAttributeCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strApplicableTermCodeStrings = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strUserCodeStrings = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEduType = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesTitle = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesMemo = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesContent = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesType = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesVersion = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strLanguageCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strCourseCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesStyle = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourcesAuditStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesKeyWords = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesPress = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourcesAuthor = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strAuditorCode = (string)serializer.Deserialize(reader);
            // DateTime elements are read from XML Schema dateTime text. The resulting value comes
            // from that text form, not from the binary entry that Deserialize uses.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_AuditDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromAuditDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToAuditDate = (DateTime)serializer.Deserialize(reader);
            // From here, the twelve count fields are read as int elements in value, From, To order
            // for clicks, downloads, favorites and comments. Element text that is not a valid int
            // makes Deserialize throw.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nClickCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromClickCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToClickCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nDownLoadCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromDownLoadCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToDownLoadCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFavoriteCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromFavoriteCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToFavoriteCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nCommentCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromCommentCounts = (int)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToCommentCounts = (int)serializer.Deserialize(reader);
            // The three decimal elements are parsed from their text, so a value written as 4.50
            // comes back with the same scale.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decAvgMarks = (decimal)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decFromAvgMarks = (decimal)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decToAvgMarks = (decimal)serializer.Deserialize(reader);
            // CoBooleanType values are read with a serializer for that type. An element written
            // for a different type at this position throws instead of loading.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsRecommend = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRecommendCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_RecommendDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromRecommendDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToRecommendDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsShare = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ShareDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromShareDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToShareDate = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is the last element read, and the reader is left just past it, where the
            // calling code continues.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Xml序列化
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Writes one standalone element per field, in the same order XmlDeserialize reads
            // them, each through a serializer for that field's declared type. No element carries a
            // field name, so position is the only link between an element and its field.
            System.Xml.Serialization.XmlSerializer serializer;
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // A null string here, which is possible after a null copy source or a null loaded
            // value, is written by XmlSerializer as a nil element rather than skipped, so the
            // element count and positions stay intact.
            serializer.Serialize(writer, m_strResourceCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTownCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strField);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSubjectCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            // The enumerated and boolean-type values use serializers for their own types, so their
            // element names and text come from how CoEnumerateInteger and CoBooleanType are
            // defined.
            serializer.Serialize(writer, m_TermCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYearCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeachingMaterialsCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSubjectContentId);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesAttributeCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApplicableTermCodeStrings);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUserCodeStrings);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEduType);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesTitle);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesMemo);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesContent);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesType);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesVersion);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLanguageCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCourseCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strKnowledgeCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesStyle);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ResourcesAuditStatus);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesKeyWords);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesPress);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourcesAuthor);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strAuditorCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_AuditDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromAuditDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToAuditDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            // A count still at int.MinValue is written as the text -2147483648 and read back as
            // the same value.
            serializer.Serialize(writer, m_nClickCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromClickCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToClickCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nDownLoadCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromDownLoadCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToDownLoadCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFavoriteCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromFavoriteCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToFavoriteCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nCommentCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromCommentCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToCommentCounts);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decAvgMarks);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromAvgMarks);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToAvgMarks);
            // IsRecommend's element comes directly before RecommendCode's string element. Swapping
            // these two lines here without swapping them in XmlDeserialize makes reading throw,
            // because the element types no longer line up.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsRecommend);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_RecommendDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromRecommendDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToRecommendDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsShare);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ShareDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromShareDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToShareDate);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

       // ICloneable接口
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so it copies exactly what that constructor
            // copies: all 66 fields of this class, with the base part coming from a parameterless
            // base constructor. Since this is never null, the early return there is not reached.
            // The result is typed object, so callers cast it back.
            return new TBrLessonPlanResource(this);
        }

        #region Json
        /// <summary>
        /// 保存当前类数据到指定的Json对象中
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Each value goes into the Hashtable through the base helper that matches the field's
            // type (string, enumerated integer, DateTime, integer, decimal or boolean type); how
            // each helper encodes a value is decided in the base class. The keys are the same
            // names the binary Serialize uses, and LoadFromJsonElement must read the same ones.
            base.JsonSetString(element, "ResourceCode", m_strResourceCode);
            base.JsonSetString(element, "TownCode", m_strTownCode);
            base.JsonSetString(element, "SchoolCode", m_strSchoolCode);
            base.JsonSetString(element, "Field", m_strField);
            base.JsonSetString(element, "SubjectCode", m_strSubjectCode);
            // TermCode goes through JsonSetEnumerateInteger, not JsonSetInteger. A new
            // CoEnumerateInteger field needs this helper together with its JsonGetEnumerateInteger
            // twin on load.
            base.JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
            base.JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            base.JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
            base.JsonSetString(element, "ChapterCode", m_strChapterCode);
            base.JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
            base.JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
            base.JsonSetString(element, "ApplicableTermCodeStrings", m_strApplicableTermCodeStrings);
            base.JsonSetString(element, "UserCodeStrings", m_strUserCodeStrings);
            base.JsonSetString(element, "EduType", m_strEduType);
            base.JsonSetString(element, "ResourcesCode", m_strResourcesCode);
            base.JsonSetString(element, "ResourcesTitle", m_strResourcesTitle);
            base.JsonSetString(element, "ResourcesMemo", m_strResourcesMemo);
            base.JsonSetString(element, "ResourcesContent", m_strResourcesContent);
            base.JsonSetString(element, "ResourcesType", m_strResourcesType);
            base.JsonSetString(element, "ResourcesVersion", m_strResourcesVersion);
            base.JsonSetString(element, "LanguageCode", m_strLanguageCode);
            base.JsonSetString(element, "CourseCode", m_strCourseCode);
            base.JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            base.JsonSetString(element, "ResourcesStyle", m_strResourcesStyle);
            base.JsonSetEnumerateInteger(element, "ResourcesAuditStatus", m_ResourcesAuditStatus);
            base.JsonSetString(element, "ResourcesKeyWords", m_strResourcesKeyWords);
            base.JsonSetString(element, "ResourcesPress", m_strResourcesPress);
            base.JsonSetString(element, "ResourcesAuthor", m_strResourcesAuthor);
            base.JsonSetString(element, "AuditorCode", m_strAuditorCode);
            base.JsonSetDateTime(element, "AuditDate", m_AuditDate);
            base.JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
            base.JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
            // Counts use JsonSetInteger, and the int.MinValue marker is passed as is. What the
            // helper writes for it is decided in the base class.
            base.JsonSetInteger(element, "ClickCounts", m_nClickCounts);
            base.JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
            base.JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
            base.JsonSetInteger(element, "DownLoadCounts", m_nDownLoadCounts);
            base.JsonSetInteger(element, "FromDownLoadCounts", m_nFromDownLoadCounts);
            base.JsonSetInteger(element, "ToDownLoadCounts", m_nToDownLoadCounts);
            base.JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
            base.JsonSetInteger(element, "FromFavoriteCounts", m_nFromFavoriteCounts);
            base.JsonSetInteger(element, "ToFavoriteCounts", m_nToFavoriteCounts);
            base.JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
            base.JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
            base.JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
            base.JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
            base.JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
            base.JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
            // IsRecommend, IsShare and IsFail use JsonSetBooleanType, paired one-to-one with
            // JsonGetBooleanType in LoadFromJsonElement.
            base.JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
            base.JsonSetString(element, "RecommendCode", m_strRecommendCode);
            base.JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
            base.JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
            base.JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
            base.JsonSetBooleanType(element, "IsShare", m_IsShare);
            base.JsonSetDateTime(element, "ShareDate", m_ShareDate);
            base.JsonSetDateTime(element, "FromShareDate", m_FromShareDate);
            base.JsonSetDateTime(element, "ToShareDate", m_ToShareDate);
            base.JsonSetBooleanType(element, "IsFail", m_IsFail);
            base.JsonSetString(element, "MakeMan", m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            base.JsonSetString(element, "EditMan", m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            base.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 将指定的Json对象中的数据加载到当前类中
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Mirrors SaveToJsonElement key for key. A key spelled differently here would get
            // whatever the base helper returns for a missing entry instead of the saved value.
            // Results go straight into the fields, bypassing the trimming setters.
            m_strResourceCode                   = base.JsonGetString(element, "ResourceCode");
            m_strTownCode                       = base.JsonGetString(element, "TownCode");
            m_strSchoolCode                     = base.JsonGetString(element, "SchoolCode");
            m_strField                          = base.JsonGetString(element, "Field");
            m_strSubjectCode                    = base.JsonGetString(element, "SubjectCode");
            // Each typed getter pairs with the setter used on save, here JsonGetEnumerateInteger
            // for JsonSetEnumerateInteger. A new field needs the matching pair in both methods.
            m_TermCode                          = base.JsonGetEnumerateInteger(element, "TermCode");
            m_strSchoolYearCode                 = base.JsonGetString(element, "SchoolYearCode");
            m_strTeachingMaterialsCode          = base.JsonGetString(element, "TeachingMaterialsCode");
            m_strChapterCode                    = base.JsonGetString(element, "ChapterCode");
            m_strSubjectContentId               = base.JsonGetString(element, "SubjectContentId");
            m_strResourcesAttributeCode         = base.JsonGetString(element, "ResourcesAttributeCode");
            m_strApplicableTermCodeStrings      = base.JsonGetString(element, "ApplicableTermCodeStrings");
            m_strUserCodeStrings                = base.JsonGetString(element, "UserCodeStrings");
            m_strEduType                        = base.JsonGetString(element, "EduType");
            m_strResourcesCode                  = base.JsonGetString(element, "ResourcesCode");
            m_strResourcesTitle                 = base.JsonGetString(element, "ResourcesTitle");
            m_strResourcesMemo                  = base.JsonGetString(element, "ResourcesMemo");
            m_strResourcesContent               = base.JsonGetString(element, "ResourcesContent");
            m_strResourcesType                  = base.JsonGetString(element, "ResourcesType");
            m_strResourcesVersion               = base.JsonGetString(element, "ResourcesVersion");
            m_strLanguageCode                   = base.JsonGetString(element, "LanguageCode");
            m_strCourseCode                     = base.JsonGetString(element, "CourseCode");
            m_strKnowledgeCode                  = base.JsonGetString(element, "KnowledgeCode");
            m_strResourcesStyle                 = base.JsonGetString(element, "ResourcesStyle");
            m_ResourcesAuditStatus              = base.JsonGetEnumerateInteger(element, "ResourcesAuditStatus");
            m_strResourcesKeyWords              = base.JsonGetString(element, "ResourcesKeyWords");
            m_strResourcesPress                 = base.JsonGetString(element, "ResourcesPress");
            m_strResourcesAuthor                = base.JsonGetString(element, "ResourcesAuthor");
            m_strAuditorCode                    = base.JsonGetString(element, "AuditorCode");
            m_AuditDate                         = base.JsonGetDateTime(element, "AuditDate");
            m_FromAuditDate                     = base.JsonGetDateTime(element, "FromAuditDate");
            m_ToAuditDate                       = base.JsonGetDateTime(element, "ToAuditDate");
            m_nClickCounts                      = base.JsonGetInteger(element, "ClickCounts");
            m_nFromClickCounts                  = base.JsonGetInteger(element, "FromClickCounts");
            m_nToClickCounts                    = base.JsonGetInteger(element, "ToClickCounts");
            m_nDownLoadCounts                   = base.JsonGetInteger(element, "DownLoadCounts");
            m_nFromDownLoadCounts               = base.JsonGetInteger(element, "FromDownLoadCounts");
            m_nToDownLoadCounts                 = base.JsonGetInteger(element, "ToDownLoadCounts");
            m_nFavoriteCounts                   = base.JsonGetInteger(element, "FavoriteCounts");
            m_nFromFavoriteCounts               = base.JsonGetInteger(element, "FromFavoriteCounts");
            m_nToFavoriteCounts                 = base.JsonGetInteger(element, "ToFavoriteCounts");
            m_nCommentCounts                    = base.JsonGetInteger(element, "CommentCounts");
            m_nFromCommentCounts                = base.JsonGetInteger(element, "FromCommentCounts");
            m_nToCommentCounts                  = base.JsonGetInteger(element, "ToCommentCounts");
            m_decAvgMarks                       = base.JsonGetDecimal(element, "AvgMarks");
            m_decFromAvgMarks                   = base.JsonGetDecimal(element, "FromAvgMarks");
            m_decToAvgMarks                     = base.JsonGetDecimal(element, "ToAvgMarks");
            // The boolean-type fields are read back with JsonGetBooleanType, matching their save
            // helper.
            m_IsRecommend                       = base.JsonGetBooleanType(element, "IsRecommend");
            m_strRecommendCode                  = base.JsonGetString(element, "RecommendCode");
            m_RecommendDate                     = base.JsonGetDateTime(element, "RecommendDate");
            m_FromRecommendDate                 = base.JsonGetDateTime(element, "FromRecommendDate");
            m_ToRecommendDate                   = base.JsonGetDateTime(element, "ToRecommendDate");
            m_IsShare                           = base.JsonGetBooleanType(element, "IsShare");
            m_ShareDate                         = base.JsonGetDateTime(element, "ShareDate");
            m_FromShareDate                     = base.JsonGetDateTime(element, "FromShareDate");
            m_ToShareDate                       = base.JsonGetDateTime(element, "ToShareDate");
            m_IsFail                            = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan                        = base.JsonGetString(element, "MakeMan");
            m_MakeTime                          = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime                      = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime                        = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan                        = base.JsonGetString(element, "EditMan");
            m_EditTime                          = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime                      = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime                        = base.JsonGetDateTime(element, "ToEditTime");
            // Remark is the final key. Because JSON entries are read by key, reordering these
            // lines changes nothing, unlike the XML pair.
            m_strRemark                         = base.JsonGetString(element, "Remark");
        }
        #endregion
    }
}
