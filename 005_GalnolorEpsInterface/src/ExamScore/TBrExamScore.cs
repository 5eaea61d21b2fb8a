/*
 * Carries a flat record of 48 fields: six codes (exam, county, school, class, student, score),
 * fifteen decimal scores, twelve integer rankings, three CoBooleanType flags, six times, and
 * several free-text strings. Most main values have From/To companions that are stored and
 * transported like any other field. Data comes in either through the property setters, which trim
 * every string, or through one of three load paths (binary SerializationInfo, sequential XML, JSON
 * Hashtable), which assign fields directly with no trimming. Each load path reads exactly what its
 * matching save path writes, so Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement must always be changed as pairs. Clone builds its copy
 * through the copy constructor.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamScore
{
    /// <summary>
    /// 考试成绩
    /// </summary>
    [Serializable]
    public class TBrExamScore : TBoDatum
    {
        #region 私有变量

        /// <summary>
        /// 成绩编码
        /// </summary>
        private string m_strScoreCode;

        /// <summary>
        /// 考试编码
        /// </summary>
        private string m_strExamCode;

        /// <summary>
        /// 区县编码
        /// </summary>
        private string m_strCountyCode;

        /// <summary>
        /// 学校编码
        /// </summary>
        private string m_strSchoolCode;

        /// <summary>
        /// 班级编码
        /// </summary>
        private string m_strClassCode;

        /// <summary>
        /// 学生编码
        /// </summary>
        private string m_strStudentCode;

        /// <summary>
        /// 考试总分
        /// </summary>
        private decimal m_decExamTotalScore;

        /// <summary>
        /// 考试总分从
        /// </summary>
        private decimal m_decFromExamTotalScore;

        /// <summary>
        /// 考试总分到
        /// </summary>
        private decimal m_decToExamTotalScore;

        /// <summary>
        /// 考试平均分
        /// </summary>
        private decimal m_decExamAverageScore;

        /// <summary>
        /// 考试平均分从
        /// </summary>
        private decimal m_decFromExamAverageScore;

        /// <summary>
        /// 考试平均分到
        /// </summary>
        private decimal m_decToExamAverageScore;

        /// <summary>
        /// 总分
        /// </summary>
        private decimal m_decTotalScore;

        /// <summary>
        /// 总分从
        /// </summary>
        private decimal m_decFromTotalScore;

        /// <summary>
        /// 总分到
        /// </summary>
        private decimal m_decToTotalScore;

        /// <summary>
        /// 平均分
        /// </summary>
        private decimal m_decAverageScore;

        /// <summary>
        /// 平均分从
        /// </summary>
        private decimal m_decFromAverageScore;

        /// <summary>
        /// 平均分到
        /// </summary>
        private decimal m_decToAverageScore;

        /// <summary>
        /// 增减分
        /// </summary>
        private decimal m_decAddScore;

        /// <summary>
        /// 增减分从
        /// </summary>
        private decimal m_decFromAddScore;

        /// <summary>
        /// 增减分到
        /// </summary>
        private decimal m_decToAddScore;

        /// <summary>
        /// 增减分类型
        /// </summary>
        private string m_strAddScoreType;

        /// <summary>
        /// 增减分原因
        /// </summary>
        private string m_strAddScoreReason;

        /// <summary>
        /// 考试评语
        /// </summary>
        private string m_strExamComments;

        /// <summary>
        /// 市排名
        /// </summary>
        private int m_nCityRanking;

        /// <summary>
        /// 市排名从
        /// </summary>
        private int m_nFromCityRanking;

        /// <summary>
        /// 市排名到
        /// </summary>
        private int m_nToCityRanking;

        /// <summary>
        /// 区县排名
        /// </summary>
        private int m_nCountyRanking;

        /// <summary>
        /// 区县排名从
        /// </summary>
        private int m_nFromCountyRanking;

        /// <summary>
        /// 区县排名到
        /// </summary>
        private int m_nToCountyRanking;

        /// <summary>
        /// 学校排名
        /// </summary>
        private int m_nSchoolRanking;

        /// <summary>
        /// 学校排名从
        /// </summary>
        private int m_nFromSchoolRanking;

        /// <summary>
        /// 学校排名到
        /// </summary>
        private int m_nToSchoolRanking;

        /// <summary>
        /// 班级排名
        /// </summary>
        private int m_nClassRanking;

        /// <summary>
        /// 班级排名从
        /// </summary>
        private int m_nFromClassRanking;

        /// <summary>
        /// 班级排名到
        /// </summary>
        private int m_nToClassRanking;

        /// <summary>
        /// 是否解读
        /// </summary>
        private CoBooleanType m_IsJiedu;

        /// <summary>
        /// 是否生效
        /// </summary>
        private CoBooleanType m_IsEffect;

        /// <summary>
        /// 是否取消
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 初始确认人
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 初始确认时间
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 初始确认时间从
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 初始确认时间到
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 最后编辑人
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 最后编辑时间从
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 最后编辑时间到
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrExamScore() : base()
        {
            // The parameterless constructor gives fields start markers rather than C# defaults:
            // empty strings, MinValue for numbers and times, and Unknown for the three flags.
            // Because base() runs first, TBoDatum's own setup is finished before any of these
            // assignments.
            m_strScoreCode = string.Empty;
            m_strExamCode = string.Empty;
            m_strCountyCode = string.Empty;
            m_strSchoolCode = string.Empty;
            m_strClassCode = string.Empty;
            m_strStudentCode = string.Empty;
            // All fifteen decimal fields start at decimal.MinValue, not 0. A stored 0 is therefore
            // a real value, while MinValue can't be told apart from a value that was never
            // assigned, because no separate flag records assignment.
            m_decExamTotalScore = decimal.MinValue;
            // Each From/To companion starts at the same marker as its main value. Comparing with
            // decimal.MinValue is how any code here tells whether a bound was ever given.
            m_decFromExamTotalScore = decimal.MinValue;
            m_decToExamTotalScore = decimal.MinValue;
            m_decExamAverageScore = decimal.MinValue;
            m_decFromExamAverageScore = decimal.MinValue;
            m_decToExamAverageScore = decimal.MinValue;
            m_decTotalScore = decimal.MinValue;
            m_decFromTotalScore = decimal.MinValue;
            m_decToTotalScore = decimal.MinValue;
            m_decAverageScore = decimal.MinValue;
            m_decFromAverageScore = decimal.MinValue;
            m_decToAverageScore = decimal.MinValue;
            m_decAddScore = decimal.MinValue;
            m_decFromAddScore = decimal.MinValue;
            m_decToAddScore = decimal.MinValue;
            m_strAddScoreType = string.Empty;
            m_strAddScoreReason = string.Empty;
            m_strExamComments = string.Empty;
            // The twelve ranking fields start at int.MinValue rather than 0, so an untouched
            // ranking isn't mistaken for a stored 0. The setters accept any int, so a caller can
            // still store int.MinValue itself.
            m_nCityRanking = int.MinValue;
            m_nFromCityRanking = int.MinValue;
            m_nToCityRanking = int.MinValue;
            m_nCountyRanking = int.MinValue;
            m_nFromCountyRanking = int.MinValue;
            m_nToCountyRanking = int.MinValue;
            m_nSchoolRanking = int.MinValue;
            m_nFromSchoolRanking = int.MinValue;
            m_nToSchoolRanking = int.MinValue;
            m_nClassRanking = int.MinValue;
            m_nFromClassRanking = int.MinValue;
            m_nToClassRanking = int.MinValue;
            // The three flags are CoBooleanType rather than bool, so they can hold Unknown until
            // something assigns them.
            m_IsJiedu = CoBooleanType.Unknown;
            m_IsEffect = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // Only MakeTime and EditTime are assigned here. FromMakeTime, ToMakeTime, FromEditTime
            // and ToEditTime are left alone, but default(DateTime) equals DateTime.MinValue, so
            // all six time fields read MinValue after construction.
            m_MakeTime = DateTime.MinValue;
            // Setting EditMan later doesn't touch EditTime, and setting MakeMan doesn't touch
            // MakeTime. Each pair starts empty and at MinValue and is changed only by explicit
            // assignment.
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝实例</param>
        public TBrExamScore(TBrExamScore reference)
        {
            // With a null reference the constructor returns before any assignment. Fields then
            // keep language defaults (null strings, 0 for decimals and ints, the CoBooleanType
            // value 0, DateTime.MinValue) rather than the empty-string and MinValue markers of the
            // parameterless constructor. TBoDatum's parameterless constructor still runs
            // implicitly.
            if (reference == null) return;
            // Only the fields declared in this class are copied, each read through its public
            // getter. Every field is a string, value type or enum, so the two instances share no
            // mutable object, and later changes to either never show in the other.
            m_strScoreCode = reference.ScoreCode;
            m_strExamCode = reference.ExamCode;
            m_strCountyCode = reference.CountyCode;
            m_strSchoolCode = reference.SchoolCode;
            m_strClassCode = reference.ClassCode;
            m_strStudentCode = reference.StudentCode;
            // Markers are copied as they are. A copy of an untouched record still holds
            // decimal.MinValue and int.MinValue wherever the source did.
            m_decExamTotalScore = reference.ExamTotalScore;
            m_decFromExamTotalScore = reference.FromExamTotalScore;
            m_decToExamTotalScore = reference.ToExamTotalScore;
            m_decExamAverageScore = reference.ExamAverageScore;
            m_decFromExamAverageScore = reference.FromExamAverageScore;
            m_decToExamAverageScore = reference.ToExamAverageScore;
            m_decTotalScore = reference.TotalScore;
            m_decFromTotalScore = reference.FromTotalScore;
            m_decToTotalScore = reference.ToTotalScore;
            m_decAverageScore = reference.AverageScore;
            m_decFromAverageScore = reference.FromAverageScore;
            m_decToAverageScore = reference.ToAverageScore;
            m_decAddScore = reference.AddScore;
            m_decFromAddScore = reference.FromAddScore;
            m_decToAddScore = reference.ToAddScore;
            m_strAddScoreType = reference.AddScoreType;
            m_strAddScoreReason = reference.AddScoreReason;
            m_strExamComments = reference.ExamComments;
            m_nCityRanking = reference.CityRanking;
            m_nFromCityRanking = reference.FromCityRanking;
            m_nToCityRanking = reference.ToCityRanking;
            m_nCountyRanking = reference.CountyRanking;
            m_nFromCountyRanking = reference.FromCountyRanking;
            m_nToCountyRanking = reference.ToCountyRanking;
            m_nSchoolRanking = reference.SchoolRanking;
            m_nFromSchoolRanking = reference.FromSchoolRanking;
            m_nToSchoolRanking = reference.ToSchoolRanking;
            m_nClassRanking = reference.ClassRanking;
            m_nFromClassRanking = reference.FromClassRanking;
            m_nToClassRanking = reference.ToClassRanking;
            // The flags are copied by value, including Unknown and any non-member value a setter
            // accepted.
            m_IsJiedu = reference.IsJiedu;
            m_IsEffect = reference.IsEffect;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // Unlike the parameterless constructor, this constructor also carries the four From/To
            // time fields, so a copy matches its source on all 48 fields.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // A field added to the class has to be added here too, or Clone returns instances that
            // lack its value, even if all five save and load overrides handle it.
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化数据流</param>
        protected TBrExamScore(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 成绩编码
        /// </summary>
        public string ScoreCode
        {
            // The getter returns the field unchanged. After any of the three load paths, that is
            // the loaded text exactly, surrounding spaces included, since loading bypasses the
            // setter.
            get { return m_strScoreCode; }
            // The setter trims, so "  S01 " is stored as "S01". A null value makes Trim throw
            // NullReferenceException before the field is touched, so this setter can never make
            // the field null.
            set { m_strScoreCode = value.Trim(); }
        }

        /// <summary>
        /// 考试编码
        /// </summary>
        public string ExamCode
        {
            get { return m_strExamCode; }
            // Trimming here means " E1" and "E1" set through this property end up equal, while the
            // same two values loaded from XML or JSON stay different.
            set { m_strExamCode = value.Trim(); }
        }

        /// <summary>
        /// 区县编码
        /// </summary>
        public string CountyCode
        {
            get { return m_strCountyCode; }
            set { m_strCountyCode = value.Trim(); }
        }

        /// <summary>
        /// 学校编码
        /// </summary>
        public string SchoolCode
        {
            get { return m_strSchoolCode; }
            // Trim removes only leading and trailing white space. An inner space survives, so "A
            // B" is stored as "A B".
            set { m_strSchoolCode = value.Trim(); }
        }

        /// <summary>
        /// 班级编码
        /// </summary>
        public string ClassCode
        {
            get { return m_strClassCode; }
            // An all-white-space value such as "   " is stored as string.Empty, the same value the
            // parameterless constructor starts with.
            set { m_strClassCode = value.Trim(); }
        }

        /// <summary>
        /// 学生编码
        /// </summary>
        public string StudentCode
        {
            get { return m_strStudentCode; }
            // Nothing here checks that StudentCode belongs to the stored ClassCode, SchoolCode or
            // CountyCode. Each code is stored independently.
            set { m_strStudentCode = value.Trim(); }
        }

        /// <summary>
        /// 考试总分
        /// </summary>
        public decimal ExamTotalScore
        {
            get { return m_decExamTotalScore; }
            // Decimal setters store the value without rounding or range checks, and decimal keeps
            // its scale. 87.50m stays 87.50m, equal to 87.5m but printing with two decimals.
            set { m_decExamTotalScore = value; }
        }

        /// <summary>
        /// 考试总分从
        /// </summary>
        public decimal FromExamTotalScore
        {
            get { return m_decFromExamTotalScore; }
            // The From value is stored independently of ToExamTotalScore. Nothing here orders the
            // pair, so From 90 with To 60 is kept exactly as given.
            set { m_decFromExamTotalScore = value; }
        }

        /// <summary>
        /// 考试总分到
        /// </summary>
        public decimal ToExamTotalScore
        {
            get { return m_decToExamTotalScore; }
            set { m_decToExamTotalScore = value; }
        }

        /// <summary>
        /// 考试平均分
        /// </summary>
        public decimal ExamAverageScore
        {
            get { return m_decExamAverageScore; }
            // ExamAverageScore is a stored value and is never derived from ExamTotalScore or any
            // count. Setting the total leaves the average unchanged.
            set { m_decExamAverageScore = value; }
        }

        /// <summary>
        /// 考试平均分从
        /// </summary>
        public decimal FromExamAverageScore
        {
            get { return m_decFromExamAverageScore; }
            set { m_decFromExamAverageScore = value; }
        }

        /// <summary>
        /// 考试平均分到
        /// </summary>
        public decimal ToExamAverageScore
        {
            get { return m_decToExamAverageScore; }
            set { m_decToExamAverageScore = value; }
        }

        /// <summary>
        /// 总分
        /// </summary>
        public decimal TotalScore
        {
            get { return m_decTotalScore; }
            // TotalScore is a separate field from ExamTotalScore, and no code in this class
            // relates the two.
            set { m_decTotalScore = value; }
        }

        /// <summary>
        /// 总分从
        /// </summary>
        public decimal FromTotalScore
        {
            get { return m_decFromTotalScore; }
            set { m_decFromTotalScore = value; }
        }

        /// <summary>
        /// 总分到
        /// </summary>
        public decimal ToTotalScore
        {
            get { return m_decToTotalScore; }
            set { m_decToTotalScore = value; }
        }

        /// <summary>
        /// 平均分
        /// </summary>
        public decimal AverageScore
        {
            get { return m_decAverageScore; }
            // AverageScore is likewise stored as given, not computed from TotalScore.
            set { m_decAverageScore = value; }
        }

        /// <summary>
        /// 平均分从
        /// </summary>
        public decimal FromAverageScore
        {
            get { return m_decFromAverageScore; }
            set { m_decFromAverageScore = value; }
        }

        /// <summary>
        /// 平均分到
        /// </summary>
        public decimal ToAverageScore
        {
            get { return m_decToAverageScore; }
            set { m_decToAverageScore = value; }
        }

        /// <summary>
        /// 增减分
        /// </summary>
        public decimal AddScore
        {
            get { return m_decAddScore; }
            // AddScore accepts negative values as they are. Nothing in this class applies it to
            // another score, so setting AddScore to -5 leaves TotalScore and ExamTotalScore
            // unchanged.
            set { m_decAddScore = value; }
        }

        /// <summary>
        /// 增减分从
        /// </summary>
        public decimal FromAddScore
        {
            get { return m_decFromAddScore; }
            set { m_decFromAddScore = value; }
        }

        /// <summary>
        /// 增减分到
        /// </summary>
        public decimal ToAddScore
        {
            get { return m_decToAddScore; }
            set { m_decToAddScore = value; }
        }

        /// <summary>
        /// 增减分类型
        /// </summary>
        public string AddScoreType
        {
            get { return m_strAddScoreType; }
            // AddScoreType is free text after trimming. No check against a set of allowed values
            // is made here.
            set { m_strAddScoreType = value.Trim(); }
        }

        /// <summary>
        /// 增减分原因
        /// </summary>
        public string AddScoreReason
        {
            get { return m_strAddScoreReason; }
            // AddScoreReason is not linked to AddScore. Either can be set without the other.
            set { m_strAddScoreReason = value.Trim(); }
        }

        /// <summary>
        /// 考试评语
        /// </summary>
        public string ExamComments
        {
            get { return m_strExamComments; }
            // Trim treats line breaks as white space, so "Good\r\n" is stored as "Good". Inner
            // line breaks remain.
            set { m_strExamComments = value.Trim(); }
        }

        /// <summary>
        /// 市排名
        /// </summary>
        public int CityRanking
        {
            get { return m_nCityRanking; }
            // Rankings are stored without any bound or cross-check. A ClassRanking of 1 beside a
            // CityRanking of 500, or a negative ranking, is kept as given.
            set { m_nCityRanking = value; }
        }

        /// <summary>
        /// 市排名从
        /// </summary>
        public int FromCityRanking
        {
            get { return m_nFromCityRanking; }
            // From/To ranking companions behave like the score ones: stored independently, with no
            // ordering enforced between them.
            set { m_nFromCityRanking = value; }
        }

        /// <summary>
        /// 市排名到
        /// </summary>
        public int ToCityRanking
        {
            get { return m_nToCityRanking; }
            set { m_nToCityRanking = value; }
        }

        /// <summary>
        /// 区县排名
        /// </summary>
        public int CountyRanking
        {
            get { return m_nCountyRanking; }
            set { m_nCountyRanking = value; }
        }

        /// <summary>
        /// 区县排名从
        /// </summary>
        public int FromCountyRanking
        {
            get { return m_nFromCountyRanking; }
            set { m_nFromCountyRanking = value; }
        }

        /// <summary>
        /// 区县排名到
        /// </summary>
        public int ToCountyRanking
        {
            get { return m_nToCountyRanking; }
            set { m_nToCountyRanking = value; }
        }

        /// <summary>
        /// 学校排名
        /// </summary>
        public int SchoolRanking
        {
            get { return m_nSchoolRanking; }
            set { m_nSchoolRanking = value; }
        }

        /// <summary>
        /// 学校排名从
        /// </summary>
        public int FromSchoolRanking
        {
            get { return m_nFromSchoolRanking; }
            set { m_nFromSchoolRanking = value; }
        }

        /// <summary>
        /// 学校排名到
        /// </summary>
        public int ToSchoolRanking
        {
            get { return m_nToSchoolRanking; }
            set { m_nToSchoolRanking = value; }
        }

        /// <summary>
        /// 班级排名
        /// </summary>
        public int ClassRanking
        {
            get { return m_nClassRanking; }
            set { m_nClassRanking = value; }
        }

        /// <summary>
        /// 班级排名从
        /// </summary>
        public int FromClassRanking
        {
            get { return m_nFromClassRanking; }
            set { m_nFromClassRanking = value; }
        }

        /// <summary>
        /// 班级排名到
        /// </summary>
        public int ToClassRanking
        {
            get { return m_nToClassRanking; }
            set { m_nToClassRanking = value; }
        }

        /// <summary>
        /// 是否解读
        /// </summary>
        public CoBooleanType IsJiedu
        {
            get { return m_IsJiedu; }
            // Like any C# enum setter, this accepts any underlying value cast to CoBooleanType,
            // even one that is no named member.
            set { m_IsJiedu = value; }
        }

        /// <summary>
        /// 是否生效
        /// </summary>
        public CoBooleanType IsEffect
        {
            get { return m_IsEffect; }
            // IsEffect and IsFail are independent fields. Nothing here stops both from holding the
            // same value at once.
            set { m_IsEffect = value; }
        }

        /// <summary>
        /// 是否取消
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 初始确认人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Setting MakeMan does not stamp MakeTime. A caller recording who created the record
            // must also set MakeTime.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 初始确认时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // The time is stored with whatever DateTimeKind it carries. The setter converts to
            // neither local time nor UTC.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 初始确认时间从
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 初始确认时间到
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 最后编辑人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // Setting EditMan does not update EditTime, so both have to be assigned for an edit to
            // be recorded fully.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // Nothing here keeps EditTime at or after MakeTime. Both hold whatever was last
            // assigned.
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 最后编辑时间从
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 最后编辑时间到
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed like the other strings, so a value made only of spaces becomes
            // string.Empty.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 重写(override)操作

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化数据流</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is read by the key Serialize writes it under, so the key strings must
            // match exactly. SerializationInfo's Get methods throw SerializationException for a
            // missing key, so data lacking any one of the 48 keys can't be read by this method.
            // Call order doesn't matter here, unlike the XML path. Values go straight into fields,
            // bypassing the trimming setters.
            m_strScoreCode = info.GetString("ScoreCode");
            m_strExamCode = info.GetString("ExamCode");
            m_strCountyCode = info.GetString("CountyCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            m_strClassCode = info.GetString("ClassCode");
            m_strStudentCode = info.GetString("StudentCode");
            // GetDecimal returns stored MinValue markers as decimal.MinValue, so a record's
            // "unassigned" state survives the round trip.
            m_decExamTotalScore = info.GetDecimal("ExamTotalScore");
            m_decFromExamTotalScore = info.GetDecimal("FromExamTotalScore");
            m_decToExamTotalScore = info.GetDecimal("ToExamTotalScore");
            m_decExamAverageScore = info.GetDecimal("ExamAverageScore");
            m_decFromExamAverageScore = info.GetDecimal("FromExamAverageScore");
            m_decToExamAverageScore = info.GetDecimal("ToExamAverageScore");
            m_decTotalScore = info.GetDecimal("TotalScore");
            m_decFromTotalScore = info.GetDecimal("FromTotalScore");
            m_decToTotalScore = info.GetDecimal("ToTotalScore");
            m_decAverageScore = info.GetDecimal("AverageScore");
            m_decFromAverageScore = info.GetDecimal("FromAverageScore");
            m_decToAverageScore = info.GetDecimal("ToAverageScore");
            m_decAddScore = info.GetDecimal("AddScore");
            m_decFromAddScore = info.GetDecimal("FromAddScore");
            m_decToAddScore = info.GetDecimal("ToAddScore");
            m_strAddScoreType = info.GetString("AddScoreType");
            m_strAddScoreReason = info.GetString("AddScoreReason");
            m_strExamComments = info.GetString("ExamComments");
            // GetInt32 restores the ranking markers the same way, so int.MinValue stays
            // int.MinValue.
            m_nCityRanking = info.GetInt32("CityRanking");
            m_nFromCityRanking = info.GetInt32("FromCityRanking");
            m_nToCityRanking = info.GetInt32("ToCityRanking");
            m_nCountyRanking = info.GetInt32("CountyRanking");
            m_nFromCountyRanking = info.GetInt32("FromCountyRanking");
            m_nToCountyRanking = info.GetInt32("ToCountyRanking");
            m_nSchoolRanking = info.GetInt32("SchoolRanking");
            m_nFromSchoolRanking = info.GetInt32("FromSchoolRanking");
            m_nToSchoolRanking = info.GetInt32("ToSchoolRanking");
            m_nClassRanking = info.GetInt32("ClassRanking");
            m_nFromClassRanking = info.GetInt32("FromClassRanking");
            m_nToClassRanking = info.GetInt32("ToClassRanking");
            // SerializationInfo has no typed getter for this enum. GetValue with
            // typeof(CoBooleanType) plus a cast reads back the value Serialize stored.
            m_IsJiedu = (CoBooleanType)info.GetValue("IsJiedu", typeof(CoBooleanType));
            m_IsEffect = (CoBooleanType)info.GetValue("IsEffect", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            // The four From/To time fields are read here as well, so a deserialized instance holds
            // all six times. This differs from the parameterless constructor, which sets only two
            // of them.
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
        /// 序列化
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化数据流</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // All 48 fields are written under keys equal to their property names. AddValue throws
            // SerializationException if a name is added twice, so every key in this method must
            // stay unique.
            info.AddValue("ScoreCode", m_strScoreCode);
            info.AddValue("ExamCode", m_strExamCode);
            info.AddValue("CountyCode", m_strCountyCode);
            info.AddValue("SchoolCode", m_strSchoolCode);
            info.AddValue("ClassCode", m_strClassCode);
            info.AddValue("StudentCode", m_strStudentCode);
            info.AddValue("ExamTotalScore", m_decExamTotalScore);
            info.AddValue("FromExamTotalScore", m_decFromExamTotalScore);
            info.AddValue("ToExamTotalScore", m_decToExamTotalScore);
            info.AddValue("ExamAverageScore", m_decExamAverageScore);
            info.AddValue("FromExamAverageScore", m_decFromExamAverageScore);
            info.AddValue("ToExamAverageScore", m_decToExamAverageScore);
            info.AddValue("TotalScore", m_decTotalScore);
            info.AddValue("FromTotalScore", m_decFromTotalScore);
            info.AddValue("ToTotalScore", m_decToTotalScore);
            info.AddValue("AverageScore", m_decAverageScore);
            info.AddValue("FromAverageScore", m_decFromAverageScore);
            info.AddValue("ToAverageScore", m_decToAverageScore);
            info.AddValue("AddScore", m_decAddScore);
            info.AddValue("FromAddScore", m_decFromAddScore);
            info.AddValue("ToAddScore", m_decToAddScore);
            info.AddValue("AddScoreType", m_strAddScoreType);
            info.AddValue("AddScoreReason", m_strAddScoreReason);
            info.AddValue("ExamComments", m_strExamComments);
            info.AddValue("CityRanking", m_nCityRanking);
            info.AddValue("FromCityRanking", m_nFromCityRanking);
            info.AddValue("ToCityRanking", m_nToCityRanking);
            info.AddValue("CountyRanking", m_nCountyRanking);
            info.AddValue("FromCountyRanking", m_nFromCountyRanking);
            info.AddValue("ToCountyRanking", m_nToCountyRanking);
            info.AddValue("SchoolRanking", m_nSchoolRanking);
            info.AddValue("FromSchoolRanking", m_nFromSchoolRanking);
            info.AddValue("ToSchoolRanking", m_nToSchoolRanking);
            info.AddValue("ClassRanking", m_nClassRanking);
            info.AddValue("FromClassRanking", m_nFromClassRanking);
            info.AddValue("ToClassRanking", m_nToClassRanking);
            // The flags are stored with their enum type, which is what lets the GetValue-and-cast
            // read in Deserialize succeed.
            info.AddValue("IsJiedu", m_IsJiedu);
            info.AddValue("IsEffect", m_IsEffect);
            info.AddValue("IsFail", m_IsFail);
            info.AddValue("MakeMan", m_strMakeMan);
            // DateTime values, including MinValue markers, are added as DateTime and read back by
            // GetDateTime in Deserialize.
            info.AddValue("MakeTime", m_MakeTime);
            info.AddValue("FromMakeTime", m_FromMakeTime);
            info.AddValue("ToMakeTime", m_ToMakeTime);
            info.AddValue("EditMan", m_strEditMan);
            info.AddValue("EditTime", m_EditTime);
            info.AddValue("FromEditTime", m_FromEditTime);
            info.AddValue("ToEditTime", m_ToEditTime);
            info.AddValue("Remark", m_strRemark);
        }

        /// <summary>
        /// Xml反序列化
        /// </summary>
        /// <param name="reader">Xml阅读器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads 48 consecutive elements in exactly the order XmlSerialize writes them. Each
            // Deserialize call consumes the element at the reader's position. Every string is
            // written as an element named string, every decimal as decimal, every int as int, so
            // element names don't identify fields: position is the only link. Inserting, removing
            // or reordering a field on one side shifts every later value.
            XmlSerializer serializerScoreCode = new XmlSerializer(typeof(string));
            // Loaded text goes straight into the field, so surrounding spaces in the XML stay in
            // m_strScoreCode, unlike a value set through ScoreCode.
            m_strScoreCode = (string)serializerScoreCode.Deserialize(reader);
            XmlSerializer serializerExamCode = new XmlSerializer(typeof(string));
            m_strExamCode = (string)serializerExamCode.Deserialize(reader);
            XmlSerializer serializerCountyCode = new XmlSerializer(typeof(string));
            m_strCountyCode = (string)serializerCountyCode.Deserialize(reader);
            XmlSerializer serializerSchoolCode = new XmlSerializer(typeof(string));
            m_strSchoolCode = (string)serializerSchoolCode.Deserialize(reader);
            // The six code strings share one element name. Swapping two lines here, for example
            // SchoolCode and ClassCode, raises no error: it just loads the school code into
            // m_strClassCode and the class code into m_strSchoolCode.
            XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
            m_strClassCode = (string)serializerClassCode.Deserialize(reader);
            XmlSerializer serializerStudentCode = new XmlSerializer(typeof(string));
            m_strStudentCode = (string)serializerStudentCode.Deserialize(reader);
            // The reader must now be on a decimal element. If XmlSerialize wrote one extra string
            // before ExamTotalScore, this call would meet a string element and XmlSerializer would
            // throw InvalidOperationException.
            XmlSerializer serializerExamTotalScore = new XmlSerializer(typeof(decimal));
            m_decExamTotalScore = (decimal)serializerExamTotalScore.Deserialize(reader);
            XmlSerializer serializerFromExamTotalScore = new XmlSerializer(typeof(decimal));
            m_decFromExamTotalScore = (decimal)serializerFromExamTotalScore.Deserialize(reader);
            XmlSerializer serializerToExamTotalScore = new XmlSerializer(typeof(decimal));
            m_decToExamTotalScore = (decimal)serializerToExamTotalScore.Deserialize(reader);
            XmlSerializer serializerExamAverageScore = new XmlSerializer(typeof(decimal));
            m_decExamAverageScore = (decimal)serializerExamAverageScore.Deserialize(reader);
            XmlSerializer serializerFromExamAverageScore = new XmlSerializer(typeof(decimal));
            m_decFromExamAverageScore = (decimal)serializerFromExamAverageScore.Deserialize(reader);
            XmlSerializer serializerToExamAverageScore = new XmlSerializer(typeof(decimal));
            m_decToExamAverageScore = (decimal)serializerToExamAverageScore.Deserialize(reader);
            XmlSerializer serializerTotalScore = new XmlSerializer(typeof(decimal));
            m_decTotalScore = (decimal)serializerTotalScore.Deserialize(reader);
            XmlSerializer serializerFromTotalScore = new XmlSerializer(typeof(decimal));
            m_decFromTotalScore = (decimal)serializerFromTotalScore.Deserialize(reader);
            XmlSerializer serializerToTotalScore = new XmlSerializer(typeof(decimal));
            m_decToTotalScore = (decimal)serializerToTotalScore.Deserialize(reader);
            XmlSerializer serializerAverageScore = new XmlSerializer(typeof(decimal));
            m_decAverageScore = (decimal)serializerAverageScore.Deserialize(reader);
            XmlSerializer serializerFromAverageScore = new XmlSerializer(typeof(decimal));
            m_decFromAverageScore = (decimal)serializerFromAverageScore.Deserialize(reader);
            XmlSerializer serializerToAverageScore = new XmlSerializer(typeof(decimal));
            m_decToAverageScore = (decimal)serializerToAverageScore.Deserialize(reader);
            XmlSerializer serializerAddScore = new XmlSerializer(typeof(decimal));
            m_decAddScore = (decimal)serializerAddScore.Deserialize(reader);
            XmlSerializer serializerFromAddScore = new XmlSerializer(typeof(decimal));
            m_decFromAddScore = (decimal)serializerFromAddScore.Deserialize(reader);
            XmlSerializer serializerToAddScore = new XmlSerializer(typeof(decimal));
            m_decToAddScore = (decimal)serializerToAddScore.Deserialize(reader);
            XmlSerializer serializerAddScoreType = new XmlSerializer(typeof(string));
            m_strAddScoreType = (string)serializerAddScoreType.Deserialize(reader);
            XmlSerializer serializerAddScoreReason = new XmlSerializer(typeof(string));
            m_strAddScoreReason = (string)serializerAddScoreReason.Deserialize(reader);
            XmlSerializer serializerExamComments = new XmlSerializer(typeof(string));
            m_strExamComments = (string)serializerExamComments.Deserialize(reader);
            // The first int element follows the three comment and add-score strings. A type
            // mismatch at this boundary throws, but a mismatch between two int rankings would pass
            // silently.
            XmlSerializer serializerCityRanking = new XmlSerializer(typeof(int));
            m_nCityRanking = (int)serializerCityRanking.Deserialize(reader);
            XmlSerializer serializerFromCityRanking = new XmlSerializer(typeof(int));
            m_nFromCityRanking = (int)serializerFromCityRanking.Deserialize(reader);
            XmlSerializer serializerToCityRanking = new XmlSerializer(typeof(int));
            m_nToCityRanking = (int)serializerToCityRanking.Deserialize(reader);
            XmlSerializer serializerCountyRanking = new XmlSerializer(typeof(int));
            m_nCountyRanking = (int)serializerCountyRanking.Deserialize(reader);
            XmlSerializer serializerFromCountyRanking = new XmlSerializer(typeof(int));
            m_nFromCountyRanking = (int)serializerFromCountyRanking.Deserialize(reader);
            XmlSerializer serializerToCountyRanking = new XmlSerializer(typeof(int));
            m_nToCountyRanking = (int)serializerToCountyRanking.Deserialize(reader);
            XmlSerializer serializerSchoolRanking = new XmlSerializer(typeof(int));
            m_nSchoolRanking = (int)serializerSchoolRanking.Deserialize(reader);
            XmlSerializer serializerFromSchoolRanking = new XmlSerializer(typeof(int));
            m_nFromSchoolRanking = (int)serializerFromSchoolRanking.Deserialize(reader);
            XmlSerializer serializerToSchoolRanking = new XmlSerializer(typeof(int));
            m_nToSchoolRanking = (int)serializerToSchoolRanking.Deserialize(reader);
            XmlSerializer serializerClassRanking = new XmlSerializer(typeof(int));
            m_nClassRanking = (int)serializerClassRanking.Deserialize(reader);
            XmlSerializer serializerFromClassRanking = new XmlSerializer(typeof(int));
            m_nFromClassRanking = (int)serializerFromClassRanking.Deserialize(reader);
            XmlSerializer serializerToClassRanking = new XmlSerializer(typeof(int));
            m_nToClassRanking = (int)serializerToClassRanking.Deserialize(reader);
            // The three flags come next in the stream, each as an element for the CoBooleanType
            // type, read in the order IsJiedu, IsEffect, IsFail.
            XmlSerializer serializerIsJiedu = new XmlSerializer(typeof(CoBooleanType));
            m_IsJiedu = (CoBooleanType)serializerIsJiedu.Deserialize(reader);
            XmlSerializer serializerIsEffect = new XmlSerializer(typeof(CoBooleanType));
            m_IsEffect = (CoBooleanType)serializerIsEffect.Deserialize(reader);
            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);
            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);
            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            // The six time values come last, apart from the two person strings between them and
            // Remark. Their order must match XmlSerialize exactly, or MakeTime and EditTime values
            // trade places without any error.
            m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializerEditMan.Deserialize(reader);
            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            // Remark is the last element this method consumes. Whatever follows in the reader is
            // left for the caller.
            m_strRemark = (string)serializerRemark.Deserialize(reader);
        }

        /// <summary>
        /// Xml序列化
        /// </summary>
        /// <param name="writer">Xml书写器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the same 48 values in the fixed order that XmlDeserialize reads them. Each
            // Serialize call writes one element for its value, and nothing in the output names the
            // field. A fresh XmlSerializer is built for each value even where the type repeats.
            XmlSerializer serializerScoreCode = new XmlSerializer(typeof(string));
            // A ScoreCode of "S01" is written as an element named string with text S01,
            // indistinguishable by name from the five codes that follow.
            serializerScoreCode.Serialize(writer, m_strScoreCode);
            XmlSerializer serializerExamCode = new XmlSerializer(typeof(string));
            serializerExamCode.Serialize(writer, m_strExamCode);
            XmlSerializer serializerCountyCode = new XmlSerializer(typeof(string));
            serializerCountyCode.Serialize(writer, m_strCountyCode);
            XmlSerializer serializerSchoolCode = new XmlSerializer(typeof(string));
            serializerSchoolCode.Serialize(writer, m_strSchoolCode);
            XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
            serializerClassCode.Serialize(writer, m_strClassCode);
            XmlSerializer serializerStudentCode = new XmlSerializer(typeof(string));
            serializerStudentCode.Serialize(writer, m_strStudentCode);
            XmlSerializer serializerExamTotalScore = new XmlSerializer(typeof(decimal));
            // A value of 87.5 is written as an element named decimal with text 87.5. A
            // decimal.MinValue marker is written in full the same way, so untouched scores still
            // take up an element.
            serializerExamTotalScore.Serialize(writer, m_decExamTotalScore);
            XmlSerializer serializerFromExamTotalScore = new XmlSerializer(typeof(decimal));
            serializerFromExamTotalScore.Serialize(writer, m_decFromExamTotalScore);
            XmlSerializer serializerToExamTotalScore = new XmlSerializer(typeof(decimal));
            serializerToExamTotalScore.Serialize(writer, m_decToExamTotalScore);
            XmlSerializer serializerExamAverageScore = new XmlSerializer(typeof(decimal));
            serializerExamAverageScore.Serialize(writer, m_decExamAverageScore);
            XmlSerializer serializerFromExamAverageScore = new XmlSerializer(typeof(decimal));
            serializerFromExamAverageScore.Serialize(writer, m_decFromExamAverageScore);
            XmlSerializer serializerToExamAverageScore = new XmlSerializer(typeof(decimal));
            serializerToExamAverageScore.Serialize(writer, m_decToExamAverageScore);
            XmlSerializer serializerTotalScore = new XmlSerializer(typeof(decimal));
            serializerTotalScore.Serialize(writer, m_decTotalScore);
            XmlSerializer serializerFromTotalScore = new XmlSerializer(typeof(decimal));
            serializerFromTotalScore.Serialize(writer, m_decFromTotalScore);
            XmlSerializer serializerToTotalScore = new XmlSerializer(typeof(decimal));
            serializerToTotalScore.Serialize(writer, m_decToTotalScore);
            XmlSerializer serializerAverageScore = new XmlSerializer(typeof(decimal));
            serializerAverageScore.Serialize(writer, m_decAverageScore);
            XmlSerializer serializerFromAverageScore = new XmlSerializer(typeof(decimal));
            serializerFromAverageScore.Serialize(writer, m_decFromAverageScore);
            XmlSerializer serializerToAverageScore = new XmlSerializer(typeof(decimal));
            serializerToAverageScore.Serialize(writer, m_decToAverageScore);
            XmlSerializer serializerAddScore = new XmlSerializer(typeof(decimal));
            serializerAddScore.Serialize(writer, m_decAddScore);
            XmlSerializer serializerFromAddScore = new XmlSerializer(typeof(decimal));
            serializerFromAddScore.Serialize(writer, m_decFromAddScore);
            XmlSerializer serializerToAddScore = new XmlSerializer(typeof(decimal));
            serializerToAddScore.Serialize(writer, m_decToAddScore);
            XmlSerializer serializerAddScoreType = new XmlSerializer(typeof(string));
            serializerAddScoreType.Serialize(writer, m_strAddScoreType);
            XmlSerializer serializerAddScoreReason = new XmlSerializer(typeof(string));
            serializerAddScoreReason.Serialize(writer, m_strAddScoreReason);
            XmlSerializer serializerExamComments = new XmlSerializer(typeof(string));
            serializerExamComments.Serialize(writer, m_strExamComments);
            XmlSerializer serializerCityRanking = new XmlSerializer(typeof(int));
            // An untouched ranking is written as an int element holding -2147483648, and that
            // marker reads back unchanged.
            serializerCityRanking.Serialize(writer, m_nCityRanking);
            XmlSerializer serializerFromCityRanking = new XmlSerializer(typeof(int));
            serializerFromCityRanking.Serialize(writer, m_nFromCityRanking);
            XmlSerializer serializerToCityRanking = new XmlSerializer(typeof(int));
            serializerToCityRanking.Serialize(writer, m_nToCityRanking);
            XmlSerializer serializerCountyRanking = new XmlSerializer(typeof(int));
            serializerCountyRanking.Serialize(writer, m_nCountyRanking);
            XmlSerializer serializerFromCountyRanking = new XmlSerializer(typeof(int));
            serializerFromCountyRanking.Serialize(writer, m_nFromCountyRanking);
            XmlSerializer serializerToCountyRanking = new XmlSerializer(typeof(int));
            serializerToCountyRanking.Serialize(writer, m_nToCountyRanking);
            XmlSerializer serializerSchoolRanking = new XmlSerializer(typeof(int));
            serializerSchoolRanking.Serialize(writer, m_nSchoolRanking);
            XmlSerializer serializerFromSchoolRanking = new XmlSerializer(typeof(int));
            serializerFromSchoolRanking.Serialize(writer, m_nFromSchoolRanking);
            XmlSerializer serializerToSchoolRanking = new XmlSerializer(typeof(int));
            serializerToSchoolRanking.Serialize(writer, m_nToSchoolRanking);
            XmlSerializer serializerClassRanking = new XmlSerializer(typeof(int));
            serializerClassRanking.Serialize(writer, m_nClassRanking);
            XmlSerializer serializerFromClassRanking = new XmlSerializer(typeof(int));
            serializerFromClassRanking.Serialize(writer, m_nFromClassRanking);
            XmlSerializer serializerToClassRanking = new XmlSerializer(typeof(int));
            serializerToClassRanking.Serialize(writer, m_nToClassRanking);
            XmlSerializer serializerIsJiedu = new XmlSerializer(typeof(CoBooleanType));
            // Flags are written through XmlSerializer for the enum type, and XmlDeserialize reads
            // them back with a serializer for that same type.
            serializerIsJiedu.Serialize(writer, m_IsJiedu);
            XmlSerializer serializerIsEffect = new XmlSerializer(typeof(CoBooleanType));
            serializerIsEffect.Serialize(writer, m_IsEffect);
            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            serializerIsFail.Serialize(writer, m_IsFail);
            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            serializerMakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            // Time values are written as XML date-time text. Their position here must mirror
            // XmlDeserialize, since all six share one element name.
            serializerMakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            serializerToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            serializerEditMan.Serialize(writer, m_strEditMan);
            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            serializerEditTime.Serialize(writer, m_EditTime);
            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            serializerFromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            serializerToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            // Remark must remain the final write, matching the final read in XmlDeserialize.
            serializerRemark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆实例
        /// </summary>
        /// <returns>克隆的数据表行实例</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor. The result carries this class's 48
            // fields, while TBoDatum state is whatever its parameterless constructor sets. The
            // return type is object, so callers cast to TBrExamScore.
            return new TBrExamScore(this);
        }

        /// <summary>
        /// 保存为Json元素
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under its property name, using TBoDatum's typed
            // JsonSet helpers. Order doesn't matter here, unlike the XML path, because
            // LoadFromJsonElement looks values up by key. The helper kind chosen for a key must
            // match the JsonGet helper used for that key when loading.
            JsonSetString(element, "ScoreCode", m_strScoreCode);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "CountyCode", m_strCountyCode);
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "StudentCode", m_strStudentCode);
            // Decimal fields go through JsonSetDecimal, and LoadFromJsonElement reads them with
            // JsonGetDecimal.
            JsonSetDecimal(element, "ExamTotalScore", m_decExamTotalScore);
            JsonSetDecimal(element, "FromExamTotalScore", m_decFromExamTotalScore);
            JsonSetDecimal(element, "ToExamTotalScore", m_decToExamTotalScore);
            JsonSetDecimal(element, "ExamAverageScore", m_decExamAverageScore);
            JsonSetDecimal(element, "FromExamAverageScore", m_decFromExamAverageScore);
            JsonSetDecimal(element, "ToExamAverageScore", m_decToExamAverageScore);
            JsonSetDecimal(element, "TotalScore", m_decTotalScore);
            JsonSetDecimal(element, "FromTotalScore", m_decFromTotalScore);
            JsonSetDecimal(element, "ToTotalScore", m_decToTotalScore);
            JsonSetDecimal(element, "AverageScore", m_decAverageScore);
            JsonSetDecimal(element, "FromAverageScore", m_decFromAverageScore);
            JsonSetDecimal(element, "ToAverageScore", m_decToAverageScore);
            JsonSetDecimal(element, "AddScore", m_decAddScore);
            JsonSetDecimal(element, "FromAddScore", m_decFromAddScore);
            JsonSetDecimal(element, "ToAddScore", m_decToAddScore);
            JsonSetString(element, "AddScoreType", m_strAddScoreType);
            JsonSetString(element, "AddScoreReason", m_strAddScoreReason);
            JsonSetString(element, "ExamComments", m_strExamComments);
            // Rankings go through JsonSetInteger, paired with JsonGetInteger on load.
            JsonSetInteger(element, "CityRanking", m_nCityRanking);
            JsonSetInteger(element, "FromCityRanking", m_nFromCityRanking);
            JsonSetInteger(element, "ToCityRanking", m_nToCityRanking);
            JsonSetInteger(element, "CountyRanking", m_nCountyRanking);
            JsonSetInteger(element, "FromCountyRanking", m_nFromCountyRanking);
            JsonSetInteger(element, "ToCountyRanking", m_nToCountyRanking);
            JsonSetInteger(element, "SchoolRanking", m_nSchoolRanking);
            JsonSetInteger(element, "FromSchoolRanking", m_nFromSchoolRanking);
            JsonSetInteger(element, "ToSchoolRanking", m_nToSchoolRanking);
            JsonSetInteger(element, "ClassRanking", m_nClassRanking);
            JsonSetInteger(element, "FromClassRanking", m_nFromClassRanking);
            JsonSetInteger(element, "ToClassRanking", m_nToClassRanking);
            // The three flags use the dedicated CoBooleanType helper rather than an integer one,
            // matching JsonGetBooleanType in LoadFromJsonElement.
            JsonSetBooleanType(element, "IsJiedu", m_IsJiedu);
            JsonSetBooleanType(element, "IsEffect", m_IsEffect);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // All six time fields, From/To included, are written, so the JSON form keeps the same
            // 48 values as the binary and XML forms.
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remark closes the list. A new field needs a line here and a matching key in
            // LoadFromJsonElement.
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 自Json元素读取
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each field is read back by the key SaveToJsonElement uses. A key spelled differently
            // on either side means that field doesn't round trip. Values are assigned directly, so
            // a ScoreCode of " S01" in the element stays " S01" rather than being trimmed.
            m_strScoreCode = JsonGetString(element, "ScoreCode");
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_strCountyCode = JsonGetString(element, "CountyCode");
            m_strSchoolCode = JsonGetString(element, "SchoolCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_strStudentCode = JsonGetString(element, "StudentCode");
            // Decimal fields are read with JsonGetDecimal to mirror JsonSetDecimal. A marker saved
            // as decimal.MinValue is exactly what this gets back when the helpers round trip it.
            m_decExamTotalScore = JsonGetDecimal(element, "ExamTotalScore");
            m_decFromExamTotalScore = JsonGetDecimal(element, "FromExamTotalScore");
            m_decToExamTotalScore = JsonGetDecimal(element, "ToExamTotalScore");
            m_decExamAverageScore = JsonGetDecimal(element, "ExamAverageScore");
            m_decFromExamAverageScore = JsonGetDecimal(element, "FromExamAverageScore");
            m_decToExamAverageScore = JsonGetDecimal(element, "ToExamAverageScore");
            m_decTotalScore = JsonGetDecimal(element, "TotalScore");
            m_decFromTotalScore = JsonGetDecimal(element, "FromTotalScore");
            m_decToTotalScore = JsonGetDecimal(element, "ToTotalScore");
            m_decAverageScore = JsonGetDecimal(element, "AverageScore");
            m_decFromAverageScore = JsonGetDecimal(element, "FromAverageScore");
            m_decToAverageScore = JsonGetDecimal(element, "ToAverageScore");
            m_decAddScore = JsonGetDecimal(element, "AddScore");
            m_decFromAddScore = JsonGetDecimal(element, "FromAddScore");
            m_decToAddScore = JsonGetDecimal(element, "ToAddScore");
            m_strAddScoreType = JsonGetString(element, "AddScoreType");
            m_strAddScoreReason = JsonGetString(element, "AddScoreReason");
            m_strExamComments = JsonGetString(element, "ExamComments");
            // Rankings are read with JsonGetInteger. Each From/To pair is read independently, with
            // no ordering applied.
            m_nCityRanking = JsonGetInteger(element, "CityRanking");
            m_nFromCityRanking = JsonGetInteger(element, "FromCityRanking");
            m_nToCityRanking = JsonGetInteger(element, "ToCityRanking");
            m_nCountyRanking = JsonGetInteger(element, "CountyRanking");
            m_nFromCountyRanking = JsonGetInteger(element, "FromCountyRanking");
            m_nToCountyRanking = JsonGetInteger(element, "ToCountyRanking");
            m_nSchoolRanking = JsonGetInteger(element, "SchoolRanking");
            m_nFromSchoolRanking = JsonGetInteger(element, "FromSchoolRanking");
            m_nToSchoolRanking = JsonGetInteger(element, "ToSchoolRanking");
            m_nClassRanking = JsonGetInteger(element, "ClassRanking");
            m_nFromClassRanking = JsonGetInteger(element, "FromClassRanking");
            m_nToClassRanking = JsonGetInteger(element, "ToClassRanking");
            // Flags are read through the CoBooleanType helper, matching how SaveToJsonElement
            // wrote them.
            m_IsJiedu = JsonGetBooleanType(element, "IsJiedu");
            m_IsEffect = JsonGetBooleanType(element, "IsEffect");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // Times are read with JsonGetDateTime, which restores all six time fields, From/To
            // included.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is read last. Like the other strings, it keeps whatever spacing the element
            // holds.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
