/*
 * Holds one exam report registration record: report, exam, school and class codes, a report state,
 * a fail flag, who made and edited it and when, start and end bounds for the make and edit times,
 * and a remark. It overrides the TBoDatum hooks so the record can be copied and moved in and out
 * of binary serialization, XML and a JSON Hashtable. Each format uses the same fifteen fields.
 * Binary and JSON match fields by key name, while XML relies only on write and read order. All
 * state lives in the instance fields; the string setters trim input, but every restore path writes
 * the fields directly.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json.Linq;

namespace Galnolor.EpsInterface.ExamReportRegist
{
	/// <summary>
	/// Exam report register үзүүлэлтийг бүрэн хадгалах бүтэц өгөгдөл байна.
	/// </summary>
	[Serializable()]
	public class TBrExamReportRegist : TBoDatum
	{
		/// <summary>
		/// Үзлэгийн тайлангийн бүртгэлийг үүсгэнэ.
		/// </summary>
		public TBrExamReportRegist()
		{
			// Strings start empty and the state and fail flag start at Unknown, so a fresh record
			// holds no null text. The four range fields are not set here, but they still hold
			// DateTime.MinValue because that is the default value of DateTime.
			m_strReportCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strClassCode = string.Empty;
			m_ReportState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Үзлэгийн тайлангийн бүртгэлийг хуулбарлана.
		/// </summary>
		/// <param name="reference">Reference data object</param>
		public TBrExamReportRegist(TBrExamReportRegist reference)
		{
			// A null reference leaves every field at its language default, so the strings stay
			// null here and the two Unknown values from the parameterless constructor are not
			// applied.
			if (reference == null) return;
			// Values are read through the getters and stored straight into the fields, so they are
			// copied as they are, with no second Trim. The range bounds are copied too, so a clone
			// keeps the same bounds.
			m_strReportCode = reference.ReportCode;
			m_strExamCode = reference.ExamCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_ReportState = reference.ReportState;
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
		/// Үзлэгийн тайлангийн бүртгэлийг Binary өгөгдлөөс үүсгэнэ.
		/// </summary>
		/// <param name="info">Deserialization serial info</param>
		/// <param name="context">Deserialization стрийм</param>
		protected TBrExamReportRegist(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		#region Properties
		private string m_strReportCode;
		/// <summary>
		/// Үзлэгт хамрагдан тайлан үүсгэгдсэн тайлангийн код.
		/// </summary>
		public string ReportCode
		{
			get { return m_strReportCode; }
			// The setter trims leading and trailing white space, so " R01 " is stored as "R01";
			// assigning null throws a NullReferenceException from Trim. Every string property in
			// this class follows the same rule.
			set { m_strReportCode = value.Trim(); }
		}
		private string m_strExamCode;
		/// <summary>
		/// Үзлэгт хамрагдан тайлан үүсгэгдсэн үзлэгийн код.
		/// </summary>
		public string ExamCode
		{
			get { return m_strExamCode; }
			set { m_strExamCode = value.Trim(); }
		}
		private string m_strSchoolCode;
		/// <summary>
		/// Сургуулийн код.
		/// </summary>
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}
		private string m_strClassCode;
		public string ClassCode
		{
			get { return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}
		/// <summary>
		/// Starts at CoEnumerateInteger.Unknown in the parameterless constructor and is stored as
		/// given; this class does no range check on it.
		/// </summary>
		private CoEnumerateInteger m_ReportState;
		/// <summary>
		/// Тайлангийн төлөв.
		/// </summary>
		public CoEnumerateInteger ReportState
		{
			get { return m_ReportState; }
			set { m_ReportState = value; }
		}
		/// <summary>
		/// A CoBooleanType rather than a bool, so besides true and false it can hold Unknown, which
		/// is its starting value.
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// Амжилтгүй болсон эсэх.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		private string m_strMakeMan;
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		private DateTime m_MakeTime;
		/// <summary>
		/// Оруулсан хугацаа.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// FromMakeTime and ToMakeTime are separate from MakeTime and hold the start and end of a
		/// make-time span; nothing in this class compares them or checks that the start comes
		/// first.
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// Оруулсан хугацааны эхлэл.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		private DateTime m_ToMakeTime;
		/// <summary>
		/// Оруулсан хугацааны төгсгөл.
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		private string m_strEditMan;
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		private DateTime m_EditTime;
		/// <summary>
		/// Өөрчилсөн хугацаа.
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// <summary>
		/// FromEditTime and ToEditTime pair up the same way around EditTime, and are likewise not
		/// checked against each other.
		/// </summary>
		private DateTime m_FromEditTime;
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		private DateTime m_ToEditTime;
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		private string m_strRemark;
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Binary Serialization-с объектийн төлөвийг сэргээнэ.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key read here must match a key written by Serialize; a missing key makes
			// SerializationInfo throw a SerializationException. Values go straight into the
			// fields, so stored strings are not trimmed again.
			m_strReportCode = info.GetString("ReportCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			// Enum-typed values are read with GetValue and a cast because SerializationInfo has no
			// typed getter for these types.
			m_ReportState = (CoEnumerateInteger) info.GetValue("ReportState",typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// Объектийн тухайн үеийн төлөвийг Binary Serialization-д бичнэ.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Key names equal the property names and each type is given explicitly. Renaming a key
			// here without the same change in Deserialize stops data written under the old name
			// from being read back.
			info.AddValue("ReportCode",m_strReportCode,typeof(string));
			info.AddValue("ExamCode",m_strExamCode,typeof(string));
			info.AddValue("SchoolCode",m_strSchoolCode,typeof(string));
			info.AddValue("ClassCode",m_strClassCode,typeof(string));
			info.AddValue("ReportState",m_ReportState,typeof(CoEnumerateInteger));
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

		/// <summary>
		/// XML serialization-р анхны өгөгдөл үүсгэнэ.
		/// </summary>
		/// <param name="reader">XMLReader стрийм өгөгдөл</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form carries no per-field names. Each value is its own root element named
			// after its type, such as string or dateTime, and is read strictly in the order
			// XmlSerialize writes it. If the two sequences differ in order or type, values land in
			// the wrong fields or the read fails.
			XmlSerializer serialize;
			serialize = new XmlSerializer(typeof(string));
			m_strReportCode = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strExamCode = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strClassCode = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ReportState = (CoEnumerateInteger) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serialize.Deserialize(reader);
			serialize = new XmlSerializer(typeof(string));
			m_strRemark = (string) serialize.Deserialize(reader);
		}

		/// <summary>
		/// Объектийн тухайн үеийн төлөвийг XML serialization-р бичнэ.
		/// </summary>
		/// <param name="writer">XMLWriter стрийм өгөгдөл</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the fifteen fields in the same fixed order that XmlDeserialize reads them. A
			// new field has to go in at the same position in both methods, or every later value
			// shifts by one.
			XmlSerializer serialize;
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strReportCode);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strExamCode);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strSchoolCode);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strClassCode);
			serialize = new XmlSerializer(typeof(CoEnumerateInteger));
			serialize.Serialize(writer,m_ReportState);
			serialize = new XmlSerializer(typeof(CoBooleanType));
			serialize.Serialize(writer,m_IsFail);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strMakeMan);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_MakeTime);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_FromMakeTime);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_ToMakeTime);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strEditMan);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_EditTime);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_FromEditTime);
			serialize = new XmlSerializer(typeof(DateTime));
			serialize.Serialize(writer,m_ToEditTime);
			serialize = new XmlSerializer(typeof(string));
			serialize.Serialize(writer,m_strRemark);
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Объектийн хуулбарыг гаргаад өгнө.
		/// </summary>
		/// <returns>Үүссэн хуулбар объект</returns>
		public override object Clone() { return new TBrExamReportRegist(this); }
		#endregion

		#region JSON conversions
		/// <summary>
		/// Puts each field into the Hashtable under its property name through base-class helpers,
		/// one helper for each value kind: string, enumerate integer, boolean type or date-time.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"ReportCode",m_strReportCode);
			JsonSetString(element,"ExamCode",m_strExamCode);
			JsonSetString(element,"SchoolCode",m_strSchoolCode);
			JsonSetString(element,"ClassCode",m_strClassCode);
			JsonSetEnumerateInteger(element,"ReportState",m_ReportState);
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
		/// Reads back the keys that SaveToJsonElement writes and assigns the results straight to
		/// the fields, so strings coming from JSON bypass the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strReportCode = JsonGetString(element,"ReportCode");
			m_strExamCode = JsonGetString(element,"ExamCode");
			m_strSchoolCode = JsonGetString(element,"SchoolCode");
			m_strClassCode = JsonGetString(element,"ClassCode");
			// The state and fail flag use the enumerate-integer and boolean-type helpers that
			// match the ones used when saving, so a saved value round-trips to the same enum
			// value.
			m_ReportState = JsonGetEnumerateInteger(element,"ReportState");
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
}
