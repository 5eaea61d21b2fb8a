/*
 * A serializable record for one function-unit purview entry, built on TBoDatum, holding nine
 * fields: identifier, folder, code, name, an IsInvalId flag, a make time, a from/to make-time
 * range and a remark. It overrides TBoDatum's binary, XML and JSON save and load hooks, and each
 * pair writes and reads the same nine fields under the same names and in the same order. String
 * setters trim their input, but the load paths assign fields directly, so loaded strings are not
 * trimmed. Clone goes through the copy constructor.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview
{	
	[Serializable]
	public class TBrWSCCFunctionUnitPurview : TBoDatum
	{
		private string m_strPurviewId;
		private string m_strFolder;
		private string m_strPurviewCode;
		private string m_strPurviewName;
		private CoBooleanType m_IsInvalId;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strRemark;

		/// <summary>
		/// Strings start empty rather than null, and the flag starts as Unknown. FromMakeTime and
		/// ToMakeTime are not assigned here, so they keep default(DateTime), which equals the
		/// DateTime.MinValue given to MakeTime.
		/// </summary>
		public TBrWSCCFunctionUnitPurview() : base()
		{
			m_strPurviewId = string.Empty;
			m_strFolder = string.Empty;
			m_strPurviewCode = string.Empty;
			m_strPurviewName = string.Empty;
			m_IsInvalId = CoBooleanType.Unknown;
			m_MakeTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every field through the public getters; strings are immutable and the rest are
		/// value types, so the copy shares nothing mutable with the source. The base parameterless
		/// constructor still runs implicitly. A null reference returns early and leaves the string
		/// fields null rather than empty.
		/// </summary>
		public TBrWSCCFunctionUnitPurview(TBrWSCCFunctionUnitPurview reference)
		{
			if (reference == null) return;
			m_strPurviewId = reference.PurviewId;
			m_strFolder = reference.Folder;
			m_strPurviewCode = reference.PurviewCode;
			m_strPurviewName = reference.PurviewName;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// The body adds nothing, so all field reading for binary deserialization lives in the
		/// Deserialize override.
		/// </summary>
		protected TBrWSCCFunctionUnitPurview(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public string PurviewId
		{
			get
			{
				return m_strPurviewId;
			}
			// Trim runs on every assignment, so " A01 " is stored as "A01", and assigning null
			// throws NullReferenceException. The Folder, PurviewCode, PurviewName and Remark
			// setters follow the same rule.
			set
			{
				m_strPurviewId = value.Trim();
			}
		}

		public string Folder
		{
			get
			{
				return m_strFolder;
			}
			set
			{
				m_strFolder = value.Trim();
			}
		}

		public string PurviewCode
		{
			get
			{
				return m_strPurviewCode;
			}
			set
			{
				m_strPurviewCode = value.Trim();
			}
		}

		public string PurviewName
		{
			get
			{
				return m_strPurviewName;
			}
			set
			{
				m_strPurviewName = value.Trim();
			}
		}

		public CoBooleanType IsInvalId
		{
			get
			{
				return m_IsInvalId;
			}
			set
			{
				m_IsInvalId = value;
			}
		}

		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}

		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}

		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// The key strings must match those written in Serialize exactly. SerializationInfo throws
		/// SerializationException for a missing key, so data saved before a field existed will not
		/// load unless both methods change together.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strPurviewId = info.GetString("PurviewId");
			m_strFolder = info.GetString("Folder");
			m_strPurviewCode = info.GetString("PurviewCode");
			m_strPurviewName = info.GetString("PurviewName");
			// GetValue returns object, so the enum needs an explicit cast after lookup by type.
			m_IsInvalId = (CoBooleanType) info.GetValue("IsInvalId", typeof(CoBooleanType));
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strRemark = info.GetString("Remark");
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("PurviewId", m_strPurviewId, typeof(string));
			info.AddValue("Folder", m_strFolder, typeof(string));
			info.AddValue("PurviewCode", m_strPurviewCode, typeof(string));
			info.AddValue("PurviewName", m_strPurviewName, typeof(string));
			info.AddValue("IsInvalId", m_IsInvalId, typeof(CoBooleanType));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// The reader is consumed in order with one element per field and no names matched, so this
		/// sequence must mirror XmlSerialize exactly. Swapping two string fields on one side would
		/// silently load each into the other's field instead of failing.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A fresh XmlSerializer is built for each field even when the type repeats; only the
			// root type matters for reading the next element.
			System.Xml.Serialization.XmlSerializer serializer;
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strPurviewId = (string) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strFolder = (string) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strPurviewCode = (string) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strPurviewName = (string) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsInvalId = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string) serializer.Deserialize(reader);
		}

		/// <summary>
		/// Each call writes one root element for its type, so the output is a flat run of nine
		/// sibling elements that XmlDeserialize reads back in the same order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer;
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPurviewId);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFolder);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPurviewCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPurviewName);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsInvalId);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns an independent object, since the copy constructor copies only immutable strings
		/// and value types.
		/// </summary>
		public override object Clone()
		{
			return new TBrWSCCFunctionUnitPurview(this);
		}


		/// <summary>
		/// The key names match those used by Serialize, so the binary and JSON forms share one
		/// field vocabulary. LoadFromJsonElement must read the same keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "PurviewId", m_strPurviewId);
			JsonSetString(element, "Folder", m_strFolder);
			JsonSetString(element, "PurviewCode", m_strPurviewCode);
			JsonSetString(element, "PurviewName", m_strPurviewName);
			JsonSetBooleanType(element, "IsInvalId", m_IsInvalId);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Values go straight into the fields, so untrimmed strings in the element stay untrimmed,
		/// as with the other load paths.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strPurviewId = JsonGetString(element, "PurviewId");
			m_strFolder = JsonGetString(element, "Folder");
			m_strPurviewCode = JsonGetString(element, "PurviewCode");
			m_strPurviewName = JsonGetString(element, "PurviewName");
			m_IsInvalId = JsonGetBooleanType(element, "IsInvalId");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strRemark = JsonGetString(element, "Remark");
		}

	}
}
