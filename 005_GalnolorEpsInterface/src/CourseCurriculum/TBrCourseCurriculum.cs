/*
 * Holds one curriculum record of 27 fields (nine strings, fifteen DateTime values and three enum
 * flags) and moves it between memory and three serialized forms. An object starts empty from the
 * parameterless constructor or as a field-by-field copy of another instance, and Clone uses that
 * copy path. String properties trim on assignment, but the TBoDatum overrides read and write the
 * fields directly, so values loaded from binary, XML or JSON keep any whitespace they carried.
 * Serialize, XmlSerialize and SaveToJsonElement each write all 27 fields, and Deserialize,
 * XmlDeserialize and LoadFromJsonElement read them back. Adding a field therefore means touching
 * all six methods and the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseCurriculum
{
	#region 教学总计划
	/// <summary>
	/// 教学总计划对象
	/// </summary>
	[Serializable]
	public class TBrCourseCurriculum : TBoDatum
	{
		/// <summary>
		/// 构造对象
		/// </summary>
		public TBrCourseCurriculum()
		{
			// Every string field starts as an empty string, so the getters on a fresh object
			// return "" rather than null.
			m_strCurriculumCode = string.Empty;
			m_strCurriculumName = string.Empty;
			m_strSchoolYearID = string.Empty;
			m_strSchoolTermID = string.Empty;
			m_strGradeID = string.Empty;
			// Dates start at DateTime.MinValue. The From/To fields are not assigned here, but
			// default(DateTime) is also DateTime.MinValue, so all fifteen date fields begin at the
			// same value.
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_strMakeStaffCode = string.Empty;
			m_MakeDate = DateTime.MinValue;
			// The enum flags are set to Unknown explicitly instead of being left at the enum's
			// default value, so a new record reports release, odd-week and failure state as
			// Unknown.
			m_IsRelease = CoBooleanType.Unknown;
			m_OddWeeks = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <param name="reference"></param>
		public TBrCourseCurriculum(TBrCourseCurriculum reference)
		{
			// A null source returns before any field is set. This constructor does not chain to
			// the parameterless one, so in that case the string fields stay null instead of empty
			// and the enum fields keep their default zero value.
			if (reference == null)
				return;
			// Values are read through the getters, which return the fields unchanged, so the copy
			// holds exactly the source's values, including any untrimmed strings that came from
			// deserialization. Strings and DateTime are immutable and the enums are value types,
			// so no field is shared mutably between the two objects.
			m_strCurriculumCode = reference.CurriculumCode;
			m_strCurriculumName = reference.CurriculumName;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strGradeID = reference.GradeID;
			m_StartDate = reference.StartDate;
			// Unlike the parameterless constructor, the copy also carries over the From/To date
			// pairs, so a clone keeps any bounds set on the source.
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_strMakeStaffCode = reference.MakeStaffCode;
			m_MakeDate = reference.MakeDate;
			m_FromMakeDate = reference.FromMakeDate;
			m_ToMakeDate = reference.ToMakeDate;
			m_IsRelease = reference.IsRelease;
			m_OddWeeks = reference.OddWeeks;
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
		/// 从序列化中恢复对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrCourseCurriculum(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region 属性

		/// <summary>
		/// This backing field is read and written directly by the binary, XML and JSON members
		/// below, which bypass the trimming setter.
		/// </summary>
		private string m_strCurriculumCode;
		/// <summary>
		/// 教学总计划代号
		/// </summary>
		public string CurriculumCode
		{
			get { return m_strCurriculumCode; }
			// Trim runs on every assignment, so "  C01 " is stored as "C01". Assigning null throws
			// NullReferenceException because Trim is called on it. The same holds for every string
			// property in this class.
			set { m_strCurriculumCode = value.Trim(); }
		}

		private string m_strCurriculumName;
		/// <summary>
		/// 教学总计划名称
		/// </summary>
		public string CurriculumName
		{
			get { return m_strCurriculumName; }
			set { m_strCurriculumName = value.Trim(); }
		}

		private string m_strSchoolYearID;
		/// <summary>
		/// 学年ID
		/// </summary>
		public string SchoolYearID
		{
			get { return m_strSchoolYearID; }
			set { m_strSchoolYearID = value.Trim(); }
		}

		private string m_strSchoolTermID;
		/// <summary>
		/// 学期ID
		/// </summary>
		public string SchoolTermID
		{
			get { return m_strSchoolTermID; }
			set { m_strSchoolTermID = value.Trim(); }
		}

		private string m_strGradeID;
		/// <summary>
		/// 年级ID
		/// </summary>
		public string GradeID
		{
			get { return m_strGradeID; }
			set { m_strGradeID = value.Trim(); }
		}

		private DateTime m_StartDate;
		/// <summary>
		/// 开始日期
		/// </summary>
		public DateTime StartDate
		{
			get { return m_StartDate; }
			// Date setters store the value exactly as given, with no range check, so a StartDate
			// later than EndDate is accepted.
			set { m_StartDate = value; }
		}

		/// <summary>
		/// Each of the five dates (StartDate, EndDate, MakeDate, MakeTime, EditTime) has a From/To
		/// pair beside it. Nothing in this class links a pair to its date or checks that From is
		/// not after To.
		/// </summary>
		private DateTime m_FromStartDate;
		/// <summary>
		/// 开始日期起始值
		/// </summary>
		public DateTime FromStartDate
		{
			get { return m_FromStartDate; }
			set { m_FromStartDate = value; }
		}

		private DateTime m_ToStartDate;
		/// <summary>
		/// 开始日期结束值
		/// </summary>
		public DateTime ToStartDate
		{
			get { return m_ToStartDate; }
			set { m_ToStartDate = value; }
		}

		private DateTime m_EndDate;
		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}

		private DateTime m_FromEndDate;
		/// <summary>
		/// 结束日期起始值
		/// </summary>
		public DateTime FromEndDate
		{
			get { return m_FromEndDate; }
			set { m_FromEndDate = value; }
		}

		private DateTime m_ToEndDate;
		/// <summary>
		/// 结束日期结束值
		/// </summary>
		public DateTime ToEndDate
		{
			get { return m_ToEndDate; }
			set { m_ToEndDate = value; }
		}

		private string m_strMakeStaffCode;
		/// <summary>
		/// 制订人代号
		/// </summary>
		public string MakeStaffCode
		{
			get { return m_strMakeStaffCode; }
			set { m_strMakeStaffCode = value.Trim(); }
		}

		private DateTime m_MakeDate;
		/// <summary>
		/// 制订日期
		/// </summary>
		public DateTime MakeDate
		{
			get { return m_MakeDate; }
			set { m_MakeDate = value; }
		}

		private DateTime m_FromMakeDate;
		/// <summary>
		/// 制订日期起始值
		/// </summary>
		public DateTime FromMakeDate
		{
			get { return m_FromMakeDate; }
			set { m_FromMakeDate = value; }
		}

		private DateTime m_ToMakeDate;
		/// <summary>
		/// 制订日期结束值
		/// </summary>
		public DateTime ToMakeDate
		{
			get { return m_ToMakeDate; }
			set { m_ToMakeDate = value; }
		}

		private CoBooleanType m_IsRelease;
		/// <summary>
		/// 是否发布
		/// </summary>
		public CoBooleanType IsRelease
		{
			get { return m_IsRelease; }
			set { m_IsRelease = value; }
		}

		private CoEnumerateInteger m_OddWeeks;
		/// <summary>
		/// 单双周
		/// </summary>
		public CoEnumerateInteger OddWeeks
		{
			get { return m_OddWeeks; }
			// The value is passed through unchanged. This class only ever assigns Unknown itself
			// and otherwise copies or loads whatever it is given.
			set { m_OddWeeks = value; }
		}

		private CoBooleanType m_IsFail;
		/// <summary>
		/// 是否已失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		private string m_strMakeMan;
		/// <summary>
		/// 建立人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		private DateTime m_MakeTime;
		/// <summary>
		/// 建立时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		private DateTime m_FromMakeTime;
		/// <summary>
		/// 建立时间起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		private DateTime m_ToMakeTime;
		/// <summary>
		/// 建立时间结束值
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		private string m_strEditMan;
		/// <summary>
		/// 更新者
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		private DateTime m_EditTime;
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		private DateTime m_FromEditTime;
		/// <summary>
		/// 更新时间起始值
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		private DateTime m_ToEditTime;
		/// <summary>
		/// 更新时间结束值
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		private string m_strRemark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region 继承自TBoDatum的方法

		#region ISerializable接口的实现
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// SerializationInfo looks fields up by key, so the order here need not match
			// Serialize, but each key must be spelled exactly as it is written there. A key that
			// is absent makes the getter throw SerializationException.
			m_strCurriculumCode = info.GetString("CurriculumCode");
			m_strCurriculumName = info.GetString("CurriculumName");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strGradeID = info.GetString("GradeID");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strMakeStaffCode = info.GetString("MakeStaffCode");
			m_MakeDate = info.GetDateTime("MakeDate");
			m_FromMakeDate = info.GetDateTime("FromMakeDate");
			m_ToMakeDate = info.GetDateTime("ToMakeDate");
			// SerializationInfo has no typed getter for enums, so GetValue is called with the enum
			// type and the object result is cast back.
			m_IsRelease = (CoBooleanType)info.GetValue("IsRelease",typeof(CoBooleanType));
			m_OddWeeks = (CoEnumerateInteger)info.GetValue("OddWeeks",typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored under its property name together with its declared type, so
			// Deserialize can read it back with GetString, GetDateTime or GetValue under the same
			// key.
			info.AddValue("CurriculumCode",m_strCurriculumCode,typeof(string));
			info.AddValue("CurriculumName",m_strCurriculumName,typeof(string));
			info.AddValue("SchoolYearID",m_strSchoolYearID,typeof(string));
			info.AddValue("SchoolTermID",m_strSchoolTermID,typeof(string));
			info.AddValue("GradeID",m_strGradeID,typeof(string));
			info.AddValue("StartDate",m_StartDate,typeof(DateTime));
			info.AddValue("FromStartDate",m_FromStartDate,typeof(DateTime));
			info.AddValue("ToStartDate",m_ToStartDate,typeof(DateTime));
			info.AddValue("EndDate",m_EndDate,typeof(DateTime));
			info.AddValue("FromEndDate",m_FromEndDate,typeof(DateTime));
			info.AddValue("ToEndDate",m_ToEndDate,typeof(DateTime));
			info.AddValue("MakeStaffCode",m_strMakeStaffCode,typeof(string));
			info.AddValue("MakeDate",m_MakeDate,typeof(DateTime));
			info.AddValue("FromMakeDate",m_FromMakeDate,typeof(DateTime));
			info.AddValue("ToMakeDate",m_ToMakeDate,typeof(DateTime));
			// Enums are added as their own enum types, which matches the GetValue calls with
			// typeof(CoBooleanType) and typeof(CoEnumerateInteger) in Deserialize.
			info.AddValue("IsRelease",m_IsRelease,typeof(CoBooleanType));
			info.AddValue("OddWeeks",m_OddWeeks,typeof(CoEnumerateInteger));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}
		#endregion

		#region IXmlSerializable接口的实现
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML is read purely by position. Each XmlSerializer consumes the next element from
			// the reader, and that element is named after the value's type rather than the field,
			// so this sequence must match XmlSerialize one for one. If two string lines were
			// swapped, for example, the name would load into the code field without any error. An
			// element of the wrong type, such as a dateTime where a string is expected, makes
			// Deserialize throw InvalidOperationException.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strCurriculumCode = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strCurriculumName = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearID = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermID = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strGradeID = ((string)(serializer.Deserialize(reader)));
			// The next six elements are DateTime values. This mirrors the six DateTime writes at
			// the same point in XmlSerialize.
			serializer = new XmlSerializer(typeof(DateTime));
			m_StartDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromStartDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToStartDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_EndDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strMakeStaffCode = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeDate = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeDate = ((DateTime)(serializer.Deserialize(reader)));
			// Enum elements must contain one of the enum's member names, because that is how
			// XmlSerializer writes enums. A name the enum does not define makes this read throw.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsRelease = ((CoBooleanType)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_OddWeeks = ((CoEnumerateInteger)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = ((CoBooleanType)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = ((string)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = ((DateTime)(serializer.Deserialize(reader)));
			serializer = new XmlSerializer(typeof(string));
			// Remark is the last element consumed. Whatever follows it in the reader is left for
			// the caller.
			m_strRemark = ((string)(serializer.Deserialize(reader)));
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 27 values as a flat run of sibling elements with no field names. Each
			// element is named after its type (string, dateTime or the enum's type name), so
			// readers rely on order alone.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strCurriculumCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strCurriculumName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSchoolYearID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSchoolTermID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strGradeID);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_StartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEndDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeStaffCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeDate);
			// Enum values are written as their member names, so renaming an enum member changes
			// the XML and stops older output from reading back.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsRelease);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_OddWeeks);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strRemark);
		}
		#endregion

		/// <summary>
		/// 克隆函数,支持ICloneable接口
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so Clone returns a separate TBrCourseCurriculum
			// with all 27 fields copied, including the From/To pairs. Because this is never null,
			// the early-return path in that constructor is not taken here.
			return (new TBrCourseCurriculum(this));
		}

		/// <summary>
		/// 保存数据到Json元素中
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// JSON keys are the property names, the same keys the binary format uses. Each value
			// goes through the helper that matches its type, and those helpers, not this method,
			// decide how dates and enums are encoded.
			JsonSetString(element,"CurriculumCode",m_strCurriculumCode);
			JsonSetString(element,"CurriculumName",m_strCurriculumName);
			JsonSetString(element,"SchoolYearID",m_strSchoolYearID);
			JsonSetString(element,"SchoolTermID",m_strSchoolTermID);
			JsonSetString(element,"GradeID",m_strGradeID);
			JsonSetDateTime(element,"StartDate",m_StartDate);
			JsonSetDateTime(element,"FromStartDate",m_FromStartDate);
			JsonSetDateTime(element,"ToStartDate",m_ToStartDate);
			JsonSetDateTime(element,"EndDate",m_EndDate);
			JsonSetDateTime(element,"FromEndDate",m_FromEndDate);
			JsonSetDateTime(element,"ToEndDate",m_ToEndDate);
			JsonSetString(element,"MakeStaffCode",m_strMakeStaffCode);
			JsonSetDateTime(element,"MakeDate",m_MakeDate);
			JsonSetDateTime(element,"FromMakeDate",m_FromMakeDate);
			JsonSetDateTime(element,"ToMakeDate",m_ToMakeDate);
			// IsRelease and IsFail go through the BooleanType helper and OddWeeks through the
			// EnumerateInteger helper. LoadFromJsonElement must use the same pairs, and it does.
			JsonSetBooleanType(element,"IsRelease",m_IsRelease);
			JsonSetEnumerateInteger(element,"OddWeeks",m_OddWeeks);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}

		/// <summary>
		/// 自Json元素中加载数据
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Values are read by key, so order is free, but every key must match the one used in
			// SaveToJsonElement. Values go straight into the fields, so loaded strings are not
			// trimmed.
			m_strCurriculumCode = JsonGetString(element,"CurriculumCode");
			m_strCurriculumName = JsonGetString(element,"CurriculumName");
			m_strSchoolYearID = JsonGetString(element,"SchoolYearID");
			m_strSchoolTermID = JsonGetString(element,"SchoolTermID");
			m_strGradeID = JsonGetString(element,"GradeID");
			m_StartDate = JsonGetDateTime(element,"StartDate");
			m_FromStartDate = JsonGetDateTime(element,"FromStartDate");
			m_ToStartDate = JsonGetDateTime(element,"ToStartDate");
			m_EndDate = JsonGetDateTime(element,"EndDate");
			m_FromEndDate = JsonGetDateTime(element,"FromEndDate");
			m_ToEndDate = JsonGetDateTime(element,"ToEndDate");
			m_strMakeStaffCode = JsonGetString(element,"MakeStaffCode");
			m_MakeDate = JsonGetDateTime(element,"MakeDate");
			m_FromMakeDate = JsonGetDateTime(element,"FromMakeDate");
			m_ToMakeDate = JsonGetDateTime(element,"ToMakeDate");
			m_IsRelease = JsonGetBooleanType(element,"IsRelease");
			m_OddWeeks = JsonGetEnumerateInteger(element,"OddWeeks");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
		}
		#endregion
	}
	#endregion
}
