/*
 * Holds one school-index record as a serializable business datum: codes, a completion state, a
 * task code, four person and timestamp groups for reporting, auditing, creation and editing, and a
 * remark. Each of the four timestamps has From and To companion DateTime fields that travel with
 * it through every copy and storage path. The class fills in the storage hooks of its TBoDatum
 * base, writing and reading the same field set as named SerializationInfo entries, a positional
 * XML stream and a JSON Hashtable, while a copy constructor backs Clone.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Xml;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.SchoolIndexInfo
{

    /// <summary>
    /// The [Serializable] attribute and the protected (SerializationInfo, StreamingContext)
    /// constructor let runtime serialization rebuild instances; a new field must be added to the
    /// constructors, Serialize and Deserialize, both XML methods and both JSON methods, or it is
    /// lost on whichever path omits it.
    /// </summary>
    [Serializable]
    public class TBrSchoolIndexInfo : TBoDatum
    {
        //学校指标编码
        private string m_strSchoolIndexCode;
        //学校编码
        private string m_strSchoolCode;
        //完成情况
        private CoEnumerateInteger m_CompletionState;
        //教研任务
        private string m_strTaskCode;
        //填报人
        private string m_strReportMan;
        //填报时间
        private DateTime m_ReportTime;
        /// <summary>
        /// The default constructor does not assign these companion fields; as DateTime fields they
        /// start at default(DateTime), which equals DateTime.MinValue, the same value it gives
        /// m_ReportTime.
        /// </summary>
        private DateTime m_FromReportTime;
        private DateTime m_ToReportTime;
        //审核人
        private string m_strAuditMan;
        //审核时间
        private DateTime m_AuditTime;
        /// <summary>
        /// No setter checks these companions and nothing in this class compares them with
        /// m_AuditTime or with each other, so a From value later than its To value is stored as is.
        /// </summary>
        private DateTime m_FromAuditTime;
        private DateTime m_ToAuditTime;
        //创建人
        private string m_strMakeMan;
        //创建时间
        private DateTime m_MakeTime;
        /// <summary>
        /// Copied, serialized and cloned alongside m_MakeTime but otherwise independent of it.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        //修改人
        private string m_strEditMan;
        //修改时间
        private DateTime m_EditTime;
        /// <summary>
        /// Last companion pair; every serialization method handles it directly after m_EditTime,
        /// and the XML order depends on that position.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        //备注
        private string m_strRemark;

        /// <summary>
        /// Gives every string field an empty string rather than null, so getters return a usable
        /// value before any setter runs; CompletionState starts at CoEnumerateInteger.Unknown and
        /// the four main timestamps at DateTime.MinValue.
        /// </summary>
        public TBrSchoolIndexInfo()
            : base()
        {
            //学校指标编码
            m_strSchoolIndexCode = string.Empty;
            //学校编码
            m_strSchoolCode = string.Empty;
            //完成情况
            m_CompletionState = CoEnumerateInteger.Unknown;
            //教研任务
            m_strTaskCode = string.Empty;
            //填报人
            m_strReportMan = string.Empty;
            //填报时间
            m_ReportTime = DateTime.MinValue;
            //审核人
            m_strAuditMan = string.Empty;
            //审核时间
            m_AuditTime = DateTime.MinValue;
            //创建人
            m_strMakeMan = string.Empty;
            //创建时间
            m_MakeTime = DateTime.MinValue;
            //修改人
            m_strEditMan = string.Empty;
            //修改时间
            m_EditTime = DateTime.MinValue;
            //备注
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copy constructor used by Clone; each value is read through the source's getters, which
        /// return fields unchanged, so the new instance ends with the same field values as
        /// reference. It does not chain to the default constructor, so its starting state differs
        /// from that one.
        /// </summary>
        public TBrSchoolIndexInfo(TBrSchoolIndexInfo reference)
            : base()
        {
            // With a null reference the constructor returns before any assignment, leaving string
            // fields null rather than empty, CompletionState at its type's default instead of an
            // explicit Unknown, and every DateTime at DateTime.MinValue.
            if (reference == null)
                return;
            //学校指标编码
            m_strSchoolIndexCode = reference.SchoolIndexCode;
            //学校编码
            m_strSchoolCode = reference.SchoolCode;
            //完成情况
            m_CompletionState = reference.CompletionState;
            //教研任务
            m_strTaskCode = reference.TaskCode;
            //填报人
            m_strReportMan = reference.ReportMan;
            //填报时间
            m_ReportTime = reference.ReportTime;
            // Companion values are copied from the source exactly like the main timestamps, so a
            // clone keeps them.
            m_FromReportTime = reference.FromReportTime;
            m_ToReportTime = reference.ToReportTime;
            //审核人
            m_strAuditMan = reference.AuditMan;
            //审核时间
            m_AuditTime = reference.AuditTime;
            m_FromAuditTime = reference.FromAuditTime;
            m_ToAuditTime = reference.ToAuditTime;
            //创建人
            m_strMakeMan = reference.MakeMan;
            //创建时间
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            //修改人
            m_strEditMan = reference.EditMan;
            //修改时间
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            //备注
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Called by runtime deserialization; the body assigns no field itself, and Deserialize
        /// below reads the same keys that Serialize writes.
        /// </summary>
        protected TBrSchoolIndexInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //学校指标编码
        public string SchoolIndexCode
        {
            get
            {
                return m_strSchoolIndexCode;
            }
            // Trim strips leading and trailing whitespace before storing, so " S01 " is kept as
            // "S01"; passing null throws a NullReferenceException from the Trim call before the
            // field is touched, so the old value stays.
            set
            {
                m_strSchoolIndexCode = value.Trim();
            }
        }
        //学校编码
        public string SchoolCode
        {
            get
            {
                return m_strSchoolCode;
            }
            // Same trimming rule as SchoolIndexCode: a value such as "\tC02 " is stored as "C02",
            // and null throws at the Trim call.
            set
            {
                m_strSchoolCode = value.Trim();
            }
        }
        //完成情况
        public CoEnumerateInteger CompletionState
        {
            get
            {
                return m_CompletionState;
            }
            // The completion state is stored without conversion or checking; only the string
            // properties are trimmed.
            set
            {
                m_CompletionState = value;
            }
        }
        //教研任务
        public string TaskCode
        {
            get
            {
                return m_strTaskCode;
            }
            // Trimmed like the other strings, but the serialization, XML and JSON load methods
            // assign m_strTaskCode directly, so values loaded there bypass this trimming.
            set
            {
                m_strTaskCode = value.Trim();
            }
        }
        //填报人
        public string ReportMan
        {
            get
            {
                return m_strReportMan;
            }
            set
            {
                m_strReportMan = value.Trim();
            }
        }
        //填报时间
        public DateTime ReportTime
        {
            get
            {
                return m_ReportTime;
            }
            // Timestamps are stored unchanged; no check ties ReportTime to FromReportTime or
            // ToReportTime.
            set
            {
                m_ReportTime = value;
            }
        }
        /// <summary>
        /// Getter and setter only pass the companion value through, with no range check.
        /// </summary>
        public DateTime FromReportTime
        {
            get
            {
                return m_FromReportTime;
            }
            set
            {
                m_FromReportTime = value;
            }
        }
        public DateTime ToReportTime
        {
            get
            {
                return m_ToReportTime;
            }
            set
            {
                m_ToReportTime = value;
            }
        }
        //审核人
        public string AuditMan
        {
            get
            {
                return m_strAuditMan;
            }
            set
            {
                m_strAuditMan = value.Trim();
            }
        }
        //审核时间
        public DateTime AuditTime
        {
            get
            {
                return m_AuditTime;
            }
            set
            {
                m_AuditTime = value;
            }
        }
        public DateTime FromAuditTime
        {
            get
            {
                return m_FromAuditTime;
            }
            set
            {
                m_FromAuditTime = value;
            }
        }
        public DateTime ToAuditTime
        {
            get
            {
                return m_ToAuditTime;
            }
            set
            {
                m_ToAuditTime = value;
            }
        }
        //创建人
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
        //创建时间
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
        //修改人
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
        //修改时间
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
        //备注
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            // Remarks are trimmed too, so whitespace-only text such as "   " becomes an empty
            // string.
            set
            {
                m_strRemark = value.Trim();
            }
        }


        //序列化与反序列化
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            //学校指标编码
            m_strSchoolIndexCode = info.GetString("SchoolIndexCode");
            //学校编码
            m_strSchoolCode = info.GetString("SchoolCode");
            //完成情况
            m_CompletionState = (CoEnumerateInteger)info.GetValue("CompletionState", typeof(CoEnumerateInteger));
            //教研任务
            m_strTaskCode = info.GetString("TaskCode");
            //填报人
            m_strReportMan = info.GetString("ReportMan");
            //填报时间
            m_ReportTime = info.GetDateTime("ReportTime");
            // Keys must match the names written in Serialize exactly; SerializationInfo.GetString
            // and GetDateTime throw a SerializationException when a key is absent, so a stream
            // without the companion keys cannot be read here. Values go straight into fields,
            // skipping the trimming setters.
            m_FromReportTime = info.GetDateTime("FromReportTime");
            m_ToReportTime = info.GetDateTime("ToReportTime");
            //审核人
            m_strAuditMan = info.GetString("AuditMan");
            //审核时间
            m_AuditTime = info.GetDateTime("AuditTime");
            m_FromAuditTime = info.GetDateTime("FromAuditTime");
            m_ToAuditTime = info.GetDateTime("ToAuditTime");
            //创建人
            m_strMakeMan = info.GetString("MakeMan");
            //创建时间
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            //修改人
            m_strEditMan = info.GetString("EditMan");
            //修改时间
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            //备注
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Writes 21 named entries, one per field; since SerializationInfo looks entries up by
        /// name, the order of these calls does not matter, but renaming a key here requires the
        /// same rename in Deserialize.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SchoolIndexCode", m_strSchoolIndexCode, typeof(string));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
            // The completion state is stored with its declared type so Deserialize can read it
            // back through GetValue and cast it to CoEnumerateInteger.
            info.AddValue("CompletionState", m_CompletionState, typeof(CoEnumerateInteger));
            info.AddValue("TaskCode", m_strTaskCode, typeof(string));
            info.AddValue("ReportMan", m_strReportMan, typeof(string));
            info.AddValue("ReportTime", m_ReportTime, typeof(DateTime));
            info.AddValue("FromReportTime", m_FromReportTime, typeof(DateTime));
            info.AddValue("ToReportTime", m_ToReportTime, typeof(DateTime));
            info.AddValue("AuditMan", m_strAuditMan, typeof(string));
            info.AddValue("AuditTime", m_AuditTime, typeof(DateTime));
            info.AddValue("FromAuditTime", m_FromAuditTime, typeof(DateTime));
            info.AddValue("ToAuditTime", m_ToAuditTime, typeof(DateTime));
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
        /// Reads fields strictly by position: each Deserialize call consumes the next element from
        /// reader, so the sequence of types and fields must mirror XmlSerialize step for step.
        /// Swapping two lines or adding a field on one side shifts every later value, and an
        /// element of the wrong type makes XmlSerializer.Deserialize throw an
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // One variable is reused, with a fresh XmlSerializer built before each read for the
            // type of the value that follows.
            XmlSerializer xmlSer = null;
            //学校指标编码
            xmlSer = new XmlSerializer(typeof(string));
            m_strSchoolIndexCode = (string)xmlSer.Deserialize(reader);
            //学校编码
            xmlSer = new XmlSerializer(typeof(string));
            m_strSchoolCode = (string)xmlSer.Deserialize(reader);
            //完成情况
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            // A serializer for CoEnumerateInteger is needed here because XmlSerializer only reads
            // the root type it was built for.
            m_CompletionState = (CoEnumerateInteger)xmlSer.Deserialize(reader);
            //教研任务
            xmlSer = new XmlSerializer(typeof(string));
            m_strTaskCode = (string)xmlSer.Deserialize(reader);
            //填报人
            xmlSer = new XmlSerializer(typeof(string));
            m_strReportMan = (string)xmlSer.Deserialize(reader);
            //填报时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ReportTime = (DateTime)xmlSer.Deserialize(reader);
            // Three consecutive DateTime reads fill the main report time and then its From and To
            // companions, in that fixed order.
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromReportTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToReportTime = (DateTime)xmlSer.Deserialize(reader);
            //审核人
            xmlSer = new XmlSerializer(typeof(string));
            m_strAuditMan = (string)xmlSer.Deserialize(reader);
            //审核时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_AuditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromAuditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToAuditTime = (DateTime)xmlSer.Deserialize(reader);
            //创建人
            xmlSer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSer.Deserialize(reader);
            //创建时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSer.Deserialize(reader);
            //修改人
            xmlSer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSer.Deserialize(reader);
            //修改时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSer.Deserialize(reader);
            //备注
            xmlSer = new XmlSerializer(typeof(string));
            // Remark is the last element read; anything after it in reader is left for the caller.
            m_strRemark = (string)xmlSer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own root element in a fixed order: the codes, state, TaskCode
        /// and ReportMan first, then ReportTime with its two companions, then for audit, make and
        /// edit a person followed by three DateTimes, and Remark last, 21 elements in all, the
        /// sequence XmlDeserialize expects.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlSer = null;
            //学校指标编码
            xmlSer = new XmlSerializer(typeof(string));
            // Strings are trimmed only if they arrived through a setter, so untrimmed values
            // loaded by the other paths are written as they are.
            xmlSer.Serialize(writer, m_strSchoolIndexCode);
            //学校编码
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strSchoolCode);
            //完成情况
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSer.Serialize(writer, m_CompletionState);
            //教研任务
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strTaskCode);
            //填报人
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strReportMan);
            //填报时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ReportTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromReportTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToReportTime);
            //审核人
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strAuditMan);
            //审核时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_AuditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromAuditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToAuditTime);
            //创建人
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strMakeMan);
            //创建时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_MakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromMakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToMakeTime);
            //修改人
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strEditMan);
            //修改时间
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_EditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromEditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToEditTime);
            //备注
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Delegates to the copy constructor, so the result is a new TBrSchoolIndexInfo with the
        /// same field values; string fields refer to the same immutable string instances.
        /// </summary>
        public override object Clone()
        {
            return new TBrSchoolIndexInfo(this);
        }

        //序列化数据包/////////////////////////////////////////////////////////////////
        protected override void SaveToJsonElement(Hashtable element)
        {
            //学校指标编码
            JsonSetString(element, "SchoolIndexCode", m_strSchoolIndexCode);
            //学校编码
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            //完成情况
            JsonSetEnumerateInteger(element, "CompletionState", m_CompletionState);
            //教研任务
            JsonSetString(element, "TaskCode", m_strTaskCode);
            //填报人
            JsonSetString(element, "ReportMan", m_strReportMan);
            //填报时间
            JsonSetDateTime(element, "ReportTime", m_ReportTime);
            // JSON keys are the same names used by Serialize, so LoadFromJsonElement reads them
            // back with identical strings; companion dates are written for every instance,
            // including those still at DateTime.MinValue.
            JsonSetDateTime(element, "FromReportTime", m_FromReportTime);
            JsonSetDateTime(element, "ToReportTime", m_ToReportTime);
            //审核人
            JsonSetString(element, "AuditMan", m_strAuditMan);
            //审核时间
            JsonSetDateTime(element, "AuditTime", m_AuditTime);
            JsonSetDateTime(element, "FromAuditTime", m_FromAuditTime);
            JsonSetDateTime(element, "ToAuditTime", m_ToAuditTime);
            //创建人
            JsonSetString(element, "MakeMan", m_strMakeMan);
            //创建时间
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            //修改人
            JsonSetString(element, "EditMan", m_strEditMan);
            //修改时间
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            //备注
            JsonSetString(element, "Remark", m_strRemark);
        }
        //反序列化数据包//////////////////////////////////////////////////////////////
        protected override void LoadFromJsonElement(Hashtable element)
        {
            //学校指标编码
            m_strSchoolIndexCode = JsonGetString(element, "SchoolIndexCode");
            //学校编码
            m_strSchoolCode = JsonGetString(element, "SchoolCode");
            //完成情况
            m_CompletionState = JsonGetEnumerateInteger(element, "CompletionState");
            //教研任务
            m_strTaskCode = JsonGetString(element, "TaskCode");
            //填报人
            m_strReportMan = JsonGetString(element, "ReportMan");
            //填报时间
            m_ReportTime = JsonGetDateTime(element, "ReportTime");
            // Values read from the Hashtable go directly into fields, bypassing the setters'
            // trimming; what a missing key yields is decided by the base class JsonGet helpers.
            m_FromReportTime = JsonGetDateTime(element, "FromReportTime");
            m_ToReportTime = JsonGetDateTime(element, "ToReportTime");
            //审核人
            m_strAuditMan = JsonGetString(element, "AuditMan");
            //审核时间
            m_AuditTime = JsonGetDateTime(element, "AuditTime");
            m_FromAuditTime = JsonGetDateTime(element, "FromAuditTime");
            m_ToAuditTime = JsonGetDateTime(element, "ToAuditTime");
            //创建人
            m_strMakeMan = JsonGetString(element, "MakeMan");
            //创建时间
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            //修改人
            m_strEditMan = JsonGetString(element, "EditMan");
            //修改时间
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            //备注
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
