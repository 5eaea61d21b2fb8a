/*
 * Holds one hoistflag record: school year, term and template codes, content, title, education aim
 * and remark text, two CoEnumerateInteger values, a CoBooleanType flag, a hoistflag date, and
 * maker and editor names with their times. Each of the three dates has a From and a To value
 * beside it. The same 22 fields go through every persistence path the base TBoDatum overrides:
 * SerializationInfo, XML read and written by XmlSerializer, a JSON Hashtable filled through base
 * helpers, and copying through Clone. String setters trim their input. The load paths assign
 * fields directly, so values from those sources are not trimmed.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigHoistflag
{
	//TBrDigHoistflag
	[Serializable()]
	public class TBrDigHoistflag : TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrDigHoistflag()
		{
			// Puts every string in a known non-null state, sets the enumerated and boolean values
			// to Unknown and sets the main dates to DateTime.MinValue. The From/To fields are not
			// assigned here; they keep the language default for DateTime, which is also
			// DateTime.MinValue.
			m_strHoistflagCode = string.Empty;
			m_strSchoolYearCode = string.Empty;
			m_strSchoolTermCode = string.Empty;
			m_strTemplateCode = string.Empty;
			m_strContent = string.Empty;
			m_InfoType = CoEnumerateInteger.Unknown;
			m_HoistflagDate = DateTime.MinValue;
			m_strTitle = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_ExecuteStatus = CoEnumerateInteger.Unknown;
			m_strEducationAim = string.Empty;
		}
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">用于拷贝的源对象</param>
		public TBrDigHoistflag(TBrDigHoistflag reference)
		{
			// On a null source the constructor returns before assigning anything. This constructor
			// does not chain to the default one, so every field keeps its language default, and
			// the strings are null rather than empty.
			if(reference == null) return;
			// Copies through the source's getters. They return the stored fields unchanged, so the
			// copy is not trimmed again; text set through the setters is already trimmed. All 22
			// fields are copied, in the same order as the serialization paths.
			m_strHoistflagCode = reference.HoistflagCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strSchoolTermCode = reference.SchoolTermCode;
			m_strTemplateCode = reference.TemplateCode;
			m_strContent = reference.Content;
			m_InfoType = reference.InfoType;
			m_HoistflagDate = reference.HoistflagDate;
			// Unlike the default constructor, the copy sets the From/To pairs. A clone therefore
			// keeps any range values the source held.
			m_FromHoistflagDate = reference.FromHoistflagDate;
			m_ToHoistflagDate = reference.ToHoistflagDate;
			m_strTitle = reference.Title;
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
			m_ExecuteStatus = reference.ExecuteStatus;
			m_strEducationAim = reference.EducationAim;
		}
		/// <summary>
		/// SerializationInfo构造函数
		/// </summary>
		/// <param name="info">SerializationInfo对象</param>
		/// <param name="context">StreamingContext对象</param>
		protected TBrDigHoistflag(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 自定义接口
		#region 字段
		/// <summary>
		/// HoistflagCode
		/// </summary>
		private string m_strHoistflagCode;
		/// <summary>
		/// SchoolYearCode
		/// </summary>
		private string m_strSchoolYearCode;
		/// <summary>
		/// SchoolTermCode
		/// </summary>
		private string m_strSchoolTermCode;
		/// <summary>
		/// TemplateCode
		/// </summary>
		private string m_strTemplateCode;
		/// <summary>
		/// Content
		/// </summary>
		private string m_strContent;
		/// <summary>
		/// InfoType
		/// </summary>
		private CoEnumerateInteger m_InfoType;
		/// <summary>
		/// HoistflagDate
		/// </summary>
		private DateTime m_HoistflagDate;
		/// <summary>
		/// FromHoistflagDate
		/// </summary>
		private DateTime m_FromHoistflagDate;
		/// <summary>
		/// ToHoistflagDate
		/// </summary>
		private DateTime m_ToHoistflagDate;
		/// <summary>
		/// Title
		/// </summary>
		private string m_strTitle;
		/// <summary>
		/// IsFail
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// MakeMan
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// MakeTime
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// ToMakeTime
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// EditMan
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// EditTime
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// FromEditTime
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// ToEditTime
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// Remark
		/// </summary>
		private string m_strRemark;
		/// <summary>
		/// ExecuteStatus
		/// </summary>
		private CoEnumerateInteger m_ExecuteStatus;
		/// <summary>
		/// EducationAim
		/// </summary>
		private string m_strEducationAim;
		#endregion

		#region 属性
		/// <summary>
		/// HoistflagCode
		/// </summary>
		[Category("Properties"), Description("HoistflagCode")]
		public string HoistflagCode
		{
			get { return m_strHoistflagCode; }
			// Every string setter trims before storing, so " A01 " is kept as "A01". Assigning
			// null calls Trim on null and throws NullReferenceException. Code that may hold no
			// value should assign string.Empty instead.
			set { m_strHoistflagCode = value.Trim(); }
		}
		/// <summary>
		/// SchoolYearCode
		/// </summary>
		[Category("Properties"), Description("SchoolYearCode")]
		public string SchoolYearCode
		{
			get { return m_strSchoolYearCode; }
			set { m_strSchoolYearCode = value.Trim(); }
		}
		/// <summary>
		/// SchoolTermCode
		/// </summary>
		[Category("Properties"), Description("SchoolTermCode")]
		public string SchoolTermCode
		{
			get { return m_strSchoolTermCode; }
			set { m_strSchoolTermCode = value.Trim(); }
		}
		/// <summary>
		/// TemplateCode
		/// </summary>
		[Category("Properties"), Description("TemplateCode")]
		public string TemplateCode
		{
			get { return m_strTemplateCode; }
			set { m_strTemplateCode = value.Trim(); }
		}
		/// <summary>
		/// Content
		/// </summary>
		[Category("Properties"), Description("Content")]
		public string Content
		{
			get { return m_strContent; }
			set { m_strContent = value.Trim(); }
		}
		/// <summary>
		/// InfoType
		/// </summary>
		[Category("Properties"), Description("InfoType")]
		public CoEnumerateInteger InfoType
		{
			get { return m_InfoType; }
			// Enumerated values are stored as given, with no range check, so any value the type
			// allows, including Unknown, passes through to every serialization format.
			set { m_InfoType = value; }
		}
		/// <summary>
		/// HoistflagDate
		/// </summary>
		[Category("Properties"), Description("HoistflagDate")]
		public DateTime HoistflagDate
		{
			get { return m_HoistflagDate; }
			// Dates are stored unchanged; the setter neither converts the DateTime kind nor checks
			// for DateTime.MinValue, which the default constructor uses to mean unset.
			set { m_HoistflagDate = value; }
		}
		/// <summary>
		/// FromHoistflagDate
		/// </summary>
		[Category("Properties"), Description("FromHoistflagDate")]
		public DateTime FromHoistflagDate
		{
			get { return m_FromHoistflagDate; }
			// Nothing in this class checks that a From value is not later than its To value. Both
			// are carried separately through every format.
			set { m_FromHoistflagDate = value; }
		}
		/// <summary>
		/// ToHoistflagDate
		/// </summary>
		[Category("Properties"), Description("ToHoistflagDate")]
		public DateTime ToHoistflagDate
		{
			get { return m_ToHoistflagDate; }
			set { m_ToHoistflagDate = value; }
		}
		/// <summary>
		/// Title
		/// </summary>
		[Category("Properties"), Description("Title")]
		public string Title
		{
			get { return m_strTitle; }
			set { m_strTitle = value.Trim(); }
		}
		/// <summary>
		/// IsFail
		/// </summary>
		[Category("Properties"), Description("IsFail")]
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		/// <summary>
		/// MakeMan
		/// </summary>
		[Category("Properties"), Description("MakeMan")]
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		/// <summary>
		/// MakeTime
		/// </summary>
		[Category("Properties"), Description("MakeTime")]
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// FromMakeTime
		/// </summary>
		[Category("Properties"), Description("FromMakeTime")]
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		/// <summary>
		/// ToMakeTime
		/// </summary>
		[Category("Properties"), Description("ToMakeTime")]
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		/// <summary>
		/// EditMan
		/// </summary>
		[Category("Properties"), Description("EditMan")]
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		/// <summary>
		/// EditTime
		/// </summary>
		[Category("Properties"), Description("EditTime")]
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// <summary>
		/// FromEditTime
		/// </summary>
		[Category("Properties"), Description("FromEditTime")]
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		/// <summary>
		/// ToEditTime
		/// </summary>
		[Category("Properties"), Description("ToEditTime")]
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		/// <summary>
		/// Remark
		/// </summary>
		[Category("Properties"), Description("Remark")]
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		/// <summary>
		/// ExecuteStatus
		/// </summary>
		[Category("Properties"), Description("ExecuteStatus")]
		public CoEnumerateInteger ExecuteStatus
		{
			get { return m_ExecuteStatus; }
			set { m_ExecuteStatus = value; }
		}
		/// <summary>
		/// EducationAim
		/// </summary>
		[Category("Properties"), Description("EducationAim")]
		public string EducationAim
		{
			get { return m_strEducationAim; }
			set { m_strEducationAim = value.Trim(); }
		}
		#endregion
		#endregion


		#region 实现方法
		#region Serializable
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo对象</param>
		/// <param name="context">StreamingContext对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each field by its key name, so the order of these lines does not matter, but
			// each name must match the one written in Serialize exactly. A missing key makes
			// SerializationInfo throw SerializationException. Data written before a field was
			// added therefore cannot be read back unless a key for that field is present.
			m_strHoistflagCode = info.GetString("HoistflagCode");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strSchoolTermCode = info.GetString("SchoolTermCode");
			m_strTemplateCode = info.GetString("TemplateCode");
			m_strContent = info.GetString("Content");
			// Enumerated and boolean fields are read with GetValue and cast back to their declared
			// types, matching the typeof argument Serialize passes for them.
			m_InfoType = (CoEnumerateInteger)info.GetValue("InfoType", typeof(CoEnumerateInteger));
			m_HoistflagDate = info.GetDateTime("HoistflagDate");
			m_FromHoistflagDate = info.GetDateTime("FromHoistflagDate");
			m_ToHoistflagDate = info.GetDateTime("ToHoistflagDate");
			m_strTitle = info.GetString("Title");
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
			m_ExecuteStatus = (CoEnumerateInteger)info.GetValue("ExecuteStatus", typeof(CoEnumerateInteger));
			m_strEducationAim = info.GetString("EducationAim");
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">SerializationInfo对象</param>
		/// <param name="context">StreamingContext对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes all 22 fields under their property names with explicit types. The strings are
			// stored exactly as held, trimmed or null, and must stay in step with the key names
			// Deserialize reads.
			info.AddValue("HoistflagCode", m_strHoistflagCode, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("SchoolTermCode", m_strSchoolTermCode, typeof(string));
			info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));
			info.AddValue("Content", m_strContent, typeof(string));
			info.AddValue("InfoType", m_InfoType, typeof(CoEnumerateInteger));
			info.AddValue("HoistflagDate", m_HoistflagDate, typeof(DateTime));
			info.AddValue("FromHoistflagDate", m_FromHoistflagDate, typeof(DateTime));
			info.AddValue("ToHoistflagDate", m_ToHoistflagDate, typeof(DateTime));
			info.AddValue("Title", m_strTitle, typeof(string));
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
			info.AddValue("ExecuteStatus", m_ExecuteStatus, typeof(CoEnumerateInteger));
			info.AddValue("EducationAim", m_strEducationAim, typeof(string));
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="reader">XmlReader对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form has no field names: each value is read as a separate root element of
			// its type, such as a string or dateTime element. The values are matched purely by
			// position. This sequence must mirror XmlSerialize exactly; adding, removing or
			// reordering a field in only one method shifts every later value onto the wrong field
			// or fails the cast.
			XmlSerializer serializer = null;
			// A new XmlSerializer is created for every value, each bound to that value's type. The
			// Type-only constructor reuses the serializer code generated for that type, so the
			// repetition does not rebuild it each time.
			serializer = new XmlSerializer(typeof(string));
			m_strHoistflagCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The enumerated value is read with a serializer for CoEnumerateInteger. Its XML form
			// must therefore be whatever XmlSerializer produced for that same type in
			// XmlSerialize.
			m_InfoType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			// The three dates of each group come in the order main value, From, To. The same order
			// holds for the make and edit time groups below and in XmlSerialize.
			m_HoistflagDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromHoistflagDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToHoistflagDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTitle = (string)serializer.Deserialize(reader);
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
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ExecuteStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// EducationAim is the last value read. Whatever follows in the reader belongs to the
			// caller or the base class and is left unread here.
			m_strEducationAim = (string)serializer.Deserialize(reader);
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer">XmlWriter对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 22 values one after another as standalone typed elements, in the exact
			// order XmlDeserialize reads them back. With no field names in the output, this order
			// is the only link between the two methods.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			// Strings are written as currently held, so trimmed values stay trimmed and untrimmed
			// loaded values are written unchanged.
			serializer.Serialize(writer, m_strHoistflagCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContent);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Enumerated and boolean values use a serializer of their own declared type, which
			// keeps them readable by the matching casts in XmlDeserialize.
			serializer.Serialize(writer, m_InfoType);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_HoistflagDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromHoistflagDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToHoistflagDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTitle);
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
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ExecuteStatus);
			serializer = new XmlSerializer(typeof(string));
			// EducationAim closes the sequence, matching the last read in XmlDeserialize. A new
			// field should be added at the same position in both methods.
			serializer.Serialize(writer, m_strEducationAim);
		}
		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆得到的对象</returns>
		public override Object Clone()
		{
			// Cloning goes through the copy constructor. The result holds this class's 22 fields,
			// including the From/To ranges, and is a new TBrDigHoistflag returned as Object.
			return new TBrDigHoistflag(this);
		}
		#endregion

		#region Json
		/// <summary>
		/// 设置Json对象
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores each field in the Hashtable under the same names used by the
			// SerializationInfo path. The typed base helpers handle the conversion: string,
			// enumerated integer, boolean type or DateTime. The key names here and in
			// LoadFromJsonElement must stay identical, or a saved value is read back from a
			// different or missing key.
			JsonSetString(element, "HoistflagCode", m_strHoistflagCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
			JsonSetString(element, "TemplateCode", m_strTemplateCode);
			JsonSetString(element, "Content", m_strContent);
			// Enumerated fields use the enumerated-integer helper and IsFail uses the boolean-type
			// helper, so each is paired with the matching getter when loaded.
			JsonSetEnumerateInteger(element, "InfoType", m_InfoType);
			// Each date group is saved as main value, From, To. This keeps the JSON key set
			// aligned with the other formats, though the Hashtable itself keeps no order.
			JsonSetDateTime(element, "HoistflagDate", m_HoistflagDate);
			JsonSetDateTime(element, "FromHoistflagDate", m_FromHoistflagDate);
			JsonSetDateTime(element, "ToHoistflagDate", m_ToHoistflagDate);
			JsonSetString(element, "Title", m_strTitle);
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
			JsonSetEnumerateInteger(element, "ExecuteStatus", m_ExecuteStatus);
			JsonSetString(element, "EducationAim", m_strEducationAim);
		}
		/// <summary>
		/// 读取Json对象
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loads every field straight from the Hashtable by key through the typed base getters.
			// The property setters are bypassed, so incoming strings are not trimmed. The outcome
			// for an absent key depends on the base helpers, and each field is assigned whatever
			// they return.
			m_strHoistflagCode = JsonGetString(element, "HoistflagCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolTermCode = JsonGetString(element, "SchoolTermCode");
			m_strTemplateCode = JsonGetString(element, "TemplateCode");
			m_strContent = JsonGetString(element, "Content");
			// InfoType and ExecuteStatus both come through the enumerated-integer getter. IsFail
			// uses the boolean-type getter, mirroring the setters used in SaveToJsonElement.
			m_InfoType = JsonGetEnumerateInteger(element, "InfoType");
			m_HoistflagDate = JsonGetDateTime(element, "HoistflagDate");
			m_FromHoistflagDate = JsonGetDateTime(element, "FromHoistflagDate");
			m_ToHoistflagDate = JsonGetDateTime(element, "ToHoistflagDate");
			m_strTitle = JsonGetString(element, "Title");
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
			m_ExecuteStatus = JsonGetEnumerateInteger(element, "ExecuteStatus");
			// EducationAim is the last field loaded, matching its place at the end of the save and
			// both serialization sequences.
			m_strEducationAim = JsonGetString(element, "EducationAim");
		}
		#endregion
		#endregion
	}
}
