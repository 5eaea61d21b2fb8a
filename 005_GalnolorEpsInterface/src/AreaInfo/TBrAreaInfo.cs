/*
 * Represents one area record with fifteen fields: codes, name, type, fail and delete flags,
 * creator and editor with their times and from/to times, and a remark. These fields move through
 * four channels: keyed binary serialization via SerializationInfo, order-based XML via
 * XmlSerializer, a keyed JSON Hashtable, and the copy constructor that Clone uses. Every channel
 * lists the fields in the same sequence. The keyed channels depend on matching names and the XML
 * pair depends on matching order. The string setters trim, but no load path goes through the
 * setters, so loaded values are kept exactly as stored.
 */
using System;

using System.Collections;

using System.Runtime.Serialization;

using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AreaInfo
{
	[Serializable]
	public class TBrAreaInfo : TBoDatum
	{
		/// <summary>
		/// Starts the strings as empty and the enum and flag fields as Unknown. The four From/To
		/// times are not assigned here, so they hold default(DateTime), which equals
		/// DateTime.MinValue just like MakeTime and EditTime.
		/// </summary>
		public TBrAreaInfo()
		{
			m_strAreaCode = String.Empty;
			m_strParentCode = String.Empty;
			m_strAreaName = String.Empty;
			m_AreaType = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copies all fifteen fields from reference through its getters. A null reference returns
		/// early, which leaves every field at its language default: strings are null and enums hold
		/// their zero value, instead of what the parameterless constructor sets. The implicit
		/// base() call takes nothing from reference, so only this class's fields are copied.
		/// </summary>
		public TBrAreaInfo(TBrAreaInfo reference)
		{
			if (reference == null) return;
			m_strAreaCode = reference.AreaCode;
			m_strParentCode = reference.ParentCode;
			m_strAreaName = reference.AreaName;
			m_AreaType = reference.AreaType;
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
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// Reads the same fifteen keys that Serialize writes, with the same body as Deserialize. A
		/// key renamed in one of these three places must be renamed in all of them, or the lookup
		/// of the missing entry throws a SerializationException.
		/// </summary>
		protected TBrAreaInfo(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_strAreaCode = info.GetString("AreaCode");
			m_strParentCode = info.GetString("ParentCode");
			m_strAreaName = info.GetString("AreaName");
			m_AreaType = (CoEnumerateInteger)info.GetValue("AreaType", typeof(CoEnumerateInteger));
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
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		public string AreaCode
		{
			get { return m_strAreaCode; }
			// Every string setter calls Trim, so a null value throws NullReferenceException, and "
			// A01 " is stored as "A01". Getters return the stored value unchanged.
			set { m_strAreaCode = value.Trim(); }
		}

		public string ParentCode
		{
			get { return m_strParentCode; }
			set { m_strParentCode = value.Trim(); }
		}

		public string AreaName
		{
			get { return m_strAreaName; }
			set { m_strAreaName = value.Trim(); }
		}

		/// <summary>
		/// Enum, flag and DateTime properties store the given value with no trimming or range
		/// check.
		/// </summary>
		public CoEnumerateInteger AreaType
		{
			get { return m_AreaType; }
			set { m_AreaType = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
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

		/// <summary>
		/// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime are stored, copied and serialized
		/// alongside MakeTime and EditTime. Nothing in this class compares them or relates them to
		/// each other.
		/// </summary>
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

		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		/// <summary>
		/// Mirrors Serialize key for key. Enum values are fetched through GetValue with an explicit
		/// type and then cast, while strings and dates use the typed getters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strAreaCode = info.GetString("AreaCode");
			m_strParentCode = info.GetString("ParentCode");
			m_strAreaName = info.GetString("AreaName");
			m_AreaType = (CoEnumerateInteger)info.GetValue("AreaType", typeof(CoEnumerateInteger));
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
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// Writes each field under its property name with its declared type. These keys are what
		/// the serialization constructor and Deserialize look up.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("AreaCode", m_strAreaCode, typeof(string));
			info.AddValue("ParentCode", m_strParentCode, typeof(string));
			info.AddValue("AreaName", m_strAreaName, typeof(string));
			info.AddValue("AreaType", m_AreaType, typeof(CoEnumerateInteger));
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
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}

		/// <summary>
		/// Reads fifteen consecutive elements in exactly the order XmlSerialize wrote them; no
		/// field name is matched. Reordering two string fields on one side only would silently swap
		/// their values. A shift that puts a different type in a slot makes that Deserialize call
		/// fail, because the element no longer matches the expected type.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xsstrAreaCode = new XmlSerializer(typeof(string));
			m_strAreaCode = (string)xsstrAreaCode.Deserialize(reader);
			XmlSerializer xsstrParentCode = new XmlSerializer(typeof(string));
			m_strParentCode = (string)xsstrParentCode.Deserialize(reader);
			XmlSerializer xsstrAreaName = new XmlSerializer(typeof(string));
			m_strAreaName = (string)xsstrAreaName.Deserialize(reader);
			XmlSerializer xsAreaType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_AreaType = (CoEnumerateInteger)xsAreaType.Deserialize(reader);
			XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xsIsFail.Deserialize(reader);
			XmlSerializer xsstrMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xsstrMakeMan.Deserialize(reader);
			XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xsMakeTime.Deserialize(reader);
			XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xsFromMakeTime.Deserialize(reader);
			XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xsToMakeTime.Deserialize(reader);
			XmlSerializer xsstrEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xsstrEditMan.Deserialize(reader);
			XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xsEditTime.Deserialize(reader);
			XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xsFromEditTime.Deserialize(reader);
			XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xsToEditTime.Deserialize(reader);
			XmlSerializer xsstrRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string)xsstrRemark.Deserialize(reader);
			XmlSerializer xsIsDelete = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)xsIsDelete.Deserialize(reader);
		}

		/// <summary>
		/// Writes the fields one after another as separate elements, each through a serializer
		/// built for its type. The sequence must stay identical to XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xsstrAreaCode = new XmlSerializer(typeof(string));
			xsstrAreaCode.Serialize(writer, m_strAreaCode);
			XmlSerializer xsstrParentCode = new XmlSerializer(typeof(string));
			xsstrParentCode.Serialize(writer, m_strParentCode);
			XmlSerializer xsstrAreaName = new XmlSerializer(typeof(string));
			xsstrAreaName.Serialize(writer, m_strAreaName);
			XmlSerializer xsAreaType = new XmlSerializer(typeof(CoEnumerateInteger));
			xsAreaType.Serialize(writer, m_AreaType);
			XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType));
			xsIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xsstrMakeMan = new XmlSerializer(typeof(string));
			xsstrMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime));
			xsMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime));
			xsFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime));
			xsToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xsstrEditMan = new XmlSerializer(typeof(string));
			xsstrEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime));
			xsEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime));
			xsFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime));
			xsToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xsstrRemark = new XmlSerializer(typeof(string));
			xsstrRemark.Serialize(writer, m_strRemark);
			XmlSerializer xsIsDelete = new XmlSerializer(typeof(CoBooleanType));
			xsIsDelete.Serialize(writer, m_IsDelete);
		}

		/// <summary>
		/// Clone goes through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// Clone yields a new TBrAreaInfo whose fifteen fields equal this one's. Any state kept
			// in TBoDatum is not carried over by this path.
			return new TBrAreaInfo(this);
		}

		/// <summary>
		/// Puts each field into the Hashtable under its property name, using a helper matched to
		/// the field's type. LoadFromJsonElement reads back these same keys, so a rename must be
		/// made in both methods.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element, "AreaCode", m_strAreaCode);
			this.JsonSetString(element, "ParentCode", m_strParentCode);
			this.JsonSetString(element, "AreaName", m_strAreaName);
			this.JsonSetEnumerateInteger(element, "AreaType", m_AreaType);
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);
			this.JsonSetString(element, "MakeMan", m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			this.JsonSetString(element, "EditMan", m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			this.JsonSetString(element, "Remark", m_strRemark);
			this.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		/// <summary>
		/// Assigns fields straight from the element without Trim. What happens for a missing or
		/// malformed key is decided by the JsonGet helpers, not here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strAreaCode = this.JsonGetString(element, "AreaCode");
			m_strParentCode = this.JsonGetString(element, "ParentCode");
			m_strAreaName = this.JsonGetString(element, "AreaName");
			m_AreaType = this.JsonGetEnumerateInteger(element, "AreaType");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");
			m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
		}

		/// <summary>
		/// Each field below appears in all eight copy, serialize and deserialize methods above.
		/// Adding a field means adding it to every one of them in the same position.
		/// </summary>
		private string m_strAreaCode;
		private string m_strParentCode;
		private string m_strAreaName;
		private CoEnumerateInteger m_AreaType;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
	}
}
