/*
 * Holds one sign record as a serializable TBoDatum: codes, people, a unit type, sign/make/edit
 * timestamps, each timestamp with a From/To pair, a fail flag and a remark. The same seventeen
 * fields travel through four routes: the copy constructor (which Clone uses), keyed binary
 * serialization in Serialize/Deserialize, positional XML in XmlSerialize/XmlDeserialize, and a
 * keyed Hashtable in SaveToJsonElement/LoadFromJsonElement. A new field must be added to every
 * route, using the same key name and, for XML, the same position. Only the string property setters
 * trim; every loading route assigns fields directly, so loaded strings keep their whitespace.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessSign
{
	#region 工时登记
	[Serializable]
	public class TBrWorkAccessSign : TBoDatum
	{
		#region 字段

		string m_strSignCode;
		string m_strSignMan;
		CoEnumerateInteger m_UnitType;
		string m_strUnitCode;
		DateTime m_SignTime;
		/// <summary>
		/// The From/To fields are not set in the default constructor, but default(DateTime) is
		/// DateTime.MinValue, so they start the same as SignTime, MakeTime and EditTime.
		/// </summary>
		DateTime m_FromSignTime;
		DateTime m_ToSignTime;
		CoBooleanType m_IsFail;
		string m_strMakeMan;
		DateTime m_MakeTime;
		DateTime m_FromMakeTime;
		DateTime m_ToMakeTime;
		string m_strEditMan;
		DateTime m_EditTime;
		DateTime m_FromEditTime;
		DateTime m_ToEditTime;
		string m_strRemark;

		#endregion

		/// <summary>
		/// Gives every string a non-null empty value and both enumerated fields Unknown, so a fresh
		/// record can go straight through any save route without null strings.
		/// </summary>
		public TBrWorkAccessSign()
		{
			m_strSignCode = string.Empty;
			m_strSignMan = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = string.Empty;
			m_SignTime = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies field by field through the getters, so values are copied as stored and are not
		/// trimmed again. With a null reference it returns at once: the strings stay null and the
		/// two enumerated fields keep their zero value, unlike the default constructor. There is no
		/// base(...) call, so the TBoDatum part is built by its parameterless constructor and
		/// nothing from reference's base state is copied here.
		/// </summary>
		public TBrWorkAccessSign(TBrWorkAccessSign reference)
		{
			if (reference == null)
				return;

			m_strSignCode = reference.SignCode;
			m_strSignMan = reference.SignMan;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_SignTime = reference.SignTime;
			m_FromSignTime = reference.FromSignTime;
			m_ToSignTime = reference.ToSignTime;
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
		/// Takes part in runtime deserialization. It only passes info and context to the TBoDatum
		/// constructor and assigns none of this class's fields itself.
		/// </summary>
		protected TBrWorkAccessSign(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			
		}

		public string SignCode
		{
			get{ return m_strSignCode;}
			// Trim runs on the incoming value, so a null value throws NullReferenceException; for
			// example "  A01 " is stored as "A01".
			set{ m_strSignCode = value.Trim();}
		}

		public string SignMan
		{
			get{ return m_strSignMan;}
			set{ m_strSignMan = value.Trim();}
		}

		public CoEnumerateInteger UnitType
		{
			get{ return m_UnitType;}
			set{ m_UnitType = value;}
		}

		public string UnitCode
		{
			get{ return m_strUnitCode;}
			set{ m_strUnitCode = value.Trim();}
		}

		public DateTime SignTime
		{
			get{ return m_SignTime;}
			set{ m_SignTime = value;}
		}

		/// <summary>
		/// FromSignTime and ToSignTime are stored and carried through every route on their own;
		/// nothing in this class compares them with each other or with SignTime.
		/// </summary>
		public DateTime FromSignTime
		{
			get { return m_FromSignTime; }
			set { m_FromSignTime = value; }
		}

		public DateTime ToSignTime
		{
			get { return m_ToSignTime; }
			set { m_ToSignTime = value; }
		}

		/// <summary>
		/// IsFail uses CoBooleanType rather than bool, so Unknown, the default-constructor value,
		/// can be told apart from a set value.
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail;}
			set{ m_IsFail = value;}
		}

		public string MakeMan
		{
			get{ return m_strMakeMan;}
			set{ m_strMakeMan = value.Trim();}
		}

		public DateTime MakeTime
		{
			get{ return m_MakeTime;}
			set{ m_MakeTime = value;}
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
			get{ return m_strEditMan;}
			set{ m_strEditMan = value.Trim();}
		}

		public DateTime EditTime
		{
			get{ return m_EditTime;}
			set{ m_EditTime = value;}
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
			get{ return m_strRemark;}
			set{ m_strRemark = value.Trim();}
		}

		#region Serialize

		/// <summary>
		/// Reads each field by the key name that Serialize writes, so the keys in the two methods
		/// must match exactly. SerializationInfo throws SerializationException when a key is
		/// missing, so data written before a field was added fails to load here rather than falling
		/// back to a default.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strSignCode = info.GetString("SignCode");
			m_strSignMan = info.GetString("SignMan");
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_SignTime = info.GetDateTime("SignTime");
			m_FromSignTime = info.GetDateTime("FromSignTime");
			m_ToSignTime = info.GetDateTime("ToSignTime");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// Writes each field under its property name with an explicit declared type. These names
		/// are the contract with Deserialize, and key order does not matter on this route.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("SignCode", m_strSignCode, typeof(string));
			info.AddValue("SignMan", m_strSignMan, typeof(string));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("SignTime", m_SignTime, typeof(DateTime));
			info.AddValue("FromSignTime", m_FromSignTime, typeof(DateTime));
			info.AddValue("ToSignTime", m_ToSignTime, typeof(DateTime));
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
		/// Reads values by position, not by name. Each XmlSerializer consumes the next element at
		/// the reader's current position, so the type and order here must mirror XmlSerialize step
		/// for step. Swapping two string fields would load without error but put each value in the
		/// other field. A type mismatch, such as reading a DateTime where a string was written,
		/// fails inside Deserialize.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strSignCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSignMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_SignTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromSignTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToSignTime = (DateTime)serializer.Deserialize(reader);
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
		/// Writes seventeen consecutive elements, one per field, in a fixed order that
		/// XmlDeserialize relies on. A new field has to be inserted at the same position in both
		/// methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSignCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSignMan);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SignTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSignTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSignTime);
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
		/// Returns a new TBrWorkAccessSign built by the copy constructor, typed as object. Only the
		/// fields declared in this class are carried over.
		/// </summary>
		public override object Clone()
		{
			return new TBrWorkAccessSign(this);
		}

		#endregion

		#region 保存、加载

		/// <summary>
		/// Fills the Hashtable through the base class's typed JsonSet helpers, using the same key
		/// names as binary serialization, so a field keeps one name across every route.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "SignCode", m_strSignCode);
			JsonSetString(element, "SignMan", m_strSignMan);
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetDateTime(element, "SignTime", m_SignTime);
			JsonSetDateTime(element, "FromSignTime", m_FromSignTime);
			JsonSetDateTime(element, "ToSignTime", m_ToSignTime);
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
		/// Reads back each key written by SaveToJsonElement through the matching typed JsonGet
		/// helper. What a missing key yields depends on those helpers, and this method adds no
		/// defaults of its own.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSignCode = JsonGetString(element, "SignCode");
			m_strSignMan = JsonGetString(element, "SignMan");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_SignTime = JsonGetDateTime(element, "SignTime");
			m_FromSignTime = JsonGetDateTime(element, "FromSignTime");
			m_ToSignTime = JsonGetDateTime(element, "ToSignTime");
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
	#endregion
}
