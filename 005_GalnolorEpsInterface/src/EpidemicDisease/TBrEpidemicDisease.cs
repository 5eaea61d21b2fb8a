/*
 * Holds one record of disease knowledge in private fields with public properties, and moves that
 * record between several forms: an independent copy through the copy constructor and Clone, binary
 * serialization through a SerializationInfo key/value bag, a stream of XML elements, and a
 * Hashtable used for JSON. Every one of these paths handles the same 31 fields in the same
 * sequence, from the disease code through the twelve month flags and the make and edit details to
 * the remark. String setters trim their input, while flag and date properties store values
 * unchanged. Adding a field means extending the copy constructor and each serialize/deserialize
 * pair together, keeping keys and order matched.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDisease
{
	/// <summary>
	// 表TBrEpidemicDisease（传染病知识）的所有字段的动态类
	/// </summary>
	[Serializable]
	public	class	TBrEpidemicDisease	:	TBoDatum
	{
		/// <summary>
		/// Each string field is written by a setter that trims it, but the deserialize and JSON
		/// load paths assign these fields directly, so only values set through properties are
		/// guaranteed trimmed.
		/// </summary>
		private	string	m_strDiseaseCode;										// 疾病代码
		private	string	m_strDiseaseName;										// 疾病名称
		private	string	m_strDiseaseAnotherName;								// 疾病别名
		private	string	m_strDiseaseTypeCode;									// 疾病类别代码
		/// <summary>
		/// Keywords is kept as one trimmed string; nothing in this class splits it or checks its
		/// contents.
		/// </summary>
		private	string	m_strKeywords;											// 关键字
		/// <summary>
		/// The twelve month flags, numbered 1 to 12 by name, are CoBooleanType rather than bool,
		/// which lets each hold Unknown, the value the parameterless constructor gives them.
		/// </summary>
		private	CoBooleanType	m_ProneMonth1;									// 高发月份1
		private	CoBooleanType	m_ProneMonth2;									// 高发月份2
		private	CoBooleanType	m_ProneMonth3;									// 高发月份3
		private	CoBooleanType	m_ProneMonth4;									// 高发月份4
		private	CoBooleanType	m_ProneMonth5;									// 高发月份5
		private	CoBooleanType	m_ProneMonth6;									// 高发月份6
		private	CoBooleanType	m_ProneMonth7;									// 高发月份7
		private	CoBooleanType	m_ProneMonth8;									// 高发月份8
		private	CoBooleanType	m_ProneMonth9;									// 高发月份9
		private	CoBooleanType	m_ProneMonth10;									// 高发月份10
		private	CoBooleanType	m_ProneMonth11;									// 高发月份11
		private	CoBooleanType	m_ProneMonth12;									// 高发月份12
		/// <summary>
		/// The four free-text fields that follow are plain strings with no length limit in this
		/// class; their setters trim only the ends, so line breaks inside the text are kept.
		/// </summary>
		private	string	m_strDiseaseSymptom;									// 疾病症状
		private	string	m_strPrecautionary;										// 预防措施
		private	string	m_strTreatment;											// 治疗方法
		private	string	m_strEmergency;											// 应急处理
		/// <summary>
		/// IsFail is a CoBooleanType as well, so like the month flags it can be Unknown as well as
		/// set one way or the other.
		/// </summary>
		private	CoBooleanType	m_IsFail;										// 是否失效
		private	string	m_strMakeMan;											// 制定人
		/// <summary>
		/// MakeTime is a single stored time; FromMakeTime and ToMakeTime are separate fields with
		/// no check tying them to it or to each other.
		/// </summary>
		private	DateTime	m_MakeTime;											// 制定时间
		/// <summary>
		/// The parameterless constructor assigns neither FromMakeTime nor ToMakeTime, so on a new
		/// object they hold default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		private	DateTime	m_FromMakeTime;										// 制定时间开始
		private	DateTime	m_ToMakeTime;										// 制定时间结束
		private	string	m_strEditMan;											// 修订人
		/// <summary>
		/// EditTime follows the same pattern as MakeTime: FromEditTime and ToEditTime are carried
		/// beside it through every copy and serialization path but are not assigned by the
		/// parameterless constructor.
		/// </summary>
		private	DateTime	m_EditTime;											// 修订时间
		private	DateTime	m_FromEditTime;										// 修订时间开始
		private	DateTime	m_ToEditTime;										// 修订时间结束
		private	string	m_strRemark;											// 备注

		/// <summary>
		/// 构造函数
		/// </summary>
		public	TBrEpidemicDisease()
		{
			// Gives each of the 12 string fields string.Empty rather than null, so a freshly built
			// object never returns null from a string getter.
			m_strDiseaseCode			= string.Empty;
			m_strDiseaseName			= string.Empty;
			m_strDiseaseAnotherName		= string.Empty;
			m_strDiseaseTypeCode		= string.Empty;
			m_strKeywords				= string.Empty;
			// All 13 CoBooleanType fields, the twelve months plus IsFail, start as Unknown.
			m_ProneMonth1				= CoBooleanType.Unknown;
			m_ProneMonth2				= CoBooleanType.Unknown;
			m_ProneMonth3				= CoBooleanType.Unknown;
			m_ProneMonth4				= CoBooleanType.Unknown;
			m_ProneMonth5				= CoBooleanType.Unknown;
			m_ProneMonth6				= CoBooleanType.Unknown;
			m_ProneMonth7				= CoBooleanType.Unknown;
			m_ProneMonth8				= CoBooleanType.Unknown;
			m_ProneMonth9				= CoBooleanType.Unknown;
			m_ProneMonth10				= CoBooleanType.Unknown;
			m_ProneMonth11				= CoBooleanType.Unknown;
			m_ProneMonth12				= CoBooleanType.Unknown;
			m_strDiseaseSymptom			= string.Empty;
			m_strPrecautionary			= string.Empty;
			m_strTreatment				= string.Empty;
			m_strEmergency				= string.Empty;
			m_IsFail					= CoBooleanType.Unknown;
			m_strMakeMan				= string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue explicitly; the four From/To
			// fields reach the same value only through the default for DateTime.
			m_MakeTime					= DateTime.MinValue;
			m_strEditMan				= string.Empty;
			m_EditTime					= DateTime.MinValue;
			m_strRemark					= string.Empty;
		}

		/// <summary>
		/// 克隆函数
		/// 输入参数是表TBrEpidemicDisease的动态类
		/// </summary>
		public TBrEpidemicDisease(TBrEpidemicDisease reference)
		{
			// A null source returns before any copy. Because this constructor does not chain to
			// the parameterless one, the result keeps C# field defaults: strings are null rather
			// than empty, flags hold the enum's default value, which need not be Unknown, and
			// dates are DateTime.MinValue.
			if(null	== reference)	return;

			// Copies through the source's getters. Every field is a string, an enum or a DateTime,
			// so the new object shares no mutable state with the source, and a later setter call
			// on either one leaves the other unchanged.
			m_strDiseaseCode			= reference.DiseaseCode;
			m_strDiseaseName			= reference.DiseaseName;
			m_strDiseaseAnotherName		= reference.DiseaseAnotherName;
			m_strDiseaseTypeCode		= reference.DiseaseTypeCode;
			m_strKeywords				= reference.Keywords;
			m_ProneMonth1				= reference.ProneMonth1;
			m_ProneMonth2				= reference.ProneMonth2;
			m_ProneMonth3				= reference.ProneMonth3;
			m_ProneMonth4				= reference.ProneMonth4;
			m_ProneMonth5				= reference.ProneMonth5;
			m_ProneMonth6				= reference.ProneMonth6;
			m_ProneMonth7				= reference.ProneMonth7;
			m_ProneMonth8				= reference.ProneMonth8;
			m_ProneMonth9				= reference.ProneMonth9;
			m_ProneMonth10				= reference.ProneMonth10;
			m_ProneMonth11				= reference.ProneMonth11;
			m_ProneMonth12				= reference.ProneMonth12;
			m_strDiseaseSymptom			= reference.DiseaseSymptom;
			m_strPrecautionary			= reference.Precautionary;
			m_strTreatment				= reference.Treatment;
			m_strEmergency				= reference.Emergency;
			m_IsFail					= reference.IsFail;
			m_strMakeMan				= reference.MakeMan;
			m_MakeTime					= reference.MakeTime;
			// The From/To range fields are copied here even though the parameterless constructor
			// leaves them unassigned, so a copy carries whatever range values the source had.
			m_FromMakeTime				= reference.FromMakeTime;
			m_ToMakeTime				= reference.ToMakeTime;
			m_strEditMan				= reference.EditMan;
			m_EditTime					= reference.EditTime;
			m_FromEditTime				= reference.FromEditTime;
			m_ToEditTime				= reference.ToEditTime;
			m_strRemark					= reference.Remark;
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		protected	TBrEpidemicDisease(SerializationInfo	info,	StreamingContext	context)	:	base(info, context)
		{
		}

		#region	类属性
		///<summary>
		///疾病代码
		///</summary>
		public string DiseaseCode
		{
			// Returns the stored field as is; a value loaded by Deserialize, XmlDeserialize or
			// LoadFromJsonElement comes back untrimmed if it was stored that way.
			get	{	return m_strDiseaseCode;	}
			// Trims whitespace from both ends, e.g. "  A01 " is stored as "A01". A null value
			// throws NullReferenceException from Trim, so callers must pass a string and use
			// string.Empty to clear the field.
			set	{	m_strDiseaseCode	= value.Trim();	}
		}

		///<summary>
		///疾病名称
		///</summary>
		public string DiseaseName
		{
			get	{	return m_strDiseaseName;	}
			// Same rule as DiseaseCode: surrounding blanks are dropped and null throws.
			set	{	m_strDiseaseName	= value.Trim();	}
		}

		///<summary>
		///疾病别名
		///</summary>
		public string DiseaseAnotherName
		{
			get	{	return m_strDiseaseAnotherName;	}
			// Trimmed like the other strings; an alias list is held as one string, and this class
			// does not split it.
			set	{	m_strDiseaseAnotherName	= value.Trim();	}
		}

		///<summary>
		///疾病类别代码
		///</summary>
		public string DiseaseTypeCode
		{
			get	{	return m_strDiseaseTypeCode;	}
			// The type code is trimmed but not checked against any list of types here.
			set	{	m_strDiseaseTypeCode	= value.Trim();	}
		}

		///<summary>
		///关键字
		///</summary>
		public string Keywords
		{
			get	{	return m_strKeywords;	}
			set	{	m_strKeywords	= value.Trim();	}
		}

		///<summary>
		///高发月份1
		///</summary>
		public CoBooleanType ProneMonth1
		{
			get	{	return m_ProneMonth1;	}
			// Stores the flag as given, with no check; any CoBooleanType value, Unknown included,
			// is accepted, and the other eleven month properties behave the same way.
			set	{	m_ProneMonth1	= value;	}
		}

		///<summary>
		///高发月份2
		///</summary>
		public CoBooleanType ProneMonth2
		{
			get	{	return m_ProneMonth2;	}
			set	{	m_ProneMonth2	= value;	}
		}

		///<summary>
		///高发月份3
		///</summary>
		public CoBooleanType ProneMonth3
		{
			get	{	return m_ProneMonth3;	}
			set	{	m_ProneMonth3	= value;	}
		}

		///<summary>
		///高发月份4
		///</summary>
		public CoBooleanType ProneMonth4
		{
			get	{	return m_ProneMonth4;	}
			set	{	m_ProneMonth4	= value;	}
		}

		///<summary>
		///高发月份5
		///</summary>
		public CoBooleanType ProneMonth5
		{
			get	{	return m_ProneMonth5;	}
			set	{	m_ProneMonth5	= value;	}
		}

		///<summary>
		///高发月份6
		///</summary>
		public CoBooleanType ProneMonth6
		{
			get	{	return m_ProneMonth6;	}
			set	{	m_ProneMonth6	= value;	}
		}

		///<summary>
		///高发月份7
		///</summary>
		public CoBooleanType ProneMonth7
		{
			get	{	return m_ProneMonth7;	}
			set	{	m_ProneMonth7	= value;	}
		}

		///<summary>
		///高发月份8
		///</summary>
		public CoBooleanType ProneMonth8
		{
			get	{	return m_ProneMonth8;	}
			set	{	m_ProneMonth8	= value;	}
		}

		///<summary>
		///高发月份9
		///</summary>
		public CoBooleanType ProneMonth9
		{
			get	{	return m_ProneMonth9;	}
			set	{	m_ProneMonth9	= value;	}
		}

		///<summary>
		///高发月份10
		///</summary>
		public CoBooleanType ProneMonth10
		{
			get	{	return m_ProneMonth10;	}
			set	{	m_ProneMonth10	= value;	}
		}

		///<summary>
		///高发月份11
		///</summary>
		public CoBooleanType ProneMonth11
		{
			get	{	return m_ProneMonth11;	}
			set	{	m_ProneMonth11	= value;	}
		}

		///<summary>
		///高发月份12
		///</summary>
		public CoBooleanType ProneMonth12
		{
			get	{	return m_ProneMonth12;	}
			set	{	m_ProneMonth12	= value;	}
		}

		///<summary>
		///疾病症状
		///</summary>
		public string DiseaseSymptom
		{
			get	{	return m_strDiseaseSymptom;	}
			// For long text such as symptoms, Trim also strips leading and trailing line breaks
			// and tabs, while blank lines inside the text are kept.
			set	{	m_strDiseaseSymptom	= value.Trim();	}
		}

		///<summary>
		///预防措施
		///</summary>
		public string Precautionary
		{
			get	{	return m_strPrecautionary;	}
			set	{	m_strPrecautionary	= value.Trim();	}
		}

		///<summary>
		///治疗方法
		///</summary>
		public string Treatment
		{
			get	{	return m_strTreatment;	}
			set	{	m_strTreatment	= value.Trim();	}
		}

		///<summary>
		///应急处理
		///</summary>
		public string Emergency
		{
			get	{	return m_strEmergency;	}
			set	{	m_strEmergency	= value.Trim();	}
		}

		///<summary>
		///是否失效
		///</summary>
		public CoBooleanType IsFail
		{
			get	{	return m_IsFail;	}
			// Stored unchanged, like the month flags; setting Unknown here is allowed and is the
			// value a new object starts with.
			set	{	m_IsFail	= value;	}
		}

		///<summary>
		///制定人
		///</summary>
		public string MakeMan
		{
			get	{	return m_strMakeMan;	}
			// Trimmed like the other strings; null throws from Trim.
			set	{	m_strMakeMan	= value.Trim();	}
		}

		///<summary>
		///制定时间
		///</summary>
		public DateTime MakeTime
		{
			get	{	return m_MakeTime;	}
			// Stored unchanged, with no check that it lies between FromMakeTime and ToMakeTime.
			set	{	m_MakeTime	= value;	}
		}

		///<summary>
		///制定时间开始
		///</summary>
		public DateTime FromMakeTime
		{
			get	{	return m_FromMakeTime;	}
			// Independent of MakeTime and ToMakeTime; a start later than the end is accepted.
			set	{	m_FromMakeTime	= value;	}
		}

		///<summary>
		///制定时间结束
		///</summary>
		public DateTime ToMakeTime
		{
			get	{	return m_ToMakeTime;	}
			set	{	m_ToMakeTime	= value;	}
		}

		///<summary>
		///修订人
		///</summary>
		public string EditMan
		{
			get	{	return m_strEditMan;	}
			set	{	m_strEditMan	= value.Trim();	}
		}

		///<summary>
		///修订时间
		///</summary>
		public DateTime EditTime
		{
			// Stored unchanged, with no ordering check against MakeTime or the edit range.
			get	{	return m_EditTime;	}
			set	{	m_EditTime	= value;	}
		}

		///<summary>
		///修订时间开始
		///</summary>
		public DateTime FromEditTime
		{
			get	{	return m_FromEditTime;	}
			set	{	m_FromEditTime	= value;	}
		}

		///<summary>
		///修订时间结束
		///</summary>
		public DateTime ToEditTime
		{
			get	{	return m_ToEditTime;	}
			set	{	m_ToEditTime	= value;	}
		}

		///<summary>
		///备注
		///</summary>
		public string Remark
		{
			get	{	return m_strRemark;	}
			// Trimmed like the other strings, so a remark of only spaces becomes an empty string.
			set	{	m_strRemark	= value.Trim();	}
		}
		#endregion

		#region	重载[序列化与反序列化]函数
		/// <summary>
		/// 反序列化时调用本函数，获取序列化信息
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads back the 31 keys written by Serialize, by name, so the order here does not
			// matter but each key must match its Serialize counterpart exactly; SerializationInfo
			// throws SerializationException for a name it does not hold. Values go straight into
			// the fields, bypassing the trimming setters.
			m_strDiseaseCode			= info.GetString("DiseaseCode");
			m_strDiseaseName			= info.GetString("DiseaseName");
			m_strDiseaseAnotherName		= info.GetString("DiseaseAnotherName");
			m_strDiseaseTypeCode		= info.GetString("DiseaseTypeCode");
			m_strKeywords				= info.GetString("Keywords");
			// Enum flags come back through GetValue with the enum type and a cast, because
			// SerializationInfo has no typed getter for a custom enum.
			m_ProneMonth1				= (CoBooleanType)info.GetValue("ProneMonth1", typeof(CoBooleanType));
			m_ProneMonth2				= (CoBooleanType)info.GetValue("ProneMonth2", typeof(CoBooleanType));
			m_ProneMonth3				= (CoBooleanType)info.GetValue("ProneMonth3", typeof(CoBooleanType));
			m_ProneMonth4				= (CoBooleanType)info.GetValue("ProneMonth4", typeof(CoBooleanType));
			m_ProneMonth5				= (CoBooleanType)info.GetValue("ProneMonth5", typeof(CoBooleanType));
			m_ProneMonth6				= (CoBooleanType)info.GetValue("ProneMonth6", typeof(CoBooleanType));
			m_ProneMonth7				= (CoBooleanType)info.GetValue("ProneMonth7", typeof(CoBooleanType));
			m_ProneMonth8				= (CoBooleanType)info.GetValue("ProneMonth8", typeof(CoBooleanType));
			m_ProneMonth9				= (CoBooleanType)info.GetValue("ProneMonth9", typeof(CoBooleanType));
			m_ProneMonth10				= (CoBooleanType)info.GetValue("ProneMonth10", typeof(CoBooleanType));
			m_ProneMonth11				= (CoBooleanType)info.GetValue("ProneMonth11", typeof(CoBooleanType));
			m_ProneMonth12				= (CoBooleanType)info.GetValue("ProneMonth12", typeof(CoBooleanType));
			m_strDiseaseSymptom			= info.GetString("DiseaseSymptom");
			m_strPrecautionary			= info.GetString("Precautionary");
			m_strTreatment				= info.GetString("Treatment");
			m_strEmergency				= info.GetString("Emergency");
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan				= info.GetString("MakeMan");
			// GetDateTime returns the DateTime stored under the key, so a MinValue written by
			// Serialize comes back as MinValue.
			m_MakeTime					= info.GetDateTime("MakeTime");
			m_FromMakeTime				= info.GetDateTime("FromMakeTime");
			m_ToMakeTime				= info.GetDateTime("ToMakeTime");
			m_strEditMan				= info.GetString("EditMan");
			m_EditTime					= info.GetDateTime("EditTime");
			m_FromEditTime				= info.GetDateTime("FromEditTime");
			m_ToEditTime				= info.GetDateTime("ToEditTime");
			m_strRemark					= info.GetString("Remark");
		}

		/// <summary>
		/// 序列化时调用本函数
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes each field under a key equal to its property name, passing the declared type
			// explicitly. These key strings are the contract with Deserialize, so renaming a key
			// on one side alone makes the other side fail.
			info.AddValue("DiseaseCode",			m_strDiseaseCode,			typeof(string));
			info.AddValue("DiseaseName",			m_strDiseaseName,			typeof(string));
			info.AddValue("DiseaseAnotherName",		m_strDiseaseAnotherName,	typeof(string));
			info.AddValue("DiseaseTypeCode",		m_strDiseaseTypeCode,		typeof(string));
			info.AddValue("Keywords",				m_strKeywords,				typeof(string));
			// The flags are stored as the enum type itself, matching the typeof(CoBooleanType)
			// used when Deserialize reads them.
			info.AddValue("ProneMonth1",			m_ProneMonth1,				typeof(CoBooleanType));
			info.AddValue("ProneMonth2",			m_ProneMonth2,				typeof(CoBooleanType));
			info.AddValue("ProneMonth3",			m_ProneMonth3,				typeof(CoBooleanType));
			info.AddValue("ProneMonth4",			m_ProneMonth4,				typeof(CoBooleanType));
			info.AddValue("ProneMonth5",			m_ProneMonth5,				typeof(CoBooleanType));
			info.AddValue("ProneMonth6",			m_ProneMonth6,				typeof(CoBooleanType));
			info.AddValue("ProneMonth7",			m_ProneMonth7,				typeof(CoBooleanType));
			info.AddValue("ProneMonth8",			m_ProneMonth8,				typeof(CoBooleanType));
			info.AddValue("ProneMonth9",			m_ProneMonth9,				typeof(CoBooleanType));
			info.AddValue("ProneMonth10",			m_ProneMonth10,				typeof(CoBooleanType));
			info.AddValue("ProneMonth11",			m_ProneMonth11,				typeof(CoBooleanType));
			info.AddValue("ProneMonth12",			m_ProneMonth12,				typeof(CoBooleanType));
			info.AddValue("DiseaseSymptom",			m_strDiseaseSymptom,		typeof(string));
			info.AddValue("Precautionary",			m_strPrecautionary,			typeof(string));
			info.AddValue("Treatment",				m_strTreatment,				typeof(string));
			info.AddValue("Emergency",				m_strEmergency,				typeof(string));
			info.AddValue("IsFail",					m_IsFail,					typeof(CoBooleanType));
			info.AddValue("MakeMan",				m_strMakeMan,				typeof(string));
			info.AddValue("MakeTime",				m_MakeTime,					typeof(DateTime));
			info.AddValue("FromMakeTime",			m_FromMakeTime,				typeof(DateTime));
			info.AddValue("ToMakeTime",				m_ToMakeTime,				typeof(DateTime));
			info.AddValue("EditMan",				m_strEditMan,				typeof(string));
			info.AddValue("EditTime",				m_EditTime,					typeof(DateTime));
			info.AddValue("FromEditTime",			m_FromEditTime,				typeof(DateTime));
			info.AddValue("ToEditTime",				m_ToEditTime,				typeof(DateTime));
			info.AddValue("Remark",					m_strRemark,				typeof(string));
		}
		#endregion

		#region	重载[XML序列化与反序列化]函数
		/// <summary>
		/// XML反序列化时调用本函数
		/// </summary>
		protected override void	XmlDeserialize(XmlReader reader)
		{
			// Reads the fields as a run of bare XML elements that carry no field names, so values
			// are matched by position alone: the sequence here must equal the one in XmlSerialize
			// element for element, or values land in the wrong fields or a type mismatch makes
			// Deserialize throw InvalidOperationException.
			XmlSerializer	xmlLer	= null;

			// A fresh XmlSerializer is built for each element's type, and each Deserialize call
			// consumes one element so the reader moves on to the next.
			xmlLer = new XmlSerializer(typeof(String));
			m_strDiseaseCode			= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strDiseaseName			= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strDiseaseAnotherName		= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strDiseaseTypeCode		= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strKeywords				= (String)xmlLer.Deserialize(reader);

			// Flag elements are read with a serializer for CoBooleanType, which expects an enum
			// member name as the element text and throws on text that names no member.
			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth1				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth2				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth3				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth4				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth5				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth6				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth7				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth8				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth9				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth10				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth11				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_ProneMonth12				= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strDiseaseSymptom			= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strPrecautionary			= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strTreatment				= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strEmergency				= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail					= (CoBooleanType)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strMakeMan				= (String)xmlLer.Deserialize(reader);

			// DateTime elements are read in the xsd dateTime text format that XmlSerializer also
			// writes.
			xmlLer = new XmlSerializer(typeof(DateTime));
			m_MakeTime					= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime				= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime				= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strEditMan				= (String)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(DateTime));
			m_EditTime					= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime				= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime				= (DateTime)xmlLer.Deserialize(reader);

			xmlLer = new XmlSerializer(typeof(String));
			m_strRemark					= (String)xmlLer.Deserialize(reader);
			// Stops after the Remark element; anything after the 31st element is not read and is
			// left for the caller's reader.
			return;
		}

		/// <summary>
		/// XML序列化时调用本函数
		/// </summary>
		protected override void	XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own element through a new XmlSerializer of the field's
			// type, in the order XmlDeserialize reads them back. Element names come from the type,
			// so every string field produces a string element, and position alone tells
			// DiseaseCode from DiseaseName.
			XmlSerializer	xmlWrier	=	null;

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strDiseaseCode);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strDiseaseName);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strDiseaseAnotherName);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strDiseaseTypeCode);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strKeywords);

			// Enum values are written as their member names, the text XmlDeserialize expects when
			// it reads the flags.
			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth1);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth2);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth3);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth4);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth5);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth6);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth7);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth8);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth9);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth10);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth11);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_ProneMonth12);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strDiseaseSymptom);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strPrecautionary);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strTreatment);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strEmergency);

			xmlWrier	=	new	XmlSerializer(typeof(CoBooleanType));
			xmlWrier.Serialize(writer,	m_IsFail);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strMakeMan);

			// Dates are written in xsd dateTime text, so MinValue is written as an ordinary date
			// value, not left out.
			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_MakeTime);

			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_FromMakeTime);

			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_ToMakeTime);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strEditMan);

			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_EditTime);

			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_FromEditTime);

			xmlWrier	=	new	XmlSerializer(typeof(DateTime));
			xmlWrier.Serialize(writer,	m_ToEditTime);

			xmlWrier	=	new	XmlSerializer(typeof(String));
			xmlWrier.Serialize(writer,	m_strRemark);
			// Ends after Remark, having written the same 31 elements XmlDeserialize consumes.
			return;
		}
		#endregion

		/// <summary>
		/// 克隆函数
		/// </summary>
		public override	object	Clone()
		{
			// Builds the copy with the copy constructor, so Clone copies exactly the 31 fields
			// that constructor assigns. The result is typed as object, so callers cast it back to
			// TBrEpidemicDisease.
			TBrEpidemicDisease	DataItem	=	new TBrEpidemicDisease(this);
			return	DataItem;
		}

		#region [将动态类的各个成员写入到Json元素列表中]函数
		/// <summary>
		/// 将动态类的各个成员写入到Json元素列表中
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Puts each field into the Hashtable under the same key names that Serialize uses,
			// through base helpers chosen by value type: strings, CoBooleanType flags and DateTime
			// values. A Hashtable does not keep insertion order, so readers of this table must
			// look values up by key.
			this.JsonSetString(element , "DiseaseCode"					, this.m_strDiseaseCode);
			this.JsonSetString(element , "DiseaseName"					, this.m_strDiseaseName);
			this.JsonSetString(element , "DiseaseAnotherName"			, this.m_strDiseaseAnotherName);
			this.JsonSetString(element , "DiseaseTypeCode"				, this.m_strDiseaseTypeCode);
			this.JsonSetString(element , "Keywords"						, this.m_strKeywords);
			this.JsonSetBooleanType(element , "ProneMonth1"				, this.m_ProneMonth1);
			this.JsonSetBooleanType(element , "ProneMonth2"				, this.m_ProneMonth2);
			this.JsonSetBooleanType(element , "ProneMonth3"				, this.m_ProneMonth3);
			this.JsonSetBooleanType(element , "ProneMonth4"				, this.m_ProneMonth4);
			this.JsonSetBooleanType(element , "ProneMonth5"				, this.m_ProneMonth5);
			this.JsonSetBooleanType(element , "ProneMonth6"				, this.m_ProneMonth6);
			this.JsonSetBooleanType(element , "ProneMonth7"				, this.m_ProneMonth7);
			this.JsonSetBooleanType(element , "ProneMonth8"				, this.m_ProneMonth8);
			this.JsonSetBooleanType(element , "ProneMonth9"				, this.m_ProneMonth9);
			this.JsonSetBooleanType(element , "ProneMonth10"			, this.m_ProneMonth10);
			this.JsonSetBooleanType(element , "ProneMonth11"			, this.m_ProneMonth11);
			this.JsonSetBooleanType(element , "ProneMonth12"			, this.m_ProneMonth12);
			this.JsonSetString(element , "DiseaseSymptom"				, this.m_strDiseaseSymptom);
			this.JsonSetString(element , "Precautionary"				, this.m_strPrecautionary);
			this.JsonSetString(element , "Treatment"					, this.m_strTreatment);
			this.JsonSetString(element , "Emergency"					, this.m_strEmergency);
			this.JsonSetBooleanType(element , "IsFail"					, this.m_IsFail);
			this.JsonSetString(element , "MakeMan"						, this.m_strMakeMan);
			this.JsonSetDateTime(element , "MakeTime"					, this.m_MakeTime);
			this.JsonSetDateTime(element , "FromMakeTime"				, this.m_FromMakeTime);
			this.JsonSetDateTime(element , "ToMakeTime"					, this.m_ToMakeTime);
			this.JsonSetString(element , "EditMan"						, this.m_strEditMan);
			this.JsonSetDateTime(element , "EditTime"					, this.m_EditTime);
			this.JsonSetDateTime(element , "FromEditTime"				, this.m_FromEditTime);
			this.JsonSetDateTime(element , "ToEditTime"					, this.m_ToEditTime);
			this.JsonSetString(element , "Remark"						, this.m_strRemark);
		}
		#endregion

		#region [从Json元素列表中读取动态类的各个成员]函数
		/// <summary>
		/// 从Json元素列表中读取动态类的各个成员
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads every field back by key through the typed base helpers and assigns it
			// directly, skipping the trimming setters; each key must match the one written in
			// SaveToJsonElement for the value to round-trip.
			this.m_strDiseaseCode			= this.JsonGetString(element , "DiseaseCode");
			this.m_strDiseaseName			= this.JsonGetString(element , "DiseaseName");
			this.m_strDiseaseAnotherName	= this.JsonGetString(element , "DiseaseAnotherName");
			this.m_strDiseaseTypeCode		= this.JsonGetString(element , "DiseaseTypeCode");
			this.m_strKeywords				= this.JsonGetString(element , "Keywords");
			this.m_ProneMonth1				= this.JsonGetBooleanType(element , "ProneMonth1");
			this.m_ProneMonth2				= this.JsonGetBooleanType(element , "ProneMonth2");
			this.m_ProneMonth3				= this.JsonGetBooleanType(element , "ProneMonth3");
			this.m_ProneMonth4				= this.JsonGetBooleanType(element , "ProneMonth4");
			this.m_ProneMonth5				= this.JsonGetBooleanType(element , "ProneMonth5");
			this.m_ProneMonth6				= this.JsonGetBooleanType(element , "ProneMonth6");
			this.m_ProneMonth7				= this.JsonGetBooleanType(element , "ProneMonth7");
			this.m_ProneMonth8				= this.JsonGetBooleanType(element , "ProneMonth8");
			this.m_ProneMonth9				= this.JsonGetBooleanType(element , "ProneMonth9");
			this.m_ProneMonth10				= this.JsonGetBooleanType(element , "ProneMonth10");
			this.m_ProneMonth11				= this.JsonGetBooleanType(element , "ProneMonth11");
			this.m_ProneMonth12				= this.JsonGetBooleanType(element , "ProneMonth12");
			this.m_strDiseaseSymptom		= this.JsonGetString(element , "DiseaseSymptom");
			this.m_strPrecautionary			= this.JsonGetString(element , "Precautionary");
			this.m_strTreatment				= this.JsonGetString(element , "Treatment");
			this.m_strEmergency				= this.JsonGetString(element , "Emergency");
			this.m_IsFail					= this.JsonGetBooleanType(element , "IsFail");
			this.m_strMakeMan				= this.JsonGetString(element , "MakeMan");
			this.m_MakeTime					= this.JsonGetDateTime(element , "MakeTime");
			this.m_FromMakeTime				= this.JsonGetDateTime(element , "FromMakeTime");
			this.m_ToMakeTime				= this.JsonGetDateTime(element , "ToMakeTime");
			this.m_strEditMan				= this.JsonGetString(element , "EditMan");
			this.m_EditTime					= this.JsonGetDateTime(element , "EditTime");
			this.m_FromEditTime				= this.JsonGetDateTime(element , "FromEditTime");
			this.m_ToEditTime				= this.JsonGetDateTime(element , "ToEditTime");
			this.m_strRemark				= this.JsonGetString(element , "Remark");
		}
		#endregion
	}
}
