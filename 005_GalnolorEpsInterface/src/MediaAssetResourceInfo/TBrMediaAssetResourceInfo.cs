/*
 * Holds one media-resource record and moves its values between an in-memory object and several
 * other forms. The record covers classification codes, descriptive text, usage counts, scores, a
 * recommendation flag and maker and editor details. Most counts, the score and the dates also have
 * a "From" and a "To" companion, which are carried along with the main value. The private fields
 * are the only shared state: the constructors, the copy constructor behind Clone, binary
 * serialization, XML serialization and Json hashtable conversion each list every field.
 * XmlDeserialize must read the fields in exactly the order XmlSerialize writes them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    /// <summary>
    /// Marked [Serializable] and derived from TBoDatum, whose Serialize/Deserialize,
    /// XmlSerialize/XmlDeserialize, Clone and Json hooks it overrides. Adding a field means
    /// touching the field list, both public constructors, a property and all six transfer methods.
    /// Any path that is skipped silently drops or defaults that field when the record goes through
    /// that path.
    /// </summary>
    [Serializable]
    public class TBrMediaAssetResourceInfo : TBoDatum
    {
        #region 字段 ........................................................................
        /// <summary>
        /// First field in every transfer path. XmlSerialize writes it first and XmlDeserialize
        /// reads it first, so its position at the head of those two sequences must not change
        /// unless both change together.
        /// </summary>
        private string m_strResourceCode;
        /// <summary>
        /// A CoEnumerateInteger rather than a string or int. The parameterless constructor starts
        /// it at CoEnumerateInteger.Unknown, and it travels through binary and XML serialization as
        /// that type and through Json via the enumerate-integer helpers.
        /// </summary>
        private CoEnumerateInteger m_ResourceCategory;
        /// <summary>
        /// Like the other plain string fields here, this starts as string.Empty in the
        /// parameterless constructor. Only the property setter trims it, so values arriving through
        /// the serialization or Json paths are stored exactly as read.
        /// </summary>
        private string m_strFieldCode;
        private string m_strSubjectCode;
        /// <summary>
        /// Typed like m_ResourceCategory as CoEnumerateInteger, not string. Every path therefore
        /// converts it with the enumerate-integer casts and helpers, which fit neither the
        /// GetString nor the JsonGetString calls used for its string neighbours.
        /// </summary>
        private CoEnumerateInteger m_TermCode;
        private string m_strSchoolYearCode;
        private string m_strTeachingMaterialsCode;
        private string m_strChapterCode;
        private string m_strUnitCode;
        private string m_strSubjectContentId;
        private string m_strResourcesAttributeCode;
        /// <summary>
        /// An int, not a string, and so is m_nUserCodeStrings below. Both start at int.MinValue and
        /// go through GetInt32, XmlSerializer(typeof(int)) and JsonGetInteger like the count
        /// fields.
        /// </summary>
        private int m_nApplicableTermCodeStrings;
        private int m_nUserCodeStrings;
        private string m_strEduType;
        /// <summary>
        /// A separate field from m_strResourceCode, with its own key in every format. The two are
        /// never copied into each other anywhere in this class.
        /// </summary>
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
        private string m_strResourcesKeyWords;
        private string m_strResourcesPress;
        private string m_strResourcesAuthor;
        /// <summary>
        /// First of several triples: a value plus From and To companions. The same value-From-To
        /// order is used in the field list, the constructors, every serializer and the Json
        /// methods. The XML order in particular depends on it.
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
        /// The decimal triple. Its initial value is decimal.MinValue, not 0, so a fresh instance
        /// reports -79228162514264337593543950335 for AvgMarks until a real score is assigned.
        /// </summary>
        private decimal m_decAvgMarks;
        private decimal m_decFromAvgMarks;
        private decimal m_decToAvgMarks;
        /// <summary>
        /// Another int triple with the same initial value and transfer handling as the count
        /// triples above it.
        /// </summary>
        private int m_nDownloadIntegral;
        private int m_nFromDownloadIntegral;
        private int m_nToDownloadIntegral;
        /// <summary>
        /// A CoBooleanType, not a bool, so it can hold CoBooleanType.Unknown, which the
        /// parameterless constructor assigns. It is transferred with the boolean-type cast and Json
        /// helpers; m_IsFail is handled the same way.
        /// </summary>
        private CoBooleanType m_IsRecommend;
        private string m_strRecommendCode;
        /// <summary>
        /// Date triple. The constructor assigns DateTime.MinValue to this field only. The From and
        /// To fields are left at default(DateTime), which equals DateTime.MinValue, so all three
        /// start equal.
        /// </summary>
        private DateTime m_RecommendDate;
        private DateTime m_FromRecommendDate;
        private DateTime m_ToRecommendDate;
        /// <summary>
        /// Third CoEnumerateInteger field, also starting at Unknown. In every transfer sequence it
        /// sits between m_ToRecommendDate and m_IsFail.
        /// </summary>
        private CoEnumerateInteger m_GetWay;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private string m_strMakeManType;
        /// <summary>
        /// Date triple handled like the recommend dates. Only m_MakeTime is assigned in the
        /// constructor; its From and To companions keep default(DateTime).
        /// </summary>
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        /// <summary>
        /// Same arrangement for the edit time: the constructor sets only this field to
        /// DateTime.MinValue, and the From and To fields rely on default(DateTime) having the same
        /// value.
        /// </summary>
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        /// <summary>
        /// Last field in every transfer path. New fields added after it must also be appended after
        /// Remark in both XML methods, or the positional XML read goes out of step.
        /// </summary>
        private string m_strRemark;
        #endregion 字段
        //-------------------------------------------------------------------------------------
        #region Constructors / Destructor ...................................................
        public TBrMediaAssetResourceInfo()
        {
            // Gives each field a fixed initial value by type: string.Empty for strings, Unknown
            // for CoEnumerateInteger and CoBooleanType, and MinValue for int, decimal and
            // DateTime. A fresh record can then be told apart from one where a real 0 or empty
            // code has been assigned to a number or enum.
            m_strResourceCode = string.Empty;
            m_ResourceCategory = CoEnumerateInteger.Unknown;
            m_strFieldCode = string.Empty;
            m_strSubjectCode = string.Empty;
            m_TermCode = CoEnumerateInteger.Unknown;
            m_strSchoolYearCode = string.Empty;
            m_strTeachingMaterialsCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strUnitCode = string.Empty;
            m_strSubjectContentId = string.Empty;
            m_strResourcesAttributeCode = string.Empty;
            // int.MinValue (-2147483648) rather than 0, so a caller comparing against 0 will not
            // mistake an untouched field for a real zero.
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
            // Each count and its From and To companions start at int.MinValue. For example,
            // ClickCounts on a new instance returns -2147483648 until something assigns it, even
            // though the natural empty count would be 0.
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
            // All three score fields start at decimal.MinValue, matching the MinValue pattern used
            // for the int fields.
            m_decAvgMarks = decimal.MinValue;
            m_decFromAvgMarks = decimal.MinValue;
            m_decToAvgMarks = decimal.MinValue;
            m_nDownloadIntegral = int.MinValue;
            m_nFromDownloadIntegral = int.MinValue;
            m_nToDownloadIntegral = int.MinValue;
            // CoBooleanType.Unknown rather than a yes or no value, so a record built here says
            // nothing about recommendation until IsRecommend is set.
            m_IsRecommend = CoBooleanType.Unknown;
            m_strRecommendCode = string.Empty;
            // Only the main recommend date is assigned. m_FromRecommendDate and m_ToRecommendDate
            // are not listed, but default(DateTime) is DateTime.MinValue, so they end up with the
            // same value.
            m_RecommendDate = DateTime.MinValue;
            m_GetWay = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_strMakeManType = string.Empty;
            // As with the recommend dates, FromMakeTime and ToMakeTime are not assigned here and
            // keep default(DateTime), equal to DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            // EditTime gets DateTime.MinValue explicitly, while FromEditTime and ToEditTime reach
            // the same value through default(DateTime).
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copy constructor used by Clone. It reads each value through the source's public getters
        /// and writes straight to this instance's fields. Values are copied as stored, without
        /// passing through the trimming setters a second time.
        /// </summary>
        public TBrMediaAssetResourceInfo(TBrMediaAssetResourceInfo reference)
        {
            // On null it returns before any assignment. The new instance then keeps CLR defaults,
            // not the values the parameterless constructor would give: strings are null rather
            // than string.Empty, and ints and decimals are 0 rather than MinValue. For example,
            // new TBrMediaAssetResourceInfo(null).ClickCounts is 0, and calling Trim on its
            // ResourceCode throws.
            if (reference == null) return;
            // String copies share the source's string instances; since strings are immutable,
            // changing a property on either object later does not affect the other.
            m_strResourceCode = reference.ResourceCode;
            m_ResourceCategory = reference.ResourceCategory;
            m_strFieldCode = reference.FieldCode;
            m_strSubjectCode = reference.SubjectCode;
            m_TermCode = reference.TermCode;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
            m_strChapterCode = reference.ChapterCode;
            m_strUnitCode = reference.UnitCode;
            m_strSubjectContentId = reference.SubjectContentId;
            m_strResourcesAttributeCode = reference.ResourcesAttributeCode;
            // Int fields are value types and are copied by value, so later changes to the source's
            // counts do not reach the copy.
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
            // The From and To companions are copied along with each main value. No check is made
            // that From is not above To, so FromClickCounts 50 with ToClickCounts 10 is copied as
            // is.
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
            // The three decimal fields are copied by value in the same value-From-To order used
            // everywhere else.
            m_decAvgMarks = reference.AvgMarks;
            m_decFromAvgMarks = reference.FromAvgMarks;
            m_decToAvgMarks = reference.ToAvgMarks;
            m_nDownloadIntegral = reference.DownloadIntegral;
            m_nFromDownloadIntegral = reference.FromDownloadIntegral;
            m_nToDownloadIntegral = reference.ToDownloadIntegral;
            m_IsRecommend = reference.IsRecommend;
            m_strRecommendCode = reference.RecommendCode;
            m_RecommendDate = reference.RecommendDate;
            // Unlike the parameterless constructor, this one copies the From and To dates
            // explicitly, so a clone keeps whatever bounds the source held.
            m_FromRecommendDate = reference.FromRecommendDate;
            m_ToRecommendDate = reference.ToRecommendDate;
            m_GetWay = reference.GetWay;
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
            // Last assignment, matching Remark's place at the end of every field sequence in this
            // class.
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Serialization constructor required by the ISerializable pattern. Its own body assigns no
        /// fields and passes info and context straight to the base constructor.
        /// </summary>
        protected TBrMediaAssetResourceInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors / Destructor
        //-------------------------------------------------------------------------------------
        #region 属性 ........................................................................

        /// <summary>
        /// 媒体资源编号
        /// </summary>
        public string ResourceCode
        {
            // Getters return the stored field directly with no conversion; the string properties
            // below follow the same pattern.
            get { return m_strResourceCode; }
            // Trims on every assignment, so "  M-01\t" is stored as "M-01". A null value throws
            // NullReferenceException from Trim instead of being stored. Every string setter in
            // this class behaves this way.
            set { m_strResourceCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源类型
        /// </summary>
        public CoEnumerateInteger ResourceCategory
        {
            get { return m_ResourceCategory; }
            // Enum-typed setters store the value unchanged. Only the string properties apply any
            // normalization.
            set { m_ResourceCategory = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学段编号
        /// </summary>
        public string FieldCode
        {
            get { return m_strFieldCode; }
            // Same trimming as ResourceCode. The serialization and Json loaders assign
            // m_strFieldCode directly, so only values set through this property are guaranteed
            // trimmed.
            set { m_strFieldCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学科编号
        /// </summary>
        public string SubjectCode
        {
            get { return m_strSubjectCode; }
            set { m_strSubjectCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学期编号
        /// </summary>
        public CoEnumerateInteger TermCode
        {
            get { return m_TermCode; }
            // No normalization or range check; whatever CoEnumerateInteger value is passed,
            // including Unknown, is stored.
            set { m_TermCode = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学年编号
        /// </summary>
        public string SchoolYearCode
        {
            get { return m_strSchoolYearCode; }
            set { m_strSchoolYearCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 教材编号
        /// </summary>
        public string TeachingMaterialsCode
        {
            get { return m_strTeachingMaterialsCode; }
            set { m_strTeachingMaterialsCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 章
        /// </summary>
        public string ChapterCode
        {
            get { return m_strChapterCode; }
            set { m_strChapterCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 单元
        /// </summary>
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学科内容编号
        /// </summary>
        public string SubjectContentId
        {
            get { return m_strSubjectContentId; }
            set { m_strSubjectContentId = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源属性编号
        /// </summary>
        public string ResourcesAttributeCode
        {
            get { return m_strResourcesAttributeCode; }
            set { m_strResourcesAttributeCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 适用环节编号
        /// </summary>
        public int ApplicableTermCodeStrings
        {
            get { return m_nApplicableTermCodeStrings; }
            // Plain int property with no trimming or bounds. Any int, including the int.MinValue
            // starting value, can be written back.
            set { m_nApplicableTermCodeStrings = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 适用对象编号
        /// </summary>
        public int UserCodeStrings
        {
            get { return m_nUserCodeStrings; }
            set { m_nUserCodeStrings = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 学习类型
        /// </summary>
        public string EduType
        {
            get { return m_strEduType; }
            set { m_strEduType = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源编号
        /// </summary>
        public string ResourcesCode
        {
            get { return m_strResourcesCode; }
            set { m_strResourcesCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourcesTitle
        {
            get { return m_strResourcesTitle; }
            // Leading and trailing whitespace is removed, but inner spaces stay: " Unit 3 Notes "
            // becomes "Unit 3 Notes".
            set { m_strResourcesTitle = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源描述
        /// </summary>
        public string ResourcesMemo
        {
            get { return m_strResourcesMemo; }
            set { m_strResourcesMemo = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源路径
        /// </summary>
        public string ResourcesContent
        {
            get { return m_strResourcesContent; }
            // Trims like the other string setters; the stored text is otherwise kept exactly, with
            // no further checks on its content.
            set { m_strResourcesContent = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源格式
        /// </summary>
        public string ResourcesType
        {
            get { return m_strResourcesType; }
            set { m_strResourcesType = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源版本
        /// </summary>
        public string ResourcesVersion
        {
            get { return m_strResourcesVersion; }
            set { m_strResourcesVersion = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 语言编号
        /// </summary>
        public string LanguageCode
        {
            get { return m_strLanguageCode; }
            set { m_strLanguageCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 课程编号
        /// </summary>
        public string CourseCode
        {
            get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 知识类别编号
        /// </summary>
        public string KnowledgeCode
        {
            get { return m_strKnowledgeCode; }
            set { m_strKnowledgeCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源样式
        /// </summary>
        public string ResourcesStyle
        {
            get { return m_strResourcesStyle; }
            set { m_strResourcesStyle = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源关键字
        /// </summary>
        public string ResourcesKeyWords
        {
            get { return m_strResourcesKeyWords; }
            // Only the outer ends are trimmed. Separators or spacing inside the keyword string are
            // left exactly as given.
            set { m_strResourcesKeyWords = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 出版社
        /// </summary>
        public string ResourcesPress
        {
            get { return m_strResourcesPress; }
            set { m_strResourcesPress = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源作者
        /// </summary>
        public string ResourcesAuthor
        {
            get { return m_strResourcesAuthor; }
            set { m_strResourcesAuthor = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 访问次数
        /// </summary>
        public int ClickCounts
        {
            get { return m_nClickCounts; }
            // Counts are stored as given with no lower bound, so negative values, and int.MinValue
            // itself, pass through unchanged.
            set { m_nClickCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-访问次数
        /// </summary>
        public int FromClickCounts
        {
            get { return m_nFromClickCounts; }
            // Start companion of ClickCounts. It is set independently of ToClickCounts, and
            // nothing here keeps the two in order.
            set { m_nFromClickCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-访问次数
        /// </summary>
        public int ToClickCounts
        {
            get { return m_nToClickCounts; }
            // End companion of ClickCounts, stored unchecked just like FromClickCounts.
            set { m_nToClickCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 下载次数
        /// </summary>
        public int DownLoadCounts
        {
            get { return m_nDownLoadCounts; }
            // Same plain get and set as ClickCounts. Its From and To companions follow below in
            // the same order.
            set { m_nDownLoadCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-下载次数
        /// </summary>
        public int FromDownLoadCounts
        {
            get { return m_nFromDownLoadCounts; }
            set { m_nFromDownLoadCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-下载次数
        /// </summary>
        public int ToDownLoadCounts
        {
            get { return m_nToDownLoadCounts; }
            set { m_nToDownLoadCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 收藏次数
        /// </summary>
        public int FavoriteCounts
        {
            get { return m_nFavoriteCounts; }
            set { m_nFavoriteCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-收藏次数
        /// </summary>
        public int FromFavoriteCounts
        {
            get { return m_nFromFavoriteCounts; }
            set { m_nFromFavoriteCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-收藏次数
        /// </summary>
        public int ToFavoriteCounts
        {
            get { return m_nToFavoriteCounts; }
            set { m_nToFavoriteCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 评论次数
        /// </summary>
        public int CommentCounts
        {
            get { return m_nCommentCounts; }
            set { m_nCommentCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-评论次数
        /// </summary>
        public int FromCommentCounts
        {
            get { return m_nFromCommentCounts; }
            set { m_nFromCommentCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-评论次数
        /// </summary>
        public int ToCommentCounts
        {
            get { return m_nToCommentCounts; }
            set { m_nToCommentCounts = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 平均分
        /// </summary>
        public decimal AvgMarks
        {
            get { return m_decAvgMarks; }
            // Decimal stored at full precision with no rounding; 4.35m stays 4.35m.
            set { m_decAvgMarks = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-平均分
        /// </summary>
        public decimal FromAvgMarks
        {
            get { return m_decFromAvgMarks; }
            // Start value for AvgMarks, independent of both AvgMarks and ToAvgMarks.
            set { m_decFromAvgMarks = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-平均分
        /// </summary>
        public decimal ToAvgMarks
        {
            get { return m_decToAvgMarks; }
            set { m_decToAvgMarks = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 下载作业需消耗的积分
        /// </summary>
        public int DownloadIntegral
        {
            get { return m_nDownloadIntegral; }
            // Int property with no range check. A negative amount would be stored as is.
            set { m_nDownloadIntegral = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-下载作业需消耗的积分
        /// </summary>
        public int FromDownloadIntegral
        {
            get { return m_nFromDownloadIntegral; }
            set { m_nFromDownloadIntegral = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-下载作业需消耗的积分
        /// </summary>
        public int ToDownloadIntegral
        {
            get { return m_nToDownloadIntegral; }
            set { m_nToDownloadIntegral = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 是否推荐
        /// </summary>
        public CoBooleanType IsRecommend
        {
            get { return m_IsRecommend; }
            // Accepts any CoBooleanType value, including Unknown, so callers cannot assume it is
            // yes or no.
            set { m_IsRecommend = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 推荐人
        /// </summary>
        public string RecommendCode
        {
            get { return m_strRecommendCode; }
            // Trimmed like the other string setters. It is stored independently of IsRecommend and
            // RecommendDate, with no check that the three agree.
            set { m_strRecommendCode = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 推荐日期
        /// </summary>
        public DateTime RecommendDate
        {
            get { return m_RecommendDate; }
            // Stores the DateTime unchanged, including its Kind; no conversion to local or UTC
            // time happens here.
            set { m_RecommendDate = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-推荐日期
        /// </summary>
        public DateTime FromRecommendDate
        {
            get { return m_FromRecommendDate; }
            // Start companion of RecommendDate, kept at DateTime.MinValue on a fresh instance
            // unless assigned.
            set { m_FromRecommendDate = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-推荐日期
        /// </summary>
        public DateTime ToRecommendDate
        {
            get { return m_ToRecommendDate; }
            set { m_ToRecommendDate = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 资源获取方式
        /// </summary>
        public CoEnumerateInteger GetWay
        {
            get { return m_GetWay; }
            // Third enum-typed property; stored without validation like ResourceCategory and
            // TermCode.
            set { m_GetWay = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 是否上传失败 
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // CoBooleanType like IsRecommend, so Unknown is a possible stored value alongside yes
            // and no.
            set { m_IsFail = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 制订人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trims the value; a null MakeMan throws before anything is stored, so the field is
            // left unchanged.
            set { m_strMakeMan = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 制订人类型
        /// </summary>
        public string MakeManType
        {
            get { return m_strMakeManType; }
            set { m_strMakeManType = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 制订时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // DateTime stored unchanged. The From and To companions below are separate fields and
            // are not updated by this setter.
            set { m_MakeTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-制订时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-制订时间
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // As with MakeTime, assigning EditTime leaves FromEditTime and ToEditTime untouched.
            set { m_EditTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 起始-编辑时间
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 终止-编辑时间
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        // -------------------------------------------------------------------------------

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Last string property, trimmed like the rest.
            set { m_strRemark = value.Trim(); }
        }
        // -------------------------------------------------------------------------------

        #endregion 属性
        //-------------------------------------------------------------------------------------
        #region ISerialize 事件 ..................................................

        protected override void Deserialize(
            SerializationInfo info, StreamingContext context)
        {
            // Each value is fetched by its key name, so the order of these reads need not match
            // the order of the AddValue calls in Serialize. A key absent from info makes
            // SerializationInfo throw SerializationException. Values are written straight to the
            // fields and are not trimmed.
            m_strResourceCode = info.GetString("ResourceCode");
            // The CoEnumerateInteger value comes back as object from GetValue, with the target
            // type given, and is then cast. The same pattern is used for TermCode, GetWay and the
            // two CoBooleanType fields.
            m_ResourceCategory = (CoEnumerateInteger)info.GetValue("ResourceCategory",
                typeof(CoEnumerateInteger));
            m_strFieldCode = info.GetString("FieldCode");
            m_strSubjectCode = info.GetString("SubjectCode");
            m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode",
                typeof(CoEnumerateInteger));
            m_strSchoolYearCode = info.GetString("SchoolYearCode");
            m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strUnitCode = info.GetString("UnitCode");
            m_strSubjectContentId = info.GetString("SubjectContentId");
            m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
            // GetInt32 reads the int stored by Serialize under the same key. Renaming a key on one
            // side only makes this call throw.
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
            // GetDecimal restores the exact decimal, so decimal.MinValue written by a fresh
            // instance comes back as decimal.MinValue.
            m_decAvgMarks = info.GetDecimal("AvgMarks");
            m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
            m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
            m_nDownloadIntegral = info.GetInt32("DownloadIntegral");
            m_nFromDownloadIntegral = info.GetInt32("FromDownloadIntegral");
            m_nToDownloadIntegral = info.GetInt32("ToDownloadIntegral");
            m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend",
                typeof(CoBooleanType));
            m_strRecommendCode = info.GetString("RecommendCode");
            // GetDateTime restores each of the three recommend dates under its own key; the From
            // and To keys are read even when they still hold DateTime.MinValue.
            m_RecommendDate = info.GetDateTime("RecommendDate");
            m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
            m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
            m_GetWay = (CoEnumerateInteger)info.GetValue("GetWay",
                typeof(CoEnumerateInteger));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail",
                typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_strMakeManType = info.GetString("MakeManType");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Last read. Any field added to Serialize needs a matching read here, or it will keep
            // whatever value this instance already had.
            m_strRemark = info.GetString("Remark");
        }

        protected override void Serialize(
            SerializationInfo info, StreamingContext context)
        {
            // Writes each field under a fixed key, with its declared type given explicitly. Keys
            // must match the names Deserialize reads. Adding the same name twice makes
            // SerializationInfo throw SerializationException, so each new field needs a unique
            // key.
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            // The declared type given is CoEnumerateInteger, the same type Deserialize passes to
            // GetValue when reading the value back.
            info.AddValue("ResourceCategory", m_ResourceCategory, typeof(CoEnumerateInteger));
            info.AddValue("FieldCode", m_strFieldCode, typeof(string));
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
            info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
            info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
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
            info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(string));
            info.AddValue("ResourcesPress", m_strResourcesPress, typeof(string));
            info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(string));
            // Count fields are written with typeof(int), matching the GetInt32 reads in
            // Deserialize.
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
            // Decimals go out with typeof(decimal), pairing with GetDecimal on the way back.
            info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
            info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
            info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
            info.AddValue("DownloadIntegral", m_nDownloadIntegral, typeof(int));
            info.AddValue("FromDownloadIntegral", m_nFromDownloadIntegral, typeof(int));
            info.AddValue("ToDownloadIntegral", m_nToDownloadIntegral, typeof(int));
            info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
            info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
            // DateTime values, including the untouched MinValue bounds, are always written, so
            // Deserialize finds every date key present.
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
            // Last entry; Remark's key closes the set that Deserialize expects to find in full.
            info.AddValue("Remark", m_strRemark, typeof(string));
        }
        #endregion ISerialize 重载
        //-------------------------------------------------------------------------------------
        #region IXmlSerialize 重载 ................................................

        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads the fields by position, not by name. Each Deserialize call consumes the next
            // element from the reader, so the sequence here must mirror XmlSerialize exactly. If
            // ResourceCategory were written after FieldCode, the second read would meet a string
            // element where it expects CoEnumerateInteger and throw InvalidOperationException.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourceCode = (string)xmlSerializer.Deserialize(reader);
            // A serializer for the next field's type is created before each read, because one
            // XmlSerializer only handles the type it was built for. The XmlSerializer(Type)
            // constructor reuses its generated code for repeated types, so rebuilding one per
            // field does not regenerate it each time.
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourceCategory = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strFieldCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strSubjectCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strTeachingMaterialsCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strSubjectContentId = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesAttributeCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            // The int fields start here. XmlSerializer(typeof(int)) expects an element named int,
            // which is what XmlSerialize writes for these fields.
            m_nApplicableTermCodeStrings = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nUserCodeStrings = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strEduType = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesTitle = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesMemo = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesContent = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesType = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesVersion = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strLanguageCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesStyle = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesKeyWords = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesPress = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strResourcesAuthor = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            // The nine count reads must stay in value-From-To order for click, download, favorite
            // and comment counts, matching the write side.
            m_nClickCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFromClickCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nToClickCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFromDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nToDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFromFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nToFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nCommentCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFromCommentCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nToCommentCounts = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            // Decimal reads expect decimal elements; a value written with another type at this
            // position would not parse.
            m_decAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            m_decFromAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            m_decToAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nDownloadIntegral = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nFromDownloadIntegral = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            m_nToDownloadIntegral = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            // Enum-typed fields use serializers built for CoBooleanType or CoEnumerateInteger,
            // matching the serializer type used at the same position when writing.
            m_IsRecommend = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strRecommendCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // DateTime reads expect dateTime elements. The three recommend dates come in
            // value-From-To order.
            m_RecommendDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromRecommendDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToRecommendDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_GetWay = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMakeManType = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            // Final read. The reader is left after the Remark element, which is the last one
            // XmlSerialize writes.
            m_strRemark = (string)xmlSerializer.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes each field as its own root element, one after another: strings as string,
            // ints as int, decimals as decimal and DateTimes as dateTime elements. No field names
            // are written, so XmlDeserialize can only tell the fields apart by their order.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourceCode);
            // The serializer is swapped to CoEnumerateInteger for this single value and back to
            // string for the next. The type used at each position must equal the type
            // XmlDeserialize uses there.
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_ResourceCategory);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strFieldCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strSubjectCode);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_TermCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strSchoolYearCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strTeachingMaterialsCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strChapterCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strUnitCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strSubjectContentId);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesAttributeCode);
            xmlSerializer = new XmlSerializer(typeof(int));
            // The two int fields after the string codes are written here; moving them would shift
            // every later element seen by XmlDeserialize.
            xmlSerializer.Serialize(writer, m_nApplicableTermCodeStrings);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nUserCodeStrings);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strEduType);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesTitle);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesMemo);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesContent);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesType);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesVersion);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLanguageCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strCourseCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strKnowledgeCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesStyle);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesKeyWords);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesPress);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourcesAuthor);
            xmlSerializer = new XmlSerializer(typeof(int));
            // Counts and their From and To companions are written even when they still hold
            // int.MinValue, so the element count stays fixed for the reader.
            xmlSerializer.Serialize(writer, m_nClickCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFromClickCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nToClickCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nDownLoadCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFromDownLoadCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nToDownLoadCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFavoriteCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFromFavoriteCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nToFavoriteCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nCommentCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFromCommentCounts);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nToCommentCounts);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            // The three decimals are written in value-From-To order, matching their reads.
            xmlSerializer.Serialize(writer, m_decAvgMarks);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            xmlSerializer.Serialize(writer, m_decFromAvgMarks);
            xmlSerializer = new XmlSerializer(typeof(decimal));
            xmlSerializer.Serialize(writer, m_decToAvgMarks);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nDownloadIntegral);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nFromDownloadIntegral);
            xmlSerializer = new XmlSerializer(typeof(int));
            xmlSerializer.Serialize(writer, m_nToDownloadIntegral);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsRecommend);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRecommendCode);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // Dates are written in value-From-To order, including DateTime.MinValue values never
            // set by the constructor.
            xmlSerializer.Serialize(writer, m_RecommendDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromRecommendDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToRecommendDate);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_GetWay);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMakeMan);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMakeManType);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strEditMan);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            // Last element. Anything written after it must be read after m_strRemark in
            // XmlDeserialize.
            xmlSerializer.Serialize(writer, m_strRemark); 
        }
        #endregion IXmlSerialize 重载
        //-------------------------------------------------------------------------------------
        #region ICloneable 接口函数 ..............................................

        public override object Clone()
        {
            // Delegates to the copy constructor, so the clone has every field copied as described
            // there; strings share instances, and the value-type fields are independent.
            return new TBrMediaAssetResourceInfo(this);
        }

        #endregion ICloneable 接口函数
        //-------------------------------------------------------------------------------------
        #region Json 状态管理重载 ...............................................

        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the hashtable under the same key names Serialize uses, through
            // typed helpers from the base class. A field missing from this list never reaches the
            // Json form.
            JsonSetString(element, "ResourceCode", m_strResourceCode);
            // CoEnumerateInteger fields go through JsonSetEnumerateInteger, not the string or
            // integer setter. LoadFromJsonElement reads them back with the matching getter.
            JsonSetEnumerateInteger(element, "ResourceCategory", m_ResourceCategory);
            JsonSetString(element, "FieldCode", m_strFieldCode);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
            JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
            JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
            // The int fields use JsonSetInteger, the same helper as the count fields.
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
            // Decimal fields, including decimal.MinValue on a fresh instance, are handed to
            // JsonSetDecimal.
            JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
            JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
            JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
            JsonSetInteger(element, "DownloadIntegral", m_nDownloadIntegral);
            JsonSetInteger(element, "FromDownloadIntegral", m_nFromDownloadIntegral);
            JsonSetInteger(element, "ToDownloadIntegral", m_nToDownloadIntegral);
            // CoBooleanType fields use JsonSetBooleanType; the pairing with JsonGetBooleanType
            // keeps the type on reload.
            JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
            JsonSetString(element, "RecommendCode", m_strRecommendCode);
            // Each of the three dates goes through JsonSetDateTime under its own key, so the From
            // and To bounds survive a Json round trip.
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
            // Last key written; LoadFromJsonElement reads the same final key.
            JsonSetString(element, "Remark", m_strRemark);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads every field back from the hashtable by key. Hashtable lookups do not depend on
            // order, so only the key names and helper types must match SaveToJsonElement. Values
            // go straight into the fields without the setters' trimming.
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            // Uses the enumerate-integer getter to match the setter used for this key.
            m_ResourceCategory = JsonGetEnumerateInteger(element, "ResourceCategory");
            m_strFieldCode = JsonGetString(element, "FieldCode");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
            m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
            m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
            m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
            // The integer getter pairs with JsonSetInteger for the same key.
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
            // Decimal fields are read back with JsonGetDecimal, pairing with JsonSetDecimal in
            // SaveToJsonElement.
            m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
            m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
            m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
            m_nDownloadIntegral = JsonGetInteger(element, "DownloadIntegral");
            m_nFromDownloadIntegral = JsonGetInteger(element, "FromDownloadIntegral");
            m_nToDownloadIntegral = JsonGetInteger(element, "ToDownloadIntegral");
            // Boolean-type getter pairs with JsonSetBooleanType for IsRecommend.
            m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
            m_strRecommendCode = JsonGetString(element, "RecommendCode");
            // Date fields come back through JsonGetDateTime, one call per key in value-From-To
            // order.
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
            // Final read; a field added to SaveToJsonElement also needs a read here, or it keeps
            // its earlier value.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion Json 状态管理重载

    }
}
