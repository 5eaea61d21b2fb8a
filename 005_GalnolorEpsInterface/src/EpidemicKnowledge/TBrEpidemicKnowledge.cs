/*
 * Holds one epidemic knowledge record of fifteen fields and moves it between four forms: a
 * SerializationInfo stream, an XML stream, a JSON Hashtable element and an in-memory copy. Each
 * form has a write and a read method that override hooks on TBoDatum. The binary and JSON pairs
 * use the same field order and the same key names. The XML pair writes values without field names,
 * so it depends only on order. String setters trim their input, but the read methods assign fields
 * directly and so skip that trimming.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicKnowledge
{
	/// <summary>
	/// Marked Serializable so the SerializationInfo path through the protected constructor and
	/// Serialize can be used. The fields carry no XML or JSON attributes because those formats are
	/// written by hand below.
	/// </summary>
	[Serializable]
	public class TBrEpidemicKnowledge : TBoDatum
	{
		String m_strKnowledgeCode;
		String m_strKnowledgeTitle;
		String m_strKnowledgeTypeCode;
		String m_strKeywords;
		String m_strKnowledgeContent;
		CoBooleanType m_IsFail;
		String m_strMakeMan;
		DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime, are not set by the
		/// default constructor. They start at default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		DateTime m_FromMakeTime;
		DateTime m_ToMakeTime;
		String m_strEditMan;
		DateTime m_EditTime;
		DateTime m_FromEditTime;
		DateTime m_ToEditTime;
		String m_strRemark;

		/// <summary>
		/// Starts every string as empty rather than null, so a fresh object never returns null from
		/// its string getters. Both recorded times start at DateTime.MinValue.
		/// </summary>
		public TBrEpidemicKnowledge()
		{
			this.m_strKnowledgeCode = String.Empty;
			this.m_strKnowledgeTitle = String.Empty;
			this.m_strKnowledgeTypeCode = String.Empty;
			this.m_strKeywords = String.Empty;
			this.m_strKnowledgeContent = String.Empty;
			this.m_IsFail = CoBooleanType.False;
			this.m_strMakeMan = String.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = String.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = String.Empty;
		}
      
		public TBrEpidemicKnowledge(TBrEpidemicKnowledge reference)
		{
			// A null reference leaves every field at its language default, so the strings are null
			// here rather than the empty strings the default constructor gives.
			if(reference == null)return;
			// Values are read through the getters, which return the fields unchanged. Strings are
			// immutable, so the copy and its source cannot affect each other through shared string
			// instances.
			this.m_strKnowledgeCode = reference.KnowledgeCode;
			this.m_strKnowledgeTitle = reference.KnowledgeTitle;
			this.m_strKnowledgeTypeCode = reference.KnowledgeTypeCode;
			this.m_strKeywords = reference.Keywords;
			this.m_strKnowledgeContent = reference.KnowledgeContent;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Hands the stream to the base constructor; this class does no reading of its own here.
		/// </summary>
		protected TBrEpidemicKnowledge(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Each string setter trims leading and trailing whitespace, so " A01 " is stored as "A01".
		/// Assigning null throws NullReferenceException from Trim.
		/// </summary>
		public String KnowledgeCode
		{
			get { return m_strKnowledgeCode; }
			set { m_strKnowledgeCode = value.Trim(); }
		}

		public String KnowledgeTitle
		{
			get { return m_strKnowledgeTitle; }
			set { m_strKnowledgeTitle = value.Trim(); }
		}

		public String KnowledgeTypeCode
		{
			get { return m_strKnowledgeTypeCode; }
			set { m_strKnowledgeTypeCode = value.Trim(); }
		}

		public String Keywords
		{
			get { return m_strKeywords; }
			set { m_strKeywords = value.Trim(); }
		}

		public String KnowledgeContent
		{
			get { return m_strKnowledgeContent; }
			set { m_strKnowledgeContent = value.Trim(); }
		}

		/// <summary>
		/// Uses the library's CoBooleanType rather than bool and stores the value as given, as do
		/// the DateTime properties.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public String MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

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

		public String EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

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

		public String Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		// 由二进制流反序列化对象
		override protected void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name used in Serialize. GetString and GetDateTime throw
			// SerializationException when a key is missing, so renaming a key stops data written
			// earlier from loading. Fields are assigned directly, so the setters' trimming does
			// not run.
			this.m_strKnowledgeCode = info.GetString("KnowledgeCode");
			this.m_strKnowledgeTitle = info.GetString("KnowledgeTitle");
			this.m_strKnowledgeTypeCode = info.GetString("KnowledgeTypeCode");
			this.m_strKeywords = info.GetString("Keywords");
			this.m_strKnowledgeContent = info.GetString("KnowledgeContent");
			// GetValue returns object, hence the cast back to CoBooleanType.
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
		}

		// 将对象序列化到二进制流
		override protected void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The explicit type argument records each value under its declared type, which the
			// typed Get calls in Deserialize read back.
			info.AddValue("KnowledgeCode", this.m_strKnowledgeCode, typeof(String));
			info.AddValue("KnowledgeTitle", this.m_strKnowledgeTitle, typeof(String));
			info.AddValue("KnowledgeTypeCode", this.m_strKnowledgeTypeCode, typeof(String));
			info.AddValue("Keywords", this.m_strKeywords, typeof(String));
			info.AddValue("KnowledgeContent", this.m_strKnowledgeContent, typeof(String));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(String));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(String));
		}

		// 从XML反序列化对象
		override protected void XmlDeserialize(XmlReader reader)
		{
			// Values are read back purely by position. A String serializer reads the next string
			// element and a DateTime serializer the next dateTime element, with no link to any
			// field name. Swapping two string lines here, for example KnowledgeTitle and Keywords,
			// would load each value into the other field without any error. The sequence must
			// therefore stay identical to XmlSerialize.
			XmlSerializer xmlser;
			xmlser = new XmlSerializer(typeof(String));
			m_strKnowledgeCode = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strKnowledgeTitle = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strKnowledgeTypeCode = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strKeywords = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strKnowledgeContent = (String)xmlser.Deserialize(reader);
			// A serializer typed for CoBooleanType reads the sixth value. If the element at that
			// position belongs to another type, Deserialize throws InvalidOperationException.
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strEditMan = (String)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strRemark = (String)xmlser.Deserialize(reader);
		}

		// 序列化对象到XML
		override protected void XmlSerialize(XmlWriter writer)
		{
			// Writes fifteen elements one after another to the same writer, in the order
			// XmlDeserialize reads them. A new XmlSerializer is built for each field, even when
			// the type repeats.
			XmlSerializer xmlser;
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strKnowledgeCode);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strKnowledgeTitle);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strKnowledgeTypeCode);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strKeywords);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strKnowledgeContent);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer, m_IsFail);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strMakeMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_MakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromMakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToMakeTime);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strEditMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_EditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromEditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToEditTime);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer, m_strRemark);
		}

		// 对象拷贝
		public override object Clone()
		{
			// Copies only the fields declared in this class, through the copy constructor, which
			// runs the base class's parameterless constructor.
			TBrEpidemicKnowledge target = new TBrEpidemicKnowledge(this);
			return target;
		}

		// 保存到JSON的一个元素
		override protected void SaveToJsonElement(Hashtable element)
		{
			// Keys mirror the property names and must stay in step with the keys read in
			// LoadFromJsonElement.
			JsonSetString(element, "KnowledgeCode", this.m_strKnowledgeCode);
			JsonSetString(element, "KnowledgeTitle", this.m_strKnowledgeTitle);
			JsonSetString(element, "KnowledgeTypeCode", this.m_strKnowledgeTypeCode);
			JsonSetString(element, "Keywords", this.m_strKeywords);
			JsonSetString(element, "KnowledgeContent", this.m_strKnowledgeContent);
			JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			JsonSetString(element, "MakeMan", this.m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			JsonSetString(element, "EditMan", this.m_strEditMan);
			JsonSetDateTime(element, "EditTime", this.m_EditTime);
			JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			JsonSetString(element, "Remark", this.m_strRemark);
		}

		// 从JSON的一个元素加载对象
		override protected void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, bypassing the property setters, so none of their Trim
			// calls run on loaded values.
			this.m_strKnowledgeCode = this.JsonGetString(element, "KnowledgeCode");
			this.m_strKnowledgeTitle = this.JsonGetString(element, "KnowledgeTitle");
			this.m_strKnowledgeTypeCode = this.JsonGetString(element, "KnowledgeTypeCode");
			this.m_strKeywords = this.JsonGetString(element, "Keywords");
			this.m_strKnowledgeContent = this.JsonGetString(element, "KnowledgeContent");
			this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
			this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = this.JsonGetString(element, "EditMan");
			this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = this.JsonGetString(element, "Remark");
		}
	}
}
