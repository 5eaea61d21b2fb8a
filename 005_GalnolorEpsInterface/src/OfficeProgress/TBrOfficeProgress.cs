/*
 * Holds one progress record: progress, grade, subject and leader identifiers, a progress date, an
 * IsFail flag of type CoBooleanType, maker and editor names with timestamps, and a remark. The
 * record is a TBoDatum that can be cloned and moved through binary serialization, XML and JSON.
 * Each of the three timestamps travels with a From and a To companion. Setters trim strings, while
 * the copy constructor and every load path assign the fields directly. All seventeen fields appear
 * in the same order in the six persistence methods and the copy constructor, so a change to one
 * list must be matched in the others.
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

namespace Galnolor.EpsInterface.OfficeProgress {
	[Serializable]
	public class TBrOfficeProgress : TBoDatum {
		/// <summary>
		/// Strings start as String.Empty, dates as DateTime.MinValue, and IsFail as
		/// CoBooleanType.Unknown. The six From/To fields are not assigned here and hold
		/// default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		public TBrOfficeProgress() {
			m_strProgressID = String.Empty;
			m_strGradeId = String.Empty;
			m_strSubjectId = String.Empty;
			m_strLeaderCode = String.Empty;
			m_ProgressDATE = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Used by Clone. Copies every field through its getter, so strings are taken as stored and
		/// not trimmed again. It does not run the default constructor, so a null reference returns
		/// early. That leaves the strings null, the dates at DateTime.MinValue, and IsFail at its
		/// type's default value, which need not be CoBooleanType.Unknown.
		/// </summary>
		public TBrOfficeProgress(TBrOfficeProgress reference) {
			if (reference == null) return;
			m_strProgressID = reference.ProgressID;
			m_strGradeId = reference.GradeId;
			m_strSubjectId = reference.SubjectId;
			m_strLeaderCode = reference.LeaderCode;
			m_ProgressDATE = reference.ProgressDATE;
			m_FromProgressDATE = reference.FromProgressDATE;
			m_ToProgressDATE = reference.ToProgressDATE;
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
		/// Adds no restore logic of its own. Deserialize below reads the keys written by Serialize.
		/// </summary>
		protected TBrOfficeProgress(SerializationInfo info, StreamingContext context) : base(info, context) {

		}

		public string ProgressID {
			get {
				return m_strProgressID;
			}
			// Trims both ends, so " P-7\t" becomes "P-7". Passing null throws
			// NullReferenceException from Trim, as it does in every string setter here.
			set {
				m_strProgressID = value.Trim();
			}
		}

		public string GradeId {
			get {
				return m_strGradeId;
			}
			set {
				m_strGradeId = value.Trim();
			}
		}

		public string SubjectId {
			get {
				return m_strSubjectId;
			}
			set {
				m_strSubjectId = value.Trim();
			}
		}

		public string LeaderCode {
			get {
				return m_strLeaderCode;
			}
			set {
				m_strLeaderCode = value.Trim();
			}
		}

		public DateTime ProgressDATE {
			get {
				return m_ProgressDATE;
			}
			set {
				m_ProgressDATE = value;
			}
		}

		/// <summary>
		/// No check ties this to ToProgressDATE or ProgressDATE. Any pair of values is accepted,
		/// including From later than To.
		/// </summary>
		public DateTime FromProgressDATE {
			get {
				return m_FromProgressDATE;
			}
			set {
				m_FromProgressDATE = value;
			}
		}

		public DateTime ToProgressDATE {
			get {
				return m_ToProgressDATE;
			}
			set {
				m_ToProgressDATE = value;
			}
		}

		/// <summary>
		/// Stores the value as given. Unlike the string setters, nothing is normalised.
		/// </summary>
		public CoBooleanType IsFail {
			get {
				return m_IsFail;
			}
			set {
				m_IsFail = value;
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
		/// Each key must match one written by Serialize, or SerializationInfo throws
		/// SerializationException. Assigned values bypass the setters, so strings are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			m_strProgressID = info.GetString("ProgressID");
			m_strGradeId = info.GetString("GradeId");
			m_strSubjectId = info.GetString("SubjectId");
			m_strLeaderCode = info.GetString("LeaderCode");
			m_ProgressDATE = info.GetDateTime("ProgressDATE");
			m_FromProgressDATE = info.GetDateTime("FromProgressDATE");
			m_ToProgressDATE = info.GetDateTime("ToProgressDATE");
			// SerializationInfo has no typed getter for CoBooleanType, so the value is fetched
			// with GetValue and cast. This works because Serialize stores it with
			// typeof(CoBooleanType).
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
		/// Writes seventeen entries whose names and types mirror the reads in Deserialize. Renaming
		/// a key here without the matching change there breaks reading of existing data.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("ProgressID", m_strProgressID, typeof(string));
			info.AddValue("GradeId", m_strGradeId, typeof(string));
			info.AddValue("SubjectId", m_strSubjectId, typeof(string));
			info.AddValue("LeaderCode", m_strLeaderCode, typeof(string));
			info.AddValue("ProgressDATE", m_ProgressDATE, typeof(DateTime));
			info.AddValue("FromProgressDATE", m_FromProgressDATE, typeof(DateTime));
			info.AddValue("ToProgressDATE", m_ToProgressDATE, typeof(DateTime));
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
		/// Reads fields strictly by position. Each XmlSerializer consumes the next root element of
		/// its type, and the string and DateTime fields share element names within their type. The
		/// sequence must therefore match XmlSerialize exactly: string, string, string, string,
		/// three dates, IsFail, string, three dates, string, three dates, string.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) {
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strProgressID = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strGradeId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLeaderCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ProgressDATE = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromProgressDATE = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToProgressDATE = (DateTime)serializer.Deserialize(reader);
			// IsFail sits between the progress dates and MakeMan. Moving it here without moving it
			// in XmlSerialize shifts every later field.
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
		/// Emits one root element per field in the fixed order XmlDeserialize reads. A new
		/// serializer is created for every value, including repeated types.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) {
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strProgressID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGradeId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLeaderCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ProgressDATE);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromProgressDATE);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToProgressDATE);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// Written with a serializer built for CoBooleanType, matching the type used to read it
			// back.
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

		/// <summary>
		/// Returns a copy made by the copy constructor. Strings and DateTime values cannot be
		/// changed through the original, and IsFail is assigned as-is.
		/// </summary>
		public override object Clone() {
			return new TBrOfficeProgress(this);
		}

		/// <summary>
		/// Key names must match LoadFromJsonElement. IsFail goes through JsonSetBooleanType rather
		/// than a string or date setter.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element) {
			JsonSetString(element, "ProgressID", m_strProgressID);
			JsonSetString(element, "GradeId", m_strGradeId);
			JsonSetString(element, "SubjectId", m_strSubjectId);
			JsonSetString(element, "LeaderCode", m_strLeaderCode);
			JsonSetDateTime(element, "ProgressDATE", m_ProgressDATE);
			JsonSetDateTime(element, "FromProgressDATE", m_FromProgressDATE);
			JsonSetDateTime(element, "ToProgressDATE", m_ToProgressDATE);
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
		/// Values are assigned directly, so strings keep any whitespace they carry in the element.
		/// IsFail is read with JsonGetBooleanType, the counterpart of the setter used in
		/// SaveToJsonElement.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element) {
			m_strProgressID = JsonGetString(element, "ProgressID");
			m_strGradeId = JsonGetString(element, "GradeId");
			m_strSubjectId = JsonGetString(element, "SubjectId");
			m_strLeaderCode = JsonGetString(element, "LeaderCode");
			m_ProgressDATE = JsonGetDateTime(element, "ProgressDATE");
			m_FromProgressDATE = JsonGetDateTime(element, "FromProgressDATE");
			m_ToProgressDATE = JsonGetDateTime(element, "ToProgressDATE");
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

		#region private variables

		private string m_strProgressID;
		private string m_strGradeId;
		private string m_strSubjectId;
		private string m_strLeaderCode;
		private DateTime m_ProgressDATE;
		/// <summary>
		/// Not set by the default constructor, so it starts at default(DateTime), which equals
		/// DateTime.MinValue. The same holds for the other From/To fields.
		/// </summary>
		private DateTime m_FromProgressDATE;
		private DateTime m_ToProgressDATE;
		/// <summary>
		/// Set to CoBooleanType.Unknown only by the default constructor. Every other path copies or
		/// loads it.
		/// </summary>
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

		#endregion
	}
}
