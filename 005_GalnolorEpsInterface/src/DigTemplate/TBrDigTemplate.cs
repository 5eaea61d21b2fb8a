/*
 * Holds the fields of one template record: code, name, type, content, file list, table name,
 * school year and term codes, status, invalid flag, remark, and who created and edited it and
 * when, together with From and To time pairs. Its string setters trim their input. The class fills
 * the TBoDatum hooks for four forms: a SerializationInfo key set, a positional XML element stream,
 * a Hashtable of JSON values, and a copy via Clone. Each form covers all nineteen fields, and each
 * reader must stay in step with its writer.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DigTemplate
{
	[Serializable]
	public class TBrDigTemplate : TBoDatum 
	{
		/// <summary>
		/// Each string field starts as null until a constructor or setter runs, so the default
		/// constructor is what makes them empty.
		/// </summary>
		private string				m_strTemplateCode;						//模版编号
		private string				m_strTemplateName;						//模版名称
		private CoEnumerateInteger	m_TemplateType;							//模版类型
		private string				m_strTemplateContent;					//文章内容
		private string				m_strTemplateFileList;					//文章附件列表
		private string				m_strTableName;							//数据表名
		private string				m_strSchoolYearCode;					//学年编号
		private string				m_strSchoolTermCode;					//学期编号
		private CoEnumerateInteger	m_TemplateStatus;						//模版状态
		private CoBooleanType		m_IsFail;								//无效否
		private string				m_strMakeMan;							//建档人
		private DateTime			m_MakeTime;								//建档时间
		/// <summary>
		/// Neither constructor's defaults list the From and To pairs, but as DateTime fields they
		/// already hold default(DateTime), which equals DateTime.MinValue, the same value MakeTime
		/// and EditTime are given.
		/// </summary>
		private DateTime			m_FromMakeTime;							//建档时间从
		private DateTime			m_ToMakeTime;							//建档时间到
		private string				m_strEditMan;							//修改人
		private DateTime			m_EditTime;								//修改时间
		private DateTime			m_FromEditTime;							//修改时间从
		private DateTime			m_ToEditTime;							//修改时间到
		private string				m_strRemark;							//备注

		/// <summary>
		/// Gives every string an empty value and every enumerated or flag field Unknown, so a new
		/// object can be serialized or trimmed without meeting a null string.
		/// </summary>
		public  TBrDigTemplate()
		{
			m_strTemplateCode		= string.Empty;
			m_strTemplateName		= string.Empty;
			m_TemplateType			= CoEnumerateInteger.Unknown;
			m_strTemplateContent	= string.Empty;
			m_strTemplateFileList	= string.Empty;
			m_strTableName			= string.Empty;
			m_strSchoolYearCode		= string.Empty;
			m_strSchoolTermCode		= string.Empty;
			m_TemplateStatus		= CoEnumerateInteger.Unknown;
			m_IsFail				= CoBooleanType.Unknown;
			m_strMakeMan			= string.Empty;
			m_MakeTime				= DateTime.MinValue;
			m_strEditMan			= string.Empty;
			m_EditTime				= DateTime.MinValue;
			m_strRemark				= string.Empty;
		}

		/// <summary>
		/// Copies every field, including the From and To pairs, by reading the public getters, so
		/// values go across exactly as stored and are not trimmed again. A null argument returns at
		/// once and leaves the string fields null, not empty as in the default constructor.
		/// </summary>
		public  TBrDigTemplate(TBrDigTemplate reference)
		{
			if (reference == null)
				return;

			m_strTemplateCode		= reference.TemplateCode;
			m_strTemplateName		= reference.TemplateName;
			m_TemplateType			= reference.TemplateType;
			m_strTemplateContent	= reference.TemplateContent;
			m_strTemplateFileList	= reference.TemplateFileList;
			m_strTableName			= reference.TableName;
			m_strSchoolYearCode		= reference.SchoolYearCode;
			m_strSchoolTermCode		= reference.SchoolTermCode;
			m_TemplateStatus		= reference.TemplateStatus;
			m_IsFail				= reference.IsFail;
			m_strMakeMan			= reference.MakeMan;
			m_MakeTime				= reference.MakeTime;
			m_FromMakeTime			= reference.FromMakeTime;
			m_ToMakeTime			= reference.ToMakeTime;
			m_strEditMan			= reference.EditMan;
			m_EditTime				= reference.EditTime;
			m_FromEditTime			= reference.FromEditTime;
			m_ToEditTime			= reference.ToEditTime;
			m_strRemark				= reference.Remark;
		}

		/// <summary>
		/// The body sets no field; any loading of the fields from info has to come through the base
		/// constructor.
		/// </summary>
		protected TBrDigTemplate(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Like every string property here, the setter stores value.Trim(), so " T01 " is kept as
		/// "T01". Passing null throws NullReferenceException from the Trim call rather than storing
		/// null.
		/// </summary>
		public string					TemplateCode
		{ 
			set { m_strTemplateCode = value.Trim( ); }
			get { return m_strTemplateCode; }
		}

		public string					TemplateName
		{ 
			set { m_strTemplateName = value.Trim( ); }
			get { return m_strTemplateName; }
		}

		/// <summary>
		/// The enumerated and flag properties store the given value unchanged, with no range check
		/// and no trimming.
		/// </summary>
		public CoEnumerateInteger		TemplateType
		{ 
			set { m_TemplateType = value; }
			get { return m_TemplateType; }
		}

		public string					TemplateContent
		{ 
			set { m_strTemplateContent = value.Trim( ); }
			get { return m_strTemplateContent; }
		}

		public string					TemplateFileList
		{ 
			set { m_strTemplateFileList = value.Trim( ); }
			get { return m_strTemplateFileList; }
		}

		public string					TableName
		{ 
			set { m_strTableName = value.Trim( ); }
			get { return m_strTableName; }
		}

		public string					SchoolYearCode
		{ 
			set { m_strSchoolYearCode = value.Trim( ); }
			get { return m_strSchoolYearCode; }
		}

		public string					SchoolTermCode
		{ 
			set { m_strSchoolTermCode = value.Trim( ); }
			get { return m_strSchoolTermCode; }
		}

		public CoEnumerateInteger		TemplateStatus
		{ 
			set { m_TemplateStatus = value; }
			get { return m_TemplateStatus; }
		}

		public CoBooleanType			IsFail
		{ 
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		public string					MakeMan
		{ 
			set { m_strMakeMan = value.Trim( ); }
			get { return m_strMakeMan; }
		}

		public DateTime					MakeTime
		{ 
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		/// <summary>
		/// The From and To pairs are stored and carried through every copy and serialization form
		/// like the other fields. Nothing in this class checks that a From value is not later than
		/// its To value.
		/// </summary>
		public DateTime					FromMakeTime
		{ 
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public DateTime					ToMakeTime
		{ 
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		public string					EditMan
		{ 
			set { m_strEditMan = value.Trim( ); }
			get { return m_strEditMan; }
		}

		public DateTime					EditTime
		{ 
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		public DateTime					FromEditTime
		{ 
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		public DateTime					ToEditTime
		{ 
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		public string					Remark
		{ 
			set { m_strRemark = value.Trim( ); }
			get { return m_strRemark; }
		}

		/// <summary>
		/// Reads back the keys written by Serialize; a key missing from info makes the
		/// SerializationInfo getters throw SerializationException. The values are assigned straight
		/// to the fields, bypassing the trimming setters, so strings come back exactly as they were
		/// stored.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strTemplateCode		= info.GetString("TemplateCode");
			m_strTemplateName		= info.GetString("TemplateName");
			m_TemplateType			= (CoEnumerateInteger)info.GetValue("TemplateType", typeof(CoEnumerateInteger)); 
			m_strTemplateContent	= info.GetString("TemplateContent");
			m_strTemplateFileList	= info.GetString("TemplateFileList");
			m_strTableName			= info.GetString("TableName");
			m_strSchoolYearCode		= info.GetString("SchoolYearCode");
			m_strSchoolTermCode		= info.GetString("SchoolTermCode");
			m_TemplateStatus		= (CoEnumerateInteger)info.GetValue("TemplateStatus", typeof(CoEnumerateInteger));
			m_IsFail				= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); 
			m_strMakeMan			= info.GetString("MakeMan");
			m_MakeTime				= info.GetDateTime("MakeTime");
			m_FromMakeTime			= info.GetDateTime("FromMakeTime");
			m_ToMakeTime			= info.GetDateTime("ToMakeTime");
			m_strEditMan			= info.GetString("EditMan");
			m_EditTime				= info.GetDateTime("EditTime");
			m_FromEditTime			= info.GetDateTime("FromEditTime");
			m_ToEditTime			= info.GetDateTime("ToEditTime");
			m_strRemark				= info.GetString("Remark");
		}

		/// <summary>
		/// Writes one named entry per field, nineteen in all. The key strings must match those read
		/// in Deserialize character for character, or a later read of that field fails.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));
			info.AddValue("TemplateName", m_strTemplateName, typeof(string));
			info.AddValue("TemplateType", m_TemplateType, typeof(CoEnumerateInteger));
			info.AddValue("TemplateContent", m_strTemplateContent, typeof(string));
			info.AddValue("TemplateFileList", m_strTemplateFileList, typeof(string));
			info.AddValue("TableName", m_strTableName, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("SchoolTermCode", m_strSchoolTermCode, typeof(string));
			info.AddValue("TemplateStatus", m_TemplateStatus, typeof(CoEnumerateInteger));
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
		/// Each XmlSerializer reads the next element at the reader's current position, so fields
		/// are matched by position only, not by name. The order here must match XmlSerialize
		/// exactly. If two string fields were swapped, the values would load into each other
		/// without error. If a string and a DateTime were swapped, the type mismatch would make
		/// Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
            
			// A string serializer expects an element named string, so the reader must already sit
			// on the first field's element when this method is called.
			serializer	= new XmlSerializer(typeof(string));
			m_strTemplateCode		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strTemplateName		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(CoEnumerateInteger));
			m_TemplateType	= (CoEnumerateInteger)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strTemplateContent		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strTemplateFileList		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strTableName		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strSchoolYearCode	= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strSchoolTermCode	= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(CoEnumerateInteger));
			m_TemplateStatus	= (CoEnumerateInteger)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(CoBooleanType));
			m_IsFail			= (CoBooleanType)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strMakeMan		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_MakeTime			= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_FromMakeTime		= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_ToMakeTime		= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strEditMan		= (string)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_EditTime			= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_FromEditTime		= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(DateTime));
			m_ToEditTime		= (DateTime)serializer.Deserialize(reader); 
			serializer	= new XmlSerializer(typeof(string));
			m_strRemark			= (string)serializer.Deserialize(reader); 
		}

		/// <summary>
		/// Writes nineteen elements in sequence, each named after its value's type rather than its
		/// field. The sequence is the only thing that ties an element to a field when
		/// XmlDeserialize reads it back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			// Each field gets a fresh serializer built for its own type; the type, not the
			// instance, decides the element name and format written.
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateCode); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateName); 
			serializer	= new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TemplateType); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateContent); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateFileList); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTableName); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermCode); 
			serializer	= new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TemplateStatus); 
			serializer	= new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime); 
			serializer	= new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime); 
			serializer	= new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark); 
		}

		/// <summary>
		/// Builds the copy through the copy constructor, so it has all nineteen fields, including
		/// the From and To pairs.
		/// </summary>
		public override object Clone()
		{
			return new TBrDigTemplate(this);
		}

		/// <summary>
		/// Stores each field under the same key name used by Serialize, with a helper chosen by the
		/// field's type: string, enumerated integer, boolean type or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "TemplateCode", m_strTemplateCode);
			JsonSetString(element, "TemplateName", m_strTemplateName);
			JsonSetEnumerateInteger(element, "TemplateType", m_TemplateType);
			JsonSetString(element, "TemplateContent", m_strTemplateContent);
			JsonSetString(element, "TemplateFileList", m_strTemplateFileList);
			JsonSetString(element, "TableName", m_strTableName);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
			JsonSetEnumerateInteger(element, "TemplateStatus", m_TemplateStatus);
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
		/// Reads back each key written by SaveToJsonElement through the helper that matches its
		/// type. The results are assigned to the fields directly, so the trimming in the setters is
		/// not applied.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strTemplateCode = JsonGetString(element, "TemplateCode");
			m_strTemplateName = JsonGetString(element, "TemplateName");
			m_TemplateType = JsonGetEnumerateInteger(element, "TemplateType");
			m_strTemplateContent = JsonGetString(element, "TemplateContent");
			m_strTemplateFileList = JsonGetString(element, "TemplateFileList");
			m_strTableName = JsonGetString(element, "TableName");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolTermCode = JsonGetString(element, "SchoolTermCode");
			m_TemplateStatus = JsonGetEnumerateInteger(element, "TemplateStatus");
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
