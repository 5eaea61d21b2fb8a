/*
 * Holds one record of seventeen values and moves them between four forms. Those values are eight
 * strings, three decimals and six DateTime values. The four forms are a copy constructor used by
 * Clone, binary serialization through SerializationInfo, positional XML built from one
 * XmlSerializer call per value, and a JSON Hashtable keyed by property name. Every form handles
 * the fields in the same order, and each reading method must stay matched to its writing method in
 * key names or, for XML, in sequence. String setters trim their input, while every other path
 * assigns fields directly without trimming.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.IndexDetails
{
	/// <summary>
	/// Marks the record for binary serialization, alongside the protected SerializationInfo
	/// constructor and the Serialize override that supply the field-level data.
	/// </summary>
	[Serializable]
	public class TBrIndexDetails : TBoDatum
	{
		/// <summary>
		/// Code and name fields hold text trimmed when assigned through setters; the copy
		/// constructor and all deserializing paths store incoming text untrimmed.
		/// </summary>
		private string m_strIndexDetailsCode;
		private string m_strTaskCode;
		private string m_strSchoolIndexCode;
		private string m_strIndexCode;
		/// <summary>
		/// IndexValue and its From/To companions start at decimal.MinValue, which keeps a stored
		/// zero distinct from the initial value; nothing in this class compares the three.
		/// </summary>
		private decimal m_decIndexValue;
		private decimal m_decFromIndexValue;
		private decimal m_decToIndexValue;
		private string m_strReportingCode;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime, are not set by the
		/// default constructor, but the default DateTime equals DateTime.MinValue, so all six times
		/// start alike.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Gives every string an empty value rather than null, so a freshly built record can be
		/// read or serialized without null checks on its text fields.
		/// </summary>
		public TBrIndexDetails()
		{
			m_strIndexDetailsCode = string.Empty;
			m_strTaskCode = string.Empty;
			m_strSchoolIndexCode = string.Empty;
			m_strIndexCode = string.Empty;
			m_decIndexValue = decimal.MinValue;
			m_decFromIndexValue = decimal.MinValue;
			m_decToIndexValue = decimal.MinValue;
			m_strReportingCode = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all seventeen fields straight from the source's getters, bypassing the trimming
		/// setters; since each field is a string, decimal or DateTime, the copy shares no mutable
		/// data with the source.
		/// </summary>
		public TBrIndexDetails(TBrIndexDetails reference)
		{
			// This constructor does not chain to the default one, so a null reference leaves
			// strings null, decimals at zero and times at DateTime.MinValue, not the empty strings
			// and decimal.MinValue the default constructor sets.
			if (reference == null)
				return;

			m_strIndexDetailsCode = reference.IndexDetailsCode;
			m_strTaskCode = reference.TaskCode;
			m_strSchoolIndexCode = reference.SchoolIndexCode;
			m_strIndexCode = reference.IndexCode;
			m_decIndexValue = reference.IndexValue;
			m_decFromIndexValue = reference.FromIndexValue;
			m_decToIndexValue = reference.ToIndexValue;
			m_strReportingCode = reference.ReportingCode;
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
		/// Reads the seventeen values under the key names Serialize writes; SerializationInfo
		/// throws SerializationException when a key is absent, so renaming a key on only one side
		/// breaks the round trip.
		/// </summary>
		protected TBrIndexDetails(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_strIndexDetailsCode = info.GetString("IndexDetailsCode");
			m_strTaskCode = info.GetString("TaskCode");
			m_strSchoolIndexCode = info.GetString("SchoolIndexCode");
			m_strIndexCode = info.GetString("IndexCode");
			m_decIndexValue = info.GetDecimal("IndexValue");
			m_decFromIndexValue = info.GetDecimal("FromIndexValue");
			m_decToIndexValue = info.GetDecimal("ToIndexValue");
			m_strReportingCode = info.GetString("ReportingCode");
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

		public string IndexDetailsCode
		{
			get { return m_strIndexDetailsCode; }
			// Trim runs in every string setter: assigning " A01 " stores "A01", and assigning null
			// throws NullReferenceException instead of storing null.
			set { m_strIndexDetailsCode = value.Trim(); }
		}

		public string TaskCode
		{
			get { return m_strTaskCode; }
			set { m_strTaskCode = value.Trim(); }
		}

		public string SchoolIndexCode
		{
			get { return m_strSchoolIndexCode; }
			set { m_strSchoolIndexCode = value.Trim(); }
		}

		public string IndexCode
		{
			get { return m_strIndexCode; }
			set { m_strIndexCode = value.Trim(); }
		}

		/// <summary>
		/// Decimal and DateTime setters store the value unchanged, with no range check.
		/// </summary>
		public decimal IndexValue
		{
			get { return m_decIndexValue; }
			set { m_decIndexValue = value; }
		}

		public decimal FromIndexValue
		{
			get { return m_decFromIndexValue; }
			set { m_decFromIndexValue = value; }
		}

		public decimal ToIndexValue
		{
			get { return m_decToIndexValue; }
			set { m_decToIndexValue = value; }
		}

		public string ReportingCode
		{
			get { return m_strReportingCode; }
			set { m_strReportingCode = value.Trim(); }
		}

		public string MakeMan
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

		public string EditMan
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

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Reads the same keys as the serialization constructor, in the same order, but restores
		/// them into an already existing instance.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strIndexDetailsCode = info.GetString("IndexDetailsCode");
			m_strTaskCode = info.GetString("TaskCode");
			m_strSchoolIndexCode = info.GetString("SchoolIndexCode");
			m_strIndexCode = info.GetString("IndexCode");
			m_decIndexValue = info.GetDecimal("IndexValue");
			m_decFromIndexValue = info.GetDecimal("FromIndexValue");
			m_decToIndexValue = info.GetDecimal("ToIndexValue");
			m_strReportingCode = info.GetString("ReportingCode");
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
		/// Writes each field under its property name with its declared type; this key set is what
		/// the serialization constructor and Deserialize look up.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("IndexDetailsCode", m_strIndexDetailsCode, typeof(string));
			info.AddValue("TaskCode", m_strTaskCode, typeof(string));
			info.AddValue("SchoolIndexCode", m_strSchoolIndexCode, typeof(string));
			info.AddValue("IndexCode", m_strIndexCode, typeof(string));
			info.AddValue("IndexValue", m_decIndexValue, typeof(decimal));
			info.AddValue("FromIndexValue", m_decFromIndexValue, typeof(decimal));
			info.AddValue("ToIndexValue", m_decToIndexValue, typeof(decimal));
			info.AddValue("ReportingCode", m_strReportingCode, typeof(string));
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
		/// XmlSerializer writes string, decimal and DateTime values as elements named string,
		/// decimal and dateTime, so values carry no field name and are read purely by position.
		/// This sequence must match XmlSerialize exactly, and a new field must be inserted at the
		/// same place in both methods.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each Deserialize call consumes one element from reader, so the first read yields
			// IndexDetailsCode, the second TaskCode, and so on through Remark.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strIndexDetailsCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTaskCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolIndexCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strIndexCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decIndexValue = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromIndexValue = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToIndexValue = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strReportingCode = (string)serializer.Deserialize(reader);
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
		/// Writes the seventeen values as consecutive typed elements in the order XmlDeserialize
		/// reads them; swapping TaskCode and SchoolIndexCode here but not there would load each
		/// into the other's field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIndexDetailsCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTaskCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolIndexCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIndexCode);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decIndexValue);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromIndexValue);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToIndexValue);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strReportingCode);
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

		/// <summary>
		/// Returns a new object through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// The copy is built field by field; because the copy constructor names no base
			// constructor, base-class state is whatever TBoDatum's parameterless constructor sets.
			return new TBrIndexDetails(this);
		}

		/// <summary>
		/// Stores each field in the Hashtable under its property name through the base JSON
		/// helpers, one per value type; these keys must match the ones LoadFromJsonElement reads.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "IndexDetailsCode", m_strIndexDetailsCode);
			JsonSetString(element, "TaskCode", m_strTaskCode);
			JsonSetString(element, "SchoolIndexCode", m_strSchoolIndexCode);
			JsonSetString(element, "IndexCode", m_strIndexCode);
			JsonSetDecimal(element, "IndexValue", m_decIndexValue);
			JsonSetDecimal(element, "FromIndexValue", m_decFromIndexValue);
			JsonSetDecimal(element, "ToIndexValue", m_decToIndexValue);
			JsonSetString(element, "ReportingCode", m_strReportingCode);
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
		/// Looks values up by key, so entry order in the Hashtable does not matter, but each key
		/// must match SaveToJsonElement; fields are assigned directly, so loaded strings are not
		/// trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strIndexDetailsCode = JsonGetString(element, "IndexDetailsCode");
			m_strTaskCode = JsonGetString(element, "TaskCode");
			m_strSchoolIndexCode = JsonGetString(element, "SchoolIndexCode");
			m_strIndexCode = JsonGetString(element, "IndexCode");
			m_decIndexValue = JsonGetDecimal(element, "IndexValue");
			m_decFromIndexValue = JsonGetDecimal(element, "FromIndexValue");
			m_decToIndexValue = JsonGetDecimal(element, "ToIndexValue");
			m_strReportingCode = JsonGetString(element, "ReportingCode");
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
