/*
 * Holds one record of list, apply and resource codes, maker and editor names with their
 * timestamps, and a remark, as a TBoDatum that can be cloned and carried through binary
 * serialization, XML and JSON. Each of the two timestamps has a From and a To companion that is
 * stored and carried with it. String setters trim their input, but the copy constructor and every
 * load path write the fields directly. The same twelve fields appear in each persistence pair and
 * in the copy constructor, so a field added or renamed in one must be matched in all of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaAssetApplyList {
	[Serializable]
	public class TBrMediaAssetApplyList : TBoDatum {
		/// <summary>
		/// Sets every string to String.Empty and each main timestamp to DateTime.MinValue, so a
		/// fresh instance has no null strings. The four From/To fields are left at
		/// default(DateTime), which is the same value as DateTime.MinValue.
		/// </summary>
		public TBrMediaAssetApplyList() {
			m_strListCode = String.Empty;
			m_strApplyCode = String.Empty;
			m_strResourceCode = String.Empty;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Used by Clone. Copies all twelve fields through the getters, which return stored values
		/// unchanged, so nothing is trimmed again. This constructor does not chain to the default
		/// one. A null reference therefore returns at once and leaves the strings null rather than
		/// String.Empty, with all timestamps at DateTime.MinValue.
		/// </summary>
		public TBrMediaAssetApplyList(TBrMediaAssetApplyList reference) {
			if (reference == null) return;
			m_strListCode = reference.ListCode;
			m_strApplyCode = reference.ApplyCode;
			m_strResourceCode = reference.ResourceCode;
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
		/// The body is empty, so this class adds no restore logic here. Its Deserialize override
		/// reads back the keys that Serialize writes.
		/// </summary>
		protected TBrMediaAssetApplyList(SerializationInfo info, StreamingContext context) : base(info, context) {

		}

		public string ListCode {
			get {
				return m_strListCode;
			}
			// Trims leading and trailing whitespace, so "  A01 " is stored as "A01". A null value
			// throws NullReferenceException from Trim. Every string setter in this class behaves
			// the same way.
			set {
				m_strListCode = value.Trim();
			}
		}

		public string ApplyCode {
			get {
				return m_strApplyCode;
			}
			set {
				m_strApplyCode = value.Trim();
			}
		}

		public string ResourceCode {
			get {
				return m_strResourceCode;
			}
			set {
				m_strResourceCode = value.Trim();
			}
		}

		public string MakeMan {
			get {
				return m_strMakeMan;
			}
			set {
				m_strMakeMan = value.Trim();
			}
		}

		public DateTime MakeTime {
			get {
				return m_MakeTime;
			}
			set {
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// Stored as given, with no check against ToMakeTime or MakeTime. Nothing in this class
		/// keeps From before To.
		/// </summary>
		public DateTime FromMakeTime {
			get {
				return m_FromMakeTime;
			}
			set {
				m_FromMakeTime = value;
			}
		}

		public DateTime ToMakeTime {
			get {
				return m_ToMakeTime;
			}
			set {
				m_ToMakeTime = value;
			}
		}

		public string EditMan {
			get {
				return m_strEditMan;
			}
			set {
				m_strEditMan = value.Trim();
			}
		}

		public DateTime EditTime {
			get {
				return m_EditTime;
			}
			set {
				m_EditTime = value;
			}
		}

		public DateTime FromEditTime {
			get {
				return m_FromEditTime;
			}
			set {
				m_FromEditTime = value;
			}
		}

		public DateTime ToEditTime {
			get {
				return m_ToEditTime;
			}
			set {
				m_ToEditTime = value;
			}
		}

		public string Remark {
			get {
				return m_strRemark;
			}
			set {
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Reads each field under the exact key that Serialize writes. SerializationInfo throws
		/// SerializationException for a missing key, so a key renamed on only one side breaks
		/// reading. Values go straight into the fields and skip the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			m_strListCode = info.GetString("ListCode");
			m_strApplyCode = info.GetString("ApplyCode");
			m_strResourceCode = info.GetString("ResourceCode");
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
		/// The type passed with each value matches the getter used for that key in Deserialize:
		/// GetString for the strings and GetDateTime for the timestamps.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("ApplyCode", m_strApplyCode, typeof(string));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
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
		/// Each XmlSerializer reads one root element named after its type, so all string fields
		/// share one element name and are told apart only by position. This read order must stay
		/// identical to the write order in XmlSerialize, or values land in the wrong fields or the
		/// read fails.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) {
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strApplyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)serializer.Deserialize(reader);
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
		/// Writes twelve consecutive root elements, one per field, in the order XmlDeserialize
		/// expects. A new serializer is built for each value, even when the type repeats.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) {
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strApplyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourceCode);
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
		/// Builds the copy through the copy constructor. All fields are strings or DateTime values,
		/// so changing the clone later cannot alter the original.
		/// </summary>
		public override object Clone() {
			return new TBrMediaAssetApplyList(this);
		}

		/// <summary>
		/// Key names here must match those in LoadFromJsonElement. JsonSetString and
		/// JsonSetDateTime come from the base class.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element) {
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "ApplyCode", m_strApplyCode);
			JsonSetString(element, "ResourceCode", m_strResourceCode);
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
		/// Loaded strings bypass the setters and keep any surrounding whitespace present in the
		/// element.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element) {
			m_strListCode = JsonGetString(element, "ListCode");
			m_strApplyCode = JsonGetString(element, "ApplyCode");
			m_strResourceCode = JsonGetString(element, "ResourceCode");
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

		#region private variables

		private string m_strListCode;
		private string m_strApplyCode;
		private string m_strResourceCode;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// Not set in the default constructor, so it starts at default(DateTime), which equals
		/// DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		#endregion
	}
}
