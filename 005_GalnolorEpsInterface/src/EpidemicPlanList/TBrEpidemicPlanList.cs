/*
 * Holds one record as trimmed string codes, a CoBooleanType flag, a remark, and make/edit times
 * that each carry From/To companion values; it moves that record to and from SerializationInfo, a
 * run of XML elements, and a JSON Hashtable, and can copy it. Each save/load pair uses the same
 * thirteen field names or the same field order in both directions. A new field must therefore be
 * added to the copy constructor and to all six save/load methods, with matching key and position.
 * Property setters trim their input, but the load paths write the backing fields directly and keep
 * text as stored.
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


namespace Galnolor.EpsInterface.EpidemicPlanList
{
	/// <summary>
	/// [Serializable] lets runtime formatters process the type; the protected SerializationInfo
	/// constructor and the Serialize/Deserialize overrides below name the individual fields.
	/// </summary>
	[Serializable]
	public  class TBrEpidemicPlanList : TBoDatum
	{
		#region Constructor
		public TBrEpidemicPlanList()
			:base()
		{
			m_strListCode=String.Empty;
			m_strPlanCode=String.Empty;
			m_strDiseaseCode=String.Empty;
			m_IsFail=CoBooleanType.Unknown;
			m_strMakeMan=String.Empty;
			// The From/To fields are not assigned here, but as DateTime fields they start at
			// default(DateTime), which equals DateTime.MinValue, so all six dates begin with the
			// same value.
			m_MakeTime=DateTime.MinValue;
			m_strEditMan=String.Empty;
			m_EditTime=DateTime.MinValue;
			m_strRemark=String.Empty;
		}

		public TBrEpidemicPlanList(TBrEpidemicPlanList reference)
			:base()
		{
			// On a null reference the constructor returns before any assignment, so the string
			// fields stay null rather than String.Empty, and IsFail holds the enum's default
			// value, not necessarily Unknown.
			if(reference==null )
			{
				return;
			}
			// Values are read through the getters, which return the fields unchanged, so no second
			// Trim happens and the copy matches the source exactly.
			m_strListCode=reference.ListCode;
			m_strPlanCode=reference.PlanCode;
			m_strDiseaseCode=reference.DiseaseCode;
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
		/// The body sets no fields itself; only the base constructor receives info and context.
		/// </summary>
		protected TBrEpidemicPlanList(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region Properity
		private string m_strListCode;
		public string ListCode
		{
			get{return m_strListCode;}
			// Trim drops leading and trailing whitespace, so "  A01 " is stored as "A01";
			// assigning null throws NullReferenceException instead of storing null.
			set{m_strListCode=value.Trim();}
		}

		private string m_strPlanCode;
		public string PlanCode
		{
			get{return m_strPlanCode;}
			set{m_strPlanCode=value.Trim();}
		}

		private string m_strDiseaseCode;
		public string DiseaseCode
		{
			get{return m_strDiseaseCode;}
			set{m_strDiseaseCode=value.Trim();}
		}

		/// <summary>
		/// IsFail has no trimming or range check, and any CoBooleanType value is stored as given.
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

		/// <summary>
		/// Nothing here checks that FromMakeTime is not later than ToMakeTime; both are stored as
		/// given.
		/// </summary>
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
		/// The keys must match those written in Serialize; a key that is missing from info makes
		/// the Get call throw SerializationException. Restored strings bypass the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode = info.GetString("ListCode");
			m_strPlanCode = info.GetString("PlanCode");
			m_strDiseaseCode = info.GetString("DiseaseCode");
			// GetValue with an explicit type is needed here because SerializationInfo has no
			// enum-specific getter, so the result is cast to CoBooleanType.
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
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("PlanCode", m_strPlanCode, typeof(string));
			info.AddValue("DiseaseCode", m_strDiseaseCode, typeof(string));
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
		/// The reader is consumed by position, not by field name: each call reads the next element,
		/// so the order must match XmlSerialize exactly. If two string fields are swapped, their
		/// values are exchanged silently. If a string and a DateTime are swapped, XmlSerializer
		/// rejects the unexpected element and throws InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPlanCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strDiseaseCode = (string)serializer.Deserialize(reader);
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
		/// Each Serialize call writes one root element named after the value's type (for example
		/// &lt;string&gt; or &lt;dateTime&gt;), with nothing that identifies the field.
		/// XmlDeserialize relies entirely on this fixed sequence of thirteen elements.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPlanCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDiseaseCode);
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
		/// The copy constructor chains to base() rather than passing this along, so only the fields
		/// declared in this class are carried into the clone.
		/// </summary>
		public override object Clone()
		{
			return new TBrEpidemicPlanList(this);
		}

		#endregion

		#region Json

		/// <summary>
		/// The Hashtable keys are the same names as the SerializationInfo keys; LoadFromJsonElement
		/// must read back with identical spelling.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"ListCode", m_strListCode);
			JsonSetString(element,"PlanCode", m_strPlanCode);
			JsonSetString(element,"DiseaseCode", m_strDiseaseCode);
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

		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strListCode = JsonGetString(element,"ListCode");
			m_strPlanCode = JsonGetString(element,"PlanCode");
			m_strDiseaseCode = JsonGetString(element,"DiseaseCode");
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
