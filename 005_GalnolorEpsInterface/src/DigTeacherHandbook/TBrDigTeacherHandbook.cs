/*
 * Holds one record of seventeen values: several codes, a content text, an info type, a fail flag,
 * who made and edited it and when, and From/To time pairs for both times. Values come in through
 * the trimming property setters, the copy constructor or Clone. They travel through three formats:
 * binary serialization keyed by name, XML read and written by position, and a Hashtable keyed by
 * name for JSON. Each format reads and writes the same seventeen fields, so a new field must be
 * added to the constructors, a property and all six format methods together.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.DigTeacherHandbook
{
	/// <summary>
	/// Marked serializable and derived from TBoDatum; the overrides below are the hooks through
	/// which this type fills in each of the base type's formats with its own fields.
	/// </summary>
	[Serializable()]
	public class TBrDigTeacherHandbook : TBoDatum
	{
		private string m_strInfoCode;
		private string m_strSchoolYearCode;
		private string m_strSchoolTermCode;
		private string m_strTemplateCode;
		private string m_strContent;
		private CoEnumerateInteger m_InfoType;
		private string m_strClassCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To time fields are not assigned by the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// get explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Sets every string to String.Empty rather than null and both flag-like values to Unknown,
		/// so a fresh instance can be serialized or read back without null strings.
		/// </summary>
		public TBrDigTeacherHandbook()
		{
			m_strInfoCode = String.Empty;
			m_strSchoolYearCode = String.Empty;
			m_strSchoolTermCode = String.Empty;
			m_strTemplateCode = String.Empty;
			m_strContent = String.Empty;
			m_InfoType = CoEnumerateInteger.Unknown;
			m_strClassCode = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies all seventeen fields through the getters; strings are shared by reference, which
		/// is harmless because strings are immutable. Only this class's fields are copied, since
		/// the base is built by its parameterless constructor.
		/// </summary>
		public TBrDigTeacherHandbook(TBrDigTeacherHandbook reference)
		{
			// A null reference returns at once and leaves the fields at language defaults, not the
			// values the default constructor sets: strings stay null and both times stay MinValue.
			// A later call to a trimming setter still works, but Serialize then writes null
			// strings.
			if (null == reference)
				return;
			m_strInfoCode = reference.InfoCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strSchoolTermCode = reference.SchoolTermCode;
			m_strTemplateCode = reference.TemplateCode;
			m_strContent = reference.Content;
			m_InfoType = reference.InfoType;
			m_strClassCode = reference.ClassCode;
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
		/// The body assigns no field; any restoring of state from info is left to base(info,
		/// context).
		/// </summary>
		protected TBrDigTeacherHandbook (SerializationInfo info,StreamingContext context)
			: base(info, context)
		{
		}

		public string InfoCode
		{
			get
			{
				return m_strInfoCode;
			}
			set
			{
				// Trims before storing, so "  A01 " is kept as "A01". A null value throws
				// NullReferenceException from Trim; every other string setter below behaves the
				// same way.
				m_strInfoCode = value.Trim();
			}
		}

		public string SchoolYearCode
		{
			get
			{
				return m_strSchoolYearCode;
			}
			set
			{
				m_strSchoolYearCode = value.Trim();
			}
		}

		public string SchoolTermCode
		{
			get
			{
				return m_strSchoolTermCode;
			}
			set
			{
				m_strSchoolTermCode = value.Trim();
			}
		}

		public string TemplateCode
		{
			get
			{
				return m_strTemplateCode;
			}
			set
			{
				m_strTemplateCode = value.Trim();
			}
		}

		public string Content
		{
			get
			{
				return m_strContent;
			}
			set
			{
				m_strContent = value.Trim();
			}
		}

		/// <summary>
		/// Stored as given: the enum-typed and DateTime setters do no trimming or checking.
		/// </summary>
		public CoEnumerateInteger InfoType
		{
			get
			{
				return m_InfoType;
			}
			set
			{
				m_InfoType = value;
			}
		}

		public string ClassCode
		{
			get
			{
				return m_strClassCode;
			}
			set
			{
				m_strClassCode = value.Trim();
			}
		}
		public CoBooleanType IsFail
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
		public string MakeMan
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
		/// DateTime.MinValue is what the default constructor leaves here, so code reading this
		/// field can meet MinValue on a record whose time was never set.
		/// </summary>
		public DateTime MakeTime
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
		public DateTime FromMakeTime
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
		public DateTime ToMakeTime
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
		public string EditMan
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
		public DateTime EditTime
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
		public DateTime FromEditTime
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
		public DateTime ToEditTime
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
		public string Remark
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

		/// <summary>
		/// Reads each value by the same name Serialize wrote it under, so the order of the calls
		/// does not matter but the names must match exactly. A name missing from info makes
		/// SerializationInfo throw. Values go straight into the fields, bypassing the setters, so
		/// stored strings are not trimmed again and may be null.
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			m_strInfoCode = info.GetString("InfoCode");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strSchoolTermCode = info.GetString("SchoolTermCode");
			m_strTemplateCode = info.GetString("TemplateCode");
			m_strContent = info.GetString("Content");
			// GetValue returns object, so the value is requested with its declared type and cast
			// back; strings and times use the typed getters instead.
			m_InfoType = (CoEnumerateInteger)info.GetValue("InfoType",typeof(CoEnumerateInteger));
			m_strClassCode = info.GetString("ClassCode");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// Writes all seventeen fields under their property names with explicit types, matching the
		/// names and types Deserialize asks for. Renaming a key here without changing it there
		/// breaks reading of data written earlier.
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			info.AddValue("InfoCode",m_strInfoCode,typeof(string));
			info.AddValue("SchoolYearCode",m_strSchoolYearCode,typeof(string));
			info.AddValue("SchoolTermCode",m_strSchoolTermCode,typeof(string));
			info.AddValue("TemplateCode",m_strTemplateCode,typeof(string));
			info.AddValue("Content",m_strContent,typeof(string));
			info.AddValue("InfoType",m_InfoType,typeof(CoEnumerateInteger));
			info.AddValue("ClassCode",m_strClassCode,typeof(string));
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
		/// Unlike the binary form, this is positional: each XmlSerializer.Deserialize call consumes
		/// the next value element from the reader. The sequence and the types must therefore mirror
		/// XmlSerialize exactly. Inserting a field in one method but not the other shifts every
		/// later value, so a string element meets a DateTime serializer and deserialization fails.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new XmlSerializer is built for each value, one per type, and used once; a string
			// serializer reads one string element.
			XmlSerializer serializerInfoCode = new XmlSerializer(typeof(string));
			m_strInfoCode = (string)serializerInfoCode.Deserialize(reader);
			XmlSerializer serializerSchoolYearCode = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializerSchoolYearCode.Deserialize(reader);
			XmlSerializer serializerSchoolTermCode = new XmlSerializer(typeof(string));
			m_strSchoolTermCode = (string)serializerSchoolTermCode.Deserialize(reader);
			XmlSerializer serializerTemplateCode = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string)serializerTemplateCode.Deserialize(reader);
			XmlSerializer serializerContent = new XmlSerializer(typeof(string));
			m_strContent = (string)serializerContent.Deserialize(reader);
			XmlSerializer serializerInfoType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_InfoType = (CoEnumerateInteger)serializerInfoType.Deserialize(reader);
			XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
			m_strClassCode = (string)serializerClassCode.Deserialize(reader);
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializerRemark.Deserialize(reader);
		}

		/// <summary>
		/// Emits the seventeen values as consecutive elements in a fixed order, each from its own
		/// type-specific serializer. There are no field names in this output, so XmlDeserialize
		/// relies on the same order to tell InfoCode from SchoolYearCode.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializerInfoCode = new XmlSerializer(typeof(string));
			serializerInfoCode.Serialize(writer,m_strInfoCode);
			XmlSerializer serializerSchoolYearCode = new XmlSerializer(typeof(string));
			serializerSchoolYearCode.Serialize(writer,m_strSchoolYearCode);
			XmlSerializer serializerSchoolTermCode = new XmlSerializer(typeof(string));
			serializerSchoolTermCode.Serialize(writer,m_strSchoolTermCode);
			XmlSerializer serializerTemplateCode = new XmlSerializer(typeof(string));
			serializerTemplateCode.Serialize(writer,m_strTemplateCode);
			XmlSerializer serializerContent = new XmlSerializer(typeof(string));
			serializerContent.Serialize(writer,m_strContent);
			XmlSerializer serializerInfoType = new XmlSerializer(typeof(CoEnumerateInteger));
			serializerInfoType.Serialize(writer,m_InfoType);
			XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
			serializerClassCode.Serialize(writer,m_strClassCode);
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer,m_IsFail);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer,m_strMakeMan);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer,m_MakeTime);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer,m_FromMakeTime);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer,m_ToMakeTime);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer,m_strEditMan);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer,m_EditTime);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer,m_FromEditTime);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer,m_ToEditTime);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer,m_strRemark);
		}

		/// <summary>
		/// Builds the clone with the copy constructor, so the clone gets exactly the fields that
		/// constructor copies and nothing from the base beyond its parameterless construction.
		/// </summary>
		public override object Clone()
		{
			TBrDigTeacherHandbook reference = new TBrDigTeacherHandbook(this);
			return reference;
		}

		/// <summary>
		/// Puts each field into the Hashtable under its property name through the base helper for
		/// its type: strings, the info type, the fail flag and the six times each use their own
		/// setter helper. The keys are the same names used by the binary and XML-free formats, and
		/// LoadFromJsonElement must use them too.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"InfoCode",m_strInfoCode);
			JsonSetString(element,"SchoolYearCode",m_strSchoolYearCode);
			JsonSetString(element,"SchoolTermCode",m_strSchoolTermCode);
			JsonSetString(element,"TemplateCode",m_strTemplateCode);
			JsonSetString(element,"Content",m_strContent);
			JsonSetEnumerateInteger(element,"InfoType",m_InfoType);
			JsonSetString(element,"ClassCode",m_strClassCode);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}

		/// <summary>
		/// Mirror of SaveToJsonElement: each field is read back by name through the matching typed
		/// helper. Like Deserialize, it writes the fields directly and so skips the trimming
		/// setters. Since keys are looked up by name, the order of these lines does not matter, but
		/// each key and helper type must match the one used when saving.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strInfoCode = JsonGetString(element,"InfoCode");
			m_strSchoolYearCode = JsonGetString(element,"SchoolYearCode");
			m_strSchoolTermCode = JsonGetString(element,"SchoolTermCode");
			m_strTemplateCode = JsonGetString(element,"TemplateCode");
			m_strContent = JsonGetString(element,"Content");
			m_InfoType = JsonGetEnumerateInteger(element,"InfoType");
			m_strClassCode = JsonGetString(element,"ClassCode");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
		}
	}
}
