/*
 * Holds one classroom notice as a serializable TBoDatum: code, title, content, start and end
 * dates, a classroom list, a three-state fail flag, who made and last edited it and when, and a
 * remark. Each of the start, end, make and edit times also has a From/To pair stored next to it.
 * The same twenty fields move through three paired overrides: binary SerializationInfo
 * (Serialize/Deserialize), XML (XmlSerialize/XmlDeserialize) and a JSON Hashtable
 * (SaveToJsonElement/LoadFromJsonElement). Clone builds its copy through the copy constructor. A
 * field added to the class has to be added to every pair and to that constructor, or it is lost on
 * the matching round trip.
 */
#region using

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ClassroomNotice
{
	#region TBrClassroomNotice

	/// <summary>
	/// The Serializable attribute and the protected (SerializationInfo, StreamingContext)
	/// constructor support binary serialization. That constructor sets no field itself and only
	/// passes info and context on to the base constructor.
	/// </summary>
	[Serializable()]
	public class TBrClassroomNotice : TBoDatum
	{
		#region Private Fields

		private string m_strNoticeCode;
		private string m_strNoticeTitle;
		private string m_strNoticeContent;
		private System.DateTime m_StartDate;
		/// <summary>
		/// The From/To fields are not assigned by the parameterless constructor, so they hold
		/// default(DateTime), which is the same value as DateTime.MinValue used for the other
		/// dates.
		/// </summary>
		private System.DateTime m_FromStartDate;
		private System.DateTime m_ToStartDate;
		private System.DateTime m_EndDate;
		private System.DateTime m_FromEndDate;
		private System.DateTime m_ToEndDate;
		private string m_strClassroomList;
		/// <summary>
		/// Typed as CoBooleanType rather than bool so that a third state, Unknown, is available,
		/// and a new notice starts in it.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private System.DateTime m_MakeTime;
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strEditMan;
		private System.DateTime m_EditTime;
		private System.DateTime m_FromEditTime;
		private System.DateTime m_ToEditTime;
		private string m_strRemark;


		#endregion

		#region Constructors

		/// <summary>
		/// Every string field starts as string.Empty rather than null, so the getters of a freshly
		/// built notice never return null. The From/To range fields are left at their default
		/// value.
		/// </summary>
		public TBrClassroomNotice()
			: base()
		{
			m_strNoticeCode = string.Empty;
			m_strNoticeTitle = string.Empty;
			m_strNoticeContent = string.Empty;
			m_StartDate = System.DateTime.MinValue;
			m_EndDate = System.DateTime.MinValue;
			m_strClassroomList = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = System.DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// A null reference returns at once, with every field at its language default: strings null
		/// (not empty, unlike the parameterless constructor) and IsFail at the enum's zero value.
		/// Only fields declared in this class are copied, read through the public getters, which
		/// return the stored values untouched. No base constructor is named, so the base's
		/// parameterless one runs.
		/// </summary>
		public TBrClassroomNotice(TBrClassroomNotice reference)
		{
			if (reference == null) return;

			m_strNoticeCode = reference.NoticeCode;
			m_strNoticeTitle = reference.NoticeTitle;
			m_strNoticeContent = reference.NoticeContent;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_strClassroomList = reference.ClassroomList;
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
		/// Used by the runtime when an instance is rebuilt from binary serialization data; nothing
		/// is read from info here.
		/// </summary>
		protected TBrClassroomNotice(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public Properties

	 
        /// <summary>
        /// Every string setter in this class calls value.Trim(), so assigning null throws
        /// NullReferenceException, and " N01 " is stored as "N01". Internal whitespace is kept.
        /// </summary>
        public string NoticeCode
		{
			get { return m_strNoticeCode; }
			set { m_strNoticeCode = value.Trim(); }
		}

	 
        public string NoticeTitle
		{
			get { return m_strNoticeTitle; }
			set { m_strNoticeTitle = value.Trim(); }
		}

	 
        public string NoticeContent
		{
			get { return m_strNoticeContent; }
			set { m_strNoticeContent = value.Trim(); }
		}

	 
        /// <summary>
        /// Date setters store the value as given; nothing here checks that StartDate comes before
        /// EndDate or that a value is not MinValue.
        /// </summary>
        public System.DateTime StartDate
		{
			get { return m_StartDate; }
			set { m_StartDate = value; }
		}

	  /// <summary>
	  /// Stored separately from StartDate; this class never compares FromStartDate, ToStartDate and
	  /// StartDate with each other, it only keeps and transmits them.
	  /// </summary>
	  public System.DateTime FromStartDate
		{
			get { return m_FromStartDate; }
			set { m_FromStartDate = value; }
		}

	  public System.DateTime ToStartDate
		{
			get { return m_ToStartDate; }
			set { m_ToStartDate = value; }
		}

	 
        public System.DateTime EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}

	  public System.DateTime FromEndDate
		{
			get { return m_FromEndDate; }
			set { m_FromEndDate = value; }
		}

	  public System.DateTime ToEndDate
		{
			get { return m_ToEndDate; }
			set { m_ToEndDate = value; }
		}

	 
        /// <summary>
        /// The classroom list is one string; Trim removes only leading and trailing whitespace, so
        /// any separators inside it are preserved as written.
        /// </summary>
        public string ClassroomList
		{
			get { return m_strClassroomList; }
			set { m_strClassroomList = value.Trim(); }
		}

	 
        /// <summary>
        /// No check on the assigned value; any CoBooleanType value, including Unknown, is stored.
        /// </summary>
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

	 
        public System.DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

	  public System.DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

	  public System.DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

	 
        public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

	 
        public System.DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

	  public System.DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

	  public System.DateTime ToEditTime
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

		#region Serialization / Deserialization
 
		/// <summary>
		/// Values are looked up by key, so order here does not matter, but every key must match one
		/// written by Serialize; a missing key makes SerializationInfo throw
		/// SerializationException. Fields are assigned directly, bypassing the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strNoticeCode = info.GetString("NoticeCode");
			m_strNoticeTitle = info.GetString("NoticeTitle");
			m_strNoticeContent = info.GetString("NoticeContent");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strClassroomList = info.GetString("ClassroomList");
			// The fail flag is read with GetValue and an explicit type, then cast, because
			// SerializationInfo has no typed getter for CoBooleanType.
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
		/// Each field is written under its property name with its declared type; these keys are
		/// exactly the ones Deserialize expects, so renaming one side alone breaks reading.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("NoticeCode", m_strNoticeCode, typeof(string));
			info.AddValue("NoticeTitle", m_strNoticeTitle, typeof(string));
			info.AddValue("NoticeContent", m_strNoticeContent, typeof(string));
			info.AddValue("StartDate", m_StartDate, typeof(System.DateTime));
			info.AddValue("FromStartDate", m_FromStartDate, typeof(System.DateTime));
			info.AddValue("ToStartDate", m_ToStartDate, typeof(System.DateTime));
			info.AddValue("EndDate", m_EndDate, typeof(System.DateTime));
			info.AddValue("FromEndDate", m_FromEndDate, typeof(System.DateTime));
			info.AddValue("ToEndDate", m_ToEndDate, typeof(System.DateTime));
			info.AddValue("ClassroomList", m_strClassroomList, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reading is positional: each Deserialize call consumes the next element from the reader.
		/// The elements are named after the type (string, dateTime), not the field, so the order
		/// must match XmlSerialize exactly. Swapping two same-typed lines would silently exchange
		/// values rather than fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strNoticeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strNoticeTitle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strNoticeContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_StartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_FromStartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_ToStartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_EndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_FromEndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_ToEndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strClassroomList = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The fail flag sits eleventh in the sequence, after ClassroomList and before MakeMan,
			// matching its position in XmlSerialize.
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_EditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes the twenty fields as consecutive root elements, one XmlSerializer per field, in
		/// the fixed order that XmlDeserialize reads back. Moving, adding or removing a line here
		/// requires the same change there.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNoticeCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNoticeTitle);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNoticeContent);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_StartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromStartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToStartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_EndDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromEndDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToEndDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassroomList);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		#endregion

		#region Support Methods

		/// <summary>
		/// Returns a new TBrClassroomNotice built by the copy constructor, typed as object, so
		/// callers cast it. Only the fields of this class are carried over.
		/// </summary>
		public override object Clone()
		{
			return new TBrClassroomNotice(this);
		}

		#endregion

		#region JSON Members

		/// <summary>
		/// Writes each field into the Hashtable through the base JsonSet helpers under keys equal
		/// to the property names. LoadFromJsonElement reads the same keys, so both lists must stay
		/// in step.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			base.JsonSetString(element, "NoticeCode", m_strNoticeCode);
			base.JsonSetString(element, "NoticeTitle", m_strNoticeTitle);
			base.JsonSetString(element, "NoticeContent", m_strNoticeContent);
			base.JsonSetDateTime(element, "StartDate", m_StartDate);
			base.JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
			base.JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
			base.JsonSetDateTime(element, "EndDate", m_EndDate);
			base.JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
			base.JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
			base.JsonSetString(element, "ClassroomList", m_strClassroomList);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Fields are assigned straight from the base JsonGet helpers, bypassing the property
		/// setters, so loaded strings are not trimmed here.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			m_strNoticeCode = base.JsonGetString(element, "NoticeCode");
			m_strNoticeTitle = base.JsonGetString(element, "NoticeTitle");
			m_strNoticeContent = base.JsonGetString(element, "NoticeContent");
			m_StartDate = base.JsonGetDateTime(element, "StartDate");
			m_FromStartDate = base.JsonGetDateTime(element, "FromStartDate");
			m_ToStartDate = base.JsonGetDateTime(element, "ToStartDate");
			m_EndDate = base.JsonGetDateTime(element, "EndDate");
			m_FromEndDate = base.JsonGetDateTime(element, "FromEndDate");
			m_ToEndDate = base.JsonGetDateTime(element, "ToEndDate");
			m_strClassroomList = base.JsonGetString(element, "ClassroomList");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = base.JsonGetString(element, "Remark");
		}

		#endregion
	}
	#endregion
}
