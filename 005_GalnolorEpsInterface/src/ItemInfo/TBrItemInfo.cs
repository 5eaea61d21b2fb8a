/*
 * Holds a record of seven string fields, six DateTime fields and one CoBooleanType flag, and can
 * copy it or store it in three forms: binary SerializationInfo, XML, and a Hashtable used as a
 * JSON element. Each form has a save override and a load override that handle the same fields in
 * the same order. A field that is added or removed must therefore change in all six of them, in
 * the default and copy constructors, and in the properties. Text set through the properties is
 * trimmed, but every load path writes the fields directly and keeps whitespace as stored.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ItemInfo
{ 
	/// <summary>
	/// Derives from TBoDatum and overrides its binary, XML, JSON and Clone hooks; all state sits in
	/// the private fields below.
	/// </summary>
	[Serializable]
	public class TBrItemInfo : TBoDatum
	{
		private string m_strInfoCode;
		private string m_strItemCode;
		private string m_strInfoNumber;
		private string m_strInfoName;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From and To fields get no value in the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same start value as MakeTime and
		/// EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;

		/// <summary>
		/// Strings start as empty rather than null, so string members can be called on the fields
		/// of a fresh object; the flag starts at Unknown.
		/// </summary>
		public TBrItemInfo()
		{
			m_strInfoCode = string.Empty;
			m_strItemCode = string.Empty;
			m_strInfoNumber = string.Empty;
			m_strInfoName = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copies field by field and is used by Clone; strings are immutable, so sharing their
		/// references leaves the copy unaffected by later changes to the source.
		/// </summary>
		public TBrItemInfo(TBrItemInfo reference)
		{
			// With a null reference no assignment runs, so the strings stay null rather than
			// empty, unlike the parameterless constructor, and IsDelete holds the enum's zero
			// value.
			if (reference == null) return;
			// Reads through the getters, so values are copied exactly as stored, with no second
			// trim.
			m_strInfoCode = reference.InfoCode;
			m_strItemCode = reference.ItemCode;
			m_strInfoNumber = reference.InfoNumber;
			m_strInfoName = reference.InfoName;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// Only passes info and context to the base constructor; no field is assigned here.
		/// </summary>
		protected TBrItemInfo(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// Each string setter trims the new value, so " A01 " is stored as "A01"; a null value
		/// throws NullReferenceException from Trim, so a field must be cleared with string.Empty.
		/// </summary>
		public string InfoCode { get => m_strInfoCode; set => m_strInfoCode = value.Trim(); }

		public string ItemCode { get => m_strItemCode; set => m_strItemCode = value.Trim(); }

		public string InfoNumber { get => m_strInfoNumber; set => m_strInfoNumber = value.Trim(); }

		public string InfoName { get => m_strInfoName; set => m_strInfoName = value.Trim(); }

		public string MakeMan { get => m_strMakeMan; set => m_strMakeMan = value.Trim(); }

		/// <summary>
		/// DateTime setters store the value unchanged, with no range check and no check that a From
		/// value lies before its To value.
		/// </summary>
		public DateTime MakeTime { get => m_MakeTime; set => m_MakeTime = value; }

		public DateTime FromMakeTime { get => m_FromMakeTime; set => m_FromMakeTime = value; }

		public DateTime ToMakeTime { get => m_ToMakeTime; set => m_ToMakeTime = value; }

		public string EditMan { get => m_strEditMan; set => m_strEditMan = value.Trim(); }

		public DateTime EditTime { get => m_EditTime; set => m_EditTime = value; }

		public DateTime FromEditTime { get => m_FromEditTime; set => m_FromEditTime = value; }

		public DateTime ToEditTime { get => m_ToEditTime; set => m_ToEditTime = value; }

		public string Remark { get => m_strRemark; set => m_strRemark = value.Trim(); }

		public CoBooleanType IsDelete { get => m_IsDelete; set => m_IsDelete = value; }

		/// <summary>
		/// Looks up each value by the key Serialize writes; SerializationInfo throws
		/// SerializationException when a key is missing, so renaming a key on one side only breaks
		/// loading.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values go straight into the fields and bypass the trimming setters.
			m_strInfoCode = info.GetString("InfoCode");
			m_strItemCode = info.GetString("ItemCode");
			m_strInfoNumber = info.GetString("InfoNumber");
			m_strInfoName = info.GetString("InfoName");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			// The enum is read with GetValue and a cast, because SerializationInfo has no typed
			// getter for it.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// Writes one named entry per field; these key strings must match Deserialize and any data
		/// already stored.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("InfoCode", m_strInfoCode);
			info.AddValue("ItemCode", m_strItemCode);
			info.AddValue("InfoNumber", m_strInfoNumber);
			info.AddValue("InfoName", m_strInfoName);
			info.AddValue("MakeMan", m_strMakeMan);
			info.AddValue("MakeTime", m_MakeTime);
			info.AddValue("FromMakeTime", m_FromMakeTime);
			info.AddValue("ToMakeTime", m_ToMakeTime);
			info.AddValue("EditMan", m_strEditMan);
			info.AddValue("EditTime", m_EditTime);
			info.AddValue("FromEditTime", m_FromEditTime);
			info.AddValue("ToEditTime", m_ToEditTime);
			info.AddValue("Remark", m_strRemark);
			info.AddValue("IsDelete", m_IsDelete);
		}

		/// <summary>
		/// The XML form carries no field names. Each value is a separate element written by an
		/// XmlSerializer for its type, so fields are matched only by position, and this read order
		/// must stay identical to the write order in XmlSerialize. Swapping two string fields would
		/// load their values into each other's fields without error, while expecting a string where
		/// a DateTime element comes makes the serializer throw.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			var xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strInfoCode = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strItemCode = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strInfoNumber = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strInfoName = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmldes.Deserialize(reader);
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)xmldes.Deserialize(reader);
			// The flag is read last, matching its last place in the write sequence.
			xmldes = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)xmldes.Deserialize(reader);
		}

		/// <summary>
		/// Writes the fourteen values one after another in fixed order, each as its own typed
		/// element, with no element naming the field.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			var xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strInfoCode);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strItemCode);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strInfoNumber);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strInfoName);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strMakeMan);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_MakeTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromMakeTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToMakeTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strEditMan);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_EditTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromEditTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToEditTime);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strRemark);
			xmlser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer, m_IsDelete);
		}

		/// <summary>
		/// Goes through the copy constructor, so a new field that is not copied there will be
		/// missing from every clone.
		/// </summary>
		public override object Clone() => new TBrItemInfo(this);

		/// <summary>
		/// Stores each field under the same key the binary form uses, through the base JsonSet
		/// helper that matches the value's type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "InfoCode", m_strInfoCode);
			JsonSetString(element, "ItemCode", m_strItemCode);
			JsonSetString(element, "InfoNumber", m_strInfoNumber);
			JsonSetString(element, "InfoName", m_strInfoName);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// IsDelete goes through the CoBooleanType helper rather than the string or date
			// helpers.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		/// <summary>
		/// Reads back the same keys SaveToJsonElement writes; as in the other loaders, strings are
		/// assigned without trimming.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strInfoCode = JsonGetString(element, "InfoCode");
			m_strItemCode = JsonGetString(element, "ItemCode");
			m_strInfoNumber = JsonGetString(element, "InfoNumber");
			m_strInfoName = JsonGetString(element, "InfoName");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
	}
}
