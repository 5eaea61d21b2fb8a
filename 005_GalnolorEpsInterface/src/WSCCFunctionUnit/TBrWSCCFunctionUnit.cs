/*
 * Holds one record of eleven values: six identifying strings, a CoBooleanType flag, three DateTime
 * values and a remark, on a TBoDatum base. Public setters trim strings on the way in, and the copy
 * constructor behind Clone duplicates every field. The same fields travel through three
 * persistence paths: named SerializationInfo entries, a positional sequence of XML elements, and a
 * JSON Hashtable filled through base helpers. When a field is added or renamed, every path, the
 * copy constructor and the default constructor need a matching change, because each lists the
 * fields by hand.
 */
namespace Galnolor.EpsInterface.WSCCFunctionUnit {

	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	[System.Serializable]
	public class TBrWSCCFunctionUnit : TBoDatum {
		private string m_strUnitId;
		private string m_strFolder;
		private string m_strUnitCode;
		private string m_strUnitName;
		private string m_strPurviewId;
		private string m_strUnitUrl;
		private CoBooleanType m_IsInvalId;
		private System.DateTime m_MakeTime;
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strRemark;
		
		/// <summary>
		/// Starts strings as empty rather than null, so the getters and the serializers see a
		/// value. FromMakeTime and ToMakeTime are not assigned, but a DateTime field defaults to
		/// the same value as DateTime.MinValue, so all three times start equal.
		/// </summary>
		public TBrWSCCFunctionUnit() {
			m_strUnitId = string.Empty;
			m_strFolder = string.Empty;
			m_strUnitCode = string.Empty;
			m_strUnitName = string.Empty;
			m_strPurviewId = string.Empty;
			m_strUnitUrl = string.Empty;
			m_IsInvalId = CoBooleanType.Unknown;
			m_MakeTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies fields directly instead of through the setters, so values are not trimmed again.
		/// With a null reference the constructor returns at once. Every string then stays null, not
		/// empty, and the enum keeps its zero default, not necessarily Unknown.
		/// </summary>
		public TBrWSCCFunctionUnit(TBrWSCCFunctionUnit reference) {
			if (reference == null) return;
			m_strUnitId = reference.UnitId;
			m_strFolder = reference.Folder;
			m_strUnitCode = reference.UnitCode;
			m_strUnitName = reference.UnitName;
			m_strPurviewId = reference.PurviewId;
			m_strUnitUrl = reference.UnitUrl;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Sets no fields itself and only passes info and context to the TBoDatum constructor.
		/// </summary>
		protected TBrWSCCFunctionUnit(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		
		public string UnitId {
			// Trim runs on every assignment, so "  U01 " is stored as "U01". A null value throws
			// NullReferenceException here, so callers must pass a string. Paths that write the
			// field directly skip this trimming.
			set { m_strUnitId = value.Trim(); }
			get { return m_strUnitId; }
		}

		public string Folder {
			set { m_strFolder = value.Trim(); }
			get { return m_strFolder; }
		}

		public string UnitCode {
			set { m_strUnitCode = value.Trim(); }
			get { return m_strUnitCode; }
		}

		public string UnitName {
			set { m_strUnitName = value.Trim(); }
			get { return m_strUnitName; }
		}

		public string PurviewId {
			set { m_strPurviewId = value.Trim(); }
			get { return m_strPurviewId; }
		}

		public string UnitUrl {
			set { m_strUnitUrl = value.Trim(); }
			get { return m_strUnitUrl; }
		}

		/// <summary>
		/// Unlike the string properties, this flag and the three dates are stored exactly as given.
		/// </summary>
		public CoBooleanType IsInvalId {
			set { m_IsInvalId = value; }
			get { return m_IsInvalId; }
		}

		public System.DateTime MakeTime {
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		public System.DateTime FromMakeTime {
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public System.DateTime ToMakeTime {
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		public string Remark {
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}

		/// <summary>
		/// Reads each entry by the same key that Serialize writes, so the order of lines does not
		/// matter, but the names must match exactly. A key absent from info makes SerializationInfo
		/// throw, so data written before a field existed will not load.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			m_strUnitId = info.GetString("UnitId");
			m_strFolder = info.GetString("Folder");
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strPurviewId = info.GetString("PurviewId");
			m_strUnitUrl = info.GetString("UnitUrl");
			m_IsInvalId = (CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Passes the declared type with each value, so a null string is still recorded under its
		/// key.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("UnitId", m_strUnitId, typeof(string));
			info.AddValue("Folder", m_strFolder, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("UnitName", m_strUnitName, typeof(string));
			info.AddValue("PurviewId", m_strPurviewId, typeof(string));
			info.AddValue("UnitUrl", m_strUnitUrl, typeof(string));
			info.AddValue("IsInvalId", m_IsInvalId, typeof(CoBooleanType));
			info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads values by position, not by name. Each call consumes the next element from the
		/// reader, so the sequence must match XmlSerialize line for line. Swapping two string lines
		/// would put Folder's text into UnitId without any error. A new field has to go in at the
		/// same position in both methods.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader) {
			XmlSerializer seri;
			// A separate XmlSerializer is built for each value. Only the type argument decides how
			// the next element is parsed.
			seri = new XmlSerializer(typeof(string));
			m_strUnitId = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strFolder = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strUnitName = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strPurviewId = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strUnitUrl = (string)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(CoBooleanType));
			m_IsInvalId = (CoBooleanType)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime)seri.Deserialize(reader);
			seri = new XmlSerializer(typeof(string));
			m_strRemark = (string)seri.Deserialize(reader);
		}

		/// <summary>
		/// Writes eleven consecutive elements with no wrapper or field names. XmlDeserialize relies
		/// on exactly this order to tell the values apart.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer) {
			XmlSerializer seri;
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strUnitId);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strFolder);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strUnitCode);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strUnitName);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strPurviewId);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strUnitUrl);
			seri = new XmlSerializer(typeof(CoBooleanType));
			seri.Serialize(writer, m_IsInvalId);
			seri = new XmlSerializer(typeof(System.DateTime));
			seri.Serialize(writer, m_MakeTime);
			seri = new XmlSerializer(typeof(System.DateTime));
			seri.Serialize(writer, m_FromMakeTime);
			seri = new XmlSerializer(typeof(System.DateTime));
			seri.Serialize(writer, m_ToMakeTime);
			seri = new XmlSerializer(typeof(string));
			seri.Serialize(writer, m_strRemark);
		}
		
		/// <summary>
		/// Delegates to the copy constructor, so the clone gets every field, including FromMakeTime
		/// and ToMakeTime. Because strings are immutable, changing the copy's fields never affects
		/// the original.
		/// </summary>
		public override object Clone() {
			return new TBrWSCCFunctionUnit(this);
		}

		/// <summary>
		/// Stores each field under its property name through base helpers, using one helper per
		/// value kind for strings, the flag and dates.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element) {
			base.JsonSetString(element, "UnitId", this.m_strUnitId);
			base.JsonSetString(element, "Folder", this.m_strFolder);
			base.JsonSetString(element, "UnitCode", this.m_strUnitCode);
			base.JsonSetString(element, "UnitName", this.m_strUnitName);
			base.JsonSetString(element, "PurviewId", this.m_strPurviewId);
			base.JsonSetString(element, "UnitUrl", this.m_strUnitUrl);
			base.JsonSetBooleanType(element, "IsInvalId", this.m_IsInvalId);
			base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			base.JsonSetString(element, "Remark", this.m_strRemark);
		}

		/// <summary>
		/// Reads back the keys written by SaveToJsonElement and assigns them without trimming. Key
		/// spellings must stay identical in both methods.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element) {
			this.m_strUnitId = base.JsonGetString(element, "UnitId");
			this.m_strFolder = base.JsonGetString(element, "Folder");
			this.m_strUnitCode = base.JsonGetString(element, "UnitCode");
			this.m_strUnitName = base.JsonGetString(element, "UnitName");
			this.m_strPurviewId = base.JsonGetString(element, "PurviewId");
			this.m_strUnitUrl = base.JsonGetString(element, "UnitUrl");
			this.m_IsInvalId = base.JsonGetBooleanType(element, "IsInvalId");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strRemark = base.JsonGetString(element, "Remark");
		}
	}
}
