/*
 * Holds one teacher-treatment record as a serializable data object derived from TBoDatum, made of
 * nine strings, nine DateTime values and one CoBooleanType flag. The public string setters trim
 * their input, but the constructors and the three restore paths (binary, XML and JSON) assign
 * fields directly without trimming. The same 19 fields travel through binary SerializationInfo by
 * name, XML by position and a JSON Hashtable by key. A field added to the class must therefore be
 * added to the copy constructor and to each save/load pair together. Clone builds its copy through
 * the copy constructor.
 */
#region using

using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Collections;

#endregion

namespace Galnolor.EpsInterface.TeachersTreatment
{
	/// <summary>
	/// The Serializable attribute is what lets a formatter use the protected SerializationInfo
	/// constructor and the Serialize override below.
	/// </summary>
	[Serializable()]
	public class TBrTeachersTreatment : TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// Starts every string as empty rather than null, so the getters never return null on a
		/// fresh object.
		/// </summary>
		public TBrTeachersTreatment()
		{
			m_strTreatmentCode = string.Empty;
			m_strSupportEducateCode = string.Empty;
			m_strSupportEducateListCode = string.Empty;
			m_strHandleMan = string.Empty;
			// HandleDate, MakeTime and EditTime start at DateTime.MinValue. The six From/To dates
			// are not set here but keep the DateTime default, which is the same value, so all nine
			// dates start equal.
			m_HandleDate = DateTime.MinValue;
			m_strTreatment = string.Empty;
			m_strPolicy = string.Empty;
			// The flag starts as Unknown, a state a plain bool could not hold, so a new object
			// does not claim either answer.
			m_IsFail =  CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark	= string.Empty;
		}

		/// <summary>
		/// Copies each of the 19 fields through the getters, which return the stored fields
		/// unchanged, so no extra trimming happens. Because strings are immutable, the copy can
		/// share them with the source.
		/// </summary>
		public TBrTeachersTreatment(TBrTeachersTreatment reference)
		{
			// With a null reference the constructor returns early. Strings are then null, not
			// empty as after the parameterless constructor, dates are DateTime.MinValue and IsFail
			// holds the enum's zero value.
			if (reference == null) return;
			m_strTreatmentCode = reference.TreatmentCode;
			m_strSupportEducateCode = reference.SupportEducateCode;
			m_strSupportEducateListCode = reference.SupportEducateListCode;
			m_strHandleMan = reference.HandleMan;
			m_HandleDate = reference.HandleDate;
			m_FromHandleDate = reference.FromHandleDate;
			m_ToHandleDate = reference.ToHandleDate;
			m_strTreatment = reference.Treatment;
			m_strPolicy = reference.Policy;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark	= reference.Remark;
		}

		/// <summary>
		/// The body sets nothing, so the fields declared here hold only what the base constructor
		/// does with info.
		/// </summary>
		protected TBrTeachersTreatment(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}
		#endregion

        #region 属性
        public string TreatmentCode
        {
            get { return m_strTreatmentCode; }
            // Trim removes leading and trailing white space, so " T01 " is stored as "T01". A null
            // value throws NullReferenceException, so callers must pass at least an empty string.
            // Every string setter below follows the same rule.
            set { m_strTreatmentCode = value.Trim(); }
        }
        public string SupportEducateCode
        {
            get { return m_strSupportEducateCode; }
            set { m_strSupportEducateCode = value.Trim(); }
        }
        public string SupportEducateListCode
        {
            get { return m_strSupportEducateListCode; }
            set { m_strSupportEducateListCode = value.Trim(); }
        }
        public string HandleMan
        {
            get { return m_strHandleMan; }
            set { m_strHandleMan = value.Trim(); }
        }
        public DateTime HandleDate
        {
            get { return m_HandleDate; }
            set { m_HandleDate = value; }
        }
        /// <summary>
        /// The From/To pairs are stored as given, with no trimming or ordering check between the
        /// two ends.
        /// </summary>
        public DateTime FromHandleDate
        {
            get { return m_FromHandleDate; }
            set { m_FromHandleDate = value; }
        }
        public DateTime ToHandleDate
        {
            get { return m_ToHandleDate; }
            set { m_ToHandleDate = value; }
        }
        public string Treatment
        {
            get { return m_strTreatment; }
            set { m_strTreatment = value.Trim(); }
        }
        public string Policy
        {
            get { return m_strPolicy; }
            set { m_strPolicy = value.Trim(); }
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
        #endregion

        #region 序列化/反序列化函数
        /// <summary>
        /// Reads each value by the key that Serialize writes, so the keys tie the two methods
        /// together while the order does not. A key renamed in only one method makes the Get call
        /// throw SerializationException on load. Strings come back untrimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strTreatmentCode = info.GetString("TreatmentCode");
			m_strSupportEducateCode = info.GetString("SupportEducateCode");
			m_strSupportEducateListCode = info.GetString("SupportEducateListCode");
			m_strHandleMan = info.GetString("HandleMan");
			m_HandleDate = info.GetDateTime("HandleDate");
			m_FromHandleDate = info.GetDateTime("FromHandleDate");
			m_ToHandleDate = info.GetDateTime("ToHandleDate");
			m_strTreatment = info.GetString("Treatment");
			m_strPolicy = info.GetString("Policy");
			// GetValue returns object, so the enum needs an explicit cast, and the type passed in
			// must match the one used in Serialize.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark	= info.GetString("Remark");

		}

        /// <summary>
        /// Writes all 19 fields under fixed names. These names are the contract with Deserialize
        /// and with any data already stored in this form.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("TreatmentCode",m_strTreatmentCode,typeof(string));
			info.AddValue("SupportEducateCode",m_strSupportEducateCode,typeof(string));
			info.AddValue("SupportEducateListCode",m_strSupportEducateListCode,typeof(string));
			info.AddValue("HandleMan",m_strHandleMan,typeof(string));
			info.AddValue("HandleDate",m_HandleDate,typeof(DateTime));
			info.AddValue("FromHandleDate",m_FromHandleDate,typeof(DateTime));
			info.AddValue("ToHandleDate",m_ToHandleDate,typeof(DateTime));
			info.AddValue("Treatment",m_strTreatment,typeof(string));
			info.AddValue("Policy",m_strPolicy,typeof(string));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));

		}

        /// <summary>
        /// Reads 19 values strictly by position: each Deserialize call consumes the next element
        /// from reader, so the sequence here must match XmlSerialize field for field. If two string
        /// fields were swapped in one method, their values would swap silently on load. A type
        /// mismatch, such as reading a dateTime element with a string serializer, makes Deserialize
        /// throw InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A serializer is built for each value because the expected type changes from field to
			// field and must match the element being read next.
			serializer = new XmlSerializer(typeof(string));
			m_strTreatmentCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strHandleMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_HandleDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromHandleDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToHandleDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTreatment = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPolicy = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is read with its own serializer type, so its position between Policy and
			// MakeMan must be the same as in XmlSerialize.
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
			m_strRemark	= (string)serializer.Deserialize(reader);

		}

        /// <summary>
        /// Writes each field as its own root element, a string as a string element and a DateTime
        /// as a dateTime element. The order here is the only thing XmlDeserialize relies on.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTreatmentCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSupportEducateCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSupportEducateListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strHandleMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_HandleDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromHandleDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToHandleDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTreatment);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strPolicy);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// IsFail sits tenth in the sequence, after the nine values before it and before
			// MakeMan, and the reader expects it in that same place.
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strRemark);

		}
        #endregion

        /// <summary>
        /// Builds the copy through the copy constructor, so every field declared here is copied.
        /// Anything held in TBoDatum is set up by its parameterless constructor rather than copied
        /// from this instance.
        /// </summary>
        public override Object Clone()
        {
            return new TBrTeachersTreatment(this);
        }

        #region 序列化/反序列化函数(JSON)
        /// <summary>
        /// Stores each field in the Hashtable under the same key names used by binary
        /// serialization, using the helper that matches the field's type (string, DateTime or
        /// CoBooleanType). LoadFromJsonElement must use the same key with the matching getter.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "TreatmentCode", m_strTreatmentCode);
            JsonSetString(element, "SupportEducateCode", m_strSupportEducateCode);
            JsonSetString(element, "SupportEducateListCode", m_strSupportEducateListCode);
            JsonSetString(element, "HandleMan", m_strHandleMan);
            JsonSetDateTime(element, "HandleDate", m_HandleDate);
            JsonSetDateTime(element, "FromHandleDate", m_FromHandleDate);
            JsonSetDateTime(element, "ToHandleDate", m_ToHandleDate);
            JsonSetString(element, "Treatment", m_strTreatment);
            JsonSetString(element, "Policy", m_strPolicy);
            // The three-state flag goes through its own helper rather than a bool one, so Unknown
            // can be saved as well.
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
        /// Restores fields by key, so the order of these lines does not matter, unlike
        /// XmlDeserialize. Values go straight to the fields and bypass the trimming setters.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strTreatmentCode = JsonGetString(element, "TreatmentCode");
            m_strSupportEducateCode = JsonGetString(element, "SupportEducateCode");
            m_strSupportEducateListCode = JsonGetString(element, "SupportEducateListCode");
            m_strHandleMan = JsonGetString(element, "HandleMan");
            m_HandleDate = JsonGetDateTime(element, "HandleDate");
            m_FromHandleDate = JsonGetDateTime(element, "FromHandleDate");
            m_ToHandleDate = JsonGetDateTime(element, "ToHandleDate");
            m_strTreatment = JsonGetString(element, "Treatment");
            m_strPolicy = JsonGetString(element, "Policy");
            // Must pair with JsonSetBooleanType above; a different helper on either side would
            // change how the stored value is read back.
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

        #region 成员变量
        /// <summary>
        /// These fields are the only state the class adds. Each one appears in the copy
        /// constructor, Serialize, Deserialize, both XML methods and both JSON methods, and in the
        /// XML pair it must hold the same position.
        /// </summary>
        private string m_strTreatmentCode;
		private string m_strSupportEducateCode;
		private string m_strSupportEducateListCode;
		private string m_strHandleMan;
		private DateTime m_HandleDate;
		/// <summary>
		/// The From/To date pairs are never set by the parameterless constructor but are carried
		/// through copying and through every serialization format along with the other fields.
		/// </summary>
		private DateTime m_FromHandleDate;
		private DateTime m_ToHandleDate;
		private string m_strTreatment;
		private string m_strPolicy;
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
