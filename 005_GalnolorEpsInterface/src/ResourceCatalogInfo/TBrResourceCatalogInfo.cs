/*
 * Holds a single resource catalog record as a flat bag of strings, enumerations, integers,
 * decimals, flags and timestamps, and moves that record through four channels: runtime
 * SerializationInfo, a positional XML stream, a Hashtable used as a JSON element, and a
 * field-by-field copy used by Clone. The constructors set the starting values, the property
 * setters trim every string as it comes in, and each serialization pair writes and reads the same
 * fields under matching keys or in matching order. Many values come as a plain value plus From and
 * To variants, and every channel carries all three. Every channel must list exactly the same
 * fields, or round trips lose or shift data.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
	/// <summary>
	/// The attribute must stay for formatter-based serialization of this type; formatters reject
	/// types that lack it. The protected constructor taking SerializationInfo further down is the
	/// signature such formatters call when a type takes over its own serialization.
	/// </summary>
	[Serializable()]
	public class TBrResourceCatalogInfo : TBoDatum
	{
		/// <summary>
		/// Gives every field a fixed starting value instead of the CLR default, so a freshly built
		/// record can be serialized, cloned or saved to JSON without any field being null. Code
		/// that asks whether a field was ever set has to compare against these exact starting
		/// values, not against null or zero.
		/// </summary>
		public TBrResourceCatalogInfo()
		{
			// Strings start as string.Empty rather than null, so the string channels below never
			// get a null from a fresh object, and comparisons such as ResourceCode.Length work at
			// once.
			m_strResourceCode = string.Empty;
			m_strTownCode = string.Empty;
			m_strSchoolCode = string.Empty;
			// Enumeration fields start at CoEnumerateInteger.Unknown. The setters below accept any
			// value, so Unknown stays only until a caller or a loader replaces it.
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strField = string.Empty;
			m_strSubjectCode = string.Empty;
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = string.Empty;
			m_strTeachingMaterialsCode = string.Empty;
			m_strChapterCode = string.Empty;
			m_strSubjectContentId = string.Empty;
			m_strResourcesAttributeCode = string.Empty;
			// Integer fields start at Int32.MinValue, not 0. A fresh record therefore reports
			// ApplicableTermCodeStrings as -2147483648, and a real count of zero stays
			// distinguishable from a value that was never assigned.
			m_nApplicableTermCodeStrings = Int32.MinValue;
			m_nUserCodeStrings = Int32.MinValue;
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
			m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
			m_strResourcesKeyWords = string.Empty;
			m_strResourcesPress = string.Empty;
			m_strResourcesAuthor = string.Empty;
			m_strAuditorCode = string.Empty;
			// Timestamps start at DateTime.MinValue. The From and To date fields such as
			// m_FromAuditDate are not assigned here, but an unassigned DateTime field holds
			// default(DateTime), which equals DateTime.MinValue, so all three variants still start
			// out alike.
			m_AuditDate = DateTime.MinValue;
			// The count triplets (plain, From, To) all start at the same Int32.MinValue, so a
			// fresh record has From equal to To and no range between them.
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
			// Decimal fields start at Decimal.MinValue, about -7.9e28, far outside any ordinary
			// average, so code that reads AvgMarks on a fresh record sees that extreme value
			// rather than 0.
			m_decAvgMarks = Decimal.MinValue;
			m_decFromAvgMarks = Decimal.MinValue;
			m_decToAvgMarks = Decimal.MinValue;
			// The flag enumeration is cast from -1 instead of using a named member. The same -1 is
			// used for IsShare and IsFail, so all three flags start out equal to each other.
			m_IsRecommend = (CoBooleanType)(-1);
			m_strRecommendCode = string.Empty;
			m_RecommendDate = DateTime.MinValue;
			m_IsShare = (CoBooleanType)(-1);
			m_ShareDate = DateTime.MinValue;
			m_ResourcesCatalogAuditResult = CoEnumerateInteger.Unknown;
			m_ResourcesCatalogStatus = CoEnumerateInteger.Unknown;
			m_strCatalogMan = string.Empty;
			m_ResourcesSource = CoEnumerateInteger.Unknown;
			m_strSourceInfo = string.Empty;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_strMakeManType = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copy constructor behind Clone. It copies every field of this class from reference. It
		/// does not chain to the default constructor or to a base copy constructor, so the base
		/// part is built only by the base's parameterless constructor, and nothing held by the base
		/// side of reference is copied here.
		/// </summary>
		public TBrResourceCatalogInfo(TBrResourceCatalogInfo reference)
		{
			// A null reference returns at once, leaving every field at its CLR default rather than
			// the starting values of the other constructor: strings are null, integers, decimals
			// and enumerations are 0, and dates are DateTime.MinValue. Such an object then carries
			// nulls into the serialization methods and throws in any string setter that trims a
			// null.
			if (reference == null) return;
			// Values are read through the getters, which return the fields as they are, so no
			// second trimming happens. Strings are immutable in .NET, so sharing the same string
			// instances between the two records is harmless.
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
			// The From and To timestamps are copied explicitly, so a clone keeps any range its
			// source held, even though the default constructor never sets these fields itself.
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
			// The flag enumerations copy by value, like every non-string field here, so changing
			// the clone's flags later never affects the source record.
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
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Entry point used by formatters when reading a serialized record. Its own body assigns
		/// none of this class's fields, so every field this class declares keeps whatever value the
		/// base constructor's handling of info leaves it with.
		/// </summary>
		protected TBrResourceCatalogInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Private store behind ResourceCode. Other code in this class writes the field directly,
		/// so a value loaded by a serializer skips the trimming done by the setter.
		/// </summary>
		private string m_strResourceCode;
		public string ResourceCode
		{
			get
			{
				return m_strResourceCode;
			}
			set
			{
				// Trim strips leading and trailing white space, so "  A01 " is stored as "A01".
				// Calling Trim on null throws NullReferenceException, so callers clear the value
				// with string.Empty, never null. The same rule applies to every string setter in
				// this class.
				m_strResourceCode = value.Trim();
			}
		}
		private string m_strTownCode;
		public string TownCode
		{
			get
			{
				return m_strTownCode;
			}
			set
			{
				// Trimming on set means two codes that differ only in outer spaces become equal
				// once assigned, which matters when the stored value is later compared or used as
				// a lookup key.
				m_strTownCode = value.Trim();
			}
		}
		private string m_strSchoolCode;
		public string SchoolCode
		{
			get
			{
				return m_strSchoolCode;
			}
			set
			{
				m_strSchoolCode = value.Trim();
			}
		}
		/// <summary>
		/// Enumeration store. The setter below assigns the value unchanged and does no range check,
		/// so any integer cast to CoEnumerateInteger is kept.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		}
		/// <summary>
		/// Store for the property named Field. The name is generic, but the value follows the same
		/// trimming rule as every other string here.
		/// </summary>
		private string m_strField;
		public string Field
		{
			get
			{
				return m_strField;
			}
			set
			{
				m_strField = value.Trim();
			}
		}
		private string m_strSubjectCode;
		public string SubjectCode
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
		/// TermCode is an enumeration, not a string, so it skips the trimming applied to the
		/// neighbouring code fields and goes through every channel as CoEnumerateInteger.
		/// </summary>
		private CoEnumerateInteger m_TermCode;
		public CoEnumerateInteger TermCode
		{
			get
			{
				return m_TermCode;
			}
			set
			{
				m_TermCode = value;
			}
		}
		/// <summary>
		/// Store for SchoolYearCode. Like the other code strings, it is trimmed on set but never
		/// checked for format or length.
		/// </summary>
		private string m_strSchoolYearCode;
		public string SchoolYearCode
		{
			get
			{
				return m_strSchoolYearCode;
			}
			set
			{
				m_strSchoolYearCode = value.Trim();
			}
		}
		private string m_strTeachingMaterialsCode;
		public string TeachingMaterialsCode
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
		private string m_strChapterCode;
		public string ChapterCode
		{
			get
			{
				return m_strChapterCode;
			}
			set
			{
				m_strChapterCode = value.Trim();
			}
		}
		private string m_strSubjectContentId;
		public string SubjectContentId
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
		/// Store for ResourcesAttributeCode, trimmed on set like the other codes, with no check on
		/// what it contains.
		/// </summary>
		private string m_strResourcesAttributeCode;
		public string ResourcesAttributeCode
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
		/// Although the name ends in Strings, this field is an int. The setter assigns it without
		/// any change or range check, and every channel treats it as an integer.
		/// </summary>
		private int m_nApplicableTermCodeStrings;
		public int ApplicableTermCodeStrings
		{
			get
			{
				return m_nApplicableTermCodeStrings;
			}
			set
			{
				m_nApplicableTermCodeStrings = value;
			}
		}
		/// <summary>
		/// Another int despite the Strings suffix. It starts at Int32.MinValue and passes through
		/// every channel as Int32.
		/// </summary>
		private int m_nUserCodeStrings;
		public int UserCodeStrings
		{
			get
			{
				return m_nUserCodeStrings;
			}
			set
			{
				m_nUserCodeStrings = value;
			}
		}
		/// <summary>
		/// Store for EduType, a trimmed string, not an enumeration, unlike UnitType and TermCode.
		/// </summary>
		private string m_strEduType;
		public string EduType
		{
			get
			{
				return m_strEduType;
			}
			set
			{
				m_strEduType = value.Trim();
			}
		}
		/// <summary>
		/// ResourcesCode is a separate field from ResourceCode above, with its own key in every
		/// channel. Mixing the two names up when editing one of the serialization lists makes one
		/// value overwrite the other.
		/// </summary>
		private string m_strResourcesCode;
		public string ResourcesCode
		{
			get
			{
				return m_strResourcesCode;
			}
			set
			{
				m_strResourcesCode = value.Trim();
			}
		}
		/// <summary>
		/// Store for ResourcesTitle. Trimming also removes white space a caller may have added
		/// around the title on purpose.
		/// </summary>
		private string m_strResourcesTitle;
		public string ResourcesTitle
		{
			get
			{
				return m_strResourcesTitle;
			}
			set
			{
				m_strResourcesTitle = value.Trim();
			}
		}
		private string m_strResourcesMemo;
		public string ResourcesMemo
		{
			get
			{
				return m_strResourcesMemo;
			}
			set
			{
				m_strResourcesMemo = value.Trim();
			}
		}
		/// <summary>
		/// ResourcesContent is trimmed as well, so leading blank lines or trailing new lines in
		/// longer text are removed on assignment. Text that must keep them cannot be set through
		/// this property.
		/// </summary>
		private string m_strResourcesContent;
		public string ResourcesContent
		{
			get
			{
				return m_strResourcesContent;
			}
			set
			{
				m_strResourcesContent = value.Trim();
			}
		}
		/// <summary>
		/// Store for ResourcesType. It is a trimmed string, not one of the enumeration fields.
		/// </summary>
		private string m_strResourcesType;
		public string ResourcesType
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
		/// Store for ResourcesVersion, kept as a trimmed string, so values are compared as text,
		/// not as numbers.
		/// </summary>
		private string m_strResourcesVersion;
		public string ResourcesVersion
		{
			get
			{
				return m_strResourcesVersion;
			}
			set
			{
				m_strResourcesVersion = value.Trim();
			}
		}
		/// <summary>
		/// Store for LanguageCode, trimmed on set with no check on its format.
		/// </summary>
		private string m_strLanguageCode;
		public string LanguageCode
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
		private string m_strCourseCode;
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				m_strCourseCode = value.Trim();
			}
		}
		/// <summary>
		/// Store for KnowledgeCode, trimmed on set like the other codes.
		/// </summary>
		private string m_strKnowledgeCode;
		public string KnowledgeCode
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
		private string m_strResourcesStyle;
		public string ResourcesStyle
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
		/// ResourcesAuditStatus is one of the enumeration fields that start at Unknown. The setter
		/// stores any value unchanged.
		/// </summary>
		private CoEnumerateInteger m_ResourcesAuditStatus;
		public CoEnumerateInteger ResourcesAuditStatus
		{
			get
			{
				return m_ResourcesAuditStatus;
			}
			set
			{
				m_ResourcesAuditStatus = value;
			}
		}
		/// <summary>
		/// Store for ResourcesKeyWords. Only the ends of the whole string are trimmed, so white
		/// space between separate keywords is kept.
		/// </summary>
		private string m_strResourcesKeyWords;
		public string ResourcesKeyWords
		{
			get
			{
				return m_strResourcesKeyWords;
			}
			set
			{
				m_strResourcesKeyWords = value.Trim();
			}
		}
		private string m_strResourcesPress;
		public string ResourcesPress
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
		/// Store for ResourcesAuthor, trimmed on set like every other string field here.
		/// </summary>
		private string m_strResourcesAuthor;
		public string ResourcesAuthor
		{
			get
			{
				return m_strResourcesAuthor;
			}
			set
			{
				m_strResourcesAuthor = value.Trim();
			}
		}
		/// <summary>
		/// Store for AuditorCode, trimmed on set like every other string field here.
		/// </summary>
		private string m_strAuditorCode;
		public string AuditorCode
		{
			get
			{
				return m_strAuditorCode;
			}
			set
			{
				m_strAuditorCode = value.Trim();
			}
		}
		/// <summary>
		/// Timestamp store. The setter keeps the DateTime exactly as given, including its Kind, so
		/// local and UTC values are not normalized anywhere in this class.
		/// </summary>
		private DateTime m_AuditDate;
		public DateTime AuditDate
		{
			get
			{
				return m_AuditDate;
			}
			set
			{
				m_AuditDate = value;
			}
		}
		/// <summary>
		/// FromAuditDate and ToAuditDate sit beside AuditDate and are carried through every channel
		/// in that order. Nothing in this class checks that From is earlier than To.
		/// </summary>
		private DateTime m_FromAuditDate;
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
		private DateTime m_ToAuditDate;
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
		/// ClickCounts begins the first count triplet. The plain value and its From and To partners
		/// are separate ints with no link enforced between them.
		/// </summary>
		private int m_nClickCounts;
		public int ClickCounts
		{
			get
			{
				return m_nClickCounts;
			}
			set
			{
				m_nClickCounts = value;
			}
		}
		/// <summary>
		/// The setter accepts any int. For example, FromClickCounts 50 with ToClickCounts 10 is
		/// stored as given, because no ordering check exists here.
		/// </summary>
		private int m_nFromClickCounts;
		public int FromClickCounts
		{
			get
			{
				return m_nFromClickCounts;
			}
			set
			{
				m_nFromClickCounts = value;
			}
		}
		private int m_nToClickCounts;
		public int ToClickCounts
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
		/// The download count triplet follows the same pattern as the click counts: three
		/// independent ints that start at Int32.MinValue.
		/// </summary>
		private int m_nDownLoadCounts;
		public int DownLoadCounts
		{
			get
			{
				return m_nDownLoadCounts;
			}
			set
			{
				m_nDownLoadCounts = value;
			}
		}
		private int m_nFromDownLoadCounts;
		public int FromDownLoadCounts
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
		private int m_nToDownLoadCounts;
		public int ToDownLoadCounts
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
		/// The favorite count triplet follows the same pattern: three independent ints, each
		/// assigned as given.
		/// </summary>
		private int m_nFavoriteCounts;
		public int FavoriteCounts
		{
			get
			{
				return m_nFavoriteCounts;
			}
			set
			{
				m_nFavoriteCounts = value;
			}
		}
		private int m_nFromFavoriteCounts;
		public int FromFavoriteCounts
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
		private int m_nToFavoriteCounts;
		public int ToFavoriteCounts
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
		/// The comment count triplet is the last integer triplet, and the order plain, From, To is
		/// repeated in every serialization list.
		/// </summary>
		private int m_nCommentCounts;
		public int CommentCounts
		{
			get
			{
				return m_nCommentCounts;
			}
			set
			{
				m_nCommentCounts = value;
			}
		}
		private int m_nFromCommentCounts;
		public int FromCommentCounts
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
		private int m_nToCommentCounts;
		public int ToCommentCounts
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
		/// AvgMarks is stored as decimal, so a value such as 4.35 keeps its exact decimal digits
		/// instead of being rounded as a binary double would be.
		/// </summary>
		private decimal m_decAvgMarks;
		public decimal AvgMarks
		{
			get
			{
				return m_decAvgMarks;
			}
			set
			{
				m_decAvgMarks = value;
			}
		}
		/// <summary>
		/// FromAvgMarks and ToAvgMarks start at Decimal.MinValue like AvgMarks, and the setters
		/// accept any decimal without checking the range.
		/// </summary>
		private decimal m_decFromAvgMarks;
		public decimal FromAvgMarks
		{
			get
			{
				return m_decFromAvgMarks;
			}
			set
			{
				m_decFromAvgMarks = value;
			}
		}
		private decimal m_decToAvgMarks;
		public decimal ToAvgMarks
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
		/// Flag store typed as CoBooleanType rather than bool, so it can also hold the -1 starting
		/// value set by the default constructor, which a bool cannot represent.
		/// </summary>
		private CoBooleanType m_IsRecommend;
		public CoBooleanType IsRecommend
		{
			get
			{
				return m_IsRecommend;
			}
			set
			{
				m_IsRecommend = value;
			}
		}
		/// <summary>
		/// Store for RecommendCode, trimmed on set and kept apart from the IsRecommend flag, so the
		/// two can disagree.
		/// </summary>
		private string m_strRecommendCode;
		public string RecommendCode
		{
			get
			{
				return m_strRecommendCode;
			}
			set
			{
				m_strRecommendCode = value.Trim();
			}
		}
		/// <summary>
		/// RecommendDate and its From and To partners form a timestamp triplet written and read in
		/// this order everywhere.
		/// </summary>
		private DateTime m_RecommendDate;
		public DateTime RecommendDate
		{
			get
			{
				return m_RecommendDate;
			}
			set
			{
				m_RecommendDate = value;
			}
		}
		private DateTime m_FromRecommendDate;
		public DateTime FromRecommendDate
		{
			get
			{
				return m_FromRecommendDate;
			}
			set
			{
				m_FromRecommendDate = value;
			}
		}
		private DateTime m_ToRecommendDate;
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
		/// Share flag. Like IsRecommend, it can hold any CoBooleanType value, including the -1
		/// starting value.
		/// </summary>
		private CoBooleanType m_IsShare;
		public CoBooleanType IsShare
		{
			get
			{
				return m_IsShare;
			}
			set
			{
				m_IsShare = value;
			}
		}
		/// <summary>
		/// ShareDate is separate from the IsShare flag, and nothing ties a date to the flag being
		/// set.
		/// </summary>
		private DateTime m_ShareDate;
		public DateTime ShareDate
		{
			get
			{
				return m_ShareDate;
			}
			set
			{
				m_ShareDate = value;
			}
		}
		private DateTime m_FromShareDate;
		public DateTime FromShareDate
		{
			get
			{
				return m_FromShareDate;
			}
			set
			{
				m_FromShareDate = value;
			}
		}
		private DateTime m_ToShareDate;
		public DateTime ToShareDate
		{
			get
			{
				return m_ToShareDate;
			}
			set
			{
				m_ToShareDate = value;
			}
		}
		/// <summary>
		/// Audit result enumeration for the catalog entry, kept apart from ResourcesAuditStatus,
		/// with its own key in every channel.
		/// </summary>
		private CoEnumerateInteger m_ResourcesCatalogAuditResult;
		public CoEnumerateInteger ResourcesCatalogAuditResult
		{
			get
			{
				return m_ResourcesCatalogAuditResult;
			}
			set
			{
				m_ResourcesCatalogAuditResult = value;
			}
		}
		/// <summary>
		/// Catalog status enumeration, starting at Unknown and stored exactly as assigned.
		/// </summary>
		private CoEnumerateInteger m_ResourcesCatalogStatus;
		public CoEnumerateInteger ResourcesCatalogStatus
		{
			get
			{
				return m_ResourcesCatalogStatus;
			}
			set
			{
				m_ResourcesCatalogStatus = value;
			}
		}
		/// <summary>
		/// Store for CatalogMan, trimmed on set like every other string field here.
		/// </summary>
		private string m_strCatalogMan;
		public string CatalogMan
		{
			get
			{
				return m_strCatalogMan;
			}
			set
			{
				m_strCatalogMan = value.Trim();
			}
		}
		/// <summary>
		/// ResourcesSource is an enumeration, while the SourceInfo field that follows is free text.
		/// The two are independent fields.
		/// </summary>
		private CoEnumerateInteger m_ResourcesSource;
		public CoEnumerateInteger ResourcesSource
		{
			get
			{
				return m_ResourcesSource;
			}
			set
			{
				m_ResourcesSource = value;
			}
		}
		private string m_strSourceInfo;
		public string SourceInfo
		{
			get
			{
				return m_strSourceInfo;
			}
			set
			{
				m_strSourceInfo = value.Trim();
			}
		}
		/// <summary>
		/// Flag store for IsFail, starting at the same -1 cast as the other flags.
		/// </summary>
		private CoBooleanType m_IsFail;
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		/// <summary>
		/// MakeMan and MakeManType are both strings and are trimmed separately on set.
		/// </summary>
		private string m_strMakeMan;
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		private string m_strMakeManType;
		public string MakeManType
		{
			get
			{
				return m_strMakeManType;
			}
			set
			{
				m_strMakeManType = value.Trim();
			}
		}
		/// <summary>
		/// MakeTime and its From and To partners form a timestamp triplet. Each is assigned as
		/// given.
		/// </summary>
		private DateTime m_MakeTime;
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		}
		private DateTime m_FromMakeTime;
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
		private DateTime m_ToMakeTime;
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
		/// Store for EditMan, trimmed on set like every other string field here.
		/// </summary>
		private string m_strEditMan;
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		/// <summary>
		/// EditTime and its From and To partners are the last timestamp triplet in every channel.
		/// </summary>
		private DateTime m_EditTime;
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}
		private DateTime m_FromEditTime;
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		private DateTime m_ToEditTime;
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
		/// Remark is the last field in every list in this class, and new fields added after it must
		/// be appended in the same place in each channel.
		/// </summary>
		private string m_strRemark;
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Rebuilds every field from SerializationInfo by key name. It must read exactly the keys
		/// Serialize writes, and fields are assigned directly, so strings restored here skip the
		/// trimming the setters apply.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// SerializationInfo throws SerializationException when a key is missing, so data
			// written before a field existed cannot be read back once that field's read is added
			// here.
			m_strResourceCode = info.GetString("ResourceCode");
			m_strTownCode = info.GetString("TownCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// GetValue returns an object that must be cast to the stored type. The type passed
			// must match the one Serialize recorded for this key, or the conversion can fail.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strField = info.GetString("Field");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strSubjectContentId = info.GetString("SubjectContentId");
			m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
			// GetInt32 converts the stored value to Int32, so the Int32.MinValue starting value
			// round-trips unchanged.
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
			m_ResourcesAuditStatus = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus", typeof(CoEnumerateInteger));
			m_strResourcesKeyWords = info.GetString("ResourcesKeyWords");
			m_strResourcesPress = info.GetString("ResourcesPress");
			m_strResourcesAuthor = info.GetString("ResourcesAuthor");
			m_strAuditorCode = info.GetString("AuditorCode");
			// GetDateTime returns the stored DateTime, so a DateTime.MinValue timestamp comes back
			// as DateTime.MinValue.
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
			// GetDecimal converts the stored value to decimal, so Decimal.MinValue starting values
			// round-trip unchanged.
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
			// Flags are read back as CoBooleanType, so the -1 starting value set by the default
			// constructor survives a round trip.
			m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
			m_strRecommendCode = info.GetString("RecommendCode");
			m_RecommendDate = info.GetDateTime("RecommendDate");
			m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
			m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
			m_IsShare = (CoBooleanType)info.GetValue("IsShare", typeof(CoBooleanType));
			m_ShareDate = info.GetDateTime("ShareDate");
			m_FromShareDate = info.GetDateTime("FromShareDate");
			m_ToShareDate = info.GetDateTime("ToShareDate");
			m_ResourcesCatalogAuditResult = (CoEnumerateInteger)info.GetValue("ResourcesCatalogAuditResult", typeof(CoEnumerateInteger));
			m_ResourcesCatalogStatus = (CoEnumerateInteger)info.GetValue("ResourcesCatalogStatus", typeof(CoEnumerateInteger));
			m_strCatalogMan = info.GetString("CatalogMan");
			m_ResourcesSource = (CoEnumerateInteger)info.GetValue("ResourcesSource", typeof(CoEnumerateInteger));
			m_strSourceInfo = info.GetString("SourceInfo");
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
			// The last read matches the last write in Serialize. SerializationInfo looks values up
			// by name, so the order of these lines does not matter, but the key set must match.
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Writes every field into SerializationInfo under a key equal to its property name.
		/// Deserialize reads by the same names, so renaming a key here without renaming it there
		/// breaks reading.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each AddValue passes the declared type explicitly. SerializationInfo throws
			// SerializationException if the same name is added twice, so a copied line that was
			// not renamed fails at once.
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("TownCode", m_strTownCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			// Enumerations are added with their own type, which is also the type Deserialize asks
			// for when it reads them back.
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("Field", m_strField, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(string));
			info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(string));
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
			// Timestamps are added as DateTime. Nothing here converts them to another time zone or
			// Kind.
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
			// Decimals are added as decimal, so no precision is lost on the way out.
			info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
			info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
			info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
			info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
			info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
			info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
			info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
			info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
			info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
			info.AddValue("ShareDate", m_ShareDate, typeof(DateTime));
			info.AddValue("FromShareDate", m_FromShareDate, typeof(DateTime));
			info.AddValue("ToShareDate", m_ToShareDate, typeof(DateTime));
			info.AddValue("ResourcesCatalogAuditResult", m_ResourcesCatalogAuditResult, typeof(CoEnumerateInteger));
			info.AddValue("ResourcesCatalogStatus", m_ResourcesCatalogStatus, typeof(CoEnumerateInteger));
			info.AddValue("CatalogMan", m_strCatalogMan, typeof(string));
			info.AddValue("ResourcesSource", m_ResourcesSource, typeof(CoEnumerateInteger));
			info.AddValue("SourceInfo", m_strSourceInfo, typeof(string));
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
			// Remark closes the key list. The set of names here must match the reads in
			// Deserialize.
			info.AddValue("Remark", m_strRemark, typeof(string));
		}
		/// <summary>
		/// Reads the fields back from a flat sequence of XML elements written by XmlSerialize. Each
		/// element is named after its value's type, not after a field, so values are matched purely
		/// by position.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A single variable is reused, but each field gets a fresh serializer built for its
			// own type, because every XmlSerializer only handles the type it was built for.
			XmlSerializer serializer;
			// The XmlSerializer(Type) constructor reuses serializer code cached per type, so
			// building one for each field costs a cache lookup, not a newly generated assembly
			// each time.
			serializer = new XmlSerializer(typeof(string));
			// Each Deserialize call consumes one element and leaves the reader on the next, so
			// every read must follow the write order. Swapping two string fields here would
			// silently swap their values.
			m_strResourceCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTownCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);
			// A type mismatch at a position, such as reading an int where XmlSerialize wrote a
			// string, makes XmlSerializer throw InvalidOperationException, and the fields already
			// read stay as assigned.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strField = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeachingMaterialsCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectContentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAttributeCode = (string)serializer.Deserialize(reader);
			// Integers come back through an int serializer, so the element must hold a valid Int32
			// text value or the read fails.
			serializer = new XmlSerializer(typeof(int));
			m_nApplicableTermCodeStrings = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nUserCodeStrings = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEduType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesTitle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesMemo = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesVersion = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLanguageCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesStyle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesAuditStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesKeyWords = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesPress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourcesAuthor = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAuditorCode = (string)serializer.Deserialize(reader);
			// DateTime elements are parsed by XmlSerializer's date format, and the resulting Kind
			// depends on that text.
			serializer = new XmlSerializer(typeof(DateTime));
			m_AuditDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromAuditDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToAuditDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nClickCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromClickCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToClickCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nDownLoadCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromDownLoadCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToDownLoadCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFavoriteCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromFavoriteCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToFavoriteCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nCommentCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromCommentCounts = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToCommentCounts = (int)serializer.Deserialize(reader);
			// Decimal elements are read with a decimal serializer, which keeps the exact value
			// that was written.
			serializer = new XmlSerializer(typeof(decimal));
			m_decAvgMarks = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromAvgMarks = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToAvgMarks = (decimal)serializer.Deserialize(reader);
			// Flags are read with a CoBooleanType serializer. The -1 starting value has no named
			// member, so how it appears in the XML depends on how the serializer handles unnamed
			// enum values.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsRecommend = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRecommendCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_RecommendDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromRecommendDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToRecommendDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsShare = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ShareDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromShareDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToShareDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesCatalogAuditResult = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesCatalogStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCatalogMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ResourcesSource = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSourceInfo = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeManType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// Remark is the last element read. XmlSerialize also writes Remark last, so both
			// methods end at the same position.
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes every field as a separate XML element in a fixed order, one serializer per value.
		/// XmlDeserialize reads the elements back in that same order, so adding, removing or moving
		/// a field means changing both methods at the same position.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) 
		{
			// Reusing a single variable only saves a declaration. A new serializer is still
			// created before each write, matched to that field's type.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			// The element produced carries no field name, only the value's type, so this first
			// string is recognised on reading only because it comes first.
			serializer.Serialize(writer, m_strResourceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTownCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			// Enumerations are written with their own type's serializer, matching the read in
			// XmlDeserialize at the same position.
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
			// Integers are written with an int serializer, so the Int32.MinValue starting value
			// appears as its plain number text.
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
			// Timestamps are written in XmlSerializer's DateTime format, so DateTime.MinValue
			// starting values are written out like any other date.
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
			// Decimals are written in XmlSerializer's decimal text form, which XmlDeserialize
			// parses back to the same value.
			serializer.Serialize(writer, m_decAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromAvgMarks);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToAvgMarks);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// Flags are written with a CoBooleanType serializer, in the same position
			// XmlDeserialize reads them from.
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
			// Remark is the last element. Anything added after it here must also be read after
			// Remark in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}
		/// <summary>
		/// Returns a new record built by the copy constructor, so the clone gets this class's
		/// fields but only default base state. The return type is Object, so callers must cast.
		/// </summary>
		public override Object Clone()
		{
			// The reference passed is this, which cannot be null here, so the null branch of the
			// copy constructor is never reached from Clone.
			return new TBrResourceCatalogInfo(this);
		}

		/// <summary>
		/// Copies every field into the Hashtable under the same names used by the other channels,
		/// choosing the helper by field type: string, enumeration, integer, decimal, date or flag.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JsonSetString receives the raw field, so a null left by the copy constructor's null
			// branch reaches the helper as null.
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetString(element, "TownCode", m_strTownCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			// Enumerations go through JsonSetEnumerateInteger, and LoadFromJsonElement reads each
			// back with JsonGetEnumerateInteger under the same key.
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "Field", m_strField);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
			JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
			// Integer fields use JsonSetInteger. The key must equal the one read by JsonGetInteger
			// below, or the value does not make the trip.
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
			// Timestamps, including the From and To variants, go through JsonSetDateTime in the
			// same order as the other channels.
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
			// Decimals use their own helper, separate from integers, so AvgMarks and its From and
			// To partners keep the decimal type.
			JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
			// Flags use JsonSetBooleanType, and LoadFromJsonElement reads each back with
			// JsonGetBooleanType under the same key.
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
			// Remark ends the key list, matching the last read in LoadFromJsonElement.
			JsonSetString(element, "Remark", m_strRemark);
		}
		/// <summary>
		/// Fills every field from the Hashtable by key, using the getter matched to each field's
		/// type. Values are assigned directly, so strings skip the trimming done by the setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Hashtable keys match case-sensitively by default, so this must use the exact
			// spelling written by SaveToJsonElement, such as ResourceCode, not resourceCode.
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_strTownCode = JsonGetString(element, "TownCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			// Enumerations are read with JsonGetEnumerateInteger, the counterpart of the helper
			// that wrote them.
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strField = JsonGetString(element, "Field");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
			m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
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
			// Timestamps are read with JsonGetDateTime, and the From and To variants are loaded
			// right after their plain value, in the same order they were written.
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
			// Decimals are read with JsonGetDecimal, the same type SaveToJsonElement used to write
			// them.
			m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
			m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
			m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
			// Flags are read with JsonGetBooleanType, the counterpart of JsonSetBooleanType.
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
			// Remark is the last key read. A field added to SaveToJsonElement needs a matching
			// read here, or loading leaves its current value in place.
			m_strRemark = JsonGetString(element, "Remark");
		} 
	}
}
