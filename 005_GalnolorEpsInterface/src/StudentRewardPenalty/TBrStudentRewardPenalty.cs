/*
 * Holds one student reward or penalty record and moves it through several representations. It is
 * built empty, copied field by field (Clone uses the copy constructor), or filled from one of
 * three formats: SerializationInfo keys, a positional run of XML elements, or a Json Hashtable
 * filled through base-class helpers. Each format has a matched write/read pair that must list the
 * same fields with the same keys or in the same order. Besides single values, the record carries
 * From/To pairs for amount, score and four dates; this class only stores and transports them.
 * String setters trim their input, and no setter checks ranges or cross-field consistency.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections;

using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentRewardPenalty
{
    /// <summary>
    /// 学生奖惩数据实体
    /// </summary>
    [Serializable]
    public class TBrStudentRewardPenalty : TBoDatum
    {
        /// <summary>
        /// Primary key of the record; kept trimmed when assigned through RewardPenaltyId. It
        /// travels under the key "RewardPenaltyId" in both the binary and the Json formats.
        /// </summary>
        private string m_strRewardPenaltyId;
        /// <summary>
        /// Typed as CoEnumerateInteger, not a plain int. The default constructor starts it at
        /// CoEnumerateInteger.Unknown, and it is carried unchanged through every copy and
        /// serialization path.
        /// </summary>
        private CoEnumerateInteger m_StudentSource;
        private string m_strStudentId;
        /// <summary>
        /// Category of the entry, held as a CoEnumerateInteger. Nothing in this class derives the
        /// reward-only or penalty-only fields from it; all fields are stored whatever its value.
        /// </summary>
        private CoEnumerateInteger m_RewardPenaltyCate;
        private string m_strRewardPenaltyReason;
        /// <summary>
        /// Paired with the From/To amounts that follow. The class never compares the three, so a
        /// From of 500 with a To of 100 is stored as given.
        /// </summary>
        private decimal m_decRewardPenaltyAmount;
        /// <summary>
        /// Lower bound of an amount range, beside the single amount above. Like every From/To field
        /// here, it is only copied and serialized, never read by logic in this class.
        /// </summary>
        private decimal m_decFromRewardPenaltyAmount;
        /// <summary>
        /// Upper bound of the amount range. It is set to decimal.MinValue in the default
        /// constructor, the same starting value as the amount and its lower bound.
        /// </summary>
        private decimal m_decToRewardPenaltyAmount;
        private string m_strRewardPenaltyNumber;
        /// <summary>
        /// Single date of the entry. The default constructor sets it to DateTime.MinValue, which is
        /// also the CLR default for a DateTime field.
        /// </summary>
        private DateTime m_RewardPenaltyDate;
        /// <summary>
        /// This range bound and its partner, like the other From/To dates, are not assigned in the
        /// default constructor. They still start at DateTime.MinValue because that equals
        /// default(DateTime).
        /// </summary>
        private DateTime m_FromRewardPenaltyDate;
        private DateTime m_ToRewardPenaltyDate;
        /// <summary>
        /// Date the entry was cancelled. Its meaning pairs with IsCancel, but no code here keeps
        /// the two consistent: a date can be set while IsCancel is still Unknown.
        /// </summary>
        private DateTime m_CancelDate;
        private DateTime m_FromCancelDate;
        private DateTime m_ToCancelDate;
        /// <summary>
        /// Cancel flag held as the three-state CoBooleanType, not bool, so Unknown can be told
        /// apart from the two real answers. It starts at Unknown.
        /// </summary>
        private CoBooleanType m_IsCancel;
        private string m_strCancelReason;
        private string m_strCancelManagers;
        private string m_strRewardName;
        private string m_strRewardLevel;
        private string m_strRewardCate;
        private string m_strRewardCompany;
        /// <summary>
        /// Credit score attached to a reward. It starts at decimal.MinValue along with its From/To
        /// bounds, so a caller cannot tell an unset score from one really set to that value.
        /// </summary>
        private decimal m_decRewardScore;
        private decimal m_decFromRewardScore;
        private decimal m_decToRewardScore;
        private string m_strPenaltyLevel;
        /// <summary>
        /// Another CoBooleanType flag. It is independent of IsCancel in this class; both are stored
        /// and transported separately.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        /// <summary>
        /// Creation timestamp. MakeTime, EditTime and their From/To bounds form two audit groups
        /// that flow through every serializer in the same relative order.
        /// </summary>
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        /// <summary>
        /// Last field of the record. Every ordered list in this class (copy, binary, XML, Json)
        /// ends with it, so a new field appended after it must be appended after it in each list.
        /// </summary>
        private string m_strRemark;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrStudentRewardPenalty()
            : base()
        {
            // Strings start as string.Empty rather than null. XmlSerialize and the Json helpers
            // therefore see empty text for untouched fields of a freshly built object.
            m_strRewardPenaltyId = string.Empty;
            // Both enumeration-typed fields and both CoBooleanType flags start at their Unknown
            // members.
            m_StudentSource = CoEnumerateInteger.Unknown;
            m_strStudentId = string.Empty;
            m_RewardPenaltyCate = CoEnumerateInteger.Unknown;
            m_strRewardPenaltyReason = string.Empty;
            // Decimals start at decimal.MinValue, not zero. A zero amount therefore differs from
            // one that was never assigned after this constructor runs.
            m_decRewardPenaltyAmount = decimal.MinValue;
            m_decFromRewardPenaltyAmount = decimal.MinValue;
            m_decToRewardPenaltyAmount = decimal.MinValue;
            m_strRewardPenaltyNumber = string.Empty;
            // Only the single dates are assigned here. The From/To dates keep their field default,
            // which for DateTime is the same DateTime.MinValue.
            m_RewardPenaltyDate = DateTime.MinValue;
            m_CancelDate = DateTime.MinValue;
            m_IsCancel = CoBooleanType.Unknown;
            m_strCancelReason = string.Empty;
            m_strCancelManagers = string.Empty;
            m_strRewardName = string.Empty;
            m_strRewardLevel = string.Empty;
            m_strRewardCate = string.Empty;
            m_strRewardCompany = string.Empty;
            // The score and its two range bounds share the decimal.MinValue start used for the
            // amounts.
            m_decRewardScore = decimal.MinValue;
            m_decFromRewardScore = decimal.MinValue;
            m_decToRewardScore = decimal.MinValue;
            m_strPenaltyLevel = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // The audit times start at MinValue, matching the other dates in this constructor.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }


        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">TBrStudentRewardPenalty</param>
        public TBrStudentRewardPenalty(TBrStudentRewardPenalty reference)
            : base(reference)
        {
            // On a null source the constructor stops after the base call. The fields then keep CLR
            // defaults, not the values the default constructor sets: strings are null rather than
            // empty, and decimals are 0 rather than decimal.MinValue.
            if (null == reference) return;
            // Copies read through the getters, which return the fields as they are. The setters
            // are bypassed, so no Trim runs and no null check applies during a copy.
            m_strRewardPenaltyId = reference.RewardPenaltyId;
            m_StudentSource = reference.StudentSource;
            m_strStudentId = reference.StudentId;
            m_RewardPenaltyCate = reference.RewardPenaltyCate;
            m_strRewardPenaltyReason = reference.RewardPenaltyReason;
            m_decRewardPenaltyAmount = reference.RewardPenaltyAmount;
            m_decFromRewardPenaltyAmount = reference.FromRewardPenaltyAmount;
            m_decToRewardPenaltyAmount = reference.ToRewardPenaltyAmount;
            m_strRewardPenaltyNumber = reference.RewardPenaltyNumber;
            m_RewardPenaltyDate = reference.RewardPenaltyDate;
            // Unlike the default constructor, the copy also takes every From/To bound. A clone
            // therefore keeps any range filters set on the source.
            m_FromRewardPenaltyDate = reference.FromRewardPenaltyDate;
            m_ToRewardPenaltyDate = reference.ToRewardPenaltyDate;
            m_CancelDate = reference.CancelDate;
            m_FromCancelDate = reference.FromCancelDate;
            m_ToCancelDate = reference.ToCancelDate;
            m_IsCancel = reference.IsCancel;
            m_strCancelReason = reference.CancelReason;
            m_strCancelManagers = reference.CancelManagers;
            m_strRewardName = reference.RewardName;
            m_strRewardLevel = reference.RewardLevel;
            m_strRewardCate = reference.RewardCate;
            m_strRewardCompany = reference.RewardCompany;
            m_decRewardScore = reference.RewardScore;
            m_decFromRewardScore = reference.FromRewardScore;
            m_decToRewardScore = reference.ToRewardScore;
            m_strPenaltyLevel = reference.PenaltyLevel;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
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
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrStudentRewardPenalty(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key read here must match a key written in Serialize. A missing key makes
            // SerializationInfo throw a SerializationException, so renaming a key breaks data
            // written earlier under the old name.
            m_strRewardPenaltyId = info.GetString("RewardPenaltyId");
            // Enumeration-typed members go through GetValue with an explicit type and a cast. The
            // type given must match the one passed to AddValue in Serialize.
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId = info.GetString("StudentId");
            m_RewardPenaltyCate = (CoEnumerateInteger)info.GetValue("RewardPenaltyCate", typeof(CoEnumerateInteger));
            m_strRewardPenaltyReason = info.GetString("RewardPenaltyReason");
            // Decimals and dates use the typed getters, GetDecimal and GetDateTime, which convert
            // the stored value to that type.
            m_decRewardPenaltyAmount = info.GetDecimal("RewardPenaltyAmount");
            m_decFromRewardPenaltyAmount = info.GetDecimal("FromRewardPenaltyAmount");
            m_decToRewardPenaltyAmount = info.GetDecimal("ToRewardPenaltyAmount");
            m_strRewardPenaltyNumber = info.GetString("RewardPenaltyNumber");
            // DateTime values come back exactly as SerializationInfo stored them. This constructor
            // applies no time-zone handling of its own.
            m_RewardPenaltyDate = info.GetDateTime("RewardPenaltyDate");
            m_FromRewardPenaltyDate = info.GetDateTime("FromRewardPenaltyDate");
            m_ToRewardPenaltyDate = info.GetDateTime("ToRewardPenaltyDate");
            m_CancelDate = info.GetDateTime("CancelDate");
            m_FromCancelDate = info.GetDateTime("FromCancelDate");
            m_ToCancelDate = info.GetDateTime("ToCancelDate");
            m_IsCancel = (CoBooleanType)info.GetValue("IsCancel", typeof(CoBooleanType));
            m_strCancelReason = info.GetString("CancelReason");
            m_strCancelManagers = info.GetString("CancelManagers");
            m_strRewardName = info.GetString("RewardName");
            m_strRewardLevel = info.GetString("RewardLevel");
            m_strRewardCate = info.GetString("RewardCate");
            m_strRewardCompany = info.GetString("RewardCompany");
            m_decRewardScore = info.GetDecimal("RewardScore");
            m_decFromRewardScore = info.GetDecimal("FromRewardScore");
            m_decToRewardScore = info.GetDecimal("ToRewardScore");
            m_strPenaltyLevel = info.GetString("PenaltyLevel");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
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
        /// 奖惩单主键
        /// </summary>
        public string RewardPenaltyId
        {
            // Trims before storing, so " R001 " is kept as "R001". A null value makes Trim throw
            // NullReferenceException, so callers must pass a string, possibly empty.
            set { m_strRewardPenaltyId = value.Trim(); }
            get { return m_strRewardPenaltyId; }
        }

        /// <summary>
        /// 学生来源
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            // Stored as given with no check on the enumeration value.
            set { m_StudentSource = value; }
            get { return m_StudentSource; }
        }

        /// <summary>
        /// 学生主键
        /// </summary>
        public string StudentId
        {
            // Same trimming rule as the key: surrounding whitespace is dropped, and null throws.
            set { m_strStudentId = value.Trim(); }
            get { return m_strStudentId; }
        }

        /// <summary>
        /// 奖惩类别
        /// </summary>
        public CoEnumerateInteger RewardPenaltyCate
        {
            set { m_RewardPenaltyCate = value; }
            get { return m_RewardPenaltyCate; }
        }

        /// <summary>
        /// 奖惩结论
        /// </summary>
        public string RewardPenaltyReason
        {
            set { m_strRewardPenaltyReason = value.Trim(); }
            get { return m_strRewardPenaltyReason; }
        }

        /// <summary>
        /// 奖惩金额
        /// </summary>
        public decimal RewardPenaltyAmount
        {
            // No rounding or sign check is applied. A penalty stored as a negative amount and a
            // reward stored as a positive one are treated alike here.
            set { m_decRewardPenaltyAmount = value; }
            get { return m_decRewardPenaltyAmount; }
        }

        /// <summary>
        /// 起始奖惩金额
        /// </summary>
        public decimal FromRewardPenaltyAmount
        {
            // The range bounds accept any decimal. Ordering against ToRewardPenaltyAmount is left
            // to whatever code uses the pair.
            set { m_decFromRewardPenaltyAmount = value; }
            get { return m_decFromRewardPenaltyAmount; }
        }

        /// <summary>
        /// 截至奖惩金额
        /// </summary>
        public decimal ToRewardPenaltyAmount
        {
            // Assigning decimal.MinValue here restores the value the default constructor starts
            // with.
            set { m_decToRewardPenaltyAmount = value; }
            get { return m_decToRewardPenaltyAmount; }
        }

        /// <summary>
        /// 奖惩单号
        /// </summary>
        public string RewardPenaltyNumber
        {
            // Trimmed like the other strings; an all-whitespace number becomes the empty string.
            set { m_strRewardPenaltyNumber = value.Trim(); }
            get { return m_strRewardPenaltyNumber; }
        }

        /// <summary>
        /// 奖惩日期
        /// </summary>
        public DateTime RewardPenaltyDate
        {
            set { m_RewardPenaltyDate = value; }
            get { return m_RewardPenaltyDate; }
        }

        /// <summary>
        /// 起始奖惩日期
        /// </summary>
        public DateTime FromRewardPenaltyDate
        {
            // Date bounds are stored as given, including their DateTimeKind, which every
            // serialization path passes along untouched.
            set { m_FromRewardPenaltyDate = value; }
            get { return m_FromRewardPenaltyDate; }
        }

        /// <summary>
        /// 截至奖惩日期
        /// </summary>
        public DateTime ToRewardPenaltyDate
        {
            set { m_ToRewardPenaltyDate = value; }
            get { return m_ToRewardPenaltyDate; }
        }

        /// <summary>
        /// 撤销日期
        /// </summary>
        public DateTime CancelDate
        {
            // Setting a cancel date does not change IsCancel; callers keep the two in step
            // themselves.
            set { m_CancelDate = value; }
            get { return m_CancelDate; }
        }

        /// <summary>
        /// 起始撤销日期
        /// </summary>
        public DateTime FromCancelDate
        {
            set { m_FromCancelDate = value; }
            get { return m_FromCancelDate; }
        }

        /// <summary>
        /// 截至撤销日期
        /// </summary>
        public DateTime ToCancelDate
        {
            set { m_ToCancelDate = value; }
            get { return m_ToCancelDate; }
        }

        /// <summary>
        /// 是否已撤销
        /// </summary>
        public CoBooleanType IsCancel
        {
            // Accepts any CoBooleanType value, including Unknown, to reset the flag.
            set { m_IsCancel = value; }
            get { return m_IsCancel; }
        }

        /// <summary>
        /// 撤销摘要
        /// </summary>
        public string CancelReason
        {
            // Trimmed on assignment; a null reason throws before anything is stored.
            set { m_strCancelReason = value.Trim(); }
            get { return m_strCancelReason; }
        }

        /// <summary>
        /// 撤销责任人员
        /// </summary>
        public string CancelManagers
        {
            set { m_strCancelManagers = value.Trim(); }
            get { return m_strCancelManagers; }
        }

        /// <summary>
        /// 奖励名称
        /// </summary>
        public string RewardName
        {
            set { m_strRewardName = value.Trim(); }
            get { return m_strRewardName; }
        }

        /// <summary>
        /// 奖励级别
        /// </summary>
        public string RewardLevel
        {
            set { m_strRewardLevel = value.Trim(); }
            get { return m_strRewardLevel; }
        }

        /// <summary>
        /// 奖励类型
        /// </summary>
        public string RewardCate
        {
            set { m_strRewardCate = value.Trim(); }
            get { return m_strRewardCate; }
        }

        /// <summary>
        /// 奖励单位
        /// </summary>
        public string RewardCompany
        {
            set { m_strRewardCompany = value.Trim(); }
            get { return m_strRewardCompany; }
        }

        /// <summary>
        /// 奖励学分
        /// </summary>
        public decimal RewardScore
        {
            // The score is stored at full decimal precision; no rounding to a fixed number of
            // places happens here.
            set { m_decRewardScore = value; }
            get { return m_decRewardScore; }
        }

        /// <summary>
        /// 起始奖励学分
        /// </summary>
        public decimal FromRewardScore
        {
            set { m_decFromRewardScore = value; }
            get { return m_decFromRewardScore; }
        }

        /// <summary>
        /// 截至奖励学分
        /// </summary>
        public decimal ToRewardScore
        {
            // Upper bound for the score range, stored unchecked like the lower bound.
            set { m_decToRewardScore = value; }
            get { return m_decToRewardScore; }
        }

        /// <summary>
        /// 处罚等级
        /// </summary>
        public string PenaltyLevel
        {
            set { m_strPenaltyLevel = value.Trim(); }
            get { return m_strPenaltyLevel; }
        }

        /// <summary>
        /// 已经失效
        /// </summary>
        public CoBooleanType IsFail
        {
            // Stored independently of the cancel flag and dates.
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        /// <summary>
        /// 制单人员
        /// </summary>
        public string MakeMan
        {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            // The creation time is not filled automatically; it stays DateTime.MinValue until a
            // caller or a deserializer sets it.
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        /// <summary>
        /// 起始制单时间
        /// </summary>
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        /// <summary>
        /// 截至制单时间
        /// </summary>
        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        /// <summary>
        /// 修改人员
        /// </summary>
        public string EditMan
        {
            // Trimmed like MakeMan; null throws NullReferenceException.
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        /// <summary>
        /// 起始修改时间
        /// </summary>
        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        /// <summary>
        /// 截至修改时间
        /// </summary>
        public DateTime ToEditTime
        {
            // Last of the audit-time bounds, stored as given.
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        /// <summary>
        /// Remark
        /// </summary>
        public string Remark
        {
            // Trimmed on assignment, so a remark of "  note " is stored as "note".
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        /// <summary>
        /// Override that fills the fields from the same keys as the deserialization constructor,
        /// with the same key-to-type pairs. The two member lists must change together.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // A string written as null by Serialize comes back as null here. That is possible
            // after a null-source copy, since the field then never got its empty-string start.
            m_strRewardPenaltyId = info.GetString("RewardPenaltyId");
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId = info.GetString("StudentId");
            m_RewardPenaltyCate = (CoEnumerateInteger)info.GetValue("RewardPenaltyCate", typeof(CoEnumerateInteger));
            m_strRewardPenaltyReason = info.GetString("RewardPenaltyReason");
            m_decRewardPenaltyAmount = info.GetDecimal("RewardPenaltyAmount");
            m_decFromRewardPenaltyAmount = info.GetDecimal("FromRewardPenaltyAmount");
            m_decToRewardPenaltyAmount = info.GetDecimal("ToRewardPenaltyAmount");
            m_strRewardPenaltyNumber = info.GetString("RewardPenaltyNumber");
            m_RewardPenaltyDate = info.GetDateTime("RewardPenaltyDate");
            m_FromRewardPenaltyDate = info.GetDateTime("FromRewardPenaltyDate");
            m_ToRewardPenaltyDate = info.GetDateTime("ToRewardPenaltyDate");
            m_CancelDate = info.GetDateTime("CancelDate");
            m_FromCancelDate = info.GetDateTime("FromCancelDate");
            m_ToCancelDate = info.GetDateTime("ToCancelDate");
            m_IsCancel = (CoBooleanType)info.GetValue("IsCancel", typeof(CoBooleanType));
            m_strCancelReason = info.GetString("CancelReason");
            m_strCancelManagers = info.GetString("CancelManagers");
            m_strRewardName = info.GetString("RewardName");
            m_strRewardLevel = info.GetString("RewardLevel");
            m_strRewardCate = info.GetString("RewardCate");
            m_strRewardCompany = info.GetString("RewardCompany");
            m_decRewardScore = info.GetDecimal("RewardScore");
            m_decFromRewardScore = info.GetDecimal("FromRewardScore");
            m_decToRewardScore = info.GetDecimal("ToRewardScore");
            m_strPenaltyLevel = info.GetString("PenaltyLevel");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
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
        /// Writes every field under a fixed key with its declared type. Keys, not order, tie this
        /// to the readers, so reordering lines here is harmless but renaming a key is not.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The explicit type argument fixes how each value is recorded. GetString, GetDecimal
            // and GetDateTime in the readers convert back to those types.
            info.AddValue("RewardPenaltyId", m_strRewardPenaltyId, typeof(string));
            info.AddValue("StudentSource", m_StudentSource, typeof(CoEnumerateInteger));
            info.AddValue("StudentId", m_strStudentId, typeof(string));
            info.AddValue("RewardPenaltyCate", m_RewardPenaltyCate, typeof(CoEnumerateInteger));
            info.AddValue("RewardPenaltyReason", m_strRewardPenaltyReason, typeof(string));
            // Decimals are recorded as decimal, keeping the MinValue starting values exactly
            // through a round trip.
            info.AddValue("RewardPenaltyAmount", m_decRewardPenaltyAmount, typeof(decimal));
            info.AddValue("FromRewardPenaltyAmount", m_decFromRewardPenaltyAmount, typeof(decimal));
            info.AddValue("ToRewardPenaltyAmount", m_decToRewardPenaltyAmount, typeof(decimal));
            info.AddValue("RewardPenaltyNumber", m_strRewardPenaltyNumber, typeof(string));
            // Dates are recorded with their DateTimeKind, which is carried through unchanged.
            info.AddValue("RewardPenaltyDate", m_RewardPenaltyDate, typeof(DateTime));
            info.AddValue("FromRewardPenaltyDate", m_FromRewardPenaltyDate, typeof(DateTime));
            info.AddValue("ToRewardPenaltyDate", m_ToRewardPenaltyDate, typeof(DateTime));
            info.AddValue("CancelDate", m_CancelDate, typeof(DateTime));
            info.AddValue("FromCancelDate", m_FromCancelDate, typeof(DateTime));
            info.AddValue("ToCancelDate", m_ToCancelDate, typeof(DateTime));
            info.AddValue("IsCancel", m_IsCancel, typeof(CoBooleanType));
            info.AddValue("CancelReason", m_strCancelReason, typeof(string));
            info.AddValue("CancelManagers", m_strCancelManagers, typeof(string));
            info.AddValue("RewardName", m_strRewardName, typeof(string));
            info.AddValue("RewardLevel", m_strRewardLevel, typeof(string));
            info.AddValue("RewardCate", m_strRewardCate, typeof(string));
            info.AddValue("RewardCompany", m_strRewardCompany, typeof(string));
            info.AddValue("RewardScore", m_decRewardScore, typeof(decimal));
            info.AddValue("FromRewardScore", m_decFromRewardScore, typeof(decimal));
            info.AddValue("ToRewardScore", m_decToRewardScore, typeof(decimal));
            info.AddValue("PenaltyLevel", m_strPenaltyLevel, typeof(string));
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
        /// 从XML读取实体的各个属性的值
        /// </summary>
        /// <param name="reader">XmlReader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads the fields positionally from one XmlReader. Each Deserialize call consumes the
            // next element and expects its root name to fit the type: string, decimal, dateTime,
            // or the element name the Co types produce. A field out of order in XmlSerialize makes
            // a call fail or fill the wrong member.
            XmlSerializer serializer;
            // A new XmlSerializer is built per field. For this constructor overload the framework
            // caches the generated serializer per type, so repeats reuse it.
            serializer = new XmlSerializer(typeof(string));
            // An element written for an empty string reads back as "", and one written with
            // xsi:nil for a null string reads back as null. Neither passes through the trimming
            // setters.
            m_strRewardPenaltyId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // Co types go through their own XmlSerializer. The cast assumes the next element was
            // written by the matching call in XmlSerialize.
            m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strStudentId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RewardPenaltyCate = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardPenaltyReason = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            // Decimal elements are parsed in the invariant XML format that XmlSerializer writes,
            // so culture settings do not change a round-tripped amount.
            m_decRewardPenaltyAmount = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromRewardPenaltyAmount = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToRewardPenaltyAmount = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardPenaltyNumber = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // DateTime elements use XmlSerializer's xsd:dateTime handling. A round trip through it
            // goes through that handling rather than the binary path, which keeps the value as
            // stored.
            m_RewardPenaltyDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromRewardPenaltyDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToRewardPenaltyDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_CancelDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromCancelDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToCancelDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsCancel = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCancelReason = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCancelManagers = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardLevel = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardCate = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRewardCompany = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decRewardScore = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromRewardScore = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToRewardScore = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strPenaltyLevel = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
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
            // Final positional read. A field added to the class needs a read at the same position
            // here and a write at the same position in XmlSerialize.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// 把实体的各个属性的值写入XML
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fields as a flat sequence of typed root elements onto the caller's
            // writer. It opens no wrapping element itself, and the order here defines the order
            // XmlDeserialize expects.
            XmlSerializer serializer;
            // The serializer is rebuilt per type just as in the reader, and the framework's cache
            // limits the repeated cost.
            serializer = new XmlSerializer(typeof(string));
            // Each call writes one complete element, such as a string element for this key, and
            // leaves the writer positioned for the next one.
            serializer.Serialize(writer, m_strRewardPenaltyId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_StudentSource);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudentId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RewardPenaltyCate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardPenaltyReason);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decRewardPenaltyAmount);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromRewardPenaltyAmount);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToRewardPenaltyAmount);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardPenaltyNumber);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_RewardPenaltyDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromRewardPenaltyDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToRewardPenaltyDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_CancelDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromCancelDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToCancelDate);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsCancel);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCancelReason);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCancelManagers);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardLevel);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardCate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRewardCompany);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decRewardScore);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromRewardScore);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToRewardScore);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strPenaltyLevel);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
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
            // Last element of the sequence, matching the last read in XmlDeserialize.
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 复制本实体。
        /// </summary>
        /// <returns>复制所得对象。</returns>
        public override Object Clone()
        {
            // The copy goes through the copy constructor.
            return new TBrStudentRewardPenalty(this);
        }

        /// <summary>
        /// 序列化情况
        /// </summary>
        /// <param name="element">实体的序列化情况</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Fills the Hashtable through base-class helpers, one per value type. The keys match
            // those of the binary format, so a key renamed here must also be renamed in
            // LoadFromJsonElement.
            JsonSetString(element, "RewardPenaltyId", m_strRewardPenaltyId);
            JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
            JsonSetString(element, "StudentId", m_strStudentId);
            JsonSetEnumerateInteger(element, "RewardPenaltyCate", m_RewardPenaltyCate);
            JsonSetString(element, "RewardPenaltyReason", m_strRewardPenaltyReason);
            // Decimals are handed to JsonSetDecimal with their raw value, including a
            // decimal.MinValue start; any special handling of that value happens in the helper.
            JsonSetDecimal(element, "RewardPenaltyAmount", m_decRewardPenaltyAmount);
            JsonSetDecimal(element, "FromRewardPenaltyAmount", m_decFromRewardPenaltyAmount);
            JsonSetDecimal(element, "ToRewardPenaltyAmount", m_decToRewardPenaltyAmount);
            JsonSetString(element, "RewardPenaltyNumber", m_strRewardPenaltyNumber);
            // Dates go through JsonSetDateTime, so their text form is whatever that base helper
            // chooses.
            JsonSetDateTime(element, "RewardPenaltyDate", m_RewardPenaltyDate);
            JsonSetDateTime(element, "FromRewardPenaltyDate", m_FromRewardPenaltyDate);
            JsonSetDateTime(element, "ToRewardPenaltyDate", m_ToRewardPenaltyDate);
            JsonSetDateTime(element, "CancelDate", m_CancelDate);
            JsonSetDateTime(element, "FromCancelDate", m_FromCancelDate);
            JsonSetDateTime(element, "ToCancelDate", m_ToCancelDate);
            // Both CoBooleanType flags use the dedicated helper rather than the
            // enumeration-integer one.
            JsonSetBooleanType(element, "IsCancel", m_IsCancel);
            JsonSetString(element, "CancelReason", m_strCancelReason);
            JsonSetString(element, "CancelManagers", m_strCancelManagers);
            JsonSetString(element, "RewardName", m_strRewardName);
            JsonSetString(element, "RewardLevel", m_strRewardLevel);
            JsonSetString(element, "RewardCate", m_strRewardCate);
            JsonSetString(element, "RewardCompany", m_strRewardCompany);
            JsonSetDecimal(element, "RewardScore", m_decRewardScore);
            JsonSetDecimal(element, "FromRewardScore", m_decFromRewardScore);
            JsonSetDecimal(element, "ToRewardScore", m_decToRewardScore);
            JsonSetString(element, "PenaltyLevel", m_strPenaltyLevel);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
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
        /// 反序列化情况
        /// </summary>
        /// <param name="element">实体的反序列化情况</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each field back by the keys SaveToJsonElement wrote. What a missing key yields
            // is decided by the JsonGet helpers, not by this method.
            m_strRewardPenaltyId = JsonGetString(element, "RewardPenaltyId");
            // The typed getters mirror the setters: an enumeration-integer key is read with
            // JsonGetEnumerateInteger, just as it was written with JsonSetEnumerateInteger.
            m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
            m_strStudentId = JsonGetString(element, "StudentId");
            m_RewardPenaltyCate = JsonGetEnumerateInteger(element, "RewardPenaltyCate");
            m_strRewardPenaltyReason = JsonGetString(element, "RewardPenaltyReason");
            // Decimal fields are read with JsonGetDecimal to match how JsonSetDecimal stored them.
            m_decRewardPenaltyAmount = JsonGetDecimal(element, "RewardPenaltyAmount");
            m_decFromRewardPenaltyAmount = JsonGetDecimal(element, "FromRewardPenaltyAmount");
            m_decToRewardPenaltyAmount = JsonGetDecimal(element, "ToRewardPenaltyAmount");
            m_strRewardPenaltyNumber = JsonGetString(element, "RewardPenaltyNumber");
            m_RewardPenaltyDate = JsonGetDateTime(element, "RewardPenaltyDate");
            m_FromRewardPenaltyDate = JsonGetDateTime(element, "FromRewardPenaltyDate");
            m_ToRewardPenaltyDate = JsonGetDateTime(element, "ToRewardPenaltyDate");
            m_CancelDate = JsonGetDateTime(element, "CancelDate");
            m_FromCancelDate = JsonGetDateTime(element, "FromCancelDate");
            m_ToCancelDate = JsonGetDateTime(element, "ToCancelDate");
            m_IsCancel = JsonGetBooleanType(element, "IsCancel");
            m_strCancelReason = JsonGetString(element, "CancelReason");
            m_strCancelManagers = JsonGetString(element, "CancelManagers");
            m_strRewardName = JsonGetString(element, "RewardName");
            m_strRewardLevel = JsonGetString(element, "RewardLevel");
            m_strRewardCate = JsonGetString(element, "RewardCate");
            m_strRewardCompany = JsonGetString(element, "RewardCompany");
            m_decRewardScore = JsonGetDecimal(element, "RewardScore");
            m_decFromRewardScore = JsonGetDecimal(element, "FromRewardScore");
            m_decToRewardScore = JsonGetDecimal(element, "ToRewardScore");
            m_strPenaltyLevel = JsonGetString(element, "PenaltyLevel");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Values are assigned to the fields directly, so strings loaded from Json skip the
            // Trim that the Remark setter would apply.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
