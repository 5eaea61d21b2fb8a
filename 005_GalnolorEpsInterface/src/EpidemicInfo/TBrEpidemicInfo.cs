/*
 * Holds one epidemic case report as a TBoDatum subclass: case and disease codes, patient,
 * reporting unit, review and rehabilitation details, and maker and editor stamps, each in a
 * private field behind a property. Six of the DateTime values also carry From/To companions that
 * hold a date range next to the single value. The same 36 fields are moved along four parallel
 * paths: binary SerializationInfo by key, XML by position, a Hashtable for JSON by key, and the
 * copy constructor that Clone uses. Adding or renaming a field therefore means changing every one
 * of these paths together. String setters trim their input, but every load path and the copy
 * constructor write the fields directly.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicInfo
{
    /// <summary>
    ///  传染病业务类(接口业务类：Interface)
    /// </summary>
    [Serializable()]
    public class TBrEpidemicInfo : TBoDatum
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicInfo()
        {
            // 传染病编号
            this.m_strEpidemicCode = string.Empty;
            // 传染病编码
            this.m_strDiseaseCode = string.Empty;
            // 病人类型
            this.m_strPatientType = string.Empty;
            // 病人编码
            this.m_strPatientCode = string.Empty;
            // 发病日期
            this.m_PathogenesisDate = DateTime.MinValue;
            // 发病症状
            this.m_strPathogenesisSymptom = string.Empty;
            // 处理结果
            this.m_strHandleResults = string.Empty;
            // 报告单位
            this.m_strHandleHospital = string.Empty;
            // 报告状态
            this.m_ReportStatus = CoEnumerateInteger.Unknown;
            // 单位类型
            this.m_UnitType = CoEnumerateInteger.Unknown;
            // 单位编码
            this.m_strUnitCode = string.Empty;
            // 审核人
            this.m_strExamineMan = string.Empty;
            // 审核时间
            this.m_ExamineTime = DateTime.MinValue;
            // 退诊日期
            this.m_RehabilitationDate = DateTime.MinValue;
            // 退诊状态
            this.m_RehabilitationStatus = CoEnumerateInteger.Unknown;
            // 退诊审核意见
            this.m_strRehabilitationDescribe = string.Empty;
            // 退诊审核人
            this.m_strRehabilitationExamineMan = string.Empty;
            // 退诊审核时间
            this.m_RehabilitationExamineTime = DateTime.MinValue;
            // 是否失败
            this.m_IsFail = CoBooleanType.Unknown;
            // 制单人
            this.m_strMakeMan = string.Empty;
            // 制单时间
            this.m_MakeTime = DateTime.MinValue;
            // 修改人
            this.m_strEditMan = string.Empty;
            // 修改时间
            this.m_EditTime = DateTime.MinValue;
            // 备注
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name='reference'>引用类</param>
        public TBrEpidemicInfo(TBrEpidemicInfo reference)
        {
            // A null source leaves the new instance unfilled, because the early return skips every
            // assignment. String fields stay null rather than the empty strings the parameterless
            // constructor sets, DateTime fields stay DateTime.MinValue, and the status and flag
            // fields keep their type's default value instead of Unknown.
            if (reference == null)
            {
                // Returning here instead of throwing means new TBrEpidemicInfo(null) succeeds
                // quietly, and nothing of the source is consulted.
                return;
            }

            // 传染病编号
            this.m_strEpidemicCode = reference.EpidemicCode;
            // 传染病编码
            this.m_strDiseaseCode = reference.DiseaseCode;
            // 病人类型
            this.m_strPatientType = reference.PatientType;
            // 病人编码
            this.m_strPatientCode = reference.PatientCode;
            // 发病日期
            this.m_PathogenesisDate = reference.PathogenesisDate;
            // The parameterless constructor never assigns the range companions, so they start at
            // default(DateTime), which is DateTime.MinValue. Here they are copied alongside the
            // single date, so a copy keeps any range the source carried.
            this.m_FromPathogenesisDate = reference.FromPathogenesisDate;
            // End of the onset-date range. It is copied as given, with no check that it falls
            // after FromPathogenesisDate.
            this.m_ToPathogenesisDate = reference.ToPathogenesisDate;
            // 发病症状
            this.m_strPathogenesisSymptom = reference.PathogenesisSymptom;
            // 处理结果
            this.m_strHandleResults = reference.HandleResults;
            // 报告单位
            this.m_strHandleHospital = reference.HandleHospital;
            // 报告状态
            this.m_ReportStatus = reference.ReportStatus;
            // 单位类型
            this.m_UnitType = reference.UnitType;
            // 单位编码
            this.m_strUnitCode = reference.UnitCode;
            // 审核人
            this.m_strExamineMan = reference.ExamineMan;
            // 审核时间
            this.m_ExamineTime = reference.ExamineTime;
            // As elsewhere in this constructor, values are read through the getters, which return
            // the fields unchanged, and written straight to the fields. No Trim runs, so a null
            // string in the source stays null in the copy instead of throwing as a setter call
            // would.
            this.m_FromExamineTime = reference.FromExamineTime;
            // End of the review-time range. Both ends are copied even while still
            // DateTime.MinValue, so an unset end stays unset in the copy.
            this.m_ToExamineTime = reference.ToExamineTime;
            // 退诊日期
            this.m_RehabilitationDate = reference.RehabilitationDate;
            // Rehabilitation-date range pair, copied field for field with no ordering check
            // between the two ends.
            this.m_FromRehabilitationDate = reference.FromRehabilitationDate;
            this.m_ToRehabilitationDate = reference.ToRehabilitationDate;
            // 退诊状态
            this.m_RehabilitationStatus = reference.RehabilitationStatus;
            // 退诊审核意见
            this.m_strRehabilitationDescribe = reference.RehabilitationDescribe;
            // 退诊审核人
            this.m_strRehabilitationExamineMan = reference.RehabilitationExamineMan;
            // 退诊审核时间
            this.m_RehabilitationExamineTime = reference.RehabilitationExamineTime;
            // Range pair for the rehabilitation review time. It is handled exactly like the other
            // five pairs.
            this.m_FromRehabilitationExamineTime = reference.FromRehabilitationExamineTime;
            this.m_ToRehabilitationExamineTime = reference.ToRehabilitationExamineTime;
            // 是否失败
            this.m_IsFail = reference.IsFail;
            // 制单人
            this.m_strMakeMan = reference.MakeMan;
            // 制单时间
            this.m_MakeTime = reference.MakeTime;
            // Creation-time range pair. Keep this constructor in step with Serialize, XmlSerialize
            // and SaveToJsonElement, because Clone relies on it to copy every field.
            this.m_FromMakeTime = reference.FromMakeTime;
            this.m_ToMakeTime = reference.ToMakeTime;
            // 修改人
            this.m_strEditMan = reference.EditMan;
            // 修改时间
            this.m_EditTime = reference.EditTime;
            // Edit-time range pair, the last of the six From/To pairs. Remark follows and
            // completes the 36 fields.
            this.m_FromEditTime = reference.FromEditTime;
            this.m_ToEditTime = reference.ToEditTime;
            // 备注
            this.m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 析配构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrEpidemicInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #region 属性

        /// <summary>
        /// Backing field. The setter trims, but the copy constructor, Deserialize, XmlDeserialize
        /// and LoadFromJsonElement all assign here directly, so a value loaded with surrounding
        /// spaces keeps them.
        /// </summary>
        private string m_strEpidemicCode;
        /// <summary>
        /// 传染病编号
        /// </summary>
        public string EpidemicCode
        {
            // Trim strips leading and trailing white space, so " A01 " is stored as "A01" and "
            // " becomes string.Empty. A null value throws NullReferenceException because Trim is
            // called on it, so clear the property with string.Empty.
            set { m_strEpidemicCode = value.Trim(); }
            get { return m_strEpidemicCode; }
        }

        private string m_strDiseaseCode;
        /// <summary>
        /// 传染病编码
        /// </summary>
        public string DiseaseCode
        {
            // Same rule as EpidemicCode: white space at both ends is removed, and null is rejected
            // by the Trim call.
            set { m_strDiseaseCode = value.Trim(); }
            get { return m_strDiseaseCode; }
        }

        private string m_strPatientType;
        /// <summary>
        /// 病人类型
        /// </summary>
        public string PatientType
        {
            // Stored as free text. Nothing here limits it to a fixed set of values; only white
            // space at the ends is removed.
            set { m_strPatientType = value.Trim(); }
            get { return m_strPatientType; }
        }

        private string m_strPatientCode;
        /// <summary>
        /// 病人编码
        /// </summary>
        public string PatientCode
        {
            // Trimmed on set like the other string properties, and no format check is applied to
            // the code.
            set { m_strPatientCode = value.Trim(); }
            get { return m_strPatientCode; }
        }

        /// <summary>
        /// Single onset date. The unset state is DateTime.MinValue, as assigned by the
        /// parameterless constructor.
        /// </summary>
        private DateTime m_PathogenesisDate;
        /// <summary>
        /// 发病日期
        /// </summary>
        public DateTime PathogenesisDate
        {
            // DateTime setters neither trim nor validate. Any value, including MinValue or
            // MaxValue, is stored as given.
            set { m_PathogenesisDate = value; }
            get { return m_PathogenesisDate; }
        }

        /// <summary>
        /// Start of a range that travels with the record through every copy and serialization path.
        /// This class never compares it with PathogenesisDate or ToPathogenesisDate.
        /// </summary>
        private DateTime m_FromPathogenesisDate;
        /// <summary>
        /// 发病日期范围(起始)
        /// </summary>
        public DateTime FromPathogenesisDate
        {
            set { m_FromPathogenesisDate = value; }
            get { return m_FromPathogenesisDate; }
        }

        /// <summary>
        /// End of the onset range. A To earlier than its From is stored unchanged, because nothing
        /// here orders the pair.
        /// </summary>
        private DateTime m_ToPathogenesisDate;
        /// <summary>
        /// 发病日期范围(结束)
        /// </summary>
        public DateTime ToPathogenesisDate
        {
            set { m_ToPathogenesisDate = value; }
            get { return m_ToPathogenesisDate; }
        }

        private string m_strPathogenesisSymptom;
        /// <summary>
        /// 发病症状
        /// </summary>
        public string PathogenesisSymptom
        {
            // Free-text symptom description. A value that is only spaces is stored as string.Empty
            // after trimming.
            set { m_strPathogenesisSymptom = value.Trim(); }
            get { return m_strPathogenesisSymptom; }
        }

        private string m_strHandleResults;
        /// <summary>
        /// 处理结果
        /// </summary>
        public string HandleResults
        {
            // Trimmed free text. Null throws through Trim, as with every string setter in this
            // class.
            set { m_strHandleResults = value.Trim(); }
            get { return m_strHandleResults; }
        }

        private string m_strHandleHospital;
        /// <summary>
        /// 报告单位
        /// </summary>
        public string HandleHospital
        {
            // Trimmed on set. The field name says hospital while the property holds the reporting
            // unit text; both refer to the same value.
            set { m_strHandleHospital = value.Trim(); }
            get { return m_strHandleHospital; }
        }

        /// <summary>
        /// The parameterless constructor starts this at CoEnumerateInteger.Unknown. The setter
        /// stores any value without checking it.
        /// </summary>
        private CoEnumerateInteger m_ReportStatus;
        /// <summary>
        /// 报告状态
        /// </summary>
        public CoEnumerateInteger ReportStatus
        {
            // No range check: whatever CoEnumerateInteger value arrives is kept as is.
            set { m_ReportStatus = value; }
            get { return m_ReportStatus; }
        }

        /// <summary>
        /// Also starts at CoEnumerateInteger.Unknown, and it is stored independently of UnitCode,
        /// with no link checked between the two.
        /// </summary>
        private CoEnumerateInteger m_UnitType;
        /// <summary>
        /// 单位类型
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            set { m_UnitType = value; }
            get { return m_UnitType; }
        }

        private string m_strUnitCode;
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            // Trimmed unit code, kept separate from UnitType.
            set { m_strUnitCode = value.Trim(); }
            get { return m_strUnitCode; }
        }

        private string m_strExamineMan;
        /// <summary>
        /// 审核人
        /// </summary>
        public string ExamineMan
        {
            // Name of the reviewer as text, trimmed on set.
            set { m_strExamineMan = value.Trim(); }
            get { return m_strExamineMan; }
        }

        /// <summary>
        /// Single review time. It stays DateTime.MinValue until assigned or loaded.
        /// </summary>
        private DateTime m_ExamineTime;
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ExamineTime
        {
            set { m_ExamineTime = value; }
            get { return m_ExamineTime; }
        }

        private DateTime m_FromExamineTime;
        /// <summary>
        /// 审核时间范围(起始)
        /// </summary>
        public DateTime FromExamineTime
        {
            // Start of the review-time range, stored as given.
            set { m_FromExamineTime = value; }
            get { return m_FromExamineTime; }
        }

        private DateTime m_ToExamineTime;
        /// <summary>
        /// 审核时间范围(结束)
        /// </summary>
        public DateTime ToExamineTime
        {
            // End of the review-time range, with no ordering check against the start.
            set { m_ToExamineTime = value; }
            get { return m_ToExamineTime; }
        }

        private DateTime m_RehabilitationDate;
        /// <summary>
        /// 退诊日期
        /// </summary>
        public DateTime RehabilitationDate
        {
            // Single rehabilitation date, DateTime.MinValue when unset.
            set { m_RehabilitationDate = value; }
            get { return m_RehabilitationDate; }
        }

        private DateTime m_FromRehabilitationDate;
        /// <summary>
        /// 退诊日期范围(起始)
        /// </summary>
        public DateTime FromRehabilitationDate
        {
            // Start of the rehabilitation-date range.
            set { m_FromRehabilitationDate = value; }
            get { return m_FromRehabilitationDate; }
        }

        private DateTime m_ToRehabilitationDate;
        /// <summary>
        /// 退诊日期范围(结束)
        /// </summary>
        public DateTime ToRehabilitationDate
        {
            // End of the rehabilitation-date range. It is kept even when earlier than the start.
            set { m_ToRehabilitationDate = value; }
            get { return m_ToRehabilitationDate; }
        }

        /// <summary>
        /// Starts at CoEnumerateInteger.Unknown in the parameterless constructor. It is independent
        /// of ReportStatus, even though both share the same type.
        /// </summary>
        private CoEnumerateInteger m_RehabilitationStatus;
        /// <summary>
        /// 退诊状态
        /// </summary>
        public CoEnumerateInteger RehabilitationStatus
        {
            set { m_RehabilitationStatus = value; }
            get { return m_RehabilitationStatus; }
        }

        private string m_strRehabilitationDescribe;
        /// <summary>
        /// 退诊审核意见
        /// </summary>
        public string RehabilitationDescribe
        {
            // Trimmed review opinion text for the rehabilitation step.
            set { m_strRehabilitationDescribe = value.Trim(); }
            get { return m_strRehabilitationDescribe; }
        }

        private string m_strRehabilitationExamineMan;
        /// <summary>
        /// 退诊审核人
        /// </summary>
        public string RehabilitationExamineMan
        {
            // Trimmed name of the rehabilitation reviewer.
            set { m_strRehabilitationExamineMan = value.Trim(); }
            get { return m_strRehabilitationExamineMan; }
        }

        private DateTime m_RehabilitationExamineTime;
        /// <summary>
        /// 退诊审核时间
        /// </summary>
        public DateTime RehabilitationExamineTime
        {
            // Single rehabilitation review time, DateTime.MinValue when unset.
            set { m_RehabilitationExamineTime = value; }
            get { return m_RehabilitationExamineTime; }
        }

        private DateTime m_FromRehabilitationExamineTime;
        /// <summary>
        /// 退诊审核时间范围(起始)
        /// </summary>
        public DateTime FromRehabilitationExamineTime
        {
            // Start of the rehabilitation review-time range.
            set { m_FromRehabilitationExamineTime = value; }
            get { return m_FromRehabilitationExamineTime; }
        }

        private DateTime m_ToRehabilitationExamineTime;
        /// <summary>
        /// 退诊审核时间范围(结束)
        /// </summary>
        public DateTime ToRehabilitationExamineTime
        {
            // End of the rehabilitation review-time range.
            set { m_ToRehabilitationExamineTime = value; }
            get { return m_ToRehabilitationExamineTime; }
        }

        /// <summary>
        /// Uses CoBooleanType rather than bool, and the parameterless constructor starts it at
        /// CoBooleanType.Unknown instead of a bool default.
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 是否失败
        /// </summary>
        public CoBooleanType IsFail
        {
            // Stored without checks, like the other flag and status setters.
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        private string m_strMakeMan;
        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            // Trimmed name of the record's creator.
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        private DateTime m_MakeTime;
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            // Single creation time, DateTime.MinValue when unset.
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        private DateTime m_FromMakeTime;
        /// <summary>
        /// 制单时间范围(起始)
        /// </summary>
        public DateTime FromMakeTime
        {
            // Start of the creation-time range.
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        private DateTime m_ToMakeTime;
        /// <summary>
        /// 制单时间范围(结束)
        /// </summary>
        public DateTime ToMakeTime
        {
            // End of the creation-time range.
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        private string m_strEditMan;
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            // Trimmed name of the last editor.
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        private DateTime m_EditTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            // Single edit time, DateTime.MinValue when unset.
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        private DateTime m_FromEditTime;
        /// <summary>
        /// 修改时间范围(起始)
        /// </summary>
        public DateTime FromEditTime
        {
            // Start of the edit-time range.
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        private DateTime m_ToEditTime;
        /// <summary>
        /// 修改时间范围(结束)
        /// </summary>
        public DateTime ToEditTime
        {
            // End of the edit-time range.
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        private string m_strRemark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // Trimmed free-text remark. It is the last field in every serialization order in this
            // class.
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        #endregion

        #region 析配操作
        /// <summary>
        /// 析配。(析配构造函数调用)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // 传染病编号
            m_strEpidemicCode = info.GetString("EpidemicCode");
            // 传染病编码
            m_strDiseaseCode = info.GetString("DiseaseCode");
            // 病人类型
            m_strPatientType = info.GetString("PatientType");
            // 病人编码
            m_strPatientCode = info.GetString("PatientCode");
            // 发病日期
            m_PathogenesisDate = info.GetDateTime("PathogenesisDate");
            // SerializationInfo.GetDateTime throws SerializationException when a key is absent, so
            // every key read here, the range keys included, must have been written by Serialize.
            // Values are assigned to fields directly, so strings come back untrimmed and may be
            // null.
            m_FromPathogenesisDate = info.GetDateTime("FromPathogenesisDate");
            m_ToPathogenesisDate = info.GetDateTime("ToPathogenesisDate");
            // 发病症状
            m_strPathogenesisSymptom = info.GetString("PathogenesisSymptom");
            // 处理结果
            m_strHandleResults = info.GetString("HandleResults");
            // 报告单位
            m_strHandleHospital = info.GetString("HandleHospital");
            // 报告状态
            m_ReportStatus = (CoEnumerateInteger)info.GetValue("ReportStatus", typeof(CoEnumerateInteger));
            // 单位类型
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            // 单位编码
            m_strUnitCode = info.GetString("UnitCode");
            // 审核人
            m_strExamineMan = info.GetString("ExamineMan");
            // 审核时间
            m_ExamineTime = info.GetDateTime("ExamineTime");
            // Key names must match Serialize character for character. A renamed key in either
            // method breaks reading.
            m_FromExamineTime = info.GetDateTime("FromExamineTime");
            m_ToExamineTime = info.GetDateTime("ToExamineTime");
            // 退诊日期
            m_RehabilitationDate = info.GetDateTime("RehabilitationDate");
            m_FromRehabilitationDate = info.GetDateTime("FromRehabilitationDate");
            m_ToRehabilitationDate = info.GetDateTime("ToRehabilitationDate");
            // 退诊状态
            m_RehabilitationStatus = (CoEnumerateInteger)info.GetValue("RehabilitationStatus", typeof(CoEnumerateInteger));
            // 退诊审核意见
            m_strRehabilitationDescribe = info.GetString("RehabilitationDescribe");
            // 退诊审核人
            m_strRehabilitationExamineMan = info.GetString("RehabilitationExamineMan");
            // 退诊审核时间
            m_RehabilitationExamineTime = info.GetDateTime("RehabilitationExamineTime");
            // Enum-like values elsewhere in this method are read with GetValue and a cast, but the
            // DateTime range keys use GetDateTime, so the stored entry must be convertible to
            // DateTime.
            m_FromRehabilitationExamineTime = info.GetDateTime("FromRehabilitationExamineTime");
            m_ToRehabilitationExamineTime = info.GetDateTime("ToRehabilitationExamineTime");
            // 是否失败
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            // 制单人
            m_strMakeMan = info.GetString("MakeMan");
            // 制单时间
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            // 修改人
            m_strEditMan = info.GetString("EditMan");
            // 修改时间
            m_EditTime = info.GetDateTime("EditTime");
            // Edit-time range keys. As with all keys here, the order of reads does not matter for
            // SerializationInfo, only the names do.
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // 备注
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化。(Object.GetObjectData调用)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // 传染病编号
            info.AddValue("EpidemicCode", m_strEpidemicCode, typeof(string));
            // 传染病编码
            info.AddValue("DiseaseCode", m_strDiseaseCode, typeof(string));
            // 病人类型
            info.AddValue("PatientType", m_strPatientType, typeof(string));
            // 病人编码
            info.AddValue("PatientCode", m_strPatientCode, typeof(string));
            // 发病日期
            info.AddValue("PathogenesisDate", m_PathogenesisDate, typeof(DateTime));
            // Each AddValue name must be unique within one SerializationInfo, because adding the
            // same name twice throws. Each name must also be the exact key that Deserialize reads
            // back.
            info.AddValue("FromPathogenesisDate", m_FromPathogenesisDate, typeof(DateTime));
            info.AddValue("ToPathogenesisDate", m_ToPathogenesisDate, typeof(DateTime));
            // 发病症状
            info.AddValue("PathogenesisSymptom", m_strPathogenesisSymptom, typeof(string));
            // 处理结果
            info.AddValue("HandleResults", m_strHandleResults, typeof(string));
            // 报告单位
            info.AddValue("HandleHospital", m_strHandleHospital, typeof(string));
            // 报告状态
            info.AddValue("ReportStatus", m_ReportStatus, typeof(CoEnumerateInteger));
            // 单位类型
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            // 单位编码
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            // 审核人
            info.AddValue("ExamineMan", m_strExamineMan, typeof(string));
            // 审核时间
            info.AddValue("ExamineTime", m_ExamineTime, typeof(DateTime));
            // Range values are written with typeof(DateTime), which keeps them readable by the
            // GetDateTime calls in Deserialize.
            info.AddValue("FromExamineTime", m_FromExamineTime, typeof(DateTime));
            info.AddValue("ToExamineTime", m_ToExamineTime, typeof(DateTime));
            // 退诊日期
            info.AddValue("RehabilitationDate", m_RehabilitationDate, typeof(DateTime));
            info.AddValue("FromRehabilitationDate", m_FromRehabilitationDate, typeof(DateTime));
            info.AddValue("ToRehabilitationDate", m_ToRehabilitationDate, typeof(DateTime));
            // 退诊状态
            info.AddValue("RehabilitationStatus", m_RehabilitationStatus, typeof(CoEnumerateInteger));
            // 退诊审核意见
            info.AddValue("RehabilitationDescribe", m_strRehabilitationDescribe, typeof(string));
            // 退诊审核人
            info.AddValue("RehabilitationExamineMan", m_strRehabilitationExamineMan, typeof(string));
            // 退诊审核时间
            info.AddValue("RehabilitationExamineTime", m_RehabilitationExamineTime, typeof(DateTime));
            // The rehabilitation review-time pair is written whether or not it was ever set, so
            // DateTime.MinValue round-trips as an ordinary value.
            info.AddValue("FromRehabilitationExamineTime", m_FromRehabilitationExamineTime, typeof(DateTime));
            info.AddValue("ToRehabilitationExamineTime", m_ToRehabilitationExamineTime, typeof(DateTime));
            // 是否失败
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            // 制单人
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            // 制单时间
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            // 修改人
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            // 修改时间
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            // Edit-time range keys. Any new field needs a matching AddValue here and a matching
            // read in Deserialize.
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // 备注
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Xml析配
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // 传染病编号
            var strEpidemicCodeXmlSerializer = new XmlSerializer(typeof(string));
            // Each XmlSerializer reads the next element at the current reader position, so values
            // are matched to fields purely by order. This sequence must mirror XmlSerialize line
            // for line. Inserting a field in one method but not the other shifts every later value
            // onto the wrong field, or fails with InvalidOperationException when the element is
            // not of the expected type.
            m_strEpidemicCode = (string)strEpidemicCodeXmlSerializer.Deserialize(reader);
            // 传染病编码
            var strDiseaseCodeXmlSerializer = new XmlSerializer(typeof(string));
            // A new XmlSerializer is built for every field, even where the type repeats; each one
            // only handles a single element.
            m_strDiseaseCode = (string)strDiseaseCodeXmlSerializer.Deserialize(reader);
            // 病人类型
            var strPatientTypeXmlSerializer = new XmlSerializer(typeof(string));
            m_strPatientType = (string)strPatientTypeXmlSerializer.Deserialize(reader);
            // 病人编码
            var strPatientCodeXmlSerializer = new XmlSerializer(typeof(string));
            m_strPatientCode = (string)strPatientCodeXmlSerializer.Deserialize(reader);
            // 发病日期
            var dtmPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            // The single date and its two range ends are three separate dateTime elements, and
            // they must be read in the same order they were written.
            m_PathogenesisDate = (DateTime)dtmPathogenesisDateXmlSerializer.Deserialize(reader);
            var dtmFromPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromPathogenesisDate = (DateTime)dtmFromPathogenesisDateXmlSerializer.Deserialize(reader);
            var dtmToPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToPathogenesisDate = (DateTime)dtmToPathogenesisDateXmlSerializer.Deserialize(reader);
            // 发病症状
            var strPathogenesisSymptomXmlSerializer = new XmlSerializer(typeof(string));
            m_strPathogenesisSymptom = (string)strPathogenesisSymptomXmlSerializer.Deserialize(reader);
            // 处理结果
            var strHandleResultsXmlSerializer = new XmlSerializer(typeof(string));
            m_strHandleResults = (string)strHandleResultsXmlSerializer.Deserialize(reader);
            // 报告单位
            var strHandleHospitalXmlSerializer = new XmlSerializer(typeof(string));
            m_strHandleHospital = (string)strHandleHospitalXmlSerializer.Deserialize(reader);
            // 报告状态
            var enuReportStatusXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // Status values go through an XmlSerializer built for CoEnumerateInteger, so the
            // element written by XmlSerialize for this type must come next in the stream.
            m_ReportStatus = (CoEnumerateInteger)enuReportStatusXmlSerializer.Deserialize(reader);
            // 单位类型
            var enuUnitTypeXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)enuUnitTypeXmlSerializer.Deserialize(reader);
            // 单位编码
            var strUnitCodeXmlSerializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)strUnitCodeXmlSerializer.Deserialize(reader);
            // 审核人
            var strExamineManXmlSerializer = new XmlSerializer(typeof(string));
            m_strExamineMan = (string)strExamineManXmlSerializer.Deserialize(reader);
            // 审核时间
            var dtmExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ExamineTime = (DateTime)dtmExamineTimeXmlSerializer.Deserialize(reader);
            var dtmFromExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromExamineTime = (DateTime)dtmFromExamineTimeXmlSerializer.Deserialize(reader);
            var dtmToExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToExamineTime = (DateTime)dtmToExamineTimeXmlSerializer.Deserialize(reader);
            // 退诊日期
            var dtmRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_RehabilitationDate = (DateTime)dtmRehabilitationDateXmlSerializer.Deserialize(reader);
            var dtmFromRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromRehabilitationDate = (DateTime)dtmFromRehabilitationDateXmlSerializer.Deserialize(reader);
            var dtmToRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToRehabilitationDate = (DateTime)dtmToRehabilitationDateXmlSerializer.Deserialize(reader);
            // 退诊状态
            var enuRehabilitationStatusXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // A string element appearing here instead of the expected status element means the two
            // XML methods have drifted out of order.
            m_RehabilitationStatus = (CoEnumerateInteger)enuRehabilitationStatusXmlSerializer.Deserialize(reader);
            // 退诊审核意见
            var strRehabilitationDescribeXmlSerializer = new XmlSerializer(typeof(string));
            m_strRehabilitationDescribe = (string)strRehabilitationDescribeXmlSerializer.Deserialize(reader);
            // 退诊审核人
            var strRehabilitationExamineManXmlSerializer = new XmlSerializer(typeof(string));
            m_strRehabilitationExamineMan = (string)strRehabilitationExamineManXmlSerializer.Deserialize(reader);
            // 退诊审核时间
            var dtmRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_RehabilitationExamineTime = (DateTime)dtmRehabilitationExamineTimeXmlSerializer.Deserialize(reader);
            var dtmFromRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromRehabilitationExamineTime = (DateTime)dtmFromRehabilitationExamineTimeXmlSerializer.Deserialize(reader);
            var dtmToRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToRehabilitationExamineTime = (DateTime)dtmToRehabilitationExamineTimeXmlSerializer.Deserialize(reader);
            // 是否失败
            var blnIsFailXmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            // Flag read with its own type. It must sit between the rehabilitation review-time
            // range and MakeMan, exactly as written.
            m_IsFail = (CoBooleanType)blnIsFailXmlSerializer.Deserialize(reader);
            // 制单人
            var strMakeManXmlSerializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)strMakeManXmlSerializer.Deserialize(reader);
            // 制单时间
            var dtmMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)dtmMakeTimeXmlSerializer.Deserialize(reader);
            var dtmFromMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)dtmFromMakeTimeXmlSerializer.Deserialize(reader);
            var dtmToMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)dtmToMakeTimeXmlSerializer.Deserialize(reader);
            // 修改人
            var strEditManXmlSerializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)strEditManXmlSerializer.Deserialize(reader);
            // 修改时间
            var dtmEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)dtmEditTimeXmlSerializer.Deserialize(reader);
            var dtmFromEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)dtmFromEditTimeXmlSerializer.Deserialize(reader);
            var dtmToEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)dtmToEditTimeXmlSerializer.Deserialize(reader);
            // 备注
            var strRemarkXmlSerializer = new XmlSerializer(typeof(string));
            // Last positional read. Values loaded here bypass the setters, so strings keep any
            // surrounding white space.
            m_strRemark = (string)strRemarkXmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// Xml序列化
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // 传染病编号
            var strEpidemicCodeXmlSerializer = new XmlSerializer(typeof(string));
            // Writes one standalone element per field with no field name attached; the element is
            // named after the value's type, such as string or dateTime. That is why XmlDeserialize
            // depends on order alone.
            strEpidemicCodeXmlSerializer.Serialize(writer, m_strEpidemicCode);
            // 传染病编码
            var strDiseaseCodeXmlSerializer = new XmlSerializer(typeof(string));
            strDiseaseCodeXmlSerializer.Serialize(writer, m_strDiseaseCode);
            // 病人类型
            var strPatientTypeXmlSerializer = new XmlSerializer(typeof(string));
            strPatientTypeXmlSerializer.Serialize(writer, m_strPatientType);
            // 病人编码
            var strPatientCodeXmlSerializer = new XmlSerializer(typeof(string));
            strPatientCodeXmlSerializer.Serialize(writer, m_strPatientCode);
            // 发病日期
            var dtmPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            // The single date is written before its From and To companions, and XmlDeserialize
            // expects the same order.
            dtmPathogenesisDateXmlSerializer.Serialize(writer, m_PathogenesisDate);
            var dtmFromPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromPathogenesisDateXmlSerializer.Serialize(writer, m_FromPathogenesisDate);
            var dtmToPathogenesisDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToPathogenesisDateXmlSerializer.Serialize(writer, m_ToPathogenesisDate);
            // 发病症状
            var strPathogenesisSymptomXmlSerializer = new XmlSerializer(typeof(string));
            strPathogenesisSymptomXmlSerializer.Serialize(writer, m_strPathogenesisSymptom);
            // 处理结果
            var strHandleResultsXmlSerializer = new XmlSerializer(typeof(string));
            strHandleResultsXmlSerializer.Serialize(writer, m_strHandleResults);
            // 报告单位
            var strHandleHospitalXmlSerializer = new XmlSerializer(typeof(string));
            strHandleHospitalXmlSerializer.Serialize(writer, m_strHandleHospital);
            // 报告状态
            var enuReportStatusXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // Status written with its own XmlSerializer. Its position between HandleHospital and
            // UnitType is part of the XML layout.
            enuReportStatusXmlSerializer.Serialize(writer, m_ReportStatus);
            // 单位类型
            var enuUnitTypeXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            enuUnitTypeXmlSerializer.Serialize(writer, m_UnitType);
            // 单位编码
            var strUnitCodeXmlSerializer = new XmlSerializer(typeof(string));
            strUnitCodeXmlSerializer.Serialize(writer, m_strUnitCode);
            // 审核人
            var strExamineManXmlSerializer = new XmlSerializer(typeof(string));
            strExamineManXmlSerializer.Serialize(writer, m_strExamineMan);
            // 审核时间
            var dtmExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmExamineTimeXmlSerializer.Serialize(writer, m_ExamineTime);
            var dtmFromExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromExamineTimeXmlSerializer.Serialize(writer, m_FromExamineTime);
            var dtmToExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToExamineTimeXmlSerializer.Serialize(writer, m_ToExamineTime);
            // 退诊日期
            var dtmRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmRehabilitationDateXmlSerializer.Serialize(writer, m_RehabilitationDate);
            var dtmFromRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromRehabilitationDateXmlSerializer.Serialize(writer, m_FromRehabilitationDate);
            var dtmToRehabilitationDateXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToRehabilitationDateXmlSerializer.Serialize(writer, m_ToRehabilitationDate);
            // 退诊状态
            var enuRehabilitationStatusXmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            enuRehabilitationStatusXmlSerializer.Serialize(writer, m_RehabilitationStatus);
            // 退诊审核意见
            var strRehabilitationDescribeXmlSerializer = new XmlSerializer(typeof(string));
            strRehabilitationDescribeXmlSerializer.Serialize(writer, m_strRehabilitationDescribe);
            // 退诊审核人
            var strRehabilitationExamineManXmlSerializer = new XmlSerializer(typeof(string));
            strRehabilitationExamineManXmlSerializer.Serialize(writer, m_strRehabilitationExamineMan);
            // 退诊审核时间
            var dtmRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmRehabilitationExamineTimeXmlSerializer.Serialize(writer, m_RehabilitationExamineTime);
            var dtmFromRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromRehabilitationExamineTimeXmlSerializer.Serialize(writer, m_FromRehabilitationExamineTime);
            var dtmToRehabilitationExamineTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToRehabilitationExamineTimeXmlSerializer.Serialize(writer, m_ToRehabilitationExamineTime);
            // 是否失败
            var blnIsFailXmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            // The flag's position between the rehabilitation review-time range and MakeMan must
            // match the read order.
            blnIsFailXmlSerializer.Serialize(writer, m_IsFail);
            // 制单人
            var strMakeManXmlSerializer = new XmlSerializer(typeof(string));
            strMakeManXmlSerializer.Serialize(writer, m_strMakeMan);
            // 制单时间
            var dtmMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmMakeTimeXmlSerializer.Serialize(writer, m_MakeTime);
            var dtmFromMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromMakeTimeXmlSerializer.Serialize(writer, m_FromMakeTime);
            var dtmToMakeTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToMakeTimeXmlSerializer.Serialize(writer, m_ToMakeTime);
            // 修改人
            var strEditManXmlSerializer = new XmlSerializer(typeof(string));
            strEditManXmlSerializer.Serialize(writer, m_strEditMan);
            // 修改时间
            var dtmEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmEditTimeXmlSerializer.Serialize(writer, m_EditTime);
            var dtmFromEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmFromEditTimeXmlSerializer.Serialize(writer, m_FromEditTime);
            var dtmToEditTimeXmlSerializer = new XmlSerializer(typeof(DateTime));
            dtmToEditTimeXmlSerializer.Serialize(writer, m_ToEditTime);
            // 备注
            var strRemarkXmlSerializer = new XmlSerializer(typeof(string));
            // Remark is written last. Any new field must be placed at the same position here and
            // in XmlDeserialize.
            strRemarkXmlSerializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Delegates to the copy constructor, so a field left out there comes back at its
            // default in every clone. The copy shares the same string references, which strings'
            // immutability makes harmless.
            return new TBrEpidemicInfo(this);
        }


        /// <summary>
        /// 将本业务类的属性值保存到Json元素
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // JSON keys reuse the names used for binary serialization. LoadFromJsonElement reads
            // the same 36 keys, so each key and its helper kind (string, DateTime,
            // enumerate-integer, boolean-type) must match on both sides.
            JsonSetString(element, "EpidemicCode", m_strEpidemicCode);
            JsonSetString(element, "DiseaseCode", m_strDiseaseCode);
            JsonSetString(element, "PatientType", m_strPatientType);
            JsonSetString(element, "PatientCode", m_strPatientCode);
            // The single date and both range ends are written even while still DateTime.MinValue;
            // how an unset date appears in the element is left to JsonSetDateTime.
            JsonSetDateTime(element, "PathogenesisDate", m_PathogenesisDate);
            JsonSetDateTime(element, "FromPathogenesisDate", m_FromPathogenesisDate);
            JsonSetDateTime(element, "ToPathogenesisDate", m_ToPathogenesisDate);
            JsonSetString(element, "PathogenesisSymptom", m_strPathogenesisSymptom);
            JsonSetString(element, "HandleResults", m_strHandleResults);
            JsonSetString(element, "HandleHospital", m_strHandleHospital);
            // Status values go through the enumerate-integer helper, and they must be read back
            // with JsonGetEnumerateInteger under the same key.
            JsonSetEnumerateInteger(element, "ReportStatus", m_ReportStatus);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "ExamineMan", m_strExamineMan);
            JsonSetDateTime(element, "ExamineTime", m_ExamineTime);
            JsonSetDateTime(element, "FromExamineTime", m_FromExamineTime);
            JsonSetDateTime(element, "ToExamineTime", m_ToExamineTime);
            JsonSetDateTime(element, "RehabilitationDate", m_RehabilitationDate);
            JsonSetDateTime(element, "FromRehabilitationDate", m_FromRehabilitationDate);
            JsonSetDateTime(element, "ToRehabilitationDate", m_ToRehabilitationDate);
            JsonSetEnumerateInteger(element, "RehabilitationStatus", m_RehabilitationStatus);
            JsonSetString(element, "RehabilitationDescribe", m_strRehabilitationDescribe);
            JsonSetString(element, "RehabilitationExamineMan", m_strRehabilitationExamineMan);
            JsonSetDateTime(element, "RehabilitationExamineTime", m_RehabilitationExamineTime);
            JsonSetDateTime(element, "FromRehabilitationExamineTime", m_FromRehabilitationExamineTime);
            JsonSetDateTime(element, "ToRehabilitationExamineTime", m_ToRehabilitationExamineTime);
            // The flag uses the boolean-type helper, paired with JsonGetBooleanType in
            // LoadFromJsonElement.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remark is the last key written. Key order in a Hashtable carries no meaning, unlike
            // the XML path.
            JsonSetString(element, "Remark", m_strRemark);
        }


        /// <summary>
        /// 从指定Json元素加载到本业务类
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Fields are assigned straight from the Hashtable, skipping the property setters, so
            // strings are not trimmed on load. What a missing key yields depends on the JsonGet
            // helpers.
            m_strEpidemicCode = JsonGetString(element, "EpidemicCode");
            m_strDiseaseCode = JsonGetString(element, "DiseaseCode");
            m_strPatientType = JsonGetString(element, "PatientType");
            m_strPatientCode = JsonGetString(element, "PatientCode");
            // Onset date and its range are read with the DateTime helper, matching the three
            // JsonSetDateTime calls.
            m_PathogenesisDate = JsonGetDateTime(element, "PathogenesisDate");
            m_FromPathogenesisDate = JsonGetDateTime(element, "FromPathogenesisDate");
            m_ToPathogenesisDate = JsonGetDateTime(element, "ToPathogenesisDate");
            m_strPathogenesisSymptom = JsonGetString(element, "PathogenesisSymptom");
            m_strHandleResults = JsonGetString(element, "HandleResults");
            m_strHandleHospital = JsonGetString(element, "HandleHospital");
            // Enumerate-integer helper for the status, matching the writer side key for key.
            m_ReportStatus = JsonGetEnumerateInteger(element, "ReportStatus");
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strExamineMan = JsonGetString(element, "ExamineMan");
            m_ExamineTime = JsonGetDateTime(element, "ExamineTime");
            m_FromExamineTime = JsonGetDateTime(element, "FromExamineTime");
            m_ToExamineTime = JsonGetDateTime(element, "ToExamineTime");
            m_RehabilitationDate = JsonGetDateTime(element, "RehabilitationDate");
            m_FromRehabilitationDate = JsonGetDateTime(element, "FromRehabilitationDate");
            m_ToRehabilitationDate = JsonGetDateTime(element, "ToRehabilitationDate");
            m_RehabilitationStatus = JsonGetEnumerateInteger(element, "RehabilitationStatus");
            m_strRehabilitationDescribe = JsonGetString(element, "RehabilitationDescribe");
            m_strRehabilitationExamineMan = JsonGetString(element, "RehabilitationExamineMan");
            m_RehabilitationExamineTime = JsonGetDateTime(element, "RehabilitationExamineTime");
            m_FromRehabilitationExamineTime = JsonGetDateTime(element, "FromRehabilitationExamineTime");
            m_ToRehabilitationExamineTime = JsonGetDateTime(element, "ToRehabilitationExamineTime");
            // Flag read with the boolean-type helper under "IsFail", the same key
            // SaveToJsonElement writes.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last of the 36 fields, so a new field needs a load line here as well
            // as a save line above.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
