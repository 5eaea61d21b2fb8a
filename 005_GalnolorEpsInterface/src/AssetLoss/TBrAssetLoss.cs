/*
 * Carries a flat record of 21 fields (codes, reason, costs, dates, two CoBooleanType flags, maker
 * and editor names and times) and moves it through four paths: a copy constructor that Clone
 * reuses, binary serialization through SerializationInfo, positional XML through XmlSerializer,
 * and a Hashtable used for JSON. Every path walks the same field list. The XML pair also depends
 * on that list being walked in one fixed order on both sides. A field added to the class has to be
 * added to each path, or that path silently drops it.
 */
namespace Galnolor.EpsInterface.AssetLoss {
	using System;
	using System.Collections;
	using System.Data;
    using System.Xml;
    using System.Text;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

	[Serializable]
	public class TBrAssetLoss : TBoDatum {
		/// <summary>
		/// Cost, loss date, make time and edit time each have a single field plus a From and a To
		/// field, and all three travel together through every copy and serialization path.
		/// </summary>
		private string m_strLossCode;
		private string m_strCardCode;
		private string m_strLossReason;
		private decimal m_decLossCost;
		private decimal m_decFromLossCost;
		private decimal m_decToLossCost;
		private DateTime m_LossDate;
		private DateTime m_FromLossDate;
		private DateTime m_ToLossDate;
		private CoBooleanType m_LossState;
		private string m_strHandler;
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

		/// <summary>
		/// Gives strings an empty start and the single loss, make and edit dates DateTime.MinValue.
		/// The From/To date fields are not assigned here, but a DateTime field defaults to
		/// DateTime.MinValue anyway, so new TBrAssetLoss().FromMakeTime == DateTime.MinValue.
		/// </summary>
		public TBrAssetLoss()
				{
			m_strLossCode = string.Empty;
			m_strCardCode = string.Empty;
			m_strLossReason = string.Empty;
			// The three costs start at decimal.MinValue rather than 0, so a cost never set can be
			// told apart from a cost deliberately set to 0.
			m_decLossCost = decimal.MinValue;
			m_decFromLossCost = decimal.MinValue;
			m_decToLossCost = decimal.MinValue;
			m_LossDate = DateTime.MinValue;
			// CoBooleanType.Unknown marks the state flag as not set. It is separate from both true
			// and false.
			m_LossState = CoBooleanType.Unknown;
			m_strHandler = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all 21 fields through the public getters, which return fields as stored, so
		/// nothing is trimmed on copy. Strings are immutable and the rest are value types, so the
		/// copy shares nothing changeable with the source. The base TBoDatum part comes from its
		/// parameterless constructor, not from the reference.
		/// </summary>
		public TBrAssetLoss(TBrAssetLoss reference){			
			// With a null reference the constructor returns before any assignment and never runs
			// the defaults of the parameterless constructor: strings stay null and costs are 0,
			// not empty and decimal.MinValue.
			if(reference == null)
				return;

			m_strLossCode = reference.LossCode;
			m_strCardCode = reference.CardCode;
			m_strLossReason = reference.LossReason;
			m_decLossCost = reference.LossCost;
			m_decFromLossCost = reference.FromLossCost;
			m_decToLossCost = reference.ToLossCost;
			m_LossDate = reference.LossDate;
			m_FromLossDate = reference.FromLossDate;
			m_ToLossDate = reference.ToLossDate;
			m_LossState = reference.LossState;
			m_strHandler = reference.Handler;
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
		/// Restores the fields from the same 21 keys that Serialize writes, after the base
		/// constructor restores TBoDatum's state. SerializationInfo throws if a key is absent, so a
		/// stream missing any one of these keys fails to load. Values are stored as read, without
		/// the Trim the setters apply.
		/// </summary>
		protected TBrAssetLoss(SerializationInfo info, StreamingContext context) : base(info, context) {
			this.m_strLossCode = info.GetString("LossCode");
			this.m_strCardCode = info.GetString("CardCode");
			this.m_strLossReason = info.GetString("LossReason");
			this.m_decLossCost = info.GetDecimal("LossCost");
			this.m_decFromLossCost = info.GetDecimal("FromLossCost");
			this.m_decToLossCost = info.GetDecimal("ToLossCost");
			this.m_LossDate = info.GetDateTime("LossDate");
			this.m_FromLossDate = info.GetDateTime("FromLossDate");
			this.m_ToLossDate = info.GetDateTime("ToLossDate");
			// LossState and IsFail are read with GetValue and a cast because SerializationInfo has
			// no typed getter for CoBooleanType.
			this.m_LossState = (CoBooleanType)info.GetValue("LossState", typeof(CoBooleanType));
			this.m_strHandler = info.GetString("Handler");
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
		
		public String LossCode {
			get {return m_strLossCode;}
			// Text setters strip surrounding whitespace, e.g. "  A01 " is stored as "A01". A null
			// value throws on the Trim call, so callers must pass empty text rather than null.
			set {m_strLossCode = value.Trim();}
		}
		public String CardCode {
			get {return m_strCardCode;}
			set {m_strCardCode = value.Trim();}
		}
		public String LossReason {
			get {return m_strLossReason;}
			set {m_strLossReason = value.Trim();}
		}
		public decimal LossCost {
			get {return m_decLossCost;}
			set {m_decLossCost = value;}
		}
		public decimal FromLossCost {
			get {return m_decFromLossCost;}
			set {m_decFromLossCost = value;}
		}
		public decimal ToLossCost {
			get {return m_decToLossCost;}
			set {m_decToLossCost = value;}
		}
		public DateTime LossDate {
			get {return m_LossDate;}
			set {m_LossDate = value;}
		}
		public DateTime FromLossDate {
			get {return m_FromLossDate;}
			set {m_FromLossDate = value;}
		}
		public DateTime ToLossDate {
			get {return m_ToLossDate;}
			set {m_ToLossDate = value;}
		}
		public CoBooleanType LossState {
			get {return m_LossState;}
			set {m_LossState = value;}
		}
		public String Handler {
			get {return m_strHandler;}
			set {m_strHandler = value.Trim();}
		}
		public CoBooleanType IsFail {
			get {return m_IsFail;}
			set {m_IsFail = value;}
		}
		public String MakeMan {
			get {return m_strMakeMan;}
			set {m_strMakeMan = value.Trim();}
		}
		public DateTime MakeTime {
			get {return m_MakeTime;}
			set {m_MakeTime = value;}
		}
		public DateTime FromMakeTime {
			get {return m_FromMakeTime;}
			set {m_FromMakeTime = value;}
		}
		public DateTime ToMakeTime {
			get {return m_ToMakeTime;}
			set {m_ToMakeTime = value;}
		}
		public String EditMan {
			get {return m_strEditMan;}
			set {m_strEditMan = value.Trim();}
		}
		public DateTime EditTime {
			get {return m_EditTime;}
			set {m_EditTime = value;}
		}
		public DateTime FromEditTime {
			get {return m_FromEditTime;}
			set {m_FromEditTime = value;}
		}
		public DateTime ToEditTime {
			get {return m_ToEditTime;}
			set {m_ToEditTime = value;}
		}
		public String Remark {
			get {return m_strRemark;}
			set {m_strRemark = value.Trim();}
		}

		/// <summary>
		/// Repeats the serialization constructor's reads key for key. The two must stay identical
		/// to each other and to Serialize, or the two load routes give different objects.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			this.m_strLossCode = info.GetString("LossCode");
			this.m_strCardCode = info.GetString("CardCode");
			this.m_strLossReason = info.GetString("LossReason");
			this.m_decLossCost = info.GetDecimal("LossCost");
			this.m_decFromLossCost = info.GetDecimal("FromLossCost");
			this.m_decToLossCost = info.GetDecimal("ToLossCost");
			this.m_LossDate = info.GetDateTime("LossDate");
			this.m_FromLossDate = info.GetDateTime("FromLossDate");
			this.m_ToLossDate = info.GetDateTime("ToLossDate");
			this.m_LossState = (CoBooleanType)info.GetValue("LossState", typeof(CoBooleanType));
			this.m_strHandler = info.GetString("Handler");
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

		/// <summary>
		/// Writes each field under its property name with its declared type. The key strings are
		/// the contract shared with the constructor and Deserialize; order does not matter here
		/// because SerializationInfo looks values up by name.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("LossCode", m_strLossCode, typeof(String));
			info.AddValue("CardCode", m_strCardCode, typeof(String));
			info.AddValue("LossReason", m_strLossReason, typeof(String));
			info.AddValue("LossCost", m_decLossCost, typeof(decimal));
			info.AddValue("FromLossCost", m_decFromLossCost, typeof(decimal));
			info.AddValue("ToLossCost", m_decToLossCost, typeof(decimal));
			info.AddValue("LossDate", m_LossDate, typeof(DateTime));
			info.AddValue("FromLossDate", m_FromLossDate, typeof(DateTime));
			info.AddValue("ToLossDate", m_ToLossDate, typeof(DateTime));
			info.AddValue("LossState", m_LossState, typeof(CoBooleanType));
			info.AddValue("Handler", m_strHandler, typeof(String));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// Reads the fields back by position. XmlSerializer names the element for a plain type
		/// after the type (string, decimal, dateTime), not after the field, so three strings in a
		/// row look alike and only their order tells LossCode from CardCode from LossReason. The
		/// sequence of types and fields must match XmlSerialize exactly.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader) {
			// A new serializer is made for each value even when the type repeats; each Deserialize
			// call consumes one element from the reader, leaving it at the next one.
			XmlSerializer _xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strLossCode = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strCardCode = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strLossReason = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decLossCost = (decimal) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decFromLossCost = (decimal) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			this.m_decToLossCost = (decimal) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_LossDate = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromLossDate = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToLossDate = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_LossState = (CoBooleanType) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strHandler = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strMakeMan = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strEditMan = (String) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime) _xmlSerializer.Deserialize(reader);
			_xmlSerializer = new XmlSerializer(typeof(String));
			this.m_strRemark = (String) _xmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Emits 21 sibling elements, one per field in declaration order. Nothing names the fields,
		/// so inserting or moving a line here without the same change in XmlDeserialize shifts
		/// later values into the wrong fields or fails on a type mismatch.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer) {
			XmlSerializer _xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strLossCode);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strCardCode);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strLossReason);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			_xmlSerializer.Serialize(writer, m_decLossCost);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			_xmlSerializer.Serialize(writer, m_decFromLossCost);
			_xmlSerializer = new XmlSerializer(typeof(decimal));
			_xmlSerializer.Serialize(writer, m_decToLossCost);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_LossDate);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_FromLossDate);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_ToLossDate);
			_xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			_xmlSerializer.Serialize(writer, m_LossState);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strHandler);
			_xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			_xmlSerializer.Serialize(writer, m_IsFail);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strMakeMan);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_MakeTime);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_FromMakeTime);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_ToMakeTime);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strEditMan);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_EditTime);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_FromEditTime);
			_xmlSerializer = new XmlSerializer(typeof(DateTime));
			_xmlSerializer.Serialize(writer, m_ToEditTime);
			_xmlSerializer = new XmlSerializer(typeof(String));
			_xmlSerializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Clone uses the copy constructor.
		/// </summary>
		public override object Clone() {
			return new TBrAssetLoss(this);			
		}

		/// <summary>
		/// Puts each field into the Hashtable under the same key names used by binary
		/// serialization. The helper is chosen by the field's type so that LoadFromJsonElement can
		/// read it back with the matching getter.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element) {
			base.JsonSetString(element, "LossCode", this.m_strLossCode);
			base.JsonSetString(element, "CardCode", this.m_strCardCode);
			base.JsonSetString(element, "LossReason", this.m_strLossReason);
			base.JsonSetDecimal(element, "LossCost", this.m_decLossCost);
			base.JsonSetDecimal(element, "FromLossCost", this.m_decFromLossCost);
			base.JsonSetDecimal(element, "ToLossCost", this.m_decToLossCost);
			base.JsonSetDateTime(element, "LossDate", this.m_LossDate);
			base.JsonSetDateTime(element, "FromLossDate", this.m_FromLossDate);
			base.JsonSetDateTime(element, "ToLossDate", this.m_ToLossDate);
			base.JsonSetBooleanType(element, "LossState", this.m_LossState);
			base.JsonSetString(element, "Handler", this.m_strHandler);
			base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			base.JsonSetString(element, "EditMan", this.m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			base.JsonSetString(element, "Remark", this.m_strRemark);
		}

		/// <summary>
		/// Mirrors SaveToJsonElement: each key must be read with the getter for the type it was
		/// written with, e.g. LossState with JsonGetBooleanType. Fields are assigned directly, so
		/// string values skip the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element) {
			this.m_strLossCode = base.JsonGetString(element, "LossCode");
			this.m_strCardCode = base.JsonGetString(element, "CardCode");
			this.m_strLossReason = base.JsonGetString(element, "LossReason");
			this.m_decLossCost = base.JsonGetDecimal(element, "LossCost");
			this.m_decFromLossCost = base.JsonGetDecimal(element, "FromLossCost");
			this.m_decToLossCost = base.JsonGetDecimal(element, "ToLossCost");
			this.m_LossDate = base.JsonGetDateTime(element, "LossDate");
			this.m_FromLossDate = base.JsonGetDateTime(element, "FromLossDate");
			this.m_ToLossDate = base.JsonGetDateTime(element, "ToLossDate");
			this.m_LossState = base.JsonGetBooleanType(element, "LossState");
			this.m_strHandler = base.JsonGetString(element, "Handler");
			this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = base.JsonGetString(element, "EditMan");
			this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = base.JsonGetString(element, "Remark");
		}
	}
}
