/*
 * Holds one record with trimmed warning code, title and content text, a warning date, a
 * CoBooleanType flag, a remark, and make/edit times. Each of the three dates carries From/To
 * companion values. The record moves to and from SerializationInfo, a run of XML elements, and a
 * JSON Hashtable, and can be copied. Each save/load pair uses the same sixteen field names or the
 * same field order in both directions, so a new field must be added to the copy constructor and to
 * all six save/load methods in matching key and position. Setters trim their input, while every
 * load path assigns the backing fields directly and keeps text as stored.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.EpidemicWarningInfo
{
	/// <summary>
	/// [Serializable] lets runtime formatters process the type; the field data itself is named in
	/// the Serialize/Deserialize overrides and the protected SerializationInfo constructor.
	/// </summary>
	[Serializable]
	public  class TBrEpidemicWarningInfo : TBoDatum
	{
		#region Constructor
		/// <summary>
		/// String fields start as String.Empty and IsFail as Unknown. The From/To dates are not
		/// assigned, but default(DateTime) equals DateTime.MinValue, so all nine dates start at the
		/// same value.
		/// </summary>
		public TBrEpidemicWarningInfo()
			:base()
		{
			m_strWarningCode=String.Empty;
			m_strWarningTitle=String.Empty;
			m_strWarningContent=String.Empty;
			m_WarningDate=DateTime.MinValue;
			m_IsFail=CoBooleanType.Unknown;
			m_strMakeMan=String.Empty;
			m_MakeTime=DateTime.MinValue;
			m_strEditMan=String.Empty;
			m_EditTime=DateTime.MinValue;
			m_strRemark=String.Empty;
		}

		public TBrEpidemicWarningInfo(TBrEpidemicWarningInfo reference)
			:base()
		{
			// When reference is null the constructor returns at once, leaving every string field
			// null instead of String.Empty and IsFail at the enum's default value, which is not
			// necessarily Unknown.
			if(reference==null )
			{
				return;
			}
			// Each value is read through its getter, which returns the field unchanged, so nothing
			// is re-trimmed and the copy matches the source field for field.
			m_strWarningCode=reference.WarningCode;
			m_strWarningTitle=reference.WarningTitle;
			m_strWarningContent=reference.WarningContent;
			m_WarningDate=reference.WarningDate;
			m_FromWarningDate=reference.FromWarningDate;
			m_ToWarningDate=reference.ToWarningDate;
			m_IsFail=reference.IsFail;
			m_strMakeMan=reference.MakeMan;
			m_MakeTime=reference.MakeTime;
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan=reference.EditMan;
			m_EditTime=reference.EditTime;
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark=reference.Remark;
		}

		#endregion

		#region SerializationInfo
		/// <summary>
		/// The body assigns no fields; only the base constructor is handed info and context.
		/// </summary>
		protected TBrEpidemicWarningInfo(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region Properity
		private string m_strWarningCode;
		public string WarningCode
		{
			get{return m_strWarningCode;}
			// Trim removes leading and trailing whitespace, so " W-7 " is stored as "W-7". A null
			// value throws NullReferenceException rather than being stored.
			set{m_strWarningCode=value.Trim();}
		}

		private string m_strWarningTitle;
		public string WarningTitle
		{
			get{return m_strWarningTitle;}
			set{m_strWarningTitle=value.Trim();}
		}

		private string m_strWarningContent;
		public string WarningContent
		{
			get{return m_strWarningContent;}
			// Trim also strips line breaks at either end, so content of "\r\n Alert \r\n" is
			// stored as "Alert"; inner line breaks are kept.
			set{m_strWarningContent=value.Trim();}
		}

		/// <summary>
		/// WarningDate is stored without trimming or conversion; its Kind and time-of-day parts are
		/// kept as given.
		/// </summary>
		private DateTime m_WarningDate;
		public DateTime WarningDate
		{
			get{return m_WarningDate;}
			set{m_WarningDate=value;}
		}

		/// <summary>
		/// FromWarningDate and ToWarningDate are not compared anywhere here, so a From value later
		/// than the To value is accepted without complaint.
		/// </summary>
		private DateTime m_FromWarningDate;
		public DateTime FromWarningDate
		{
			get{return m_FromWarningDate;}
			set{m_FromWarningDate=value;}
		}

		private DateTime m_ToWarningDate;
		public DateTime ToWarningDate
		{
			get{return m_ToWarningDate;}
			set{m_ToWarningDate=value;}
		}

		/// <summary>
		/// IsFail accepts any CoBooleanType value without a check.
		/// </summary>
		private CoBooleanType m_IsFail;
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			set{m_IsFail=value;}
		}

		private string m_strMakeMan;
		public string MakeMan
		{
			get{return m_strMakeMan;}
			set{m_strMakeMan=value.Trim();}
		}

		private DateTime m_MakeTime;
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime=value;}
		}

		private DateTime m_FromMakeTime;
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime=value;}
		}

		private DateTime m_ToMakeTime;
		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime=value;}
		}

		private string m_strEditMan;
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan=value.Trim();}
		}

		private DateTime m_EditTime;
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime=value;}
		}

		private DateTime m_FromEditTime;
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime=value;}
		}

		private DateTime m_ToEditTime;
		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime=value;}
		}

		private string m_strRemark;
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark=value.Trim();}
		}
		#endregion

		#region PublicFunction

		#region Serialization

		/// <summary>
		/// Every key must match one written by Serialize; if a key is missing from info, the Get
		/// call throws SerializationException. Strings restored here skip the trimming setters, so
		/// stored whitespace survives.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strWarningCode = info.GetString("WarningCode");
			m_strWarningTitle = info.GetString("WarningTitle");
			m_strWarningContent = info.GetString("WarningContent");
			m_WarningDate = info.GetDateTime("WarningDate");
			m_FromWarningDate = info.GetDateTime("FromWarningDate");
			m_ToWarningDate = info.GetDateTime("ToWarningDate");
			// SerializationInfo has no enum getter, so the value is fetched as an object of the
			// given type and then cast.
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
		/// Key spelling here is the only link to Deserialize. Renaming a key on one side only makes
		/// the other side throw on the next load.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("WarningCode", m_strWarningCode, typeof(string));
			info.AddValue("WarningTitle", m_strWarningTitle, typeof(string));
			info.AddValue("WarningContent", m_strWarningContent, typeof(string));
			info.AddValue("WarningDate", m_WarningDate, typeof(DateTime));
			info.AddValue("FromWarningDate", m_FromWarningDate, typeof(DateTime));
			info.AddValue("ToWarningDate", m_ToWarningDate, typeof(DateTime));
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

		#endregion

		#region Xml
		/// <summary>
		/// Values are taken from the reader strictly in sequence, with no field names to match, so
		/// this order must mirror XmlSerialize exactly. Exchanging two string entries silently
		/// swaps, for example, the title and content. Putting a string entry where a DateTime is
		/// expected makes XmlSerializer throw InvalidOperationException on the unexpected element.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A new XmlSerializer is built for each field, even when the type repeats; a
			// serializer bound to one type reads only that type's element.
			serializer = new XmlSerializer(typeof(string));
			m_strWarningCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWarningTitle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWarningContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_WarningDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromWarningDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToWarningDate = (DateTime)serializer.Deserialize(reader);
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
		/// Each Serialize call appends one element named after the value's type (&lt;string&gt;,
		/// &lt;dateTime&gt;, or the enum's name), with nothing that marks which field it holds. The
		/// result is sixteen elements in a fixed order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWarningCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWarningTitle);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWarningContent);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_WarningDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromWarningDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToWarningDate);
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
		#endregion

		#region Clone

		/// <summary>
		/// The copy constructor calls base() without passing this object, so the clone receives
		/// only the fields declared in this class.
		/// </summary>
		public override object Clone()
		{
			return new TBrEpidemicWarningInfo(this);
		}

		#endregion

		#region Json

		/// <summary>
		/// The Hashtable keys repeat the SerializationInfo key names; how each value is encoded is
		/// left to the JsonSet helpers.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"WarningCode", m_strWarningCode);
			JsonSetString(element,"WarningTitle", m_strWarningTitle);
			JsonSetString(element,"WarningContent", m_strWarningContent);
			JsonSetDateTime(element,"WarningDate", m_WarningDate);
			JsonSetDateTime(element,"FromWarningDate", m_FromWarningDate);
			JsonSetDateTime(element,"ToWarningDate", m_ToWarningDate);
			JsonSetBooleanType(element,"IsFail", m_IsFail);
			JsonSetString(element,"MakeMan", m_strMakeMan);
			JsonSetDateTime(element,"MakeTime", m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime", m_ToMakeTime);
			JsonSetString(element,"EditMan", m_strEditMan);
			JsonSetDateTime(element,"EditTime", m_EditTime);
			JsonSetDateTime(element,"FromEditTime", m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime", m_ToEditTime);
			JsonSetString(element,"Remark", m_strRemark);
		}

		/// <summary>
		/// The keys must be spelled as in SaveToJsonElement; the values are assigned to the fields
		/// directly, so they are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strWarningCode = JsonGetString(element,"WarningCode");
			m_strWarningTitle = JsonGetString(element,"WarningTitle");
			m_strWarningContent = JsonGetString(element,"WarningContent");
			m_WarningDate = JsonGetDateTime(element,"WarningDate");
			m_FromWarningDate = JsonGetDateTime(element,"FromWarningDate");
			m_ToWarningDate = JsonGetDateTime(element,"ToWarningDate");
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

		#endregion
	}
}
