/*
 * Holds one exam record in private fields exposed through properties, and moves that record
 * between four forms: a field-by-field copy, a binary SerializationInfo keyed by field name, a
 * positional XML stream, and a Hashtable of JSON values keyed by field name. String setters trim
 * their input, while the copy constructor and every load path write fields directly and keep
 * values exactly as received. The copy constructor and the six transfer methods each list the same
 * twenty-three fields. Adding or renaming a field therefore means changing all seven together, and
 * the two XML methods must also keep one identical order.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamInfo
{
    /// <summary>
    /// 考试信息 引用基础类
    /// </summary>
    [Serializable]
    public class TBrExamInfo : TBoDatum
    {
        #region 数据成员

        /// <summary>
        /// ExamCode 考试代码的数据成员
        /// </summary>
        private string m_strExamCode;

        /// <summary>
        /// ExamName 考试名称的数据成员
        /// </summary>
        private string m_strExamName;

        /// <summary>
        /// ExamStyle 考试方式的数据成员
        /// </summary>
        private CoBooleanType m_ExamStyle;

        /// <summary>
        /// ExamType 考试类型的数据成员
        /// </summary>
        private CoEnumerateInteger m_ExamType;

        /// <summary>
        /// SchoolYearID 学年代码的数据成员
        /// </summary>
        private string m_strSchoolYearID;

        /// <summary>
        /// SchoolTermID 学期代码的数据成员
        /// </summary>
        private string m_strSchoolTermID;

        /// <summary>
        /// SchoolStage 学段的数据成员
        /// </summary>
        private CoEnumerateInteger m_SchoolStage;

        /// <summary>
        /// GradeID 年级代码的数据成员
        /// </summary>
        private string m_strGradeID;

        /// <summary>
        /// ExamState 考试状态的数据成员
        /// </summary>
        private CoEnumerateInteger m_ExamState;

        /// <summary>
        /// ExamDate 考试日期的数据成员
        /// </summary>
        private DateTime m_ExamDate;
        /// <summary>
        /// These are paired bounds beside ExamDate. Like the other From/To pairs, they are only
        /// stored and passed through every copy and transfer path. Nothing in this class checks
        /// that the From value precedes the To value or relates either one to ExamDate.
        /// </summary>
        private DateTime m_FromExamDate;
        private DateTime m_ToExamDate;

        /// <summary>
        /// ExamInfo 考试说明的数据成员
        /// </summary>
        private string m_strExamInfo;

        /// <summary>
        /// IsFail 是否作废的数据成员
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// MakeMan 制单人的数据成员
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// MakeTime 制单日期的数据成员
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// Same pattern as the exam-date bounds: two plain DateTime values stored next to MakeTime,
        /// carried everywhere and checked nowhere in this class.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;

        /// <summary>
        /// EditMan 修改人的数据成员
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// EditTime 修改日期的数据成员
        /// </summary>
        private DateTime m_EditTime;
        /// <summary>
        /// Same pattern again, beside EditTime; no ordering or range rule is enforced on the pair.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;

        /// <summary>
        /// Remark 备注的数据成员
        /// </summary>
        private string m_strRemark;
        #endregion

        #region 构造函数
        
        /// <summary>
        /// Gives seventeen fields an explicit starting value: empty strings, Unknown for the
        /// CoBooleanType and CoEnumerateInteger members, and DateTime.MinValue for the three single
        /// dates. The six From/To fields are not assigned here, but as DateTime fields they already
        /// hold default(DateTime). That equals DateTime.MinValue, so a fresh object has MinValue in
        /// all nine date fields.
        /// </summary>
        public TBrExamInfo(): base()
        {
                // Strings start as string.Empty rather than null, so callers can read Length or
                // call string methods on a new object without a null check.
                m_strExamCode = string.Empty;
                m_strExamName = string.Empty;
                m_ExamStyle = CoBooleanType.Unknown;
                m_ExamType = CoEnumerateInteger.Unknown;
                m_strSchoolYearID = string.Empty;
                m_strSchoolTermID = string.Empty;
                m_SchoolStage = CoEnumerateInteger.Unknown;
                m_strGradeID = string.Empty;
                m_ExamState = CoEnumerateInteger.Unknown;
                // MinValue stands in for "no date" here; every serialization path writes it out
                // like any other date.
                m_ExamDate = DateTime.MinValue;
                m_strExamInfo = string.Empty;
                m_IsFail = CoBooleanType.Unknown;
                m_strMakeMan = string.Empty;
                m_MakeTime = DateTime.MinValue;
                m_strEditMan = string.Empty;
                m_EditTime = DateTime.MinValue;
                m_strRemark = string.Empty;

            return;
        }
        
        /// <summary>
        /// Builds a copy by reading every property of reference, and Clone relies on it. It chains
        /// to base() rather than this(), so the empty and Unknown defaults of the parameterless
        /// constructor are not applied first.
        /// </summary>
        public TBrExamInfo(TBrExamInfo reference): base()
        {
            // When reference is null the constructor returns at once, leaving every field at its
            // type default. String fields are then null rather than string.Empty, as they would be
            // after the parameterless constructor.
            if (null == reference) return;

                // Values are read through the getters but written straight into the fields, so no
                // trimming is applied again. The two objects end up sharing string instances, but
                // later property assignments on either one replace its reference and never alter
                // the other.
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

            return;
        }
        
        /// <summary>
        /// Has the constructor shape used for ISerializable-style deserialization. Its body is
        /// empty, so this class itself sets no fields here and leaves all of that work to
        /// base(info, context).
        /// </summary>
        protected TBrExamInfo(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }
        #endregion

        #region 公有属性

        /// <summary>
        /// 考试代码的属性.
        /// </summary>
        public string ExamCode
        {
            get { return m_strExamCode; }
            // Trim removes leading and trailing white space, so assigning "  E01 " stores "E01".
            // Because Trim is called on value, assigning null throws NullReferenceException. The
            // same holds for every string property in this class.
            set { m_strExamCode = value.Trim(); }
        }

        /// <summary>
        /// 考试名称的属性.
        /// </summary>
        public string ExamName
        {
            get { return m_strExamName; }
            set { m_strExamName = value.Trim(); }
        }

        /// <summary>
        /// 考试方式的属性.
        /// </summary>
        public CoBooleanType ExamStyle
        {
            // Setters for the CoBooleanType, CoEnumerateInteger and DateTime members store the
            // value unchanged; only the string properties normalise their input.
            get { return m_ExamStyle; }
            set { m_ExamStyle = value; }
        }

        /// <summary>
        /// 考试类型的属性.
        /// </summary>
        public CoEnumerateInteger ExamType
        {
            get { return m_ExamType; }
            set { m_ExamType = value; }
        }

        /// <summary>
        /// 学年代码的属性.
        /// </summary>
        public string SchoolYearID
        {
            get { return m_strSchoolYearID; }
            set { m_strSchoolYearID = value.Trim(); }
        }

        /// <summary>
        /// 学期代码的属性.
        /// </summary>
        public string SchoolTermID
        {
            get { return m_strSchoolTermID; }
            set { m_strSchoolTermID = value.Trim(); }
        }

        /// <summary>
        /// 学段的属性.
        /// </summary>
        public CoEnumerateInteger SchoolStage
        {
            get { return m_SchoolStage; }
            set { m_SchoolStage = value; }
        }

        /// <summary>
        /// 年级代码的属性.
        /// </summary>
        public string GradeID
        {
            get { return m_strGradeID; }
            set { m_strGradeID = value.Trim(); }
        }

        /// <summary>
        /// 考试状态的属性.
        /// </summary>
        public CoEnumerateInteger ExamState
        {
            get { return m_ExamState; }
            set { m_ExamState = value; }
        }

        /// <summary>
        /// 考试日期的属性.
        /// </summary>
        public DateTime ExamDate
        {
            get { return m_ExamDate; }
            set { m_ExamDate = value; }
        }
        /// <summary>
        /// Has no doc comment of its own, but is serialized under the key "FromExamDate" by the
        /// binary, XML and JSON paths like the documented properties.
        /// </summary>
        public DateTime FromExamDate
        {
            get { return m_FromExamDate; }
            set { m_FromExamDate = value; }
        }
        public DateTime ToExamDate
        {
            get { return m_ToExamDate; }
            set { m_ToExamDate = value; }
        }

        /// <summary>
        /// 考试说明的属性.
        /// </summary>
        public string ExamInfo
        {
            get { return m_strExamInfo; }
            set { m_strExamInfo = value.Trim(); }
        }

        /// <summary>
        /// 是否作废的属性.
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 制单人的属性.
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单日期的属性.
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// Plain stored bound, copied and serialized alongside MakeTime.
        /// </summary>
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

        /// <summary>
        /// 修改人的属性.
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改日期的属性.
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        /// <summary>
        /// Plain stored bound, copied and serialized alongside EditTime.
        /// </summary>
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

        /// <summary>
        /// 备注的属性.
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 序列化反序列化

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">反序列化信息类.</param>
        /// <param name="context">序列化后的数据流.</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads each field back using the key string that Serialize writes, so the two key
            // lists must stay identical. SerializationInfo throws SerializationException when a
            // requested key is absent, so data lacking any one of the twenty-three keys cannot be
            // loaded. Fields are assigned directly, bypassing the trimming setters, so strings
            // come back exactly as they were stored.
            m_strExamCode = info.GetString("ExamCode");
            m_strExamName = info.GetString("ExamName");
            // GetValue returns object, so each CoBooleanType and CoEnumerateInteger member needs
            // an explicit cast back to its type.
            m_ExamStyle = (CoBooleanType)info.GetValue("ExamStyle", typeof(CoBooleanType));
            m_ExamType = (CoEnumerateInteger)info.GetValue("ExamType", typeof(CoEnumerateInteger));
            m_strSchoolYearID = info.GetString("SchoolYearID");
            m_strSchoolTermID = info.GetString("SchoolTermID");
            m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
            m_strGradeID = info.GetString("GradeID");
            m_ExamState = (CoEnumerateInteger)info.GetValue("ExamState", typeof(CoEnumerateInteger));
            // GetDateTime restores the stored value as is, including DateTime.MinValue for dates
            // that were never set.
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
            return;
        }

        /// <summary>
        /// 序列化.
        /// </summary>
        /// <param name="info">序列化信息类.</param>
        /// <param name="context">序列化后的数据流.</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes each field under its name together with an explicit declared type. The order
            // of these calls has no effect on loading, because Deserialize looks values up by key,
            // not by position.
            info.AddValue("ExamCode", m_strExamCode, typeof(string));
            info.AddValue("ExamName", m_strExamName, typeof(string));
            info.AddValue("ExamStyle", m_ExamStyle, typeof(CoBooleanType));
            info.AddValue("ExamType", m_ExamType, typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearID", m_strSchoolYearID, typeof(string));
            info.AddValue("SchoolTermID", m_strSchoolTermID, typeof(string));
            info.AddValue("SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger));
            info.AddValue("GradeID", m_strGradeID, typeof(string));
            info.AddValue("ExamState", m_ExamState, typeof(CoEnumerateInteger));
            // All nine date fields are written even when they still hold DateTime.MinValue, so a
            // round trip keeps "no date" as MinValue.
            info.AddValue("ExamDate", m_ExamDate, typeof(DateTime));
            info.AddValue("FromExamDate", m_FromExamDate, typeof(DateTime));
            info.AddValue("ToExamDate", m_ToExamDate, typeof(DateTime));
            info.AddValue("ExamInfo", m_strExamInfo, typeof(string));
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
            return;
        }

        /// <summary>
        /// Reads the xml.
        /// </summary>
        /// <param name="reader">The reader.</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
                // Unlike the binary and JSON forms, the XML form carries no field names. Each
                // Deserialize call consumes the next element from reader, so fields must be read
                // in exactly the order XmlSerialize writes them. Inserting or moving a line on
                // only one side shifts every later value into the wrong field or breaks the parse.
                XmlSerializer serializer;
                // A new XmlSerializer is built for each value, and each one reads a single root
                // element of the type it was constructed for.
                serializer = new XmlSerializer(typeof(string));
                m_strExamCode = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(string));
                m_strExamName = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoBooleanType));
                m_ExamStyle = (CoBooleanType)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                m_ExamType = (CoEnumerateInteger)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(string));
                m_strSchoolYearID = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(string));
                m_strSchoolTermID = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                m_SchoolStage = (CoEnumerateInteger)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(string));
                m_strGradeID = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                m_ExamState = (CoEnumerateInteger)serializer.Deserialize(reader);
                // If the element at this position is not a DateTime, for example because the order
                // differs from the writer's, XmlSerializer.Deserialize throws
                // InvalidOperationException.
                serializer = new XmlSerializer(typeof(DateTime));
                m_ExamDate = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_FromExamDate = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_ToExamDate = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(string));
                m_strExamInfo = (string)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoBooleanType));
                // A mismatch of the two orders may not fail at once: a string element read into
                // the wrong string field parses without error and silently holds another field's
                // value.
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
                m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the xml.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
                // Emits twenty-three consecutive XML elements, one per field. Each is the root
                // element that XmlSerializer produces for that value's type, with no field name
                // attached, so XmlDeserialize can only recover them by position.
                XmlSerializer serializer;
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strExamCode);
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strExamName);
                serializer = new XmlSerializer(typeof(CoBooleanType));
                serializer.Serialize(writer, m_ExamStyle);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                serializer.Serialize(writer, m_ExamType);
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strSchoolYearID);
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strSchoolTermID);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                serializer.Serialize(writer, m_SchoolStage);
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strGradeID);
                serializer = new XmlSerializer(typeof(CoEnumerateInteger));
                serializer.Serialize(writer, m_ExamState);
                // Dates are written through a DateTime serializer, so the element type matches the
                // DateTime serializer that XmlDeserialize uses at the same position.
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_ExamDate);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_FromExamDate);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_ToExamDate);
                serializer = new XmlSerializer(typeof(string));
                serializer.Serialize(writer, m_strExamInfo);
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
                serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns a new TBrExamInfo built by the copy constructor. Assigning properties on the
        /// clone changes only its own fields, never this object's. The result is typed object, so
        /// callers must cast it back.
        /// </summary>
        public override object Clone()
        {
            return new TBrExamInfo(this);
        }

        #endregion

/// <summary>
/// 将非基本数据类型的类成员保存至Json对象
/// </summary>
/// <param name="element">Json对象</param>
protected override void SaveToJsonElement(System.Collections.Hashtable element)
{
	// Stores every field in the Hashtable under the same names the binary form uses. It calls a
	// typed base helper chosen by field kind: string, CoBooleanType, CoEnumerateInteger or
	// DateTime. Because a Hashtable is keyed, the order of these calls does not matter.
	base.JsonSetString(element, "ExamCode", this.m_strExamCode); 
	base.JsonSetString(element, "ExamName", this.m_strExamName); 
	base.JsonSetBooleanType(element, "ExamStyle", this.m_ExamStyle); 
	base.JsonSetEnumerateInteger(element, "ExamType", this.m_ExamType); 
	base.JsonSetString(element, "SchoolYearID", this.m_strSchoolYearID); 
	base.JsonSetString(element, "SchoolTermID", this.m_strSchoolTermID); 
	base.JsonSetEnumerateInteger(element, "SchoolStage", this.m_SchoolStage); 
	base.JsonSetString(element, "GradeID", this.m_strGradeID); 
	base.JsonSetEnumerateInteger(element, "ExamState", this.m_ExamState); 
	// Date fields go through the DateTime helper, including the six From/To bounds, so all nine
	// dates share one JSON representation.
	base.JsonSetDateTime(element, "ExamDate", this.m_ExamDate); 
	base.JsonSetDateTime(element, "FromExamDate", this.m_FromExamDate); 
	base.JsonSetDateTime(element, "ToExamDate", this.m_ToExamDate); 
	base.JsonSetString(element, "ExamInfo", this.m_strExamInfo); 
	base.JsonSetBooleanType(element, "IsFail", this.m_IsFail); 
	base.JsonSetString(element, "MakeMan", this.m_strMakeMan); 
	base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime); 
	base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime); 
	base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime); 
	base.JsonSetString(element, "EditMan", this.m_strEditMan); 
	base.JsonSetDateTime(element, "EditTime", this.m_EditTime); 
	base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime); 
	base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime); 
	base.JsonSetString(element, "Remark", this.m_strRemark); 
}

/// <summary>
/// 将Json对象加载到类成员
/// </summary>
/// <param name="element">Json对象</param>
protected override void LoadFromJsonElement(System.Collections.Hashtable element)
{
	// Mirrors SaveToJsonElement key for key, pairing each getter helper with the setter helper
	// used for that key. A key spelled differently on the two sides would not round-trip. Results
	// go straight into the fields rather than through the properties, so strings loaded from JSON
	// are not trimmed.
	this.m_strExamCode = base.JsonGetString(element, "ExamCode");
	this.m_strExamName = base.JsonGetString(element, "ExamName");
	this.m_ExamStyle = base.JsonGetBooleanType(element, "ExamStyle");
	this.m_ExamType = base.JsonGetEnumerateInteger(element, "ExamType");
	this.m_strSchoolYearID = base.JsonGetString(element, "SchoolYearID");
	this.m_strSchoolTermID = base.JsonGetString(element, "SchoolTermID");
	this.m_SchoolStage = base.JsonGetEnumerateInteger(element, "SchoolStage");
	this.m_strGradeID = base.JsonGetString(element, "GradeID");
	this.m_ExamState = base.JsonGetEnumerateInteger(element, "ExamState");
	this.m_ExamDate = base.JsonGetDateTime(element, "ExamDate");
	this.m_FromExamDate = base.JsonGetDateTime(element, "FromExamDate");
	this.m_ToExamDate = base.JsonGetDateTime(element, "ToExamDate");
	this.m_strExamInfo = base.JsonGetString(element, "ExamInfo");
	// IsFail uses the same boolean-type helper as ExamStyle; swapping the helper for this key
	// would read a value of the wrong kind.
	this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
	this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
	this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
	this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
	this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
	this.m_strEditMan = base.JsonGetString(element, "EditMan");
	this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
	this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
	this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
	this.m_strRemark = base.JsonGetString(element, "Remark");
}
    }
}
