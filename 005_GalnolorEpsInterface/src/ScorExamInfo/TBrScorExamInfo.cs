/*
 * Holds one exam record for score management: exam code and name, style and type, school year,
 * term, stage and grade, exam state and date, a fail flag, maker and editor audit fields, and
 * From/To pairs that bound the exam, make and edit times. String setters trim their input, while
 * the constructors and every load method write the backing fields directly. The same 23 fields
 * move through three paired formats: keyed binary serialization, a positional XML stream and a
 * keyed Hashtable for JSON. Each save method must agree with its load method, and Clone reuses the
 * copy constructor.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamInfo
{
    /// <summary>
    /// 成绩考试情况对象。
    /// </summary>
    [Serializable]
    public class TBrScorExamInfo : TBoDatum
    {
        /// <summary>
        /// 设置对象的初始化值。
        /// </summary>
        public TBrScorExamInfo()
        {
            // Strings start as String.Empty rather than null, so getters on a fresh object return
            // empty text. The CoBooleanType fields ExamStyle and IsFail and the CoEnumerateInteger
            // fields ExamType, SchoolStage and ExamState all start at Unknown.
            m_strExamCode = String.Empty;
            m_strExamName = String.Empty;
            m_ExamStyle = CoBooleanType.Unknown;
            m_ExamType = CoEnumerateInteger.Unknown;
            m_strSchoolYearID = String.Empty;
            m_strSchoolTermID = String.Empty;
            m_SchoolStage = CoEnumerateInteger.Unknown;
            m_strGradeID = String.Empty;
            m_ExamState = CoEnumerateInteger.Unknown;
            // new DateTime(0) is zero ticks, 0001-01-01 00:00:00, equal to DateTime.MinValue. The
            // six From/To range fields are not assigned here and keep the default DateTime, which
            // is that same zero-tick value, so every date on a fresh object reads as 0001-01-01.
            m_ExamDate = new DateTime(0);
            m_strExamInfo = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = new DateTime(0);
            m_strEditMan = String.Empty;
            m_EditTime = new DateTime(0);
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 复制一个对象数据到当前的对象实例。
        /// </summary>
        /// <param name="reference">需要复制的对象实例。</param>
        public TBrScorExamInfo(TBrScorExamInfo reference)
        {
            // With a null reference nothing is copied and each field keeps its language default,
            // so strings are null and dates are zero ticks.
            if (reference == null) return;
            // Values are read through the getters and stored straight into the fields, so the
            // setters' Trim is not run again. A string that reached the source untrimmed, for
            // example through Deserialize or LoadFromJsonElement, stays untrimmed in the copy.
            m_strExamCode = reference.ExamCode;
            m_strExamName = reference.ExamName;
            m_ExamStyle = reference.ExamStyle;
            m_ExamType = reference.ExamType;
            m_strSchoolYearID = reference.SchoolYearID;
            m_strSchoolTermID = reference.SchoolTermID;
            m_SchoolStage = reference.SchoolStage;
            m_strGradeID = reference.GradeID;
            m_ExamState = reference.ExamState;
            m_ExamDate = reference.ExamDate;
            // Unlike the parameterless constructor, the copy carries all six From/To range fields,
            // so a cloned object keeps the same date bounds as its source.
            m_FromExamDate = reference.FromExamDate;
            m_ToExamDate = reference.ToExamDate;
            m_strExamInfo = reference.ExamInfo;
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

        //序列化对象实现的构造函数。
        protected TBrScorExamInfo(SerializationInfo info, StreamingContext context) : base(info, context) { }

        private String m_strExamCode;
        /// <summary>
        /// 考试代码。
        /// </summary>
        public String ExamCode
        {
            // Trim removes leading and trailing white space, so assigning "  E01 " stores "E01".
            // Assigning null throws NullReferenceException before the field changes, so callers
            // pass String.Empty to clear it. ExamName and the other string properties follow the
            // same rule.
            set { m_strExamCode = value.Trim(); }
            get { return m_strExamCode; }
        }

        private String m_strExamName;
        /// <summary>
        /// 考试名称。
        /// </summary>
        public String ExamName
        {
            set { m_strExamName = value.Trim(); }
            get { return m_strExamName; }
        }

        /// <summary>
        /// ExamStyle is held as a CoBooleanType, the same type as IsFail. The JSON methods write
        /// and read it through the BooleanType helpers, not the EnumerateInteger ones used for
        /// ExamType.
        /// </summary>
        private CoBooleanType m_ExamStyle;
        /// <summary>
        /// 考试类型。
        /// </summary>
        public CoBooleanType ExamStyle
        {
            set { m_ExamStyle = value; }
            get { return m_ExamStyle; }
        }

        /// <summary>
        /// ExamType, SchoolStage and ExamState share CoEnumerateInteger; Serialize and XmlSerialize
        /// write them with typeof(CoEnumerateInteger), and they are read back with the same type.
        /// </summary>
        private CoEnumerateInteger m_ExamType;
        /// <summary>
        /// 考试性质。
        /// </summary>
        public CoEnumerateInteger ExamType
        {
            set { m_ExamType = value; }
            get { return m_ExamType; }
        }

        private String m_strSchoolYearID;
        /// <summary>
        /// 学年编号。
        /// </summary>
        public String SchoolYearID
        {
            // Same trim rule; the stored ID is what Serialize, XmlSerialize and SaveToJsonElement
            // later write.
            set { m_strSchoolYearID = value.Trim(); }
            get { return m_strSchoolYearID; }
        }

        private String m_strSchoolTermID;
        /// <summary>
        /// 学期编号。
        /// </summary>
        public String SchoolTermID
        {
            set { m_strSchoolTermID = value.Trim(); }
            get { return m_strSchoolTermID; }
        }

        private CoEnumerateInteger m_SchoolStage;
        /// <summary>
        /// 学部类型。
        /// </summary>
        public CoEnumerateInteger SchoolStage
        {
            set { m_SchoolStage = value; }
            get { return m_SchoolStage; }
        }

        private String m_strGradeID;
        /// <summary>
        /// 年级编号。
        /// </summary>
        public String GradeID
        {
            set { m_strGradeID = value.Trim(); }
            get { return m_strGradeID; }
        }

        private CoEnumerateInteger m_ExamState;
        /// <summary>
        /// 考试状态。
        /// </summary>
        public CoEnumerateInteger ExamState
        {
            set { m_ExamState = value; }
            get { return m_ExamState; }
        }

        /// <summary>
        /// ExamDate is the stored date, and FromExamDate and ToExamDate only bound a search on it.
        /// Nothing here orders the pair or compares it with ExamDate, so any pair assigned, even
        /// one with From later than To, is kept and serialized as given.
        /// </summary>
        private DateTime m_ExamDate;
        /// <summary>
        /// 考试日期。
        /// </summary>
        public DateTime ExamDate
        {
            set { m_ExamDate = value; }
            get { return m_ExamDate; }
        }

        private DateTime m_FromExamDate;
        /// <summary>
        /// 考试日期查询开始时间。
        /// </summary>
        public DateTime FromExamDate
        {
            set { m_FromExamDate = value; }
            get { return m_FromExamDate; }
        }

        private DateTime m_ToExamDate;
        /// <summary>
        /// 考试日期查询结束时间。
        /// </summary>
        public DateTime ToExamDate
        {
            set { m_ToExamDate = value; }
            get { return m_ToExamDate; }
        }

        private String m_strExamInfo;
        /// <summary>
        /// 考试备注内容。
        /// </summary>
        public String ExamInfo
        {
            set { m_strExamInfo = value.Trim(); }
            get { return m_strExamInfo; }
        }

        /// <summary>
        /// Starts at CoBooleanType.Unknown and is copied, serialized and loaded like ExamStyle.
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 是否不及格。
        /// </summary>
        public CoBooleanType IsFail
        {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        /// <summary>
        /// MakeMan, MakeTime, EditMan and EditTime are plain stored values. Nothing in this class
        /// stamps them with a user or the current time, so they hold only what a caller assigns.
        /// </summary>
        private String m_strMakeMan;
        /// <summary>
        /// 创建人。
        /// </summary>
        public String MakeMan
        {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        private DateTime m_MakeTime;
        /// <summary>
        /// 创建时间。
        /// </summary>
        public DateTime MakeTime
        {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        /// <summary>
        /// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime follow the same pattern as the
        /// ExamDate range: the parameterless constructor sets no value and nothing checks their
        /// order.
        /// </summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 创建时间查询开始时间。
        /// </summary>
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        private DateTime m_ToMakeTime;
        /// <summary>
        /// 创建时间查询结束时间。
        /// </summary>
        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        private String m_strEditMan;
        /// <summary>
        /// 编辑人。
        /// </summary>
        public String EditMan
        {
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        private DateTime m_EditTime;
        /// <summary>
        /// 编辑时间。
        /// </summary>
        public DateTime EditTime
        {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        private DateTime m_FromEditTime;
        /// <summary>
        /// 编辑时间查询开始时间。
        /// </summary>
        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        private DateTime m_ToEditTime;
        /// <summary>
        /// 编辑时间查询结束时间。
        /// </summary>
        public DateTime ToEditTime
        {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        private String m_strRemark;
        /// <summary>
        /// 备注信息。
        /// </summary>
        public String Remark
        {
            // A new field has to be added to the copy constructor and to all six save and load
            // methods. Only the XML pair depends on position, and appending the field after Remark
            // there keeps the earlier fields aligned.
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        //成员方法。
        //序列化对象，注意info.AddValue中要序列化的成员名称，应与反序列化时info.GetString等的成员名称一致；
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is stored under a name, so the order of these calls is free, but every
            // name written must be read in Deserialize. SerializationInfo.GetString and GetValue
            // throw SerializationException for a missing name, so data written before a field was
            // added cannot be read once Deserialize expects that name.
            info.AddValue("ExamCode", m_strExamCode, typeof(String));
            info.AddValue("ExamName", m_strExamName, typeof(String));
            info.AddValue("ExamStyle", m_ExamStyle, typeof(CoBooleanType));
            info.AddValue("ExamType", m_ExamType, typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearID", m_strSchoolYearID, typeof(String));
            info.AddValue("SchoolTermID", m_strSchoolTermID, typeof(String));
            info.AddValue("SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger));
            info.AddValue("GradeID", m_strGradeID, typeof(String));
            info.AddValue("ExamState", m_ExamState, typeof(CoEnumerateInteger));
            info.AddValue("ExamDate", m_ExamDate, typeof(DateTime));
            info.AddValue("FromExamDate", m_FromExamDate, typeof(DateTime));
            info.AddValue("ToExamDate", m_ToExamDate, typeof(DateTime));
            info.AddValue("ExamInfo", m_strExamInfo, typeof(String));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
        }

        //反序列化对象，注意info.GetString等的成员名称，应与序列化时info.AddValue时的成员名称一致；
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Fields are assigned directly, bypassing the Trim setters, so strings come back
            // exactly as stored, and a null string written by Serialize comes back null.
            m_strExamCode = info.GetString("ExamCode");
            m_strExamName = info.GetString("ExamName");
            // GetValue returns object, so each value is cast back to the type given to AddValue
            // under the same name; it throws if the stored value cannot be converted to the
            // requested type.
            m_ExamStyle = (CoBooleanType)info.GetValue("ExamStyle", typeof(CoBooleanType));
            m_ExamType = (CoEnumerateInteger)info.GetValue("ExamType", typeof(CoEnumerateInteger));
            m_strSchoolYearID = info.GetString("SchoolYearID");
            m_strSchoolTermID = info.GetString("SchoolTermID");
            m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
            m_strGradeID = info.GetString("GradeID");
            m_ExamState = (CoEnumerateInteger)info.GetValue("ExamState", typeof(CoEnumerateInteger));
            // GetDateTime reads the DateTime stored with typeof(DateTime) in Serialize.
            m_ExamDate = info.GetDateTime("ExamDate");
            m_FromExamDate = info.GetDateTime("FromExamDate");
            m_ToExamDate = info.GetDateTime("ToExamDate");
            m_strExamInfo = info.GetString("ExamInfo");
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

        //将对像写到XML流中。
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Unlike the keyed formats, this writes the 23 values as a bare run of elements with
            // no field names, and XmlDeserialize reads them back purely by position. Both methods
            // must list the same fields in the same order with the same types. Inserting, dropping
            // or reordering a field in only one of them shifts every later field onto the wrong
            // member.
            XmlSerializer oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strExamCode);
            // A String serializer writes a root element named string, and a DateTime serializer
            // writes one named dateTime, so element names carry the type, not the field. ExamCode
            // and ExamName are both string elements and are told apart only by their order.
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strExamName);
            oSerializer = new XmlSerializer(typeof(CoBooleanType));
            oSerializer.Serialize(writer, m_ExamStyle);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            oSerializer.Serialize(writer, m_ExamType);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strSchoolYearID);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strSchoolTermID);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            oSerializer.Serialize(writer, m_SchoolStage);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strGradeID);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            oSerializer.Serialize(writer, m_ExamState);
            // Three DateTime values follow in a row here: ExamDate, FromExamDate and ToExamDate. A
            // swap among them goes unnoticed by type and silently exchanges the dates.
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_ExamDate);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_FromExamDate);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_ToExamDate);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strExamInfo);
            oSerializer = new XmlSerializer(typeof(CoBooleanType));
            oSerializer.Serialize(writer, m_IsFail);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strMakeMan);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_MakeTime);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_FromMakeTime);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_ToMakeTime);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strEditMan);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_EditTime);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_FromEditTime);
            oSerializer = new XmlSerializer(typeof(DateTime));
            oSerializer.Serialize(writer, m_ToEditTime);
            oSerializer = new XmlSerializer(typeof(String));
            oSerializer.Serialize(writer, m_strRemark);
        }

        //从XML流中读取对像。
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each Deserialize call consumes one element, so the reader must start on the element
            // holding ExamCode and ends past the one holding Remark after 23 reads.
            XmlSerializer oSerializer = new XmlSerializer(typeof(String));
            m_strExamCode = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strExamName = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_ExamStyle = (CoBooleanType)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ExamType = (CoEnumerateInteger)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strSchoolYearID = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strSchoolTermID = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SchoolStage = (CoEnumerateInteger)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strGradeID = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ExamState = (CoEnumerateInteger)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            // Values are assigned without the setters, so strings are not re-trimmed and a date
            // bound reads back exactly as written.
            m_ExamDate = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_FromExamDate = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_ToExamDate = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strExamInfo = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strEditMan = (String)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)oSerializer.Deserialize(reader);
            oSerializer = new XmlSerializer(typeof(String));
            m_strRemark = (String)oSerializer.Deserialize(reader);
        }

        //创建本对像的一个副本。
        public override Object Clone()
        {
            // Builds a new instance through the copy constructor, so all 23 fields, including the
            // From/To ranges, match the source. The result is typed Object and must be cast back
            // to TBrScorExamInfo.
            return new TBrScorExamInfo(this);
        }

        //将数据对象写入Json对象中。
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys are the same names used by Serialize, so one spelling identifies a
            // field in both keyed formats. Each Set call here has a Get call with the same helper
            // type and key in LoadFromJsonElement.
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "ExamName", m_strExamName);
            // Each value goes through the helper for its declared type; writing with one helper
            // and reading with another would store a value in one form and read it in another.
            JsonSetBooleanType(element, "ExamStyle", m_ExamStyle);
            JsonSetEnumerateInteger(element, "ExamType", m_ExamType);
            JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
            JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
            JsonSetEnumerateInteger(element, "SchoolStage", m_SchoolStage);
            JsonSetString(element, "GradeID", m_strGradeID);
            JsonSetEnumerateInteger(element, "ExamState", m_ExamState);
            JsonSetDateTime(element, "ExamDate", m_ExamDate);
            JsonSetDateTime(element, "FromExamDate", m_FromExamDate);
            JsonSetDateTime(element, "ToExamDate", m_ToExamDate);
            JsonSetString(element, "ExamInfo", m_strExamInfo);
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

        //从Json对象中读取数据对象。
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the Hashtable by key, so the order here need not follow SaveToJsonElement, but
            // each key must be spelled as it was written. Strings are assigned directly and skip
            // the Trim setters.
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_strExamName = JsonGetString(element, "ExamName");
            m_ExamStyle = JsonGetBooleanType(element, "ExamStyle");
            m_ExamType = JsonGetEnumerateInteger(element, "ExamType");
            m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
            m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
            m_SchoolStage = JsonGetEnumerateInteger(element, "SchoolStage");
            m_strGradeID = JsonGetString(element, "GradeID");
            m_ExamState = JsonGetEnumerateInteger(element, "ExamState");
            // Dates are read with JsonGetDateTime, matching the JsonSetDateTime calls that wrote
            // them.
            m_ExamDate = JsonGetDateTime(element, "ExamDate");
            m_FromExamDate = JsonGetDateTime(element, "FromExamDate");
            m_ToExamDate = JsonGetDateTime(element, "ToExamDate");
            m_strExamInfo = JsonGetString(element, "ExamInfo");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
