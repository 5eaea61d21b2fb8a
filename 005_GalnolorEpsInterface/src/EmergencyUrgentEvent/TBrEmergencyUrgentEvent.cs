/*
 * Holds one record of 33 values (13 strings, two CoEnumerateInteger values, three CoBooleanType
 * flags and 15 DateTime values) and moves it between four forms: a copy made through the copy
 * constructor or Clone, SerializationInfo entries, a sequence of XML elements, and a Hashtable
 * used as a JSON node. Each time group (confirm, summarize, stop, make, edit) pairs a time with
 * From and To values that this class only stores and carries along. String properties trim on set,
 * but every load path writes fields directly. Each save/load pair lists the same fields. Adding a
 * field means editing the constructors and all four pairs together.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using System.Data;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.EmergencyUrgentEvent
{
	/// <summary>
	/// Works together with the protected (SerializationInfo, StreamingContext) constructor and the
	/// Serialize/Deserialize overrides, which store every field under its own name.
	/// </summary>
	[Serializable]
	public class TBrEmergencyUrgentEvent : TBoDatum
	{
		/// <summary>
		/// The string fields are trimmed only when set through their properties. Deserialize,
		/// XmlDeserialize and LoadFromJsonElement assign them raw, so untrimmed text can enter that
		/// way.
		/// </summary>
		private string		m_strUrgentCode;
		private string		m_strEventId;
		private string		m_strTypeCode;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown. No code here limits which values it may hold.
		/// </summary>
		private CoEnumerateInteger		m_Type;
		private string		m_strUrgentExplain;
		private string		m_strUrgentImage;
		private CoEnumerateInteger		m_ManageStatus;
		/// <summary>
		/// The three CoBooleanType fields start as CoBooleanType.Unknown, so a fresh object can
		/// tell "never set" apart from a stored answer.
		/// </summary>
		private CoBooleanType		m_ConfirmResult;
		private string		m_strConfirmMan;
		private DateTime		m_ConfirmTime;
		/// <summary>
		/// The parameterless constructor leaves this field unset, so it keeps default(DateTime).
		/// That equals DateTime.MinValue, the same value given to ConfirmTime. The same holds for
		/// every From/To field below.
		/// </summary>
		private DateTime	m_FromConfirmTime;
		private DateTime	m_ToConfirmTime;
		private string		m_strConfirmRemarks;
		private CoBooleanType		m_IsSummarize;
		private string		m_strSummarizeContent;
		private string		m_strSummarizeMan;
		private DateTime		m_SummarizeTime;
		private DateTime	m_FromSummarizeTime;
		private DateTime	m_ToSummarizeTime;
		private string		m_strStopMan;
		private DateTime		m_StopTime;
		private DateTime	m_FromStopTime;
		private DateTime	m_ToStopTime;
		private CoBooleanType		m_IsFail;
		private string		m_strMakeMan;
		private DateTime		m_MakeTime;
		private DateTime	m_FromMakeTime;
		private DateTime	m_ToMakeTime;
		private string		m_strEditMan;
		private DateTime		m_EditTime;
		private DateTime	m_FromEditTime;
		private DateTime	m_ToEditTime;
		private string		m_strRemark;
		/// <summary>
		/// Gives every string string.Empty and every status or flag Unknown, so getters on a new
		/// object return empty text rather than null.
		/// </summary>
		public TBrEmergencyUrgentEvent()
		{
			m_strUrgentCode = string.Empty;
			m_strEventId = string.Empty;
			m_strTypeCode = string.Empty;
			m_Type = CoEnumerateInteger.Unknown;
			m_strUrgentExplain = string.Empty;
			m_strUrgentImage = string.Empty;
			m_ManageStatus = CoEnumerateInteger.Unknown;
			m_ConfirmResult = CoBooleanType.Unknown;
			m_strConfirmMan = string.Empty;
			// DateTime.MinValue is the starting value for each of the five main times in this
			// constructor.
			m_ConfirmTime = DateTime.MinValue;
			m_strConfirmRemarks = string.Empty;
			m_IsSummarize = CoBooleanType.Unknown;
			m_strSummarizeContent = string.Empty;
			m_strSummarizeMan = string.Empty;
			m_SummarizeTime = DateTime.MinValue;
			m_strStopMan = string.Empty;
			m_StopTime = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies only the fields declared here. It does not chain to the parameterless
		/// constructor, and the base part is built by the base class's own parameterless
		/// constructor.
		/// </summary>
		public TBrEmergencyUrgentEvent(TBrEmergencyUrgentEvent reference)
		{
			// With a null reference, nothing is assigned, so the string fields stay null rather
			// than empty and the DateTime fields keep default(DateTime).
			if (reference == null) return;;
			// Values are read through the getters. Strings are immutable and DateTime is a value
			// type, so the copy's text and times can be changed without affecting the source.
			m_strUrgentCode = reference.UrgentCode;
			m_strEventId = reference.EventId;
			m_strTypeCode = reference.TypeCode;
			m_Type = reference.Type;
			m_strUrgentExplain = reference.UrgentExplain;
			m_strUrgentImage = reference.UrgentImage;
			m_ManageStatus = reference.ManageStatus;
			m_ConfirmResult = reference.ConfirmResult;
			m_strConfirmMan = reference.ConfirmMan;
			m_ConfirmTime = reference.ConfirmTime;
			// The From/To values are copied too, although the parameterless constructor never sets
			// them.
			m_FromConfirmTime = reference.FromConfirmTime;
			m_ToConfirmTime = reference.ToConfirmTime;
			m_strConfirmRemarks = reference.ConfirmRemarks;
			m_IsSummarize = reference.IsSummarize;
			m_strSummarizeContent = reference.SummarizeContent;
			m_strSummarizeMan = reference.SummarizeMan;
			m_SummarizeTime = reference.SummarizeTime;
			m_FromSummarizeTime = reference.FromSummarizeTime;
			m_ToSummarizeTime = reference.ToSummarizeTime;
			m_strStopMan = reference.StopMan;
			m_StopTime = reference.StopTime;
			m_FromStopTime = reference.FromStopTime;
			m_ToStopTime = reference.ToStopTime;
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
		/// The body is empty, so restoring the state is left to the base constructor. Deserialize
		/// is the override that reads back the entries written by Serialize.
		/// </summary>
		protected TBrEmergencyUrgentEvent(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Every string property follows this pattern: the getter returns the field as stored and
		/// the setter stores value.Trim(). For example, "  E-01\t" is stored as "E-01". Assigning
		/// null throws NullReferenceException from Trim.
		/// </summary>
		public string		UrgentCode
		{
			get
			{
				return m_strUrgentCode;
			}
			set
			{
				m_strUrgentCode = value.Trim();
			}
		}
		/// <summary>
		/// Whitespace-only input such as "   " becomes string.Empty after trimming.
		/// </summary>
		public string		EventId
		{
			get
			{
				return m_strEventId;
			}
			set
			{
				m_strEventId = value.Trim();
			}
		}
		public string		TypeCode
		{
			get
			{
				return m_strTypeCode;
			}
			set
			{
				m_strTypeCode = value.Trim();
			}
		}
		/// <summary>
		/// The enum-typed and flag-typed setters store the value exactly as given, with no check
		/// and no conversion.
		/// </summary>
		public CoEnumerateInteger		Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}
		/// <summary>
		/// Trim removes only leading and trailing white space, so line breaks inside the text are
		/// kept.
		/// </summary>
		public string		UrgentExplain
		{
			get
			{
				return m_strUrgentExplain;
			}
			set
			{
				m_strUrgentExplain = value.Trim();
			}
		}
		public string		UrgentImage
		{
			get
			{
				return m_strUrgentImage;
			}
			set
			{
				m_strUrgentImage = value.Trim();
			}
		}
		public CoEnumerateInteger		ManageStatus
		{
			get
			{
				return m_ManageStatus;
			}
			set
			{
				m_ManageStatus = value;
			}
		}
		public CoBooleanType		ConfirmResult
		{
			get
			{
				return m_ConfirmResult;
			}
			set
			{
				m_ConfirmResult = value;
			}
		}
		public string		ConfirmMan
		{
			get
			{
				return m_strConfirmMan;
			}
			set
			{
				m_strConfirmMan = value.Trim();
			}
		}
		/// <summary>
		/// Any DateTime is accepted, including MinValue. Nothing here compares it with
		/// FromConfirmTime or ToConfirmTime.
		/// </summary>
		public DateTime		ConfirmTime
		{
			get
			{
				return m_ConfirmTime;
			}
			set
			{
				m_ConfirmTime = value;
			}
		}
		/// <summary>
		/// Kept separate from ConfirmTime and only stored and passed through each save/load pair.
		/// No code in this class sets it from another value or checks it against ToConfirmTime.
		/// </summary>
		public DateTime 	FromConfirmTime
		{
			get
			{
				return m_FromConfirmTime;
			}
			set
			{
				m_FromConfirmTime = value;
			}
		}
		public DateTime 	ToConfirmTime
		{
			get
			{
				return m_ToConfirmTime;
			}
			set
			{
				m_ToConfirmTime = value;
			}
		}
		public string		ConfirmRemarks
		{
			get
			{
				return m_strConfirmRemarks;
			}
			set
			{
				m_strConfirmRemarks = value.Trim();
			}
		}
		/// <summary>
		/// Like ConfirmResult, this stores the CoBooleanType value as given, so Unknown remains
		/// distinct from the two answered states.
		/// </summary>
		public CoBooleanType		IsSummarize
		{
			get
			{
				return m_IsSummarize;
			}
			set
			{
				m_IsSummarize = value;
			}
		}
		public string		SummarizeContent
		{
			get
			{
				return m_strSummarizeContent;
			}
			set
			{
				m_strSummarizeContent = value.Trim();
			}
		}
		public string		SummarizeMan
		{
			get
			{
				return m_strSummarizeMan;
			}
			set
			{
				m_strSummarizeMan = value.Trim();
			}
		}
		/// <summary>
		/// The same time, From and To layout as ConfirmTime is repeated for the summarize, stop,
		/// make and edit groups, and each group is handled identically in every pair of methods.
		/// </summary>
		public DateTime		SummarizeTime
		{
			get
			{
				return m_SummarizeTime;
			}
			set
			{
				m_SummarizeTime = value;
			}
		}
		public DateTime 	FromSummarizeTime
		{
			get
			{
				return m_FromSummarizeTime;
			}
			set
			{
				m_FromSummarizeTime = value;
			}
		}
		public DateTime 	ToSummarizeTime
		{
			get
			{
				return m_ToSummarizeTime;
			}
			set
			{
				m_ToSummarizeTime = value;
			}
		}
		/// <summary>
		/// Trimmed on set like the other person-name strings such as ConfirmMan, MakeMan and
		/// EditMan.
		/// </summary>
		public string		StopMan
		{
			get
			{
				return m_strStopMan;
			}
			set
			{
				m_strStopMan = value.Trim();
			}
		}
		public DateTime		StopTime
		{
			get
			{
				return m_StopTime;
			}
			set
			{
				m_StopTime = value;
			}
		}
		public DateTime 	FromStopTime
		{
			get
			{
				return m_FromStopTime;
			}
			set
			{
				m_FromStopTime = value;
			}
		}
		public DateTime 	ToStopTime
		{
			get
			{
				return m_ToStopTime;
			}
			set
			{
				m_ToStopTime = value;
			}
		}
		/// <summary>
		/// Starts as Unknown and is written and read under the key "IsFail" by both the runtime and
		/// the JSON paths.
		/// </summary>
		public CoBooleanType		IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		public string		MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
		/// MakeTime and EditTime are plain stored values. Nothing in this class sets them
		/// automatically on construction or change.
		/// </summary>
		public DateTime		MakeTime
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
		public DateTime 	FromMakeTime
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
		public DateTime 	ToMakeTime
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
		public string		EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		public DateTime		EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}
		/// <summary>
		/// FromEditTime and ToEditTime have no ordering rule here. A From later than its To is
		/// stored unchanged.
		/// </summary>
		public DateTime 	FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		public DateTime 	ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		/// <summary>
		/// This is the last field in every save/load sequence. Its position matters to the XML
		/// pair, which matches values by order.
		/// </summary>
		public string		Remark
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
		///<summary>反序列化</summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name used in Serialize exactly. SerializationInfo throws
			// SerializationException when a requested name is absent, so renaming a key makes data
			// saved under the old name unreadable.
			m_strUrgentCode = info.GetString("UrgentCode");
			m_strEventId = info.GetString("EventId");
			m_strTypeCode = info.GetString("TypeCode");
			// Non-primitive values come back through GetValue with an explicit type and are then
			// cast. The stored entry must be convertible to CoEnumerateInteger.
			m_Type = (CoEnumerateInteger)info.GetValue("Type", typeof(CoEnumerateInteger));
			m_strUrgentExplain = info.GetString("UrgentExplain");
			m_strUrgentImage = info.GetString("UrgentImage");
			m_ManageStatus = (CoEnumerateInteger)info.GetValue("ManageStatus", typeof(CoEnumerateInteger));
			m_ConfirmResult = (CoBooleanType)info.GetValue("ConfirmResult", typeof(CoBooleanType));
			m_strConfirmMan = info.GetString("ConfirmMan");
			// GetDateTime is used for all 15 DateTime fields. The From/To fields are read as well,
			// so data must include them even when they were never set.
			m_ConfirmTime = info.GetDateTime("ConfirmTime");
			m_FromConfirmTime = info.GetDateTime("FromConfirmTime");
			m_ToConfirmTime = info.GetDateTime("ToConfirmTime");
			m_strConfirmRemarks = info.GetString("ConfirmRemarks");
			m_IsSummarize = (CoBooleanType)info.GetValue("IsSummarize", typeof(CoBooleanType));
			m_strSummarizeContent = info.GetString("SummarizeContent");
			m_strSummarizeMan = info.GetString("SummarizeMan");
			m_SummarizeTime = info.GetDateTime("SummarizeTime");
			m_FromSummarizeTime = info.GetDateTime("FromSummarizeTime");
			m_ToSummarizeTime = info.GetDateTime("ToSummarizeTime");
			m_strStopMan = info.GetString("StopMan");
			m_StopTime = info.GetDateTime("StopTime");
			m_FromStopTime = info.GetDateTime("FromStopTime");
			m_ToStopTime = info.GetDateTime("ToStopTime");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Assigned raw, with no Trim, unlike the Remark setter.
			m_strRemark = info.GetString("Remark");
		}
		///<summary>序列化</summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes all 33 fields, each under a distinct key. SerializationInfo.AddValue throws
			// SerializationException if the same name is added twice, so a new field needs a new
			// key.
			info.AddValue("UrgentCode", m_strUrgentCode, typeof(string));
			info.AddValue("EventId", m_strEventId, typeof(string));
			info.AddValue("TypeCode", m_strTypeCode, typeof(string));
			// The declared type passed with each value is the one Deserialize names when it calls
			// GetValue for that key.
			info.AddValue("Type", m_Type, typeof(CoEnumerateInteger));
			info.AddValue("UrgentExplain", m_strUrgentExplain, typeof(string));
			info.AddValue("UrgentImage", m_strUrgentImage, typeof(string));
			info.AddValue("ManageStatus", m_ManageStatus, typeof(CoEnumerateInteger));
			info.AddValue("ConfirmResult", m_ConfirmResult, typeof(CoBooleanType));
			info.AddValue("ConfirmMan", m_strConfirmMan, typeof(string));
			// DateTime values are stored with typeof(DateTime) so that Deserialize can read them
			// with GetDateTime.
			info.AddValue("ConfirmTime", m_ConfirmTime, typeof(DateTime));
			info.AddValue("FromConfirmTime", m_FromConfirmTime, typeof(DateTime));
			info.AddValue("ToConfirmTime", m_ToConfirmTime, typeof(DateTime));
			info.AddValue("ConfirmRemarks", m_strConfirmRemarks, typeof(string));
			info.AddValue("IsSummarize", m_IsSummarize, typeof(CoBooleanType));
			info.AddValue("SummarizeContent", m_strSummarizeContent, typeof(string));
			info.AddValue("SummarizeMan", m_strSummarizeMan, typeof(string));
			info.AddValue("SummarizeTime", m_SummarizeTime, typeof(DateTime));
			info.AddValue("FromSummarizeTime", m_FromSummarizeTime, typeof(DateTime));
			info.AddValue("ToSummarizeTime", m_ToSummarizeTime, typeof(DateTime));
			info.AddValue("StopMan", m_strStopMan, typeof(string));
			info.AddValue("StopTime", m_StopTime, typeof(DateTime));
			info.AddValue("FromStopTime", m_FromStopTime, typeof(DateTime));
			info.AddValue("ToStopTime", m_ToStopTime, typeof(DateTime));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			// Together with Deserialize, this key list defines the persisted layout, and both must
			// change together.
			info.AddValue("Remark", m_strRemark, typeof(string));
		}
		///<summary>反xml序列化</summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads values by position only. XmlSerializer names each element after its type, not
			// after the field, so the order here must match XmlSerialize exactly.
			XmlSerializer serializer;
			// A new serializer is built for each value. The Type-only XmlSerializer constructor
			// reuses its generated code inside the framework, so later constructions for the same
			// type are cheaper than the first.
			serializer = new XmlSerializer(typeof(string));
			m_strUrgentCode =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEventId =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTypeCode =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// If the next element in the stream is not a CoEnumerateInteger element, Deserialize
			// throws InvalidOperationException. Swapping two neighbouring strings, such as EventId
			// and TypeCode, would instead load without error but with the values exchanged.
			m_Type =(CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUrgentExplain =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUrgentImage =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ManageStatus =(CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_ConfirmResult =(CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strConfirmMan =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			// Three DateTime elements follow in a row (ConfirmTime, FromConfirmTime,
			// ToConfirmTime). Their order alone decides which field receives which time.
			m_ConfirmTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromConfirmTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToConfirmTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strConfirmRemarks =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsSummarize =(CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSummarizeContent =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSummarizeMan =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_SummarizeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromSummarizeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToSummarizeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStopMan =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_StopTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromStopTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToStopTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail =(CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan =(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime =(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// The reader is left after the last element consumed here. Nothing checks for extra or
			// missing elements beyond the 33 read.
			m_strRemark =(string)serializer.Deserialize(reader);
		}
		///<summary>xml序列化</summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 33 values as consecutive elements in field order, with no wrapper element
			// and no field names. XmlDeserialize must read them back in this same sequence.
			XmlSerializer serializer;
			// Each value gets a serializer for its own declared type, matching the type
			// XmlDeserialize expects at that position.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUrgentCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEventId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTypeCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_Type);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUrgentExplain);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUrgentImage);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ManageStatus);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_ConfirmResult);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strConfirmMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ConfirmTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromConfirmTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToConfirmTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strConfirmRemarks);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsSummarize);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSummarizeContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSummarizeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SummarizeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSummarizeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSummarizeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStopMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_StopTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromStopTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToStopTime);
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
			// The last value written, matching the final read in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}
		///<summary>克隆</summary>
		public override object Clone()
		{
			// Produces a separate object through the copy constructor, so only the fields declared
			// in this class are carried over.
			return new TBrEmergencyUrgentEvent(this);
		}
		///<summary>存储到json节点</summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys here are the same names Serialize uses. The helpers are inherited from the
			// base class, and each is chosen by the field's type: string, enumerate integer,
			// boolean type or DateTime.
			JsonSetString(element, "UrgentCode", m_strUrgentCode);
			JsonSetString(element, "EventId", m_strEventId);
			JsonSetString(element, "TypeCode", m_strTypeCode);
			// Type and ManageStatus go through JsonSetEnumerateInteger, and each must be read back
			// with JsonGetEnumerateInteger in LoadFromJsonElement.
			JsonSetEnumerateInteger(element, "Type", m_Type);
			JsonSetString(element, "UrgentExplain", m_strUrgentExplain);
			JsonSetString(element, "UrgentImage", m_strUrgentImage);
			JsonSetEnumerateInteger(element, "ManageStatus", m_ManageStatus);
			JsonSetBooleanType(element, "ConfirmResult", m_ConfirmResult);
			JsonSetString(element, "ConfirmMan", m_strConfirmMan);
			// All 15 DateTime fields are written, including the From/To values, so a node saved
			// here always carries every time key.
			JsonSetDateTime(element, "ConfirmTime", m_ConfirmTime);
			JsonSetDateTime(element, "FromConfirmTime", m_FromConfirmTime);
			JsonSetDateTime(element, "ToConfirmTime", m_ToConfirmTime);
			JsonSetString(element, "ConfirmRemarks", m_strConfirmRemarks);
			JsonSetBooleanType(element, "IsSummarize", m_IsSummarize);
			JsonSetString(element, "SummarizeContent", m_strSummarizeContent);
			JsonSetString(element, "SummarizeMan", m_strSummarizeMan);
			JsonSetDateTime(element, "SummarizeTime", m_SummarizeTime);
			JsonSetDateTime(element, "FromSummarizeTime", m_FromSummarizeTime);
			JsonSetDateTime(element, "ToSummarizeTime", m_ToSummarizeTime);
			JsonSetString(element, "StopMan", m_strStopMan);
			JsonSetDateTime(element, "StopTime", m_StopTime);
			JsonSetDateTime(element, "FromStopTime", m_FromStopTime);
			JsonSetDateTime(element, "ToStopTime", m_ToStopTime);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// The key set written here must stay in step with LoadFromJsonElement, which reads the
			// same 33 names.
			JsonSetString(element, "Remark", m_strRemark);
		}
		///<summary>从json节点载入</summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads the keys written by SaveToJsonElement. Values go straight into the fields, so
			// strings from the node skip the Trim applied by the setters.
			m_strUrgentCode = JsonGetString(element, "UrgentCode");
			m_strEventId = JsonGetString(element, "EventId");
			m_strTypeCode = JsonGetString(element, "TypeCode");
			// Must use the same helper family as the save side, so that the stored form can be
			// turned back into a CoEnumerateInteger.
			m_Type = JsonGetEnumerateInteger(element, "Type");
			m_strUrgentExplain = JsonGetString(element, "UrgentExplain");
			m_strUrgentImage = JsonGetString(element, "UrgentImage");
			m_ManageStatus = JsonGetEnumerateInteger(element, "ManageStatus");
			m_ConfirmResult = JsonGetBooleanType(element, "ConfirmResult");
			m_strConfirmMan = JsonGetString(element, "ConfirmMan");
			// Times are read back with JsonGetDateTime, one key per field, in the same groups that
			// SaveToJsonElement writes.
			m_ConfirmTime = JsonGetDateTime(element, "ConfirmTime");
			m_FromConfirmTime = JsonGetDateTime(element, "FromConfirmTime");
			m_ToConfirmTime = JsonGetDateTime(element, "ToConfirmTime");
			m_strConfirmRemarks = JsonGetString(element, "ConfirmRemarks");
			m_IsSummarize = JsonGetBooleanType(element, "IsSummarize");
			m_strSummarizeContent = JsonGetString(element, "SummarizeContent");
			m_strSummarizeMan = JsonGetString(element, "SummarizeMan");
			m_SummarizeTime = JsonGetDateTime(element, "SummarizeTime");
			m_FromSummarizeTime = JsonGetDateTime(element, "FromSummarizeTime");
			m_ToSummarizeTime = JsonGetDateTime(element, "ToSummarizeTime");
			m_strStopMan = JsonGetString(element, "StopMan");
			m_StopTime = JsonGetDateTime(element, "StopTime");
			m_FromStopTime = JsonGetDateTime(element, "FromStopTime");
			m_ToStopTime = JsonGetDateTime(element, "ToStopTime");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// The last key read. Any extra keys in the Hashtable are ignored, because only these
			// 33 names are requested.
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
