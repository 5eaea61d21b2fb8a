/*
 * Carries a flat set of 25 values (codes, names, state flags, an IP string, timestamps and text)
 * as private fields behind get/set properties, where every string setter trims its input. It
 * overrides paired save and load hooks from TBoDatum so the same 25 fields travel through three
 * formats: named SerializationInfo entries, a positional run of XML elements, and a JSON Hashtable
 * keyed by property names. Clone goes through the copy constructor. Each read half must list the
 * same fields as its write half. Binary and JSON match fields by key, but XML matches them only by
 * order. Every load path assigns fields directly, so values read back skip the setters' trimming.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClasseRoomEquipment
{
	
	/// <summary>
	/// Adding a field means touching both constructors and all six save and load overrides below.
	/// Any one left out drops or misreads that field in the matching channel.
	/// </summary>
	[Serializable]
	public class TBrClasseRoomEquipment : TBoDatum
	{
		/// <summary>
		/// Assigns 17 of the 25 fields. The eight From/To DateTime fields are left unassigned, but
		/// default(DateTime) equals DateTime.MinValue, so every DateTime field starts at MinValue.
		/// Every string starts as String.Empty, so reads and Trim calls on a new instance never
		/// meet null.
		/// </summary>
		public TBrClasseRoomEquipment() 
		{
			this.m_strContrastCode = String.Empty;
			this.m_strClassroomCode = String.Empty;
			this.m_strEquipmentCode = String.Empty;
			this.m_strGroupId = String.Empty;
			this.m_strEquipmentName = String.Empty;
			// Unknown is the starting value for the three enumerate and boolean-type fields until
			// a setter or loader replaces it.
			this.m_Position = CoEnumerateInteger.Unknown;
			this.m_IsHaveAudio = CoBooleanType.Unknown;
			this.m_EquipmentState = CoEnumerateInteger.Unknown;
			this.m_StartTime = DateTime.MinValue;
			this.m_EndTime = DateTime.MinValue;
			this.m_strEquipmentIP = String.Empty;
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = String.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = String.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies all 25 fields. It reads through the getters, which return the fields unchanged,
		/// and writes straight to the fields, so no trimming is applied again. It does not chain to
		/// the parameterless constructor.
		/// </summary>
		public TBrClasseRoomEquipment(TBrClasseRoomEquipment reference)
		{
			// With a null reference the method returns before any assignment. Strings are then
			// null rather than String.Empty, DateTime fields are MinValue, and the other fields
			// hold their type defaults instead of Unknown.
			if (reference == null) return;
			
			this.m_strContrastCode = reference.ContrastCode;
			this.m_strClassroomCode = reference.ClassroomCode;
			this.m_strEquipmentCode = reference.EquipmentCode;
			this.m_strGroupId = reference.GroupId;
			this.m_strEquipmentName = reference.EquipmentName;
			this.m_Position = reference.Position;
			this.m_IsHaveAudio = reference.IsHaveAudio;
			this.m_EquipmentState = reference.EquipmentState;
			this.m_StartTime = reference.StartTime;
			this.m_FromStartTime = reference.FromStartTime;
			this.m_ToStartTime = reference.ToStartTime;
			this.m_EndTime = reference.EndTime;
			this.m_FromEndTime = reference.FromEndTime;
			this.m_ToEndTime = reference.ToEndTime;
			this.m_strEquipmentIP = reference.EquipmentIP;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}
		/// <summary>
		/// The body assigns nothing itself, so any field values after this constructor come only
		/// from what the base constructor does with info and context.
		/// </summary>
		protected TBrClasseRoomEquipment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		
		/// <summary>
		/// String fields set through properties are trimmed. Values arriving through the copy
		/// constructor, Deserialize, XmlDeserialize or LoadFromJsonElement are stored exactly as
		/// read.
		/// </summary>
		private String	m_strContrastCode;
		private String	m_strClassroomCode;
		private String	m_strEquipmentCode;
		private String	m_strGroupId;
		private String	m_strEquipmentName;
		private CoEnumerateInteger m_Position;
		private CoBooleanType m_IsHaveAudio;
		private CoEnumerateInteger m_EquipmentState;
		private DateTime	m_StartTime;
		/// <summary>
		/// Each From/To pair sits beside its plain DateTime (start, end, make, edit time). All of
		/// them are stored and carried by every channel like the others, and none is checked
		/// against its partner.
		/// </summary>
		private DateTime	m_FromStartTime;
		private DateTime	m_ToStartTime;
		private DateTime	m_EndTime;
		private DateTime	m_FromEndTime;
		private DateTime	m_ToEndTime;
		private String	m_strEquipmentIP;
		private CoBooleanType m_IsFail;
		private String	m_strMakeMan;
		private DateTime	m_MakeTime;
		private DateTime	m_FromMakeTime;
		private DateTime	m_ToMakeTime;
		private String	m_strEditMan;
		private DateTime	m_EditTime;
		private DateTime	m_FromEditTime;
		private DateTime	m_ToEditTime;
		private String	m_strRemark;

		/// <summary>
		/// Each string property follows the same pattern: the getter returns the field as stored,
		/// and the setter trims before storing.
		/// </summary>
		public String	ContrastCode
		{
			get
			{
				return this.m_strContrastCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  R101 " is stored as "R101"
				// and "   " becomes "". Assigning null throws NullReferenceException, because Trim
				// is called on the incoming value.
				this.m_strContrastCode = value.Trim();
			}
		}
		

		public String	ClassroomCode
		{
			get
			{
				return this.m_strClassroomCode;
			}
			set
			{
				this.m_strClassroomCode = value.Trim();
			}
		}
		

		public String	EquipmentCode
		{
			get
			{
				return this.m_strEquipmentCode;
			}
			set
			{
				this.m_strEquipmentCode = value.Trim();
			}
		}
		

		public String	GroupId
		{
			get
			{
				return this.m_strGroupId;
			}
			set
			{
				this.m_strGroupId = value.Trim();
			}
		}
		

		public String	EquipmentName
		{
			get
			{
				return this.m_strEquipmentName;
			}
			set
			{
				this.m_strEquipmentName = value.Trim();
			}
		}
		

		/// <summary>
		/// Non-string setters store the value as given, with no range or Unknown check.
		/// </summary>
		public CoEnumerateInteger Position
		{
			get
			{
				return this.m_Position;
			}
			set
			{
				this.m_Position = value;
			}
		}
		

		public CoBooleanType IsHaveAudio
		{
			get
			{
				return this.m_IsHaveAudio;
			}
			set
			{
				this.m_IsHaveAudio = value;
			}
		}
		

		public CoEnumerateInteger EquipmentState
		{
			get
			{
				return this.m_EquipmentState;
			}
			set
			{
				this.m_EquipmentState = value;
			}
		}
		

		/// <summary>
		/// DateTime setters keep the value and its Kind unchanged; nothing compares StartTime with
		/// EndTime.
		/// </summary>
		public DateTime	StartTime
		{
			get
			{
				return this.m_StartTime;
			}
			set
			{
				this.m_StartTime = value;
			}
		}
		

		public DateTime	FromStartTime
		{
			get
			{
				return this.m_FromStartTime;
			}
			set
			{
				this.m_FromStartTime = value;
			}
		}
		

		public DateTime	ToStartTime
		{
			get
			{
				return this.m_ToStartTime;
			}
			set
			{
				this.m_ToStartTime = value;
			}
		}
		

		public DateTime	EndTime
		{
			get
			{
				return this.m_EndTime;
			}
			set
			{
				this.m_EndTime = value;
			}
		}
		

		public DateTime	FromEndTime
		{
			get
			{
				return this.m_FromEndTime;
			}
			set
			{
				this.m_FromEndTime = value;
			}
		}
		

		public DateTime	ToEndTime
		{
			get
			{
				return this.m_ToEndTime;
			}
			set
			{
				this.m_ToEndTime = value;
			}
		}
		

		/// <summary>
		/// The IP text is only trimmed, and no address format is checked here.
		/// </summary>
		public String	EquipmentIP
		{
			get
			{
				return this.m_strEquipmentIP;
			}
			set
			{
				this.m_strEquipmentIP = value.Trim();
			}
		}
		

		public CoBooleanType IsFail
		{
			get
			{
				return this.m_IsFail;
			}
			set
			{
				this.m_IsFail = value;
			}
		}
		

		public String	MakeMan
		{
			get
			{
				return this.m_strMakeMan;
			}
			set
			{
				this.m_strMakeMan = value.Trim();
			}
		}
		

		public DateTime	MakeTime
		{
			get
			{
				return this.m_MakeTime;
			}
			set
			{
				this.m_MakeTime = value;
			}
		}
		

		public DateTime	FromMakeTime
		{
			get
			{
				return this.m_FromMakeTime;
			}
			set
			{
				this.m_FromMakeTime = value;
			}
		}
		

		public DateTime	ToMakeTime
		{
			get
			{
				return this.m_ToMakeTime;
			}
			set
			{
				this.m_ToMakeTime = value;
			}
		}
		

		public String	EditMan
		{
			get
			{
				return this.m_strEditMan;
			}
			set
			{
				this.m_strEditMan = value.Trim();
			}
		}
		

		public DateTime	EditTime
		{
			get
			{
				return this.m_EditTime;
			}
			set
			{
				this.m_EditTime = value;
			}
		}
		

		public DateTime	FromEditTime
		{
			get
			{
				return this.m_FromEditTime;
			}
			set
			{
				this.m_FromEditTime = value;
			}
		}
		

		public DateTime	ToEditTime
		{
			get
			{
				return this.m_ToEditTime;
			}
			set
			{
				this.m_ToEditTime = value;
			}
		}
		

		/// <summary>
		/// Remark is trimmed like the other strings. An empty remark stays String.Empty rather than
		/// null.
		/// </summary>
		public String	Remark
		{
			get
			{
				return this.m_strRemark;
			}
			set
			{
				this.m_strRemark = value.Trim();
			}
		}
		

		/// <summary>
		/// Looks up each value by name, so read order does not matter here, but every key must
		/// match the one Serialize wrote. SerializationInfo throws SerializationException when a
		/// name is missing. Stream data written before a field was added therefore fails to load
		/// rather than defaulting that field.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strContrastCode = info.GetString("ContrastCode");
			m_strClassroomCode = info.GetString("ClassroomCode");
			m_strEquipmentCode = info.GetString("EquipmentCode");
			m_strGroupId = info.GetString("GroupId");
			m_strEquipmentName = info.GetString("EquipmentName");
			// GetValue returns object, and the cast must match the type recorded by AddValue. The
			// same applies to IsHaveAudio, EquipmentState and IsFail.
			m_Position = (CoEnumerateInteger)info.GetValue("Position", typeof(CoEnumerateInteger));
			m_IsHaveAudio = (CoBooleanType)info.GetValue("IsHaveAudio", typeof(CoBooleanType));
			m_EquipmentState = (CoEnumerateInteger)info.GetValue("EquipmentState", typeof(CoEnumerateInteger));
			m_StartTime = info.GetDateTime("StartTime");
			m_FromStartTime = info.GetDateTime("FromStartTime");
			m_ToStartTime = info.GetDateTime("ToStartTime");
			m_EndTime = info.GetDateTime("EndTime");
			m_FromEndTime = info.GetDateTime("FromEndTime");
			m_ToEndTime = info.GetDateTime("ToEndTime");
			m_strEquipmentIP = info.GetString("EquipmentIP");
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
		/// Adds 25 named entries. The keys are the property names, and each explicit type argument
		/// records the declared type that Deserialize asks for.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ContrastCode", m_strContrastCode, typeof(String));
			info.AddValue("ClassroomCode", m_strClassroomCode, typeof(String));
			info.AddValue("EquipmentCode", m_strEquipmentCode, typeof(String));
			info.AddValue("GroupId", m_strGroupId, typeof(String));
			info.AddValue("EquipmentName", m_strEquipmentName, typeof(String));
			info.AddValue("Position", m_Position, typeof(CoEnumerateInteger));
			info.AddValue("IsHaveAudio", m_IsHaveAudio, typeof(CoBooleanType));
			info.AddValue("EquipmentState", m_EquipmentState, typeof(CoEnumerateInteger));
			info.AddValue("StartTime", m_StartTime, typeof(DateTime));
			info.AddValue("FromStartTime", m_FromStartTime, typeof(DateTime));
			info.AddValue("ToStartTime", m_ToStartTime, typeof(DateTime));
			info.AddValue("EndTime", m_EndTime, typeof(DateTime));
			info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
			info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
			info.AddValue("EquipmentIP", m_strEquipmentIP, typeof(String));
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
		/// XML carries no field names. Each XmlSerializer reads the next element whose root name
		/// matches its type's default root, so these 25 reads must run in exactly the order
		/// XmlSerialize wrote them. Swapping two String reads, such as ContrastCode and
		/// ClassroomCode, swaps the two values without error, because both elements are
		/// &lt;string&gt;. Reading a String where a DateTime element comes next makes XmlSerializer
		/// throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)  
		{
			XmlSerializer serializeContrastCode = new XmlSerializer(typeof(String));
			m_strContrastCode = (String)serializeContrastCode.Deserialize(reader);

			XmlSerializer serializeClassroomCode = new XmlSerializer(typeof(String));
			m_strClassroomCode = (String)serializeClassroomCode.Deserialize(reader);

			XmlSerializer serializeEquipmentCode = new XmlSerializer(typeof(String));
			m_strEquipmentCode = (String)serializeEquipmentCode.Deserialize(reader);

			XmlSerializer serializeGroupId = new XmlSerializer(typeof(String));
			m_strGroupId = (String)serializeGroupId.Deserialize(reader);

			XmlSerializer serializeEquipmentName = new XmlSerializer(typeof(String));
			m_strEquipmentName = (String)serializeEquipmentName.Deserialize(reader);

			// The enumerate and boolean-type fields are read with serializers for their own types,
			// so their element names come from those types rather than from string or dateTime.
			XmlSerializer serializePosition = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Position = (CoEnumerateInteger)serializePosition.Deserialize(reader);

			XmlSerializer serializeIsHaveAudio = new XmlSerializer(typeof(CoBooleanType));
			m_IsHaveAudio = (CoBooleanType)serializeIsHaveAudio.Deserialize(reader);

			XmlSerializer serializeEquipmentState = new XmlSerializer(typeof(CoEnumerateInteger));
			m_EquipmentState = (CoEnumerateInteger)serializeEquipmentState.Deserialize(reader);

			// DateTime values are read from <dateTime> elements. Fields left at MinValue on write
			// come back as MinValue.
			XmlSerializer serializeStartTime = new XmlSerializer(typeof(DateTime));
			m_StartTime = (DateTime)serializeStartTime.Deserialize(reader);

			XmlSerializer serializeFromStartTime = new XmlSerializer(typeof(DateTime));
			m_FromStartTime = (DateTime)serializeFromStartTime.Deserialize(reader);

			XmlSerializer serializeToStartTime = new XmlSerializer(typeof(DateTime));
			m_ToStartTime = (DateTime)serializeToStartTime.Deserialize(reader);

			XmlSerializer serializeEndTime = new XmlSerializer(typeof(DateTime));
			m_EndTime = (DateTime)serializeEndTime.Deserialize(reader);

			XmlSerializer serializeFromEndTime = new XmlSerializer(typeof(DateTime));
			m_FromEndTime = (DateTime)serializeFromEndTime.Deserialize(reader);

			XmlSerializer serializeToEndTime = new XmlSerializer(typeof(DateTime));
			m_ToEndTime = (DateTime)serializeToEndTime.Deserialize(reader);

			XmlSerializer serializeEquipmentIP = new XmlSerializer(typeof(String));
			m_strEquipmentIP = (String)serializeEquipmentIP.Deserialize(reader);

			XmlSerializer serializeIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializeIsFail.Deserialize(reader);

			XmlSerializer serializeMakeMan = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializeMakeMan.Deserialize(reader);

			XmlSerializer serializeMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializeMakeTime.Deserialize(reader);

			XmlSerializer serializeFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializeFromMakeTime.Deserialize(reader);

			XmlSerializer serializeToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializeToMakeTime.Deserialize(reader);

			XmlSerializer serializeEditMan = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializeEditMan.Deserialize(reader);

			XmlSerializer serializeEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializeEditTime.Deserialize(reader);

			XmlSerializer serializeFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializeFromEditTime.Deserialize(reader);

			XmlSerializer serializeToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializeToEditTime.Deserialize(reader);

			XmlSerializer serializeRemark = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializeRemark.Deserialize(reader);
		}


		/// <summary>
		/// Writes 25 consecutive sibling elements, one per field, in the order XmlDeserialize reads
		/// them. Each element name comes from the value's type. For example, the first five fields
		/// all appear as &lt;string&gt; elements, so only their position identifies which is which.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// A null string would be written as a nil element. The parameterless constructor and
			// the setters keep strings non-null, while the null-reference copy leaves them null.
			XmlSerializer serializeContrastCode = new XmlSerializer(typeof(String));
			serializeContrastCode.Serialize(writer, m_strContrastCode);

			XmlSerializer serializeClassroomCode = new XmlSerializer(typeof(String));
			serializeClassroomCode.Serialize(writer, m_strClassroomCode);

			XmlSerializer serializeEquipmentCode = new XmlSerializer(typeof(String));
			serializeEquipmentCode.Serialize(writer, m_strEquipmentCode);

			XmlSerializer serializeGroupId = new XmlSerializer(typeof(String));
			serializeGroupId.Serialize(writer, m_strGroupId);

			XmlSerializer serializeEquipmentName = new XmlSerializer(typeof(String));
			serializeEquipmentName.Serialize(writer, m_strEquipmentName);

			XmlSerializer serializePosition = new XmlSerializer(typeof(CoEnumerateInteger));
			serializePosition.Serialize(writer, m_Position);

			XmlSerializer serializeIsHaveAudio = new XmlSerializer(typeof(CoBooleanType));
			serializeIsHaveAudio.Serialize(writer, m_IsHaveAudio);

			XmlSerializer serializeEquipmentState = new XmlSerializer(typeof(CoEnumerateInteger));
			serializeEquipmentState.Serialize(writer, m_EquipmentState);

			XmlSerializer serializeStartTime = new XmlSerializer(typeof(DateTime));
			serializeStartTime.Serialize(writer, m_StartTime);

			XmlSerializer serializeFromStartTime = new XmlSerializer(typeof(DateTime));
			serializeFromStartTime.Serialize(writer, m_FromStartTime);

			XmlSerializer serializeToStartTime = new XmlSerializer(typeof(DateTime));
			serializeToStartTime.Serialize(writer, m_ToStartTime);

			XmlSerializer serializeEndTime = new XmlSerializer(typeof(DateTime));
			serializeEndTime.Serialize(writer, m_EndTime);

			XmlSerializer serializeFromEndTime = new XmlSerializer(typeof(DateTime));
			serializeFromEndTime.Serialize(writer, m_FromEndTime);

			XmlSerializer serializeToEndTime = new XmlSerializer(typeof(DateTime));
			serializeToEndTime.Serialize(writer, m_ToEndTime);

			XmlSerializer serializeEquipmentIP = new XmlSerializer(typeof(String));
			serializeEquipmentIP.Serialize(writer, m_strEquipmentIP);

			XmlSerializer serializeIsFail = new XmlSerializer(typeof(CoBooleanType));
			serializeIsFail.Serialize(writer, m_IsFail);

			XmlSerializer serializeMakeMan = new XmlSerializer(typeof(String));
			serializeMakeMan.Serialize(writer, m_strMakeMan);

			XmlSerializer serializeMakeTime = new XmlSerializer(typeof(DateTime));
			serializeMakeTime.Serialize(writer, m_MakeTime);

			XmlSerializer serializeFromMakeTime = new XmlSerializer(typeof(DateTime));
			serializeFromMakeTime.Serialize(writer, m_FromMakeTime);

			XmlSerializer serializeToMakeTime = new XmlSerializer(typeof(DateTime));
			serializeToMakeTime.Serialize(writer, m_ToMakeTime);

			XmlSerializer serializeEditMan = new XmlSerializer(typeof(String));
			serializeEditMan.Serialize(writer, m_strEditMan);

			XmlSerializer serializeEditTime = new XmlSerializer(typeof(DateTime));
			serializeEditTime.Serialize(writer, m_EditTime);

			XmlSerializer serializeFromEditTime = new XmlSerializer(typeof(DateTime));
			serializeFromEditTime.Serialize(writer, m_FromEditTime);

			XmlSerializer serializeToEditTime = new XmlSerializer(typeof(DateTime));
			serializeToEditTime.Serialize(writer, m_ToEditTime);

			XmlSerializer serializeRemark = new XmlSerializer(typeof(String));
			serializeRemark.Serialize(writer, m_strRemark);
		}

		
		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone carries all 25 field
		/// values. Later setter calls on either object do not change the other's fields, since each
		/// holds its own field slots.
		/// </summary>
		public override Object Clone()
		{
			return new TBrClasseRoomEquipment(this);
		}

		/// <summary>
		/// Stores each field in the Hashtable under its property name through the base class's
		/// typed JsonSet helpers. The helper chosen per field must match the JsonGet helper used in
		/// LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			this.JsonSetString(element, "ContrastCode", this.m_strContrastCode);
			this.JsonSetString(element, "ClassroomCode", this.m_strClassroomCode);
			this.JsonSetString(element, "EquipmentCode", this.m_strEquipmentCode);
			this.JsonSetString(element, "GroupId", this.m_strGroupId);
			this.JsonSetString(element, "EquipmentName", this.m_strEquipmentName);
			this.JsonSetEnumerateInteger(element, "Position", this.m_Position);
			this.JsonSetBooleanType(element, "IsHaveAudio", this.m_IsHaveAudio);
			this.JsonSetEnumerateInteger(element, "EquipmentState", this.m_EquipmentState);
			this.JsonSetDateTime(element, "StartTime", this.m_StartTime);
			this.JsonSetDateTime(element, "FromStartTime", this.m_FromStartTime);
			this.JsonSetDateTime(element, "ToStartTime", this.m_ToStartTime);
			this.JsonSetDateTime(element, "EndTime", this.m_EndTime);
			this.JsonSetDateTime(element, "FromEndTime", this.m_FromEndTime);
			this.JsonSetDateTime(element, "ToEndTime", this.m_ToEndTime);
			this.JsonSetString(element, "EquipmentIP", this.m_strEquipmentIP);
			this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			this.JsonSetString(element, "EditMan", this.m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			this.JsonSetString(element, "Remark", this.m_strRemark);
		}
		
		/// <summary>
		/// Reads the same 25 keys SaveToJsonElement wrote, assigning fields directly so strings are
		/// not trimmed. What a missing or mistyped key yields depends on the base JsonGet helpers.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			this.m_strContrastCode = this.JsonGetString(element, "ContrastCode");
			this.m_strClassroomCode = this.JsonGetString(element, "ClassroomCode");
			this.m_strEquipmentCode = this.JsonGetString(element, "EquipmentCode");
			this.m_strGroupId = this.JsonGetString(element, "GroupId");
			this.m_strEquipmentName = this.JsonGetString(element, "EquipmentName");
			this.m_Position = this.JsonGetEnumerateInteger(element, "Position");
			this.m_IsHaveAudio = this.JsonGetBooleanType(element, "IsHaveAudio");
			this.m_EquipmentState = this.JsonGetEnumerateInteger(element, "EquipmentState");
			this.m_StartTime = this.JsonGetDateTime(element, "StartTime");
			this.m_FromStartTime = this.JsonGetDateTime(element, "FromStartTime");
			this.m_ToStartTime = this.JsonGetDateTime(element, "ToStartTime");
			this.m_EndTime = this.JsonGetDateTime(element, "EndTime");
			this.m_FromEndTime = this.JsonGetDateTime(element, "FromEndTime");
			this.m_ToEndTime = this.JsonGetDateTime(element, "ToEndTime");
			this.m_strEquipmentIP = this.JsonGetString(element, "EquipmentIP");
			this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
			this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = this.JsonGetString(element, "EditMan");
			this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = this.JsonGetString(element, "Remark");
		}

	}
}
