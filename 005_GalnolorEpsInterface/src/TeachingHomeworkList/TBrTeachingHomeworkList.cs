/*
 * Holds one homework-list record as plain fields behind properties and moves it through the
 * transfer formats its base class TBoDatum defines. The copy constructor is the one place that
 * copies every field, and Clone goes through it. Binary serialization stores each field under a
 * key equal to its property name, and JSON does the same in a Hashtable. XML writes the fields as
 * a bare sequence of values that must be read back in exactly the written order. Adding a field
 * means updating both constructors, a property and all six transfer methods together, or the
 * formats fall out of step.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingHomeworkList
{
    /// <summary>
    /// TBrTeachingHomeworkList 数据类（继承TBoDatum）
    /// </summary>
    [Serializable()]
    public class TBrTeachingHomeworkList : TBoDatum
    {
        /// <summary>
        /// The string setters trim these code fields when they are assigned through properties.
        /// Values loaded by the deserializers or the copy constructor are stored as read, without
        /// trimming.
        /// </summary>
        private string m_strHomeworkListCode;
        private string m_strHomeworkCode;
        private string m_strSchoolCode;
        private string m_strTeacherCode;
        /// <summary>
        /// Submit and Results start as CoEnumerateInteger.Unknown in the parameterless constructor
        /// rather than any other member of that type.
        /// </summary>
        private CoEnumerateInteger m_Submit;
        private CoEnumerateInteger m_Results;
        private string m_strContent;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The parameterless constructor never assigns the From/To bounds, so they keep
        /// default(DateTime), which equals DateTime.MinValue, the same start value it gives
        /// MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachingHomeworkList()
		{
			// Strings start empty rather than null, so reading a string property on a new object
			// never returns null.
			m_strHomeworkListCode = string.Empty;
			m_strHomeworkCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_Submit = CoEnumerateInteger.Unknown;
			m_Results = CoEnumerateInteger.Unknown;
			m_strContent = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty; }

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">原对象</param>
		public TBrTeachingHomeworkList(TBrTeachingHomeworkList reference)
		{
			// A null reference returns at once. The string fields then stay null, not the empty
			// strings the parameterless constructor would set, and later calls such as Trim on
			// them would throw.
			if(reference == null) return;
			// Each value is read through the public getters, which return the field as stored, and
			// written straight to the field. This skips the setters' Trim, so the copy is exact
			// even for untrimmed values loaded by deserialization.
			m_strHomeworkListCode = reference.HomeworkListCode;
			m_strHomeworkCode = reference.HomeworkCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strTeacherCode = reference.TeacherCode;
			m_Submit = reference.Submit;
			m_Results = reference.Results;
			m_strContent = reference.Content;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark; }
    
		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化数据信息</param>
		/// <param name="context">序列化流信息</param>
		protected TBrTeachingHomeworkList(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// 任务作业码
		/// </summary>
		public string HomeworkListCode
		{
			get{ return m_strHomeworkListCode; }
			// Assigning "  HL01 " stores "HL01". Assigning null throws NullReferenceException from
			// Trim before anything is stored, and this holds for every trimming setter here.
			set{ m_strHomeworkListCode = value.Trim(); }
		}

		/// <summary>
		/// 作业码
		/// </summary>
		public string HomeworkCode
		{
			get{ return m_strHomeworkCode; }
			set{ m_strHomeworkCode = value.Trim(); }
		}

		/// <summary>
		/// 学校编码
		/// </summary>
		public string SchoolCode
		{
			get{ return m_strSchoolCode; }
			set{ m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// 教师编码
		/// </summary>
		public string TeacherCode
		{
			get{ return m_strTeacherCode; }
			set{ m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// 提交
		/// </summary>
		public CoEnumerateInteger Submit
		{
			get{ return m_Submit; }
			set{ m_Submit = value; }
		}

		/// <summary>
		/// 结果
		/// </summary>
		public CoEnumerateInteger Results
		{
			get{ return m_Results; }
			set{ m_Results = value; }
		}

		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{ 
			// Free text is trimmed too, so leading spaces and trailing newlines in the content are
			// dropped on assignment, while inner whitespace is kept.
			get{ return m_strContent; }
			set{ m_strContent = value.Trim(); }
		}

		/// <summary>
		/// 是否不通过
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get{ return m_strMakeMan; }
			// Trimming means two names that differ only by surrounding spaces are stored as the
			// same value.
			set{ m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			// Dates are stored unchanged, with no trimming, kind conversion or range check, so
			// DateTime.MinValue stays the value of an unset time.
			set{ m_MakeTime = value; }
		}

		/// <summary>
		/// 查询制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			// The setters do not check that From is earlier than To. A reversed pair is stored and
			// serialized as given.
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

		/// <summary>
		/// 查询制单时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

		/// <summary>
		/// 查询编辑时间
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

		/// <summary>
		/// 查询编辑时间
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{ 
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 反序列化方法[Serialize_Deserialize]
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the one written in Serialize. SerializationInfo throws
			// SerializationException for a missing key, so renaming a key on one side only breaks
			// reading. Strings come back without the setters' trimming.
			m_strHomeworkListCode = info.GetString("HomeworkListCode");
			m_strHomeworkCode = info.GetString("HomeworkCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// GetValue returns object, so the requested type is passed and the result cast back.
			// The type given here must match the type recorded on the writing side for the cast to
			// succeed.
			m_Submit = (CoEnumerateInteger)info.GetValue("Submit", typeof(CoEnumerateInteger));
			m_Results = (CoEnumerateInteger)info.GetValue("Results", typeof(CoEnumerateInteger));
			m_strContent = info.GetString("Content");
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
		/// 序列化方法[Serialize_Deserialize]
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys equal the property names. Data written under a key can only be read back while
			// Deserialize asks for the same key, so renaming one side alone breaks stored or
			// transmitted data.
			info.AddValue("HomeworkListCode", m_strHomeworkListCode, typeof(string));
			info.AddValue("HomeworkCode", m_strHomeworkCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("Submit", m_Submit, typeof(CoEnumerateInteger));
			info.AddValue("Results", m_Results, typeof(CoEnumerateInteger));
			info.AddValue("Content", m_strContent, typeof(string));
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
		/// XML反序列化方法[Xml_Serialize_Deserialize]
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// XML values carry no field keys and are matched by position alone. Each Deserialize
			// call consumes the next element, so this sequence must be the exact mirror of
			// XmlSerialize: moving, adding or dropping one line shifts every later value into the
			// wrong field or fails the type read.
			XmlSerializer serializer;
			// A new XmlSerializer is built for each value's type. The string serializer reads one
			// string element from the current reader position.
			serializer = new XmlSerializer(typeof(string));
			m_strHomeworkListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strHomeworkCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			// Submit and Results are read with a serializer built for CoEnumerateInteger, matching
			// the type used when writing, and IsFail likewise with CoBooleanType.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Submit = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Results = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strContent = (string)serializer.Deserialize(reader);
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
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化方法[Xml_Serialize_Deserialize]
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// The write order defines the XML layout that XmlDeserialize reads positionally. Any
			// change here must be made at the same position there.
			XmlSerializer serializer;
			// Each call appends one element for the value, so 17 elements are written in sequence,
			// one per field.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strHomeworkListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strHomeworkCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_Submit);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_Results);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContent);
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
		/// 深拷贝[Serialize_Deserialize]
		/// </summary>
		public override object Clone()
		{
			// Clone delegates to the copy constructor, so its result holds exactly the fields that
			// constructor copies and nothing more. A field missing there is missing from every
			// clone.
			return new TBrTeachingHomeworkList(this);
		}

		/// <summary>
		/// 将本对象转化成Json格式字符串的方法[Json_Serialize_Deserialize]
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each entry is keyed by the property name in the Hashtable. Order does not matter
			// here, unlike XML, but the key strings must equal those in LoadFromJsonElement. Typed
			// helpers are used per field kind: strings, enumerated integers, boolean type and
			// dates.
			JsonSetString(element, "HomeworkListCode", m_strHomeworkListCode);
			JsonSetString(element, "HomeworkCode", m_strHomeworkCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetEnumerateInteger(element, "Submit", m_Submit);
			JsonSetEnumerateInteger(element, "Results", m_Results);
			JsonSetString(element, "Content", m_strContent);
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
		/// 初始化本对象的Json格式字符串的方法[Json_Serialize_Deserialize]
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// The same key strings and the same typed helper as in SaveToJsonElement are used for
			// every field, so a value saved as a date is read back as a date. Loaded strings are
			// not trimmed.
			m_strHomeworkListCode = JsonGetString(element, "HomeworkListCode");
			m_strHomeworkCode = JsonGetString(element, "HomeworkCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_Submit = JsonGetEnumerateInteger(element, "Submit");
			m_Results = JsonGetEnumerateInteger(element, "Results");
			m_strContent = JsonGetString(element, "Content");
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
