/*
 * Holds one application-info record as a TBoDatum: string codes, a title, a status, an
 * invalid-term flag, maker and editor IDs, a remark and twelve DateTime values. Each of the begin,
 * end, make and edit times sits beside a From/To pair. String properties trim on assignment, but
 * every load path (SerializationInfo, XML, JSON) writes the backing fields directly, so loaded
 * text keeps any surrounding whitespace. Each format lists all 22 fields in the same order under
 * the same names, and the copy constructor and Clone copy all of them. Adding a field therefore
 * means changing the constructors, the property list and all six serialization methods together.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Bson;

using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppAppInfo
{
	/// <summary>
	/// 应用信息
	/// </summary>
	[Serializable]
	public class TBrPerAppAppInfo : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// 信息编码
		/// </summary>
		private string m_strInfoCode;
		/// <summary>
		/// 信息标题
		/// </summary>
		private string m_strInfoTitle;
		/// <summary>
		/// 学年编码
		/// </summary>
		private string m_strSchoolYearCode;
		/// <summary>
		/// 学期ID
		/// </summary>
		private string m_strSchoolTermID;
		/// <summary>
		/// 应用模板编码
		/// </summary>
		private string m_strTemplateCode;
		/// <summary>
		/// 信息状态
		/// </summary>
		private CoEnumerateInteger m_InfoStatus;
		/// <summary>
		/// 开始时间
		/// </summary>
		private DateTime m_BeginDate;
		/// <summary>
		/// 开始时间-起
		/// </summary>
		private DateTime m_FromBeginDate;
		/// <summary>
		/// 开始时间-止
		/// </summary>
		private DateTime m_ToBeginDate;
		/// <summary>
		/// 结束时间
		/// </summary>
		private DateTime m_EndDate;
		/// <summary>
		/// 结束时间-起
		/// </summary>
		private DateTime m_FromEndDate;
		/// <summary>
		/// 结束时间-止
		/// </summary>
		private DateTime m_ToEndDate;
		/// <summary>
		/// 是否学期无效
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制定人员ID
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制定时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制定时间-起
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制定时间-止
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 编辑人员ID
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 编辑时间-起
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 编辑时间-止
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion

		#region 构造与析构
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPerAppAppInfo()
		{
			//对象成员变量
			m_strInfoCode = String.Empty;
			// Strings start as String.Empty, so a freshly built object returns empty text rather
			// than null from each string getter, and InfoStatus and IsFail start at their Unknown
			// members.
			m_strInfoTitle = String.Empty;
			m_strSchoolYearCode = String.Empty;
			m_strSchoolTermID = String.Empty;
			m_strTemplateCode = String.Empty;
			m_InfoStatus = CoEnumerateInteger.Unknown;
			// The eight From/To fields are not assigned here. They keep default(DateTime), which
			// equals DateTime.MinValue, so every DateTime in a new object reads as MinValue.
			m_BeginDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">要拷贝的对象</param>
		public TBrPerAppAppInfo(TBrPerAppAppInfo reference)
		{
			// A null reference returns before any assignment. Because this constructor does not
			// chain to the parameterless one, the string fields then stay null rather than
			// String.Empty, and the other fields keep their type defaults.
			if(null == reference) return;

			//对象成员变量
			m_strInfoCode = reference.InfoCode;
			// Values are read through the getters but stored straight into the fields, so no Trim
			// runs and the copy keeps the source text exactly. The two objects share the same
			// string instances, which cannot change because .NET strings are immutable.
			m_strInfoTitle = reference.InfoTitle;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strTemplateCode = reference.TemplateCode;
			m_InfoStatus = reference.InfoStatus;
			m_BeginDate = reference.BeginDate;
			m_FromBeginDate = reference.FromBeginDate;
			m_ToBeginDate = reference.ToBeginDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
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
		/// 序列化函数，反序列化时使用
		/// </summary>
		/// <param name="info">要序列化的信息。</param>
		/// <param name="context">指定特定序列化流的目的地和上下文。</param>
		protected TBrPerAppAppInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	   #endregion

		#region 对象成员变量
		/// <summary>
		/// 信息编码
		/// </summary>
		public string InfoCode
		{
			get{return m_strInfoCode;}
			// Trim runs on the incoming value, so " A01 " is stored as "A01", and assigning null
			// throws NullReferenceException. Every string setter in this class follows the same
			// rule.
			set{m_strInfoCode = value.Trim();}
		}

		/// <summary>
		/// 信息标题
		/// </summary>
		public string InfoTitle
		{
			get{return m_strInfoTitle;}
			set{m_strInfoTitle = value.Trim();}
		}

		/// <summary>
		/// 学年编码
		/// </summary>
		public string SchoolYearCode
		{
			get{return m_strSchoolYearCode;}
			set{m_strSchoolYearCode = value.Trim();}
		}

		/// <summary>
		/// 学期ID
		/// </summary>
		public string SchoolTermID
		{
			get{return m_strSchoolTermID;}
			set{m_strSchoolTermID = value.Trim();}
		}

		/// <summary>
		/// 应用模板编码
		/// </summary>
		public string TemplateCode
		{
			get{return m_strTemplateCode;}
			set{m_strTemplateCode = value.Trim();}
		}

		/// <summary>
		/// 信息状态
		/// </summary>
		public CoEnumerateInteger InfoStatus
		{
			get{return m_InfoStatus;}
			set{m_InfoStatus = value;}
		}

		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime BeginDate
		{
			get{return m_BeginDate;}
			// Nothing links BeginDate to EndDate: no check keeps the begin date before the end
			// date, and either may still hold MinValue.
			set{m_BeginDate = value;}
		}

		/// <summary>
		/// 开始时间-起
		/// </summary>
		public DateTime FromBeginDate
		{
			get{return m_FromBeginDate;}
			// FromBeginDate and ToBeginDate are independent plain fields. Nothing here checks that
			// From precedes To, or that BeginDate falls between them.
			set{m_FromBeginDate = value;}
		}

		/// <summary>
		/// 开始时间-止
		/// </summary>
		public DateTime ToBeginDate
		{
			get{return m_ToBeginDate;}
			set{m_ToBeginDate = value;}
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime EndDate
		{
			get{return m_EndDate;}
			set{m_EndDate = value;}
		}

		/// <summary>
		/// 结束时间-起
		/// </summary>
		public DateTime FromEndDate
		{
			get{return m_FromEndDate;}
			set{m_FromEndDate = value;}
		}

		/// <summary>
		/// 结束时间-止
		/// </summary>
		public DateTime ToEndDate
		{
			get{return m_ToEndDate;}
			set{m_ToEndDate = value;}
		}

		/// <summary>
		/// 是否学期无效
		/// </summary>
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			set{m_IsFail = value;}
		}

		/// <summary>
		/// 制定人员ID
		/// </summary>
		public string MakeMan
		{
			get{return m_strMakeMan;}
			// MakeMan and EditMan hold IDs as trimmed text and are never compared with each other
			// or validated here.
			set{m_strMakeMan = value.Trim();}
		}

		/// <summary>
		/// 制定时间
		/// </summary>
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime = value;}
		}

		/// <summary>
		/// 制定时间-起
		/// </summary>
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime = value;}
		}

		/// <summary>
		/// 制定时间-止
		/// </summary>
		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime = value;}
		}

		/// <summary>
		/// 编辑人员ID
		/// </summary>
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan = value.Trim();}
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime = value;}
		}

		/// <summary>
		/// 编辑时间-起
		/// </summary>
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime = value;}
		}

		/// <summary>
		/// 编辑时间-止
		/// </summary>
		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime = value;}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark = value.Trim();}
		}
		#endregion

		#region 序列化函数
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">要序列化的信息。</param>
		/// <param name="context">指定特定序列化流的目的地和上下文。</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) 
		{
			// Each value is fetched by key, so the order of these lines does not matter, but every
			// key must match one written by Serialize. A missing key makes SerializationInfo throw
			// SerializationException.
			m_strInfoCode = info.GetString("InfoCode");
			m_strInfoTitle = info.GetString("InfoTitle");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strTemplateCode = info.GetString("TemplateCode");
			// InfoStatus and IsFail go through GetValue with their declared type plus a cast,
			// since SerializationInfo has no typed getter for these types.
			m_InfoStatus = (CoEnumerateInteger) info.GetValue("InfoStatus", typeof(CoEnumerateInteger));
			m_BeginDate = info.GetDateTime("BeginDate");
			m_FromBeginDate = info.GetDateTime("FromBeginDate");
			m_ToBeginDate = info.GetDateTime("ToBeginDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// 序列化信息
		/// </summary>
		/// <param name="info">要序列化的信息。</param>
		/// <param name="context">指定特定序列化流的目的地和上下文。</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context) 
		{
			// Key names equal the property names and must stay in step with Deserialize. Renaming
			// a key here means data written under the old name can no longer be read by name.
			info.AddValue("InfoCode", m_strInfoCode, typeof(string));
			info.AddValue("InfoTitle", m_strInfoTitle, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("SchoolTermID", m_strSchoolTermID, typeof(string));
			info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));
			// The declared type passed with each value must match the type Deserialize later asks
			// GetValue for.
			info.AddValue("InfoStatus", m_InfoStatus, typeof(CoEnumerateInteger));
			info.AddValue("BeginDate", m_BeginDate, typeof(DateTime));
			info.AddValue("FromBeginDate", m_FromBeginDate, typeof(DateTime));
			info.AddValue("ToBeginDate", m_ToBeginDate, typeof(DateTime));
			info.AddValue("EndDate", m_EndDate, typeof(DateTime));
			info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
			info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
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
		/// 从XML节点反序列化对象
		/// </summary>
		/// <param name="reader">用于反序列化的Xml读取器</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			XmlSerializer s;
			s = new XmlSerializer(typeof(string));
			// Each XmlSerializer call reads one root element and advances the reader, so fields
			// are matched by position. This sequence must mirror XmlSerialize exactly, because
			// adding, dropping or reordering one call shifts every later field onto the wrong
			// element. A type mismatch, such as reading a string where a dateTime element sits,
			// makes Deserialize throw InvalidOperationException.
			m_strInfoCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strInfoTitle = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strSchoolTermID = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(CoEnumerateInteger));
			m_InfoStatus = (CoEnumerateInteger) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			// Each DateTime is its own dateTime element, including MinValue for dates that were
			// never set.
			m_BeginDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromBeginDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToBeginDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_EndDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(CoBooleanType));
			// IsFail must be read in the same slot where XmlSerialize wrote it: after ToEndDate
			// and before MakeMan.
			m_IsFail = (CoBooleanType) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strEditMan = (string) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strRemark = (string) s.Deserialize(reader);
		}

		/// <summary>
		/// 将对象序列化到XML中
		/// </summary>
		/// <param name="writer">用于序列化的XML节点</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer s;
			s = new XmlSerializer(typeof(string));
			// A new serializer writes one root element per field. The result is a flat run of
			// sibling elements with no field names, in the fixed order XmlDeserialize reads them
			// back.
			s.Serialize(writer, m_strInfoCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strInfoTitle);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strSchoolYearCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strSchoolTermID);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTemplateCode);
			s = new XmlSerializer(typeof(CoEnumerateInteger));
			s.Serialize(writer, m_InfoStatus);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_BeginDate);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromBeginDate);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToBeginDate);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EndDate);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEndDate);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEndDate);
			s = new XmlSerializer(typeof(CoBooleanType));
			// IsFail and InfoStatus use serializers for their own types, so their element names
			// differ from the string and dateTime elements around them.
			s.Serialize(writer, m_IsFail);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strMakeMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_MakeTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromMakeTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToMakeTime);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEditMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEditTime);
			// Remark is written last. Any field appended after it must be appended at the same
			// point in XmlDeserialize.
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 创建与当前实例相同类型和值的新实例
		/// </summary>
		/// <returns>创建与当前实例相同类型和值的新实例</returns>
		public override Object Clone()
		{
			// Clone relies on the copy constructor, so it also carries the From/To range fields.
			// It returns a separate object whose later property assignments do not affect this
			// one.
			return new TBrPerAppAppInfo(this);
		}
		#endregion

		#region Json序列化函数
		/// <summary>
		/// 将对象序列化到JSON中
		/// </summary>
		/// <param name="element">用于序列化的JSON哈希表</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys repeat the names used by Serialize. A JsonSet helper is chosen by
			// field type and stores each value in the hashtable under its key.
			JsonSetString(element, "InfoCode", m_strInfoCode);
			JsonSetString(element, "InfoTitle", m_strInfoTitle);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
			JsonSetString(element, "TemplateCode", m_strTemplateCode);
			// InfoStatus and IsFail use the helpers for their own types. LoadFromJsonElement must
			// use the matching JsonGet helper for each one.
			JsonSetEnumerateInteger(element, "InfoStatus", m_InfoStatus);
			JsonSetDateTime(element, "BeginDate", m_BeginDate);
			JsonSetDateTime(element, "FromBeginDate", m_FromBeginDate);
			JsonSetDateTime(element, "ToBeginDate", m_ToBeginDate);
			JsonSetDateTime(element, "EndDate", m_EndDate);
			JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
			JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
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
		/// 从Json节点反序列化对象
		/// </summary>
		/// <param name="element">用于反序列化的JSON节点对象</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are looked up by key, so order here is free, but each key must match the one
			// SaveToJsonElement writes. No Trim runs, so text arrives exactly as stored.
			m_strInfoCode = JsonGetString(element, "InfoCode");
			m_strInfoTitle = JsonGetString(element, "InfoTitle");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
			m_strTemplateCode = JsonGetString(element, "TemplateCode");
			m_InfoStatus = JsonGetEnumerateInteger(element, "InfoStatus");
			m_BeginDate = JsonGetDateTime(element, "BeginDate");
			m_FromBeginDate = JsonGetDateTime(element, "FromBeginDate");
			m_ToBeginDate = JsonGetDateTime(element, "ToBeginDate");
			m_EndDate = JsonGetDateTime(element, "EndDate");
			m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
			m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
			// IsFail is read back with JsonGetBooleanType, which pairs with JsonSetBooleanType in
			// SaveToJsonElement. Changing one helper without the other breaks the round trip.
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
		#endregion
	}
}
