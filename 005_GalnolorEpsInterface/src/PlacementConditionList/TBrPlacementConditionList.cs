/*
 * Holds one record of a placement condition review list as a TBoDatum subclass, with three codes,
 * a student count, a CoBooleanType fail flag, creator and editor names and times, From/To time
 * pairs for both times, and a remark. The overridden hooks turn the same fourteen fields into
 * binary serialization entries, a sequence of XML elements or a JSON Hashtable, and read them
 * back. Each write/read pair must stay in step: the binary and JSON pairs must use the same key
 * names, and the XML pair the same field order. Clone builds a field-by-field copy through the
 * copy constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#pragma warning disable 1591

namespace Galnolor.EpsInterface.PlacementConditionList
{
	/// <summary>
	/// 报到条件审查清单表
	/// </summary>
	[Serializable]
	public class TBrPlacementConditionList : TBoDatum
	{
		/// <summary>
		/// Starts with empty strings, Int32.MinValue for the count, Unknown for the flag and
		/// DateTime.MinValue for MakeTime and EditTime. The four From/To fields are not assigned,
		/// so they keep default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		public TBrPlacementConditionList()
		{
			m_strListCode = String.Empty;
			m_strConditionCode = String.Empty;
			m_strSectionCode = String.Empty;
			m_nStudentNumber = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies every field, the From/To pairs included, reading through the getters but writing
		/// the fields directly, so copied strings are not trimmed again.
		/// </summary>
		public TBrPlacementConditionList(TBrPlacementConditionList reference)
		{
			// This constructor does not chain to the default one, so a null reference leaves C#
			// defaults: null strings and 0 for the count, not the empty strings and Int32.MinValue
			// set above.
			if(reference==null)
				return;
			m_strListCode = reference.ListCode;
			m_strConditionCode = reference.ConditionCode;
			m_strSectionCode = reference.SectionCode;
			m_nStudentNumber = reference.StudentNumber;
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
		/// Sets no fields itself and only passes the serialization data to the base constructor.
		/// </summary>
		protected TBrPlacementConditionList(SerializationInfo info, StreamingContext context) : base(info,context) { }


		private string m_strListCode;
		/// <summary>
		/// 清单号码
		/// </summary>
		public string ListCode
		{
			get{return m_strListCode;}
			// Stores the value with leading and trailing whitespace removed, so " L01 " is kept as
			// "L01". A null value throws a NullReferenceException from Trim, so callers must pass
			// a string; the other string setters below behave the same way.
			set{m_strListCode=value.Trim();}
		}

		private string m_strConditionCode;
		/// <summary>
		/// 条件号码
		/// </summary>
		public string ConditionCode
		{
			get{return m_strConditionCode;}
			set{m_strConditionCode=value.Trim();}
		}

		private string m_strSectionCode;
		/// <summary>
		/// 学段号码
		/// </summary>
		public string SectionCode
		{
			get{return m_strSectionCode;}
			set{m_strSectionCode=value.Trim();}
		}

		private int m_nStudentNumber;
		/// <summary>
		/// 学生数量
		/// </summary>
		public int StudentNumber
		{
			get{return m_nStudentNumber;}
			// Unlike the string setters, the number and date setters store the value unchanged.
			set{m_nStudentNumber=value;}
		}

		private CoBooleanType m_IsFail;
		/// <summary>
		/// 是否校验未通过
		/// </summary>
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			set{m_IsFail=value;}
		}

		private string m_strMakeMan;
		/// <summary>
		/// 生成人
		/// </summary>
		public string MakeMan
		{
			get{return m_strMakeMan;}
			set{m_strMakeMan=value.Trim();}
		}

		private DateTime m_MakeTime;
		/// <summary>
		/// 生成时间
		/// </summary>
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime=value;}
		}

		/// <summary>
		/// This and the three other From/To fields are copied, serialized and loaded like the other
		/// fields, but the default constructor gives them no value of its own.
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 生成时间起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime=value;}
		}

		private DateTime m_ToMakeTime;
		/// <summary>
		/// 生成时间终止值
		/// </summary>
		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime=value;}
		}

		private string m_strEditMan;
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan=value.Trim();}
		}

		private DateTime m_EditTime;
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime=value;}
		}

		private DateTime m_FromEditTime;
		/// <summary>
		/// 编辑时间起始值
		/// </summary>
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime=value;}
		}

		private DateTime m_ToEditTime;
		/// <summary>
		/// 编辑时间终止值
		/// </summary>
		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime=value;}
		}

		private string m_strRemark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark=value.Trim();}
		}

		/// <summary>
		/// Fields are read by name, so this order need not match Serialize, but each key must match
		/// the one written there. GetString and the other getters throw a SerializationException
		/// when a key is absent. Values go straight into the fields and are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode = info.GetString("ListCode");
			m_strConditionCode = info.GetString("ConditionCode");
			m_strSectionCode = info.GetString("SectionCode");
			m_nStudentNumber = info.GetInt32("StudentNumber");
			// The enum comes back through GetValue as an object and must be cast to CoBooleanType.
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

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ListCode",m_strListCode,typeof(string));
			info.AddValue("ConditionCode",m_strConditionCode,typeof(string));
			info.AddValue("SectionCode",m_strSectionCode,typeof(string));
			info.AddValue("StudentNumber",m_nStudentNumber,typeof(int));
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
		/// Reads fields by position: each XmlSerializer consumes the next element from the reader,
		/// so this sequence must match XmlSerialize exactly. A field added to one method must go at
		/// the same place in the other, or every later field will fail to read or land in the wrong
		/// member.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) 
		{
			XmlSerializer serializer; 
			
			serializer = new XmlSerializer(typeof(string));
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strConditionCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSectionCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nStudentNumber = (int)serializer.Deserialize(reader);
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
		/// Writes one root element per field, using a new XmlSerializer for each field's type. The
		/// element order is the only thing that tells XmlDeserialize which value belongs to which
		/// field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer; 
			
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strConditionCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSectionCode);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer,m_nStudentNumber);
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

		public override object Clone()
		{
			// Builds the copy through the copy constructor, so the clone's string fields refer to
			// the same immutable string objects as the source.
			return (new TBrPlacementConditionList(this));
		}


		/// <summary>
		/// Stores each field in the Hashtable under its property name, using the base class helper
		/// for its type. LoadFromJsonElement reads the same keys, so renaming a key here also means
		/// renaming it there.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"ListCode",m_strListCode);
			JsonSetString(element,"ConditionCode",m_strConditionCode);
			JsonSetString(element,"SectionCode",m_strSectionCode);
			JsonSetInteger(element,"StudentNumber",m_nStudentNumber);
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
		/// Assigns the results of the JsonGet helpers directly to the fields, so strings from JSON
		/// skip the trimming the setters apply.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strListCode= JsonGetString(element,"ListCode");
			m_strConditionCode= JsonGetString(element,"ConditionCode");
			m_strSectionCode= JsonGetString(element,"SectionCode");
			m_nStudentNumber= JsonGetInteger(element,"StudentNumber");
			m_IsFail= JsonGetBooleanType(element,"IsFail");
			m_strMakeMan= JsonGetString(element,"MakeMan");
			m_MakeTime= JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime= JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime= JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan= JsonGetString(element,"EditMan");
			m_EditTime= JsonGetDateTime(element,"EditTime");
			m_FromEditTime= JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime= JsonGetDateTime(element,"ToEditTime");
			m_strRemark= JsonGetString(element,"Remark");
		}
	}
}

#pragma warning restore 1591
