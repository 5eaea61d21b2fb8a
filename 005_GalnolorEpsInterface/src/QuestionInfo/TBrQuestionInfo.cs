/*
 * Holds one question record as private fields and converts it between object form and three stored
 * forms: a SerializationInfo payload, a positional XML stream and a Hashtable for JSON. The
 * overrides Serialize and Deserialize, XmlSerialize and XmlDeserialize, and SaveToJsonElement and
 * LoadFromJsonElement walk the same fields in the same order, and Clone goes through the copy
 * constructor. String setters trim their input, but every load path and the copy constructor write
 * fields directly and skip that trimming. Adding or renaming a field therefore means changing the
 * default constructor, the copy constructor and all six overrides together.
 */
using System;
using System.Text;
using System.Collections;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.QuestionInfo
{
    /// <summary>
    /// 试题实体类
    /// TBrQuestion
    /// </summary>
    [Serializable]
    public class TBrQuestionInfo : TBoDatum
    {
        #region Private Field

        // 题目编码
        private string m_strQuestionCode;
        // 题目主题
        private string m_strQuestionTopic;
        // 展示内容
        private string m_strDisplayContent;
        // 题目内容(文本格式的题干)
        private string m_strQuestionContent;
        // 题目素材(题干图片)
        private string m_strQuestionPicture;
        // 题目类型
        private CoEnumerateInteger m_QuestionType;
        // 使用范围
        private CoEnumerateInteger m_Scope;
        // 学段
        private CoEnumerateInteger m_SchoolStage;
        // 学科编码
        private string m_strSubjectCode;
        // 内容分类编码
        private string m_strSubjectContentID;
        // 课程编码
        private string m_strCourseCode;
        // 教材版本负责人编码
        private string m_strTeachingMaterialsCode;
        // 教材版本章节编码
        private string m_strChapterCode;
        // 难度编码
        private CoEnumerateInteger m_DifficultyCode;
        // 难度系数
        private decimal m_decDifficultyCoefficient;
        /// <summary>
        /// The From and To bounds sit beside DifficultyCoefficient and travel through every copy,
        /// serialize and JSON path with it. No code in this class reads one of the three to check
        /// another, so nothing here enforces From &lt;= To or keeps the coefficient between them.
        /// </summary>
        private decimal m_decFromDifficultyCoefficient;
        /// <summary>
        /// Starts at decimal.MinValue, like its two siblings, so a bound explicitly set to 0 stays
        /// distinguishable from one that was never assigned.
        /// </summary>
        private decimal m_decToDifficultyCoefficient;
        // 预计作答时长(单位:秒)
        private int m_nEstimationTime;
        /// <summary>
        /// The From and To pair for EstimationTime carries no unit of its own in this class. The
        /// setters store any int without comparing it to EstimationTime or to each other.
        /// </summary>
        private int m_nFromEstimationTime;
        /// <summary>
        /// A To value below the From value is kept as is. The pair is written under the keys
        /// FromEstimationTime and ToEstimationTime in all three formats, so those strings are part
        /// of the stored contract.
        /// </summary>
        private int m_nToEstimationTime;
        // 答案解析
        private string m_strQuestionAnswer;
        // 主观题标识(1-是,2-否)
        private CoBooleanType m_IsMaster;
        // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
        private CoEnumerateInteger m_State;
        // 审核人类型
        private CoEnumerateInteger m_UnitType;
        // 审核机构编码
        private string m_strUnitCode;
        // 操作人编码
        private string m_strAuditorCode;
        // 最近审核处理时间
        private DateTime m_AuditDate;
        /// <summary>
        /// Unlike AuditDate, neither this field nor ToAuditDate is assigned in the default
        /// constructor. A DateTime field left alone holds default(DateTime), which equals
        /// DateTime.MinValue, so a new instance still reports that same value for all three audit
        /// dates.
        /// </summary>
        private DateTime m_FromAuditDate;
        /// <summary>
        /// Every copy and save path handles this field directly after FromAuditDate. The positional
        /// XML format depends on it keeping that second place in the pair.
        /// </summary>
        private DateTime m_ToAuditDate;
        // 点击统计
        private int m_nClickCounts;
        /// <summary>
        /// The click-count trio are plain ints with no lower bound. Their setters accept negatives,
        /// and all three start at int.MinValue rather than 0.
        /// </summary>
        private int m_nFromClickCounts;
        private int m_nToClickCounts;
        // 解析点击统计
        private int m_nAnalyticCounts;
        /// <summary>
        /// Analytic counts follow the same three-field pattern as clicks: a value plus From and To
        /// bounds, each defaulting to int.MinValue and each saved under its property name.
        /// </summary>
        private int m_nFromAnalyticCounts;
        private int m_nToAnalyticCounts;
        // 试题加入试卷统计
        private int m_nDownloadCounts;
        private int m_nFromDownloadCounts;
        private int m_nToDownloadCounts;
        // 试题评论数
        private int m_nCommentCounts;
        /// <summary>
        /// Comment counts are stored, not derived; nothing in this class counts comments or updates
        /// this value on its own.
        /// </summary>
        private int m_nFromCommentCounts;
        private int m_nToCommentCounts;
        // 平均分
        private decimal m_decAverageMarks;
        /// <summary>
        /// Average marks and their bounds are decimals, so comparisons are exact at any scale. For
        /// example, 85.50m and 85.5m compare equal, although decimal keeps their scales and prints
        /// them as "85.50" and "85.5".
        /// </summary>
        private decimal m_decFromAverageMarks;
        private decimal m_decToAverageMarks;
        // 出题人
        private string m_strMakeMan;
        // 自传播统计
        private int m_nSelfPropagation;
        /// <summary>
        /// The self-propagation trio is independent of the click and download trios. No setter here
        /// changes one count when another changes.
        /// </summary>
        private int m_nFromSelfPropagation;
        private int m_nToSelfPropagation;
        // 是否推荐 1-未推，2-已推荐
        private CoBooleanType m_IsRecommend;
        // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
        private CoEnumerateInteger m_SAuditStatus;
        // 学校审核时间
        private DateTime m_SAuditDate;
        /// <summary>
        /// As with the audit-date bounds, the default constructor never assigns FromSAuditDate or
        /// ToSAuditDate. Both begin at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime m_FromSAuditDate;
        private DateTime m_ToSAuditDate;
        // 学校审核人编码
        private string m_strSAuditorCode;
        // 学校召回数据范围内标识 1-是，2-否
        private CoBooleanType m_IsSchoolQues;
        // 区审题超出校本范围标识 1-是，2-否
        private CoBooleanType m_IsDistrictQues;
        // 出题时间
        private DateTime m_MakeTime;
        /// <summary>
        /// The MakeTime bounds are likewise left to their field default by the default constructor.
        /// Only MakeTime itself is set there, to DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        // 下载积分
        private int m_nDownloadIntegration;
        /// <summary>
        /// The DownloadIntegration trio is separate from DownloadCounts. Both follow the same
        /// int.MinValue start and have no check linking the value to its bounds.
        /// </summary>
        private int m_nFromDownloadIntegration;
        private int m_nToDownloadIntegration;
        // 试题来源 1-自研，2-引进
        private CoEnumerateInteger m_QuestionSource;
        // 标识 1-是，2-否
        private CoBooleanType m_IsFail;
        // 最近编辑人
        private string m_strEditMan;
        // 最近编辑时间
        private DateTime m_EditTime;
        /// <summary>
        /// The edit-time bounds are the last From and To pair in the class. As with every DateTime
        /// bound, the default constructor leaves them unassigned while it sets EditTime explicitly.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        // 备注
        private string m_strRemark;

        #endregion

        /// <summary>
        /// 构造函数 
        /// </summary>
        public TBrQuestionInfo()
		{
            // 题目编码
            m_strQuestionCode = string.Empty;
            // 题目主题
            m_strQuestionTopic = string.Empty;
            // 展示内容
            m_strDisplayContent = string.Empty;
            // 题目内容(文本格式的题干)
            m_strQuestionContent = string.Empty;
            // 题目素材(题干图片)
            m_strQuestionPicture = string.Empty;
            // 题目类型
            m_QuestionType = CoEnumerateInteger.Unknown;
            // 使用范围
            m_Scope = CoEnumerateInteger.Unknown;
            // 学段
            m_SchoolStage = CoEnumerateInteger.Unknown;
            // 学科编码
            m_strSubjectCode = string.Empty;
            // 内容分类编码
            m_strSubjectContentID = string.Empty;
            // 课程编码
            m_strCourseCode = string.Empty;
            // 教材版本负责人编码
            m_strTeachingMaterialsCode = string.Empty;
            // 教材版本章节编码
            m_strChapterCode = string.Empty;
            // 难度编码
            m_DifficultyCode = CoEnumerateInteger.Unknown;
            // 难度系数
            m_decDifficultyCoefficient = decimal.MinValue;
            // decimal.MinValue is -79228162514264337593543950335. Decimal arithmetic always checks
            // for overflow, so subtracting even 1 from this starting value throws
            // OverflowException in any context.
            m_decFromDifficultyCoefficient = decimal.MinValue;
            m_decToDifficultyCoefficient = decimal.MinValue;
            // 预计作答时长(单位:秒)
            m_nEstimationTime = int.MinValue;
            // int.MinValue is -2147483648. Unlike decimal, int arithmetic wraps by default, so
            // int.MinValue - 1 becomes 2147483647 unless the caller works in a checked context.
            m_nFromEstimationTime = int.MinValue;
            m_nToEstimationTime = int.MinValue;
            // 答案解析
            m_strQuestionAnswer = string.Empty;
            // 主观题标识(1-是,2-否)
            m_IsMaster = CoBooleanType.Unknown;
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            m_State = CoEnumerateInteger.Unknown;
            // 审核人类型
            m_UnitType = CoEnumerateInteger.Unknown;
            // 审核机构编码
            m_strUnitCode = string.Empty;
            // 操作人编码
            m_strAuditorCode = string.Empty;
            // 最近审核处理时间
            m_AuditDate = DateTime.MinValue;
            // 点击统计
            m_nClickCounts = int.MinValue;
            // Every count trio (click, analytic, download, comment, self-propagation, download
            // integration) starts this way. A count of 0 after construction appears only if
            // something assigns it.
            m_nFromClickCounts = int.MinValue;
            m_nToClickCounts = int.MinValue;
            // 解析点击统计
            m_nAnalyticCounts = int.MinValue;
            m_nFromAnalyticCounts = int.MinValue;
            m_nToAnalyticCounts = int.MinValue;
            // 试题加入试卷统计
            m_nDownloadCounts = int.MinValue;
            m_nFromDownloadCounts = int.MinValue;
            m_nToDownloadCounts = int.MinValue;
            // 试题评论数
            m_nCommentCounts = int.MinValue;
            m_nFromCommentCounts = int.MinValue;
            m_nToCommentCounts = int.MinValue;
            // 平均分
            m_decAverageMarks = decimal.MinValue;
            // AverageMarks and its bounds use the decimal start value. That is the same value the
            // difficulty coefficient fields get, not a separate marker.
            m_decFromAverageMarks = decimal.MinValue;
            m_decToAverageMarks = decimal.MinValue;
            // 出题人
            m_strMakeMan = string.Empty;
            // 自传播统计
            m_nSelfPropagation = int.MinValue;
            m_nFromSelfPropagation = int.MinValue;
            m_nToSelfPropagation = int.MinValue;
            // 是否推荐 1-未推，2-已推荐
            m_IsRecommend = CoBooleanType.Unknown;
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            m_SAuditStatus = CoEnumerateInteger.Unknown;
            // 学校审核时间
            m_SAuditDate = DateTime.MinValue;
            // 学校审核人编码
            m_strSAuditorCode = string.Empty;
            // 学校召回数据范围内标识 1-是，2-否
            m_IsSchoolQues = CoBooleanType.Unknown;
            // 区审题超出校本范围标识 1-是，2-否
            m_IsDistrictQues = CoBooleanType.Unknown;
            // 出题时间
            m_MakeTime = DateTime.MinValue;
            // 下载积分
            m_nDownloadIntegration = int.MinValue;
            // The DownloadIntegration trio is the last int group initialised. The enum, flag,
            // string and date fields after it finish the object's starting state.
            m_nFromDownloadIntegration = int.MinValue;
            m_nToDownloadIntegration = int.MinValue;
            // 试题来源 1-自研，2-引进
            m_QuestionSource = CoEnumerateInteger.Unknown;
            // 标识 1-是，2-否
            m_IsFail = CoBooleanType.Unknown;
            // 最近编辑人
            m_strEditMan = string.Empty;
            // 最近编辑时间
            m_EditTime = DateTime.MinValue;
            // 备注
            m_strRemark = string.Empty;
        }

        /// <summary> 
        /// 构造函数 
        /// </summary> 
        /// <param name="reference">被克隆对象</param> 
        public TBrQuestionInfo(TBrQuestionInfo reference)
		{
			// A null reference returns before any assignment. Every field then keeps its language
			// default: null strings, 0 for ints and decimals, DateTime.MinValue for dates, and the
			// type default for the CoEnumerateInteger and CoBooleanType fields. That differs from
			// the default constructor, which sets strings to Empty and numbers to MinValue.
			if (reference == null)
				return;
			
			// 题目编码
            m_strQuestionCode = reference.QuestionCode;
            // 题目主题
            m_strQuestionTopic = reference.QuestionTopic;
            // 展示内容
            m_strDisplayContent = reference.DisplayContent;
            // 题目内容(文本格式的题干)
            m_strQuestionContent = reference.QuestionContent;
            // 题目素材(题干图片)
            m_strQuestionPicture = reference.QuestionPicture;
            // 题目类型
            m_QuestionType = reference.QuestionType;
            // 使用范围
            m_Scope = reference.Scope;
            // 学段
            m_SchoolStage = reference.SchoolStage;
            // 学科编码
            m_strSubjectCode = reference.SubjectCode;
            // 内容分类编码
            m_strSubjectContentID = reference.SubjectContentID;
            // 课程编码
            m_strCourseCode = reference.CourseCode;
            // 教材版本负责人编码
            m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
            // 教材版本章节编码
            m_strChapterCode = reference.ChapterCode;
            // 难度编码
            m_DifficultyCode = reference.DifficultyCode;
            // 难度系数
            m_decDifficultyCoefficient = reference.DifficultyCoefficient;
            // Values come from the public getters, which return fields unchanged, and go straight
            // into fields. The copy never passes through the trimming setters, so an untrimmed
            // string in the source stays untrimmed in the copy.
            m_decFromDifficultyCoefficient = reference.FromDifficultyCoefficient;
            m_decToDifficultyCoefficient = reference.ToDifficultyCoefficient;
            // 预计作答时长(单位:秒)
            m_nEstimationTime = reference.EstimationTime;
            // Strings are immutable, and int, decimal and DateTime are value types, so for these
            // fields later changes to the source cannot show through the copy.
            m_nFromEstimationTime = reference.FromEstimationTime;
            m_nToEstimationTime = reference.ToEstimationTime;
            // 答案解析
            m_strQuestionAnswer = reference.QuestionAnswer;
            // 主观题标识(1-是,2-否)
            m_IsMaster = reference.IsMaster;
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            m_State = reference.State;
            // 审核人类型
            m_UnitType = reference.UnitType;
            // 审核机构编码
            m_strUnitCode = reference.UnitCode;
            // 操作人编码
            m_strAuditorCode = reference.AuditorCode;
            // 最近审核处理时间
            m_AuditDate = reference.AuditDate;
            // FromAuditDate and ToAuditDate are copied here although the default constructor never
            // assigns them. A clone of a fresh instance therefore carries DateTime.MinValue, their
            // field default.
            m_FromAuditDate = reference.FromAuditDate;
            m_ToAuditDate = reference.ToAuditDate;
            // 点击统计
            m_nClickCounts = reference.ClickCounts;
            m_nFromClickCounts = reference.FromClickCounts;
            m_nToClickCounts = reference.ToClickCounts;
            // 解析点击统计
            m_nAnalyticCounts = reference.AnalyticCounts;
            m_nFromAnalyticCounts = reference.FromAnalyticCounts;
            m_nToAnalyticCounts = reference.ToAnalyticCounts;
            // 试题加入试卷统计
            m_nDownloadCounts = reference.DownloadCounts;
            // Each trio is copied value, then From, then To, the same order used by Serialize,
            // XmlSerialize and SaveToJsonElement.
            m_nFromDownloadCounts = reference.FromDownloadCounts;
            m_nToDownloadCounts = reference.ToDownloadCounts;
            // 试题评论数
            m_nCommentCounts = reference.CommentCounts;
            m_nFromCommentCounts = reference.FromCommentCounts;
            m_nToCommentCounts = reference.ToCommentCounts;
            // 平均分
            m_decAverageMarks = reference.AverageMarks;
            m_decFromAverageMarks = reference.FromAverageMarks;
            m_decToAverageMarks = reference.ToAverageMarks;
            // 出题人
            m_strMakeMan = reference.MakeMan;
            // 自传播统计
            m_nSelfPropagation = reference.SelfPropagation;
            m_nFromSelfPropagation = reference.FromSelfPropagation;
            m_nToSelfPropagation = reference.ToSelfPropagation;
            // 是否推荐 1-未推，2-已推荐
            m_IsRecommend = reference.IsRecommend;
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            m_SAuditStatus = reference.SAuditStatus;
            // 学校审核时间
            m_SAuditDate = reference.SAuditDate;
            // The school-audit date bounds are copied alongside SAuditDate, so a clone keeps any
            // range a caller has set on the original.
            m_FromSAuditDate = reference.FromSAuditDate;
            m_ToSAuditDate = reference.ToSAuditDate;
            // 学校审核人编码
            m_strSAuditorCode = reference.SAuditorCode;
            // 学校召回数据范围内标识 1-是，2-否
            m_IsSchoolQues = reference.IsSchoolQues;
            // 区审题超出校本范围标识 1-是，2-否
            m_IsDistrictQues = reference.IsDistrictQues;
            // 出题时间
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            // 下载积分
            m_nDownloadIntegration = reference.DownloadIntegration;
            // The DownloadIntegration bounds copy as plain ints. A source holding int.MinValue
            // produces a copy holding int.MinValue, not 0.
            m_nFromDownloadIntegration = reference.FromDownloadIntegration;
            m_nToDownloadIntegration = reference.ToDownloadIntegration;
            // 试题来源 1-自研，2-引进
            m_QuestionSource = reference.QuestionSource;
            // 标识 1-是，2-否
            m_IsFail = reference.IsFail;
            // 最近编辑人
            m_strEditMan = reference.EditMan;
            // 最近编辑时间
            m_EditTime = reference.EditTime;
            // The edit-time bounds are the last pair copied. Remark follows as the final field,
            // matching the order of every save and load routine.
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // 备注
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TBrQuestionInfo"/> class.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		protected TBrQuestionInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

        #region Public Property

        /// <summary>
        /// 题目编码 
        /// </summary>
        public string	QuestionCode 
        { 
            // Returns the stored field as is. It can be null after a copy of a null reference, or
            // after a load path that assigned null directly.
            get { return m_strQuestionCode; }
            // Trim removes leading and trailing white space before storing, so "  Q-17 " is kept
            // as "Q-17". A null value throws NullReferenceException because Trim is called on it,
            // so callers must pass at least string.Empty.
            set { m_strQuestionCode = value.Trim(); }
        }
        /// <summary>
        /// 题目主题 
        /// </summary>
        public string	QuestionTopic 
        { 
            get { return m_strQuestionTopic; }
            // Same trimming rule as QuestionCode; an all-space topic becomes string.Empty rather
            // than being rejected.
            set { m_strQuestionTopic = value.Trim(); }
        }
        /// <summary>
        /// 展示内容 
        /// </summary>
        public string	DisplayContent 
        { 
            get { return m_strDisplayContent; }
            // Trim also strips line breaks and tabs at both ends. Display content that starts with
            // an indented line or ends with a blank line loses them, while inner white space stays
            // untouched.
            set { m_strDisplayContent = value.Trim(); }
        }
        /// <summary>
        /// 题目内容(文本格式的题干) 
        /// </summary>
        public string	QuestionContent 
        { 
            get { return m_strQuestionContent; }
            // Only the ends of the text body are trimmed; the setter does no length or format
            // check on the content itself.
            set { m_strQuestionContent = value.Trim(); }
        }
        /// <summary>
        /// 题目素材(题干图片) 
        /// </summary>
        public string	QuestionPicture 
        { 
            get { return m_strQuestionPicture; }
            // The picture value is trimmed at the ends only. An empty string after trimming is
            // accepted, since the setter does no other validation.
            set { m_strQuestionPicture = value.Trim(); }
        }
        /// <summary>
        /// 题目类型 
        /// </summary>
        public CoEnumerateInteger	QuestionType 
        { 
            get { return m_QuestionType; }
            // Setters of enum-typed properties store the value unchanged with no range check, so
            // any CoEnumerateInteger value, including Unknown, can be assigned.
            set { m_QuestionType = value; }
        }
        /// <summary>
        /// 使用范围 
        /// </summary>
        public CoEnumerateInteger	Scope 
        { 
            get { return m_Scope; }
            set { m_Scope = value; }
        }
        /// <summary>
        /// 学段 
        /// </summary>
        public CoEnumerateInteger	SchoolStage 
        { 
            get { return m_SchoolStage; }
            set { m_SchoolStage = value; }
        }
        /// <summary>
        /// 学科编码 
        /// </summary>
        public string	SubjectCode 
        { 
            get { return m_strSubjectCode; }
            // Because the setter trims, a code assigned as "MATH " compares equal to "MATH"
            // afterwards. A code loaded directly into the field skips this and keeps any spaces.
            set { m_strSubjectCode = value.Trim(); }
        }
        /// <summary>
        /// 内容分类编码 
        /// </summary>
        public string	SubjectContentID 
        { 
            get { return m_strSubjectContentID; }
            set { m_strSubjectContentID = value.Trim(); }
        }
        /// <summary>
        /// 课程编码 
        /// </summary>
        public string	CourseCode 
        { 
            get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
        }
        /// <summary>
        /// 教材版本负责人编码 
        /// </summary>
        public string	TeachingMaterialsCode 
        { 
            get { return m_strTeachingMaterialsCode; }
            // Trimmed like the other codes. No lookup confirms that the code exists, and nothing
            // ties it to ChapterCode.
            set { m_strTeachingMaterialsCode = value.Trim(); }
        }
        /// <summary>
        /// 教材版本章节编码 
        /// </summary>
        public string	ChapterCode 
        { 
            get { return m_strChapterCode; }
            set { m_strChapterCode = value.Trim(); }
        }
        /// <summary>
        /// 难度编码 
        /// </summary>
        public CoEnumerateInteger	DifficultyCode 
        { 
            get { return m_DifficultyCode; }
            // DifficultyCode and DifficultyCoefficient are set independently. Assigning one never
            // recomputes the other.
            set { m_DifficultyCode = value; }
        }
        /// <summary>
        /// 难度系数 
        /// </summary>
        public decimal	DifficultyCoefficient 
        { 
            get { return m_decDifficultyCoefficient; }
            // No clamping: any decimal, including negatives or decimal.MinValue, is stored exactly
            // as given.
            set { m_decDifficultyCoefficient = value; }
        }
        /// <summary>
        /// 难度系数 
        /// </summary>
        public decimal	FromDifficultyCoefficient 
        { 
            get { return m_decFromDifficultyCoefficient; }
            // The From bound for the coefficient has its own setter with no check against
            // ToDifficultyCoefficient.
            set { m_decFromDifficultyCoefficient = value; }
        }
        /// <summary>
        /// 难度系数 
        /// </summary>
        public decimal	ToDifficultyCoefficient 
        { 
            get { return m_decToDifficultyCoefficient; }
            set { m_decToDifficultyCoefficient = value; }
        }
        /// <summary>
        /// 预计作答时长(单位:秒) 
        /// </summary>
        public int	EstimationTime 
        { 
            get { return m_nEstimationTime; }
            // Any int is accepted, including negative durations.
            set { m_nEstimationTime = value; }
        }
        /// <summary>
        /// 预计作答时长(单位:秒) 
        /// </summary>
        public int	FromEstimationTime 
        { 
            get { return m_nFromEstimationTime; }
            set { m_nFromEstimationTime = value; }
        }
        /// <summary>
        /// 预计作答时长(单位:秒) 
        /// </summary>
        public int	ToEstimationTime 
        { 
            get { return m_nToEstimationTime; }
            set { m_nToEstimationTime = value; }
        }
        /// <summary>
        /// 答案解析 
        /// </summary>
        public string	QuestionAnswer 
        { 
            get { return m_strQuestionAnswer; }
            // The answer text is trimmed at both ends like the question content. Leading blank
            // lines in an answer are removed on assignment.
            set { m_strQuestionAnswer = value.Trim(); }
        }
        /// <summary>
        /// 主观题标识(1-是,2-否) 
        /// </summary>
        public CoBooleanType	IsMaster 
        { 
            get { return m_IsMaster; }
            // CoBooleanType is not System.Boolean. It has at least an Unknown member, the state
            // after default construction, so code testing this flag has a case beyond yes and no.
            set { m_IsMaster = value; }
        }
        /// <summary>
        /// 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单) 
        /// </summary>
        public CoEnumerateInteger	State 
        { 
            get { return m_State; }
            // Setting State does not touch AuditDate, UnitType, UnitCode or AuditorCode. Keeping
            // the audit fields consistent with a state change is left to the caller.
            set { m_State = value; }
        }
        /// <summary>
        /// 审核人类型 
        /// </summary>
        public CoEnumerateInteger	UnitType 
        { 
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }
        /// <summary>
        /// 审核机构编码 
        /// </summary>
        public string	UnitCode 
        { 
            get { return m_strUnitCode; }
            // Trimmed like other codes; an empty string is a valid stored value.
            set { m_strUnitCode = value.Trim(); }
        }
        /// <summary>
        /// 操作人编码 
        /// </summary>
        public string	AuditorCode 
        { 
            get { return m_strAuditorCode; }
            set { m_strAuditorCode = value.Trim(); }
        }
        /// <summary>
        /// 最近审核处理时间 
        /// </summary>
        public DateTime	AuditDate 
        { 
            get { return m_AuditDate; }
            // The setter keeps the DateTime exactly, including its Kind, so local and UTC values
            // are not normalised here.
            set { m_AuditDate = value; }
        }
        /// <summary>
        /// 最近审核处理时间 
        /// </summary>
        public DateTime	FromAuditDate 
        { 
            get { return m_FromAuditDate; }
            // Stored without comparison to AuditDate or ToAuditDate.
            set { m_FromAuditDate = value; }
        }
        /// <summary>
        /// 最近审核处理时间 
        /// </summary>
        public DateTime	ToAuditDate 
        { 
            get { return m_ToAuditDate; }
            set { m_ToAuditDate = value; }
        }
        /// <summary>
        /// 点击统计 
        /// </summary>
        public int	ClickCounts 
        { 
            get { return m_nClickCounts; }
            // There is no increment helper here, so a caller must read, add and set. On a fresh
            // instance that read yields int.MinValue, so adding 1 gives -2147483647, not 1.
            set { m_nClickCounts = value; }
        }
        /// <summary>
        /// 点击统计 
        /// </summary>
        public int	FromClickCounts 
        { 
            get { return m_nFromClickCounts; }
            set { m_nFromClickCounts = value; }
        }
        /// <summary>
        /// 点击统计 
        /// </summary>
        public int	ToClickCounts 
        { 
            get { return m_nToClickCounts; }
            set { m_nToClickCounts = value; }
        }
        /// <summary>
        /// 解析点击统计 
        /// </summary>
        public int	AnalyticCounts 
        { 
            get { return m_nAnalyticCounts; }
            // Same read-add-set pattern as ClickCounts applies, with the same int.MinValue start.
            set { m_nAnalyticCounts = value; }
        }
        /// <summary>
        /// 解析点击统计 
        /// </summary>
        public int	FromAnalyticCounts 
        { 
            get { return m_nFromAnalyticCounts; }
            set { m_nFromAnalyticCounts = value; }
        }
        /// <summary>
        /// 解析点击统计 
        /// </summary>
        public int	ToAnalyticCounts 
        { 
            get { return m_nToAnalyticCounts; }
            set { m_nToAnalyticCounts = value; }
        }
        /// <summary>
        /// 试题加入试卷统计 
        /// </summary>
        public int	DownloadCounts 
        { 
            get { return m_nDownloadCounts; }
            // Stores any int. The class keeps no relation between this count and
            // DownloadIntegration.
            set { m_nDownloadCounts = value; }
        }
        /// <summary>
        /// 试题加入试卷统计 
        /// </summary>
        public int	FromDownloadCounts 
        { 
            get { return m_nFromDownloadCounts; }
            set { m_nFromDownloadCounts = value; }
        }
        /// <summary>
        /// 试题加入试卷统计 
        /// </summary>
        public int	ToDownloadCounts 
        { 
            get { return m_nToDownloadCounts; }
            set { m_nToDownloadCounts = value; }
        }
        /// <summary>
        /// 试题评论数 
        /// </summary>
        public int	CommentCounts 
        { 
            get { return m_nCommentCounts; }
            // Stored as given, never computed from any collection of comments held by this object.
            set { m_nCommentCounts = value; }
        }
        /// <summary>
        /// 试题评论数 
        /// </summary>
        public int	FromCommentCounts 
        { 
            get { return m_nFromCommentCounts; }
            set { m_nFromCommentCounts = value; }
        }
        /// <summary>
        /// 试题评论数 
        /// </summary>
        public int	ToCommentCounts 
        { 
            get { return m_nToCommentCounts; }
            set { m_nToCommentCounts = value; }
        }
        /// <summary>
        /// 平均分 
        /// </summary>
        public decimal	AverageMarks 
        { 
            get { return m_decAverageMarks; }
            // Stored as given; the class never computes this average from other fields.
            set { m_decAverageMarks = value; }
        }
        /// <summary>
        /// 平均分 
        /// </summary>
        public decimal	FromAverageMarks 
        { 
            get { return m_decFromAverageMarks; }
            set { m_decFromAverageMarks = value; }
        }
        /// <summary>
        /// 平均分 
        /// </summary>
        public decimal	ToAverageMarks 
        { 
            get { return m_decToAverageMarks; }
            set { m_decToAverageMarks = value; }
        }
        /// <summary>
        /// 出题人 
        /// </summary>
        public string	MakeMan 
        { 
            get { return m_strMakeMan; }
            // MakeMan is trimmed on assignment; it is a plain string with no link to MakeTime.
            set { m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 自传播统计 
        /// </summary>
        public int	SelfPropagation 
        { 
            get { return m_nSelfPropagation; }
            // Plain int storage; the bounds below are not consulted.
            set { m_nSelfPropagation = value; }
        }
        /// <summary>
        /// 自传播统计 
        /// </summary>
        public int	FromSelfPropagation 
        { 
            get { return m_nFromSelfPropagation; }
            set { m_nFromSelfPropagation = value; }
        }
        /// <summary>
        /// 自传播统计 
        /// </summary>
        public int	ToSelfPropagation 
        { 
            get { return m_nToSelfPropagation; }
            set { m_nToSelfPropagation = value; }
        }
        /// <summary>
        /// 是否推荐 1-未推，2-已推荐 
        /// </summary>
        public CoBooleanType	IsRecommend 
        { 
            get { return m_IsRecommend; }
            // Another CoBooleanType, so Unknown remains possible alongside the two coded states.
            set { m_IsRecommend = value; }
        }
        /// <summary>
        /// 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过 
        /// </summary>
        public CoEnumerateInteger	SAuditStatus 
        { 
            get { return m_SAuditStatus; }
            // Like State, changing SAuditStatus does not set SAuditDate or SAuditorCode; those are
            // assigned separately.
            set { m_SAuditStatus = value; }
        }
        /// <summary>
        /// 学校审核时间 
        /// </summary>
        public DateTime	SAuditDate 
        { 
            get { return m_SAuditDate; }
            // Kept exactly as given, Kind included.
            set { m_SAuditDate = value; }
        }
        /// <summary>
        /// 学校审核时间 
        /// </summary>
        public DateTime	FromSAuditDate 
        { 
            get { return m_FromSAuditDate; }
            set { m_FromSAuditDate = value; }
        }
        /// <summary>
        /// 学校审核时间 
        /// </summary>
        public DateTime	ToSAuditDate 
        { 
            get { return m_ToSAuditDate; }
            set { m_ToSAuditDate = value; }
        }
        /// <summary>
        /// 学校审核人编码 
        /// </summary>
        public string	SAuditorCode 
        { 
            get { return m_strSAuditorCode; }
            // Trimmed on assignment; unrelated to AuditorCode, which belongs to the other audit
            // path.
            set { m_strSAuditorCode = value.Trim(); }
        }
        /// <summary>
        /// 学校召回数据范围内标识 1-是，2-否 
        /// </summary>
        public CoBooleanType	IsSchoolQues 
        { 
            get { return m_IsSchoolQues; }
            // IsSchoolQues and IsDistrictQues are independent flags. Nothing stops both from
            // holding the same coded value at once.
            set { m_IsSchoolQues = value; }
        }
        /// <summary>
        /// 区审题超出校本范围标识 1-是，2-否 
        /// </summary>
        public CoBooleanType	IsDistrictQues 
        { 
            get { return m_IsDistrictQues; }
            // Stored unchanged with no cross-check against IsSchoolQues.
            set { m_IsDistrictQues = value; }
        }
        /// <summary>
        /// 出题时间 
        /// </summary>
        public DateTime	MakeTime 
        { 
            get { return m_MakeTime; }
            // MakeTime is not set automatically at construction beyond DateTime.MinValue; callers
            // assign it.
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// 出题时间 
        /// </summary>
        public DateTime	FromMakeTime 
        { 
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// 出题时间 
        /// </summary>
        public DateTime	ToMakeTime 
        { 
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 下载积分 
        /// </summary>
        public int	DownloadIntegration 
        { 
            get { return m_nDownloadIntegration; }
            // Any int is accepted, negative included.
            set { m_nDownloadIntegration = value; }
        }
        /// <summary>
        /// 下载积分 
        /// </summary>
        public int	FromDownloadIntegration 
        { 
            get { return m_nFromDownloadIntegration; }
            set { m_nFromDownloadIntegration = value; }
        }
        /// <summary>
        /// 下载积分 
        /// </summary>
        public int	ToDownloadIntegration 
        { 
            get { return m_nToDownloadIntegration; }
            set { m_nToDownloadIntegration = value; }
        }
        /// <summary>
        /// 试题来源 1-自研，2-引进 
        /// </summary>
        public CoEnumerateInteger	QuestionSource 
        { 
            get { return m_QuestionSource; }
            // Stored unchanged; no check against the coded values in the field comment.
            set { m_QuestionSource = value; }
        }
        /// <summary>
        /// 标识 1-是，2-否 
        /// </summary>
        public CoBooleanType	IsFail 
        { 
            get { return m_IsFail; }
            // Another CoBooleanType flag with Unknown as its starting state.
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 最近编辑人 
        /// </summary>
        public string	EditMan 
        { 
            get { return m_strEditMan; }
            // EditMan and EditTime are separate properties. Neither setter updates the other, so
            // recording an edit means assigning both.
            set { m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 最近编辑时间 
        /// </summary>
        public DateTime	EditTime 
        { 
            get { return m_EditTime; }
            // Stored exactly as given; the class never stamps the current time itself.
            set { m_EditTime = value; }
        }
        /// <summary>
        /// 最近编辑时间 
        /// </summary>
        public DateTime	FromEditTime 
        { 
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// 最近编辑时间 
        /// </summary>
        public DateTime	ToEditTime 
        { 
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注 
        /// </summary>
        public string	Remark 
        { 
            get { return m_strRemark; }
            // Remark is the last property. It is trimmed like every other string property.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        /// <summary>
        /// 从对象序列中到处数据
        /// </summary>
        /// <param name="info">序列化信息集</param>
        /// <param name="context">流信息集</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
            // 题目编码
            m_strQuestionCode = info.GetString("QuestionCode");
            // 题目主题
            m_strQuestionTopic = info.GetString("QuestionTopic");
            // 展示内容
            m_strDisplayContent = info.GetString("DisplayContent");
            // 题目内容(文本格式的题干)
            m_strQuestionContent = info.GetString("QuestionContent");
            // 题目素材(题干图片)
            m_strQuestionPicture = info.GetString("QuestionPicture");
            // 题目类型
            m_QuestionType = (CoEnumerateInteger)info.GetValue("QuestionType", typeof(CoEnumerateInteger));
            // 使用范围
            m_Scope = (CoEnumerateInteger)info.GetValue("Scope", typeof(CoEnumerateInteger));
            // 学段
            m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
            // 学科编码
            m_strSubjectCode = info.GetString("SubjectCode");
            // 内容分类编码
            m_strSubjectContentID = info.GetString("SubjectContentID");
            // 课程编码
            m_strCourseCode = info.GetString("CourseCode");
            // 教材版本负责人编码
            m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
            // 教材版本章节编码
            m_strChapterCode = info.GetString("ChapterCode");
            // 难度编码
            m_DifficultyCode = (CoEnumerateInteger)info.GetValue("DifficultyCode", typeof(CoEnumerateInteger));
            // 难度系数
            m_decDifficultyCoefficient = info.GetDecimal("DifficultyCoefficient");
            // Each Get call looks up its key by name and throws SerializationException when the
            // payload has no entry with that name, so every key Serialize writes must be present.
            // Lookup is by name, so the order of these lines does not matter here, unlike the XML
            // pair.
            m_decFromDifficultyCoefficient = info.GetDecimal("FromDifficultyCoefficient");
            m_decToDifficultyCoefficient = info.GetDecimal("ToDifficultyCoefficient");
            // 预计作答时长(单位:秒)
            m_nEstimationTime = info.GetInt32("EstimationTime");
            // Values are assigned to fields directly, bypassing the setters. Strings from the
            // payload are not trimmed, and a null string is accepted without the
            // NullReferenceException the setters would raise.
            m_nFromEstimationTime = info.GetInt32("FromEstimationTime");
            m_nToEstimationTime = info.GetInt32("ToEstimationTime");
            // 答案解析
            m_strQuestionAnswer = info.GetString("QuestionAnswer");
            // 主观题标识(1-是,2-否)
            m_IsMaster = (CoBooleanType)info.GetValue("IsMaster", typeof(CoBooleanType));
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            m_State = (CoEnumerateInteger)info.GetValue("State", typeof(CoEnumerateInteger));
            // 审核人类型
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            // 审核机构编码
            m_strUnitCode = info.GetString("UnitCode");
            // 操作人编码
            m_strAuditorCode = info.GetString("AuditorCode");
            // 最近审核处理时间
            m_AuditDate = info.GetDateTime("AuditDate");
            // FromAuditDate and ToAuditDate are read back even though the default constructor
            // leaves them unassigned. A round trip of a fresh instance restores DateTime.MinValue
            // for both.
            m_FromAuditDate = info.GetDateTime("FromAuditDate");
            m_ToAuditDate = info.GetDateTime("ToAuditDate");
            // 点击统计
            m_nClickCounts = info.GetInt32("ClickCounts");
            m_nFromClickCounts = info.GetInt32("FromClickCounts");
            m_nToClickCounts = info.GetInt32("ToClickCounts");
            // 解析点击统计
            m_nAnalyticCounts = info.GetInt32("AnalyticCounts");
            // GetInt32 converts through the payload's formatter converter if the stored value is
            // not already an Int32. Serialize records these as Int32, so no conversion occurs for
            // its own output.
            m_nFromAnalyticCounts = info.GetInt32("FromAnalyticCounts");
            m_nToAnalyticCounts = info.GetInt32("ToAnalyticCounts");
            // 试题加入试卷统计
            m_nDownloadCounts = info.GetInt32("DownloadCounts");
            m_nFromDownloadCounts = info.GetInt32("FromDownloadCounts");
            m_nToDownloadCounts = info.GetInt32("ToDownloadCounts");
            // 试题评论数
            m_nCommentCounts = info.GetInt32("CommentCounts");
            m_nFromCommentCounts = info.GetInt32("FromCommentCounts");
            m_nToCommentCounts = info.GetInt32("ToCommentCounts");
            // 平均分
            m_decAverageMarks = info.GetDecimal("AverageMarks");
            // AverageMarks bounds come back as decimals with their scale intact, so 85.50 reads
            // back as 85.50.
            m_decFromAverageMarks = info.GetDecimal("FromAverageMarks");
            m_decToAverageMarks = info.GetDecimal("ToAverageMarks");
            // 出题人
            m_strMakeMan = info.GetString("MakeMan");
            // 自传播统计
            m_nSelfPropagation = info.GetInt32("SelfPropagation");
            // Self-propagation bounds are read in the same way; an int.MinValue written earlier
            // reads back as int.MinValue.
            m_nFromSelfPropagation = info.GetInt32("FromSelfPropagation");
            m_nToSelfPropagation = info.GetInt32("ToSelfPropagation");
            // 是否推荐 1-未推，2-已推荐
            m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            m_SAuditStatus = (CoEnumerateInteger)info.GetValue("SAuditStatus", typeof(CoEnumerateInteger));
            // 学校审核时间
            m_SAuditDate = info.GetDateTime("SAuditDate");
            // School-audit date bounds are restored even when they were never assigned before
            // saving.
            m_FromSAuditDate = info.GetDateTime("FromSAuditDate");
            m_ToSAuditDate = info.GetDateTime("ToSAuditDate");
            // 学校审核人编码
            m_strSAuditorCode = info.GetString("SAuditorCode");
            // 学校召回数据范围内标识 1-是，2-否
            m_IsSchoolQues = (CoBooleanType)info.GetValue("IsSchoolQues", typeof(CoBooleanType));
            // 区审题超出校本范围标识 1-是，2-否
            m_IsDistrictQues = (CoBooleanType)info.GetValue("IsDistrictQues", typeof(CoBooleanType));
            // 出题时间
            m_MakeTime = info.GetDateTime("MakeTime");
            // MakeTime bounds follow the same key-based read; their position among these lines has
            // no effect.
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            // 下载积分
            m_nDownloadIntegration = info.GetInt32("DownloadIntegration");
            // DownloadIntegration values are read by name, so payload order does not need to match
            // the field order.
            m_nFromDownloadIntegration = info.GetInt32("FromDownloadIntegration");
            m_nToDownloadIntegration = info.GetInt32("ToDownloadIntegration");
            // 试题来源 1-自研，2-引进
            m_QuestionSource = (CoEnumerateInteger)info.GetValue("QuestionSource", typeof(CoEnumerateInteger));
            // 标识 1-是，2-否
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            // 最近编辑人
            m_strEditMan = info.GetString("EditMan");
            // 最近编辑时间
            m_EditTime = info.GetDateTime("EditTime");
            // EditTime bounds are the last date keys read; Remark then completes the object.
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // 备注
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 添加数据对象对象序列
        /// </summary>
        /// <param name="info">序列化信息集</param>
        /// <param name="context">流信息集</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
            // 题目编码
            info.AddValue("QuestionCode", m_strQuestionCode, typeof(System.String));
            // 题目主题
            info.AddValue("QuestionTopic", m_strQuestionTopic, typeof(System.String));
            // 展示内容
            info.AddValue("DisplayContent", m_strDisplayContent, typeof(System.String));
            // 题目内容(文本格式的题干)
            info.AddValue("QuestionContent", m_strQuestionContent, typeof(System.String));
            // 题目素材(题干图片)
            info.AddValue("QuestionPicture", m_strQuestionPicture, typeof(System.String));
            // 题目类型
            info.AddValue("QuestionType", m_QuestionType, typeof(CoEnumerateInteger));
            // 使用范围
            info.AddValue("Scope", m_Scope, typeof(CoEnumerateInteger));
            // 学段
            info.AddValue("SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger));
            // 学科编码
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(System.String));
            // 内容分类编码
            info.AddValue("SubjectContentID", m_strSubjectContentID, typeof(System.String));
            // 课程编码
            info.AddValue("CourseCode", m_strCourseCode, typeof(System.String));
            // 教材版本负责人编码
            info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(System.String));
            // 教材版本章节编码
            info.AddValue("ChapterCode", m_strChapterCode, typeof(System.String));
            // 难度编码
            info.AddValue("DifficultyCode", m_DifficultyCode, typeof(CoEnumerateInteger));
            // 难度系数
            info.AddValue("DifficultyCoefficient", m_decDifficultyCoefficient, typeof(System.Decimal));
            // Each AddValue passes an explicit type, so the payload records Decimal for these
            // bounds. The key strings are the only link to Deserialize, and renaming one side
            // without the other makes Deserialize throw for that key.
            info.AddValue("FromDifficultyCoefficient", m_decFromDifficultyCoefficient, typeof(System.Decimal));
            info.AddValue("ToDifficultyCoefficient", m_decToDifficultyCoefficient, typeof(System.Decimal));
            // 预计作答时长(单位:秒)
            info.AddValue("EstimationTime", m_nEstimationTime, typeof(System.Int32));
            // Raw field values are written, including int.MinValue starting values. A deserialized
            // object therefore reproduces the initial state exactly rather than turning it into
            // zeros.
            info.AddValue("FromEstimationTime", m_nFromEstimationTime, typeof(System.Int32));
            info.AddValue("ToEstimationTime", m_nToEstimationTime, typeof(System.Int32));
            // 答案解析
            info.AddValue("QuestionAnswer", m_strQuestionAnswer, typeof(System.String));
            // 主观题标识(1-是,2-否)
            info.AddValue("IsMaster", m_IsMaster, typeof(CoBooleanType));
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            info.AddValue("State", m_State, typeof(CoEnumerateInteger));
            // 审核人类型
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            // 审核机构编码
            info.AddValue("UnitCode", m_strUnitCode, typeof(System.String));
            // 操作人编码
            info.AddValue("AuditorCode", m_strAuditorCode, typeof(System.String));
            // 最近审核处理时间
            info.AddValue("AuditDate", m_AuditDate, typeof(System.DateTime));
            // The audit-date bounds are written even when never assigned, as DateTime.MinValue.
            info.AddValue("FromAuditDate", m_FromAuditDate, typeof(System.DateTime));
            info.AddValue("ToAuditDate", m_ToAuditDate, typeof(System.DateTime));
            // 点击统计
            info.AddValue("ClickCounts", m_nClickCounts, typeof(System.Int32));
            // Click bounds use Int32 keys named after their properties, matching the GetInt32
            // calls in Deserialize.
            info.AddValue("FromClickCounts", m_nFromClickCounts, typeof(System.Int32));
            info.AddValue("ToClickCounts", m_nToClickCounts, typeof(System.Int32));
            // 解析点击统计
            info.AddValue("AnalyticCounts", m_nAnalyticCounts, typeof(System.Int32));
            info.AddValue("FromAnalyticCounts", m_nFromAnalyticCounts, typeof(System.Int32));
            info.AddValue("ToAnalyticCounts", m_nToAnalyticCounts, typeof(System.Int32));
            // 试题加入试卷统计
            info.AddValue("DownloadCounts", m_nDownloadCounts, typeof(System.Int32));
            info.AddValue("FromDownloadCounts", m_nFromDownloadCounts, typeof(System.Int32));
            info.AddValue("ToDownloadCounts", m_nToDownloadCounts, typeof(System.Int32));
            // 试题评论数
            info.AddValue("CommentCounts", m_nCommentCounts, typeof(System.Int32));
            info.AddValue("FromCommentCounts", m_nFromCommentCounts, typeof(System.Int32));
            info.AddValue("ToCommentCounts", m_nToCommentCounts, typeof(System.Int32));
            // 平均分
            info.AddValue("AverageMarks", m_decAverageMarks, typeof(System.Decimal));
            // AverageMarks bounds are written as Decimal, matching GetDecimal on the read side.
            info.AddValue("FromAverageMarks", m_decFromAverageMarks, typeof(System.Decimal));
            info.AddValue("ToAverageMarks", m_decToAverageMarks, typeof(System.Decimal));
            // 出题人
            info.AddValue("MakeMan", m_strMakeMan, typeof(System.String));
            // 自传播统计
            info.AddValue("SelfPropagation", m_nSelfPropagation, typeof(System.Int32));
            info.AddValue("FromSelfPropagation", m_nFromSelfPropagation, typeof(System.Int32));
            info.AddValue("ToSelfPropagation", m_nToSelfPropagation, typeof(System.Int32));
            // 是否推荐 1-未推，2-已推荐
            info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            info.AddValue("SAuditStatus", m_SAuditStatus, typeof(CoEnumerateInteger));
            // 学校审核时间
            info.AddValue("SAuditDate", m_SAuditDate, typeof(System.DateTime));
            // School-audit date bounds are written next to SAuditDate, under their own keys.
            info.AddValue("FromSAuditDate", m_FromSAuditDate, typeof(System.DateTime));
            info.AddValue("ToSAuditDate", m_ToSAuditDate, typeof(System.DateTime));
            // 学校审核人编码
            info.AddValue("SAuditorCode", m_strSAuditorCode, typeof(System.String));
            // 学校召回数据范围内标识 1-是，2-否
            info.AddValue("IsSchoolQues", m_IsSchoolQues, typeof(CoBooleanType));
            // 区审题超出校本范围标识 1-是，2-否
            info.AddValue("IsDistrictQues", m_IsDistrictQues, typeof(CoBooleanType));
            // 出题时间
            info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
            // MakeTime bounds are written with DateTime type; Deserialize reads them back with
            // GetDateTime.
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
            // 下载积分
            info.AddValue("DownloadIntegration", m_nDownloadIntegration, typeof(System.Int32));
            // DownloadIntegration bounds are written as Int32.
            info.AddValue("FromDownloadIntegration", m_nFromDownloadIntegration, typeof(System.Int32));
            info.AddValue("ToDownloadIntegration", m_nToDownloadIntegration, typeof(System.Int32));
            // 试题来源 1-自研，2-引进
            info.AddValue("QuestionSource", m_QuestionSource, typeof(CoEnumerateInteger));
            // 标识 1-是，2-否
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            // 最近编辑人
            info.AddValue("EditMan", m_strEditMan, typeof(System.String));
            // 最近编辑时间
            info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
            // The edit-time bounds are the last DateTime keys; Remark is written after them.
            info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
            // 备注
            info.AddValue("Remark", m_strRemark, typeof(System.String));
        }

        /// <summary>
        /// 从Xml元素中载入数据对象
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // 题目编码
            XmlSerializer xmlQuestionCode = new XmlSerializer(typeof(System.String));
            // XmlDeserialize is positional. Each XmlSerializer reads the next element from the
            // reader with no field name involved, and every string field uses the same root
            // element, so this sequence must match XmlSerialize line for line. Swapping two fields
            // of the same type would silently exchange their values.
            m_strQuestionCode = ((System.String)(xmlQuestionCode.Deserialize(reader)));
            // 题目主题
            XmlSerializer xmlQuestionTopic = new XmlSerializer(typeof(System.String));
            m_strQuestionTopic = ((System.String)(xmlQuestionTopic.Deserialize(reader)));
            // 展示内容
            XmlSerializer xmlDisplayContent = new XmlSerializer(typeof(System.String));
            m_strDisplayContent = ((System.String)(xmlDisplayContent.Deserialize(reader)));
            // 题目内容(文本格式的题干)
            XmlSerializer xmlQuestionContent = new XmlSerializer(typeof(System.String));
            m_strQuestionContent = ((System.String)(xmlQuestionContent.Deserialize(reader)));
            // 题目素材(题干图片)
            XmlSerializer xmlQuestionPicture = new XmlSerializer(typeof(System.String));
            m_strQuestionPicture = ((System.String)(xmlQuestionPicture.Deserialize(reader)));
            // 题目类型
            XmlSerializer xmlQuestionType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_QuestionType = ((CoEnumerateInteger)(xmlQuestionType.Deserialize(reader)));
            // 使用范围
            XmlSerializer xmlScope = new XmlSerializer(typeof(CoEnumerateInteger));
            m_Scope = ((CoEnumerateInteger)(xmlScope.Deserialize(reader)));
            // 学段
            XmlSerializer xmlSchoolStage = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SchoolStage = ((CoEnumerateInteger)(xmlSchoolStage.Deserialize(reader)));
            // 学科编码
            XmlSerializer xmlSubjectCode = new XmlSerializer(typeof(System.String));
            m_strSubjectCode = ((System.String)(xmlSubjectCode.Deserialize(reader)));
            // 内容分类编码
            XmlSerializer xmlSubjectContentID = new XmlSerializer(typeof(System.String));
            m_strSubjectContentID = ((System.String)(xmlSubjectContentID.Deserialize(reader)));
            // 课程编码
            XmlSerializer xmlCourseCode = new XmlSerializer(typeof(System.String));
            m_strCourseCode = ((System.String)(xmlCourseCode.Deserialize(reader)));
            // 教材版本负责人编码
            XmlSerializer xmlTeachingMaterialsCode = new XmlSerializer(typeof(System.String));
            m_strTeachingMaterialsCode = ((System.String)(xmlTeachingMaterialsCode.Deserialize(reader)));
            // 教材版本章节编码
            XmlSerializer xmlChapterCode = new XmlSerializer(typeof(System.String));
            m_strChapterCode = ((System.String)(xmlChapterCode.Deserialize(reader)));
            // 难度编码
            XmlSerializer xmlDifficultyCode = new XmlSerializer(typeof(CoEnumerateInteger));
            m_DifficultyCode = ((CoEnumerateInteger)(xmlDifficultyCode.Deserialize(reader)));
            // 难度系数
            XmlSerializer xmlDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            // Decimal values use a decimal root element. If a string field were moved into this
            // position, the reader would meet a string element and Deserialize would throw
            // InvalidOperationException.
            m_decDifficultyCoefficient = ((System.Decimal)(xmlDifficultyCoefficient.Deserialize(reader)));
            XmlSerializer xmlFromDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            m_decFromDifficultyCoefficient = ((System.Decimal)(xmlFromDifficultyCoefficient.Deserialize(reader)));
            XmlSerializer xmlToDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            m_decToDifficultyCoefficient = ((System.Decimal)(xmlToDifficultyCoefficient.Deserialize(reader)));
            // 预计作答时长(单位:秒)
            XmlSerializer xmlEstimationTime = new XmlSerializer(typeof(System.Int32));
            // Int32 fields use the int root element; the three estimation values are told apart
            // only by their order.
            m_nEstimationTime = ((System.Int32)(xmlEstimationTime.Deserialize(reader)));
            XmlSerializer xmlFromEstimationTime = new XmlSerializer(typeof(System.Int32));
            m_nFromEstimationTime = ((System.Int32)(xmlFromEstimationTime.Deserialize(reader)));
            XmlSerializer xmlToEstimationTime = new XmlSerializer(typeof(System.Int32));
            m_nToEstimationTime = ((System.Int32)(xmlToEstimationTime.Deserialize(reader)));
            // 答案解析
            XmlSerializer xmlQuestionAnswer = new XmlSerializer(typeof(System.String));
            m_strQuestionAnswer = ((System.String)(xmlQuestionAnswer.Deserialize(reader)));
            // 主观题标识(1-是,2-否)
            XmlSerializer xmlIsMaster = new XmlSerializer(typeof(CoBooleanType));
            m_IsMaster = ((CoBooleanType)(xmlIsMaster.Deserialize(reader)));
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            XmlSerializer xmlState = new XmlSerializer(typeof(CoEnumerateInteger));
            m_State = ((CoEnumerateInteger)(xmlState.Deserialize(reader)));
            // 审核人类型
            XmlSerializer xmlUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = ((CoEnumerateInteger)(xmlUnitType.Deserialize(reader)));
            // 审核机构编码
            XmlSerializer xmlUnitCode = new XmlSerializer(typeof(System.String));
            m_strUnitCode = ((System.String)(xmlUnitCode.Deserialize(reader)));
            // 操作人编码
            XmlSerializer xmlAuditorCode = new XmlSerializer(typeof(System.String));
            m_strAuditorCode = ((System.String)(xmlAuditorCode.Deserialize(reader)));
            // 最近审核处理时间
            XmlSerializer xmlAuditDate = new XmlSerializer(typeof(System.DateTime));
            // DateTime fields use the dateTime root element; the value, From and To bounds are
            // distinguished only by position.
            m_AuditDate = ((System.DateTime)(xmlAuditDate.Deserialize(reader)));
            XmlSerializer xmlFromAuditDate = new XmlSerializer(typeof(System.DateTime));
            m_FromAuditDate = ((System.DateTime)(xmlFromAuditDate.Deserialize(reader)));
            XmlSerializer xmlToAuditDate = new XmlSerializer(typeof(System.DateTime));
            m_ToAuditDate = ((System.DateTime)(xmlToAuditDate.Deserialize(reader)));
            // 点击统计
            XmlSerializer xmlClickCounts = new XmlSerializer(typeof(System.Int32));
            // Click trio read in value, From, To order, as XmlSerialize writes it.
            m_nClickCounts = ((System.Int32)(xmlClickCounts.Deserialize(reader)));
            XmlSerializer xmlFromClickCounts = new XmlSerializer(typeof(System.Int32));
            m_nFromClickCounts = ((System.Int32)(xmlFromClickCounts.Deserialize(reader)));
            XmlSerializer xmlToClickCounts = new XmlSerializer(typeof(System.Int32));
            m_nToClickCounts = ((System.Int32)(xmlToClickCounts.Deserialize(reader)));
            // 解析点击统计
            XmlSerializer xmlAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            m_nAnalyticCounts = ((System.Int32)(xmlAnalyticCounts.Deserialize(reader)));
            XmlSerializer xmlFromAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            m_nFromAnalyticCounts = ((System.Int32)(xmlFromAnalyticCounts.Deserialize(reader)));
            XmlSerializer xmlToAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            m_nToAnalyticCounts = ((System.Int32)(xmlToAnalyticCounts.Deserialize(reader)));
            // 试题加入试卷统计
            XmlSerializer xmlDownloadCounts = new XmlSerializer(typeof(System.Int32));
            m_nDownloadCounts = ((System.Int32)(xmlDownloadCounts.Deserialize(reader)));
            XmlSerializer xmlFromDownloadCounts = new XmlSerializer(typeof(System.Int32));
            m_nFromDownloadCounts = ((System.Int32)(xmlFromDownloadCounts.Deserialize(reader)));
            XmlSerializer xmlToDownloadCounts = new XmlSerializer(typeof(System.Int32));
            m_nToDownloadCounts = ((System.Int32)(xmlToDownloadCounts.Deserialize(reader)));
            // 试题评论数
            XmlSerializer xmlCommentCounts = new XmlSerializer(typeof(System.Int32));
            m_nCommentCounts = ((System.Int32)(xmlCommentCounts.Deserialize(reader)));
            XmlSerializer xmlFromCommentCounts = new XmlSerializer(typeof(System.Int32));
            m_nFromCommentCounts = ((System.Int32)(xmlFromCommentCounts.Deserialize(reader)));
            XmlSerializer xmlToCommentCounts = new XmlSerializer(typeof(System.Int32));
            m_nToCommentCounts = ((System.Int32)(xmlToCommentCounts.Deserialize(reader)));
            // 平均分
            XmlSerializer xmlAverageMarks = new XmlSerializer(typeof(System.Decimal));
            // AverageMarks trio reads three consecutive decimal elements.
            m_decAverageMarks = ((System.Decimal)(xmlAverageMarks.Deserialize(reader)));
            XmlSerializer xmlFromAverageMarks = new XmlSerializer(typeof(System.Decimal));
            m_decFromAverageMarks = ((System.Decimal)(xmlFromAverageMarks.Deserialize(reader)));
            XmlSerializer xmlToAverageMarks = new XmlSerializer(typeof(System.Decimal));
            m_decToAverageMarks = ((System.Decimal)(xmlToAverageMarks.Deserialize(reader)));
            // 出题人
            XmlSerializer xmlMakeMan = new XmlSerializer(typeof(System.String));
            m_strMakeMan = ((System.String)(xmlMakeMan.Deserialize(reader)));
            // 自传播统计
            XmlSerializer xmlSelfPropagation = new XmlSerializer(typeof(System.Int32));
            m_nSelfPropagation = ((System.Int32)(xmlSelfPropagation.Deserialize(reader)));
            XmlSerializer xmlFromSelfPropagation = new XmlSerializer(typeof(System.Int32));
            m_nFromSelfPropagation = ((System.Int32)(xmlFromSelfPropagation.Deserialize(reader)));
            XmlSerializer xmlToSelfPropagation = new XmlSerializer(typeof(System.Int32));
            m_nToSelfPropagation = ((System.Int32)(xmlToSelfPropagation.Deserialize(reader)));
            // 是否推荐 1-未推，2-已推荐
            XmlSerializer xmlIsRecommend = new XmlSerializer(typeof(CoBooleanType));
            m_IsRecommend = ((CoBooleanType)(xmlIsRecommend.Deserialize(reader)));
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            XmlSerializer xmlSAuditStatus = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SAuditStatus = ((CoEnumerateInteger)(xmlSAuditStatus.Deserialize(reader)));
            // 学校审核时间
            XmlSerializer xmlSAuditDate = new XmlSerializer(typeof(System.DateTime));
            // School-audit dates read in value, From, To order.
            m_SAuditDate = ((System.DateTime)(xmlSAuditDate.Deserialize(reader)));
            XmlSerializer xmlFromSAuditDate = new XmlSerializer(typeof(System.DateTime));
            m_FromSAuditDate = ((System.DateTime)(xmlFromSAuditDate.Deserialize(reader)));
            XmlSerializer xmlToSAuditDate = new XmlSerializer(typeof(System.DateTime));
            m_ToSAuditDate = ((System.DateTime)(xmlToSAuditDate.Deserialize(reader)));
            // 学校审核人编码
            XmlSerializer xmlSAuditorCode = new XmlSerializer(typeof(System.String));
            m_strSAuditorCode = ((System.String)(xmlSAuditorCode.Deserialize(reader)));
            // 学校召回数据范围内标识 1-是，2-否
            XmlSerializer xmlIsSchoolQues = new XmlSerializer(typeof(CoBooleanType));
            m_IsSchoolQues = ((CoBooleanType)(xmlIsSchoolQues.Deserialize(reader)));
            // 区审题超出校本范围标识 1-是，2-否
            XmlSerializer xmlIsDistrictQues = new XmlSerializer(typeof(CoBooleanType));
            m_IsDistrictQues = ((CoBooleanType)(xmlIsDistrictQues.Deserialize(reader)));
            // 出题时间
            XmlSerializer xmlMakeTime = new XmlSerializer(typeof(System.DateTime));
            // MakeTime trio, again position-only.
            m_MakeTime = ((System.DateTime)(xmlMakeTime.Deserialize(reader)));
            XmlSerializer xmlFromMakeTime = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = ((System.DateTime)(xmlFromMakeTime.Deserialize(reader)));
            XmlSerializer xmlToMakeTime = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = ((System.DateTime)(xmlToMakeTime.Deserialize(reader)));
            // 下载积分
            XmlSerializer xmlDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            m_nDownloadIntegration = ((System.Int32)(xmlDownloadIntegration.Deserialize(reader)));
            XmlSerializer xmlFromDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            m_nFromDownloadIntegration = ((System.Int32)(xmlFromDownloadIntegration.Deserialize(reader)));
            XmlSerializer xmlToDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            m_nToDownloadIntegration = ((System.Int32)(xmlToDownloadIntegration.Deserialize(reader)));
            // 试题来源 1-自研，2-引进
            XmlSerializer xmlQuestionSource = new XmlSerializer(typeof(CoEnumerateInteger));
            m_QuestionSource = ((CoEnumerateInteger)(xmlQuestionSource.Deserialize(reader)));
            // 标识 1-是，2-否
            XmlSerializer xmlIsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = ((CoBooleanType)(xmlIsFail.Deserialize(reader)));
            // 最近编辑人
            XmlSerializer xmlEditMan = new XmlSerializer(typeof(System.String));
            m_strEditMan = ((System.String)(xmlEditMan.Deserialize(reader)));
            // 最近编辑时间
            XmlSerializer xmlEditTime = new XmlSerializer(typeof(System.DateTime));
            // EditTime trio, the last DateTime elements in the stream.
            m_EditTime = ((System.DateTime)(xmlEditTime.Deserialize(reader)));
            XmlSerializer xmlFromEditTime = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = ((System.DateTime)(xmlFromEditTime.Deserialize(reader)));
            XmlSerializer xmlToEditTime = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = ((System.DateTime)(xmlToEditTime.Deserialize(reader)));
            // 备注
            XmlSerializer xmlRemark = new XmlSerializer(typeof(System.String));
            // Remark is read last, matching its last place in XmlSerialize; a new field must go
            // into the same slot in both methods.
            m_strRemark = ((System.String)(xmlRemark.Deserialize(reader)));
        }

        /// <summary>
        /// 向Xml元素中加入数据对象
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // 题目编码
            XmlSerializer xmlQuestionCode = new XmlSerializer(typeof(System.String));
            // Each field is written as its own element with the default XmlSerializer root name
            // for its type. The output carries no field names and makes sense only to
            // XmlDeserialize reading in this same order. The XmlSerializer(Type) constructor
            // caches its generated serializer per type, so building one per field reuses that
            // work.
            xmlQuestionCode.Serialize(writer, m_strQuestionCode);
            // 题目主题
            XmlSerializer xmlQuestionTopic = new XmlSerializer(typeof(System.String));
            xmlQuestionTopic.Serialize(writer, m_strQuestionTopic);
            // 展示内容
            XmlSerializer xmlDisplayContent = new XmlSerializer(typeof(System.String));
            xmlDisplayContent.Serialize(writer, m_strDisplayContent);
            // 题目内容(文本格式的题干)
            XmlSerializer xmlQuestionContent = new XmlSerializer(typeof(System.String));
            xmlQuestionContent.Serialize(writer, m_strQuestionContent);
            // 题目素材(题干图片)
            XmlSerializer xmlQuestionPicture = new XmlSerializer(typeof(System.String));
            xmlQuestionPicture.Serialize(writer, m_strQuestionPicture);
            // 题目类型
            XmlSerializer xmlQuestionType = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlQuestionType.Serialize(writer, m_QuestionType);
            // 使用范围
            XmlSerializer xmlScope = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlScope.Serialize(writer, m_Scope);
            // 学段
            XmlSerializer xmlSchoolStage = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSchoolStage.Serialize(writer, m_SchoolStage);
            // 学科编码
            XmlSerializer xmlSubjectCode = new XmlSerializer(typeof(System.String));
            xmlSubjectCode.Serialize(writer, m_strSubjectCode);
            // 内容分类编码
            XmlSerializer xmlSubjectContentID = new XmlSerializer(typeof(System.String));
            xmlSubjectContentID.Serialize(writer, m_strSubjectContentID);
            // 课程编码
            XmlSerializer xmlCourseCode = new XmlSerializer(typeof(System.String));
            xmlCourseCode.Serialize(writer, m_strCourseCode);
            // 教材版本负责人编码
            XmlSerializer xmlTeachingMaterialsCode = new XmlSerializer(typeof(System.String));
            xmlTeachingMaterialsCode.Serialize(writer, m_strTeachingMaterialsCode);
            // 教材版本章节编码
            XmlSerializer xmlChapterCode = new XmlSerializer(typeof(System.String));
            xmlChapterCode.Serialize(writer, m_strChapterCode);
            // 难度编码
            XmlSerializer xmlDifficultyCode = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlDifficultyCode.Serialize(writer, m_DifficultyCode);
            // 难度系数
            XmlSerializer xmlDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            // decimal.MinValue starting values are written in full as text, so they survive the
            // XML round trip unchanged.
            xmlDifficultyCoefficient.Serialize(writer, m_decDifficultyCoefficient);
            XmlSerializer xmlFromDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            xmlFromDifficultyCoefficient.Serialize(writer, m_decFromDifficultyCoefficient);
            XmlSerializer xmlToDifficultyCoefficient = new XmlSerializer(typeof(System.Decimal));
            xmlToDifficultyCoefficient.Serialize(writer, m_decToDifficultyCoefficient);
            // 预计作答时长(单位:秒)
            XmlSerializer xmlEstimationTime = new XmlSerializer(typeof(System.Int32));
            // int.MinValue is written as -2147483648 and reads back as the same int.
            xmlEstimationTime.Serialize(writer, m_nEstimationTime);
            XmlSerializer xmlFromEstimationTime = new XmlSerializer(typeof(System.Int32));
            xmlFromEstimationTime.Serialize(writer, m_nFromEstimationTime);
            XmlSerializer xmlToEstimationTime = new XmlSerializer(typeof(System.Int32));
            xmlToEstimationTime.Serialize(writer, m_nToEstimationTime);
            // 答案解析
            XmlSerializer xmlQuestionAnswer = new XmlSerializer(typeof(System.String));
            xmlQuestionAnswer.Serialize(writer, m_strQuestionAnswer);
            // 主观题标识(1-是,2-否)
            XmlSerializer xmlIsMaster = new XmlSerializer(typeof(CoBooleanType));
            xmlIsMaster.Serialize(writer, m_IsMaster);
            // 状态(1-待审核,2-已审核,3-审核不通过,4-黑名单)
            XmlSerializer xmlState = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlState.Serialize(writer, m_State);
            // 审核人类型
            XmlSerializer xmlUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlUnitType.Serialize(writer, m_UnitType);
            // 审核机构编码
            XmlSerializer xmlUnitCode = new XmlSerializer(typeof(System.String));
            xmlUnitCode.Serialize(writer, m_strUnitCode);
            // 操作人编码
            XmlSerializer xmlAuditorCode = new XmlSerializer(typeof(System.String));
            xmlAuditorCode.Serialize(writer, m_strAuditorCode);
            // 最近审核处理时间
            XmlSerializer xmlAuditDate = new XmlSerializer(typeof(System.DateTime));
            // AuditDate and its bounds are written as dateTime elements, even when never assigned.
            xmlAuditDate.Serialize(writer, m_AuditDate);
            XmlSerializer xmlFromAuditDate = new XmlSerializer(typeof(System.DateTime));
            xmlFromAuditDate.Serialize(writer, m_FromAuditDate);
            XmlSerializer xmlToAuditDate = new XmlSerializer(typeof(System.DateTime));
            xmlToAuditDate.Serialize(writer, m_ToAuditDate);
            // 点击统计
            XmlSerializer xmlClickCounts = new XmlSerializer(typeof(System.Int32));
            // Click trio written in value, From, To order.
            xmlClickCounts.Serialize(writer, m_nClickCounts);
            XmlSerializer xmlFromClickCounts = new XmlSerializer(typeof(System.Int32));
            xmlFromClickCounts.Serialize(writer, m_nFromClickCounts);
            XmlSerializer xmlToClickCounts = new XmlSerializer(typeof(System.Int32));
            xmlToClickCounts.Serialize(writer, m_nToClickCounts);
            // 解析点击统计
            XmlSerializer xmlAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            xmlAnalyticCounts.Serialize(writer, m_nAnalyticCounts);
            XmlSerializer xmlFromAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            xmlFromAnalyticCounts.Serialize(writer, m_nFromAnalyticCounts);
            XmlSerializer xmlToAnalyticCounts = new XmlSerializer(typeof(System.Int32));
            xmlToAnalyticCounts.Serialize(writer, m_nToAnalyticCounts);
            // 试题加入试卷统计
            XmlSerializer xmlDownloadCounts = new XmlSerializer(typeof(System.Int32));
            xmlDownloadCounts.Serialize(writer, m_nDownloadCounts);
            XmlSerializer xmlFromDownloadCounts = new XmlSerializer(typeof(System.Int32));
            xmlFromDownloadCounts.Serialize(writer, m_nFromDownloadCounts);
            XmlSerializer xmlToDownloadCounts = new XmlSerializer(typeof(System.Int32));
            xmlToDownloadCounts.Serialize(writer, m_nToDownloadCounts);
            // 试题评论数
            XmlSerializer xmlCommentCounts = new XmlSerializer(typeof(System.Int32));
            xmlCommentCounts.Serialize(writer, m_nCommentCounts);
            XmlSerializer xmlFromCommentCounts = new XmlSerializer(typeof(System.Int32));
            xmlFromCommentCounts.Serialize(writer, m_nFromCommentCounts);
            XmlSerializer xmlToCommentCounts = new XmlSerializer(typeof(System.Int32));
            xmlToCommentCounts.Serialize(writer, m_nToCommentCounts);
            // 平均分
            XmlSerializer xmlAverageMarks = new XmlSerializer(typeof(System.Decimal));
            xmlAverageMarks.Serialize(writer, m_decAverageMarks);
            XmlSerializer xmlFromAverageMarks = new XmlSerializer(typeof(System.Decimal));
            xmlFromAverageMarks.Serialize(writer, m_decFromAverageMarks);
            XmlSerializer xmlToAverageMarks = new XmlSerializer(typeof(System.Decimal));
            xmlToAverageMarks.Serialize(writer, m_decToAverageMarks);
            // 出题人
            XmlSerializer xmlMakeMan = new XmlSerializer(typeof(System.String));
            xmlMakeMan.Serialize(writer, m_strMakeMan);
            // 自传播统计
            XmlSerializer xmlSelfPropagation = new XmlSerializer(typeof(System.Int32));
            xmlSelfPropagation.Serialize(writer, m_nSelfPropagation);
            XmlSerializer xmlFromSelfPropagation = new XmlSerializer(typeof(System.Int32));
            xmlFromSelfPropagation.Serialize(writer, m_nFromSelfPropagation);
            XmlSerializer xmlToSelfPropagation = new XmlSerializer(typeof(System.Int32));
            xmlToSelfPropagation.Serialize(writer, m_nToSelfPropagation);
            // 是否推荐 1-未推，2-已推荐
            XmlSerializer xmlIsRecommend = new XmlSerializer(typeof(CoBooleanType));
            xmlIsRecommend.Serialize(writer, m_IsRecommend);
            // 学校审核状态 1-学校待审核，2-学校审核通过，3-学校审核不通过
            XmlSerializer xmlSAuditStatus = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSAuditStatus.Serialize(writer, m_SAuditStatus);
            // 学校审核时间
            XmlSerializer xmlSAuditDate = new XmlSerializer(typeof(System.DateTime));
            // School-audit date trio written in value, From, To order.
            xmlSAuditDate.Serialize(writer, m_SAuditDate);
            XmlSerializer xmlFromSAuditDate = new XmlSerializer(typeof(System.DateTime));
            xmlFromSAuditDate.Serialize(writer, m_FromSAuditDate);
            XmlSerializer xmlToSAuditDate = new XmlSerializer(typeof(System.DateTime));
            xmlToSAuditDate.Serialize(writer, m_ToSAuditDate);
            // 学校审核人编码
            XmlSerializer xmlSAuditorCode = new XmlSerializer(typeof(System.String));
            xmlSAuditorCode.Serialize(writer, m_strSAuditorCode);
            // 学校召回数据范围内标识 1-是，2-否
            XmlSerializer xmlIsSchoolQues = new XmlSerializer(typeof(CoBooleanType));
            xmlIsSchoolQues.Serialize(writer, m_IsSchoolQues);
            // 区审题超出校本范围标识 1-是，2-否
            XmlSerializer xmlIsDistrictQues = new XmlSerializer(typeof(CoBooleanType));
            xmlIsDistrictQues.Serialize(writer, m_IsDistrictQues);
            // 出题时间
            XmlSerializer xmlMakeTime = new XmlSerializer(typeof(System.DateTime));
            // MakeTime trio written in the same order XmlDeserialize expects.
            xmlMakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer xmlFromMakeTime = new XmlSerializer(typeof(System.DateTime));
            xmlFromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer xmlToMakeTime = new XmlSerializer(typeof(System.DateTime));
            xmlToMakeTime.Serialize(writer, m_ToMakeTime);
            // 下载积分
            XmlSerializer xmlDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            xmlDownloadIntegration.Serialize(writer, m_nDownloadIntegration);
            XmlSerializer xmlFromDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            xmlFromDownloadIntegration.Serialize(writer, m_nFromDownloadIntegration);
            XmlSerializer xmlToDownloadIntegration = new XmlSerializer(typeof(System.Int32));
            xmlToDownloadIntegration.Serialize(writer, m_nToDownloadIntegration);
            // 试题来源 1-自研，2-引进
            XmlSerializer xmlQuestionSource = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlQuestionSource.Serialize(writer, m_QuestionSource);
            // 标识 1-是，2-否
            XmlSerializer xmlIsFail = new XmlSerializer(typeof(CoBooleanType));
            xmlIsFail.Serialize(writer, m_IsFail);
            // 最近编辑人
            XmlSerializer xmlEditMan = new XmlSerializer(typeof(System.String));
            xmlEditMan.Serialize(writer, m_strEditMan);
            // 最近编辑时间
            XmlSerializer xmlEditTime = new XmlSerializer(typeof(System.DateTime));
            // EditTime trio, the last dates written.
            xmlEditTime.Serialize(writer, m_EditTime);
            XmlSerializer xmlFromEditTime = new XmlSerializer(typeof(System.DateTime));
            xmlFromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer xmlToEditTime = new XmlSerializer(typeof(System.DateTime));
            xmlToEditTime.Serialize(writer, m_ToEditTime);
            // 备注
            XmlSerializer xmlRemark = new XmlSerializer(typeof(System.String));
            // Remark closes the sequence, matching the final read in XmlDeserialize.
            xmlRemark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Builds the result with the copy constructor, so the clone gets every field, including
        /// the From and To bounds, that the copy constructor assigns.
        /// </summary>
        public override object Clone()
        {
            // The return type is object, so callers cast back to TBrQuestionInfo.
            return new TBrQuestionInfo(this);
        }

        #region Json方式读写

        /// <summary>
        /// 将对象保存到Json元素中
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Writes each field into the Hashtable under the same name its property and
            // SerializationInfo key use. Because the table is keyed, the order of these calls does
            // not decide where values land.
            JsonSetString(element, "QuestionCode", m_strQuestionCode);
            JsonSetString(element, "QuestionTopic", m_strQuestionTopic);
            JsonSetString(element, "DisplayContent", m_strDisplayContent);
            JsonSetString(element, "QuestionContent", m_strQuestionContent);
            JsonSetString(element, "QuestionPicture", m_strQuestionPicture);
            // Enum-typed fields go through JsonSetEnumerateInteger, which must be matched by
            // JsonGetEnumerateInteger on load.
            JsonSetEnumerateInteger(element, "QuestionType", m_QuestionType);
            JsonSetEnumerateInteger(element, "Scope", m_Scope);
            JsonSetEnumerateInteger(element, "SchoolStage", m_SchoolStage);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetString(element, "SubjectContentID", m_strSubjectContentID);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetEnumerateInteger(element, "DifficultyCode", m_DifficultyCode);
            // Decimals use JsonSetDecimal; their starting value decimal.MinValue is written like
            // any other value.
            JsonSetDecimal(element, "DifficultyCoefficient", m_decDifficultyCoefficient);
            JsonSetDecimal(element, "FromDifficultyCoefficient", m_decFromDifficultyCoefficient);
            JsonSetDecimal(element, "ToDifficultyCoefficient", m_decToDifficultyCoefficient);
            JsonSetInteger(element, "EstimationTime", m_nEstimationTime);
            JsonSetInteger(element, "FromEstimationTime", m_nFromEstimationTime);
            JsonSetInteger(element, "ToEstimationTime", m_nToEstimationTime);
            JsonSetString(element, "QuestionAnswer", m_strQuestionAnswer);
            // CoBooleanType flags use JsonSetBooleanType, paired with JsonGetBooleanType in
            // LoadFromJsonElement.
            JsonSetBooleanType(element, "IsMaster", m_IsMaster);
            JsonSetEnumerateInteger(element, "State", m_State);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "AuditorCode", m_strAuditorCode);
            // Dates use JsonSetDateTime, including bounds the default constructor never assigned.
            JsonSetDateTime(element, "AuditDate", m_AuditDate);
            JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
            JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
            // Counts use JsonSetInteger, so int.MinValue starting values are written as numbers.
            JsonSetInteger(element, "ClickCounts", m_nClickCounts);
            JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
            JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
            JsonSetInteger(element, "AnalyticCounts", m_nAnalyticCounts);
            JsonSetInteger(element, "FromAnalyticCounts", m_nFromAnalyticCounts);
            JsonSetInteger(element, "ToAnalyticCounts", m_nToAnalyticCounts);
            JsonSetInteger(element, "DownloadCounts", m_nDownloadCounts);
            JsonSetInteger(element, "FromDownloadCounts", m_nFromDownloadCounts);
            JsonSetInteger(element, "ToDownloadCounts", m_nToDownloadCounts);
            JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
            JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
            JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
            JsonSetDecimal(element, "AverageMarks", m_decAverageMarks);
            JsonSetDecimal(element, "FromAverageMarks", m_decFromAverageMarks);
            JsonSetDecimal(element, "ToAverageMarks", m_decToAverageMarks);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // Self-propagation trio written under its three property names.
            JsonSetInteger(element, "SelfPropagation", m_nSelfPropagation);
            JsonSetInteger(element, "FromSelfPropagation", m_nFromSelfPropagation);
            JsonSetInteger(element, "ToSelfPropagation", m_nToSelfPropagation);
            JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
            JsonSetEnumerateInteger(element, "SAuditStatus", m_SAuditStatus);
            JsonSetDateTime(element, "SAuditDate", m_SAuditDate);
            JsonSetDateTime(element, "FromSAuditDate", m_FromSAuditDate);
            JsonSetDateTime(element, "ToSAuditDate", m_ToSAuditDate);
            JsonSetString(element, "SAuditorCode", m_strSAuditorCode);
            // Both flags are written independently under their own keys.
            JsonSetBooleanType(element, "IsSchoolQues", m_IsSchoolQues);
            JsonSetBooleanType(element, "IsDistrictQues", m_IsDistrictQues);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetInteger(element, "DownloadIntegration", m_nDownloadIntegration);
            JsonSetInteger(element, "FromDownloadIntegration", m_nFromDownloadIntegration);
            JsonSetInteger(element, "ToDownloadIntegration", m_nToDownloadIntegration);
            // QuestionSource uses the enum helper like the other coded fields.
            JsonSetEnumerateInteger(element, "QuestionSource", m_QuestionSource);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remark is the last key written; LoadFromJsonElement reads it last as well.
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从Json元素中载入对象
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each field back by key with the getter matching the setter used in
            // SaveToJsonElement. Pairs such as JsonSetDecimal and JsonGetDecimal must stay
            // consistent, and the base class decides what a getter returns for a missing key.
            m_strQuestionCode = JsonGetString(element, "QuestionCode");
            m_strQuestionTopic = JsonGetString(element, "QuestionTopic");
            m_strDisplayContent = JsonGetString(element, "DisplayContent");
            m_strQuestionContent = JsonGetString(element, "QuestionContent");
            m_strQuestionPicture = JsonGetString(element, "QuestionPicture");
            // Enum fields come back through JsonGetEnumerateInteger, assigned directly without the
            // property setters.
            m_QuestionType = JsonGetEnumerateInteger(element, "QuestionType");
            m_Scope = JsonGetEnumerateInteger(element, "Scope");
            m_SchoolStage = JsonGetEnumerateInteger(element, "SchoolStage");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_strSubjectContentID = JsonGetString(element, "SubjectContentID");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_DifficultyCode = JsonGetEnumerateInteger(element, "DifficultyCode");
            // Decimal fields are assigned directly, so no range checks apply, just as with the
            // setters.
            m_decDifficultyCoefficient = JsonGetDecimal(element, "DifficultyCoefficient");
            m_decFromDifficultyCoefficient = JsonGetDecimal(element, "FromDifficultyCoefficient");
            m_decToDifficultyCoefficient = JsonGetDecimal(element, "ToDifficultyCoefficient");
            m_nEstimationTime = JsonGetInteger(element, "EstimationTime");
            m_nFromEstimationTime = JsonGetInteger(element, "FromEstimationTime");
            m_nToEstimationTime = JsonGetInteger(element, "ToEstimationTime");
            m_strQuestionAnswer = JsonGetString(element, "QuestionAnswer");
            // Flags come back through JsonGetBooleanType, so Unknown can reappear if it was saved.
            m_IsMaster = JsonGetBooleanType(element, "IsMaster");
            m_State = JsonGetEnumerateInteger(element, "State");
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strAuditorCode = JsonGetString(element, "AuditorCode");
            // Audit dates and their bounds are restored by name, in the same order they were
            // saved.
            m_AuditDate = JsonGetDateTime(element, "AuditDate");
            m_FromAuditDate = JsonGetDateTime(element, "FromAuditDate");
            m_ToAuditDate = JsonGetDateTime(element, "ToAuditDate");
            m_nClickCounts = JsonGetInteger(element, "ClickCounts");
            m_nFromClickCounts = JsonGetInteger(element, "FromClickCounts");
            m_nToClickCounts = JsonGetInteger(element, "ToClickCounts");
            m_nAnalyticCounts = JsonGetInteger(element, "AnalyticCounts");
            m_nFromAnalyticCounts = JsonGetInteger(element, "FromAnalyticCounts");
            m_nToAnalyticCounts = JsonGetInteger(element, "ToAnalyticCounts");
            m_nDownloadCounts = JsonGetInteger(element, "DownloadCounts");
            m_nFromDownloadCounts = JsonGetInteger(element, "FromDownloadCounts");
            m_nToDownloadCounts = JsonGetInteger(element, "ToDownloadCounts");
            m_nCommentCounts = JsonGetInteger(element, "CommentCounts");
            m_nFromCommentCounts = JsonGetInteger(element, "FromCommentCounts");
            m_nToCommentCounts = JsonGetInteger(element, "ToCommentCounts");
            // AverageMarks trio restored as decimals.
            m_decAverageMarks = JsonGetDecimal(element, "AverageMarks");
            m_decFromAverageMarks = JsonGetDecimal(element, "FromAverageMarks");
            m_decToAverageMarks = JsonGetDecimal(element, "ToAverageMarks");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_nSelfPropagation = JsonGetInteger(element, "SelfPropagation");
            m_nFromSelfPropagation = JsonGetInteger(element, "FromSelfPropagation");
            m_nToSelfPropagation = JsonGetInteger(element, "ToSelfPropagation");
            m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
            m_SAuditStatus = JsonGetEnumerateInteger(element, "SAuditStatus");
            m_SAuditDate = JsonGetDateTime(element, "SAuditDate");
            m_FromSAuditDate = JsonGetDateTime(element, "FromSAuditDate");
            m_ToSAuditDate = JsonGetDateTime(element, "ToSAuditDate");
            m_strSAuditorCode = JsonGetString(element, "SAuditorCode");
            m_IsSchoolQues = JsonGetBooleanType(element, "IsSchoolQues");
            m_IsDistrictQues = JsonGetBooleanType(element, "IsDistrictQues");
            // MakeTime trio restored as dates by key.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_nDownloadIntegration = JsonGetInteger(element, "DownloadIntegration");
            m_nFromDownloadIntegration = JsonGetInteger(element, "FromDownloadIntegration");
            m_nToDownloadIntegration = JsonGetInteger(element, "ToDownloadIntegration");
            m_QuestionSource = JsonGetEnumerateInteger(element, "QuestionSource");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is loaded directly into its field, so it is not trimmed here, unlike
            // assignment through the Remark property.
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
