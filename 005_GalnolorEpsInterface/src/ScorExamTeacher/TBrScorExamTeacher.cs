/*
 * A data record derived from Galnolor.CoBusiness.TBoDatum that holds sixteen values and moves them
 * in and out of three formats: string codes, a CoBooleanType flag, two name strings, six DateTime
 * values and a remark. It overrides three pairs of base hooks. Serialize and Deserialize work
 * through a SerializationInfo by key, and XmlSerialize and XmlDeserialize write and read bare
 * elements by position. SaveToJsonElement and LoadFromJsonElement go through a Hashtable using the
 * base Json helpers. The public string setters trim their input, while the copy constructor and
 * every load path assign the fields directly. Clone produces a field-by-field copy through the
 * copy constructor.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ScorExamTeacher
{
	[Serializable,] 
	public class TBrScorExamTeacher : Galnolor.CoBusiness.TBoDatum
	{
		/// <summary>
		/// Adding a field means adding it to the copy constructor, both binary methods, both XML
		/// methods and both JSON methods, and it must take the same position in the two XML
		/// methods.
		/// </summary>
		private string m_strExamTeacherID;
		private string m_strExamCode;
		private string m_strSchoolCode;
		private string m_strClassCode;
		private string m_strCourseCode;
		private string m_strTeacherCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are copied and serialized like the
		/// other fields, but nothing in this class reads them or compares them with MakeTime or
		/// EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		public TBrScorExamTeacher(): base()
		{
			m_strExamTeacherID = string.Empty;
			m_strExamCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strTeacherCode = string.Empty;
			// IsFail starts at CoBooleanType.Unknown, not at a true or false value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// The four From/To time fields are not set here and stay at default(DateTime), which
			// equals DateTime.MinValue, so all six times start at MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every field, including the From/To times, by reading the source's properties and
		/// assigning the backing fields directly, so the strings are not trimmed a second time. It
		/// chains to base() only and not to this(). With a null reference it therefore returns with
		/// the strings left null and IsFail at its type default, not at the values the
		/// parameterless constructor sets.
		/// </summary>
		public TBrScorExamTeacher(TBrScorExamTeacher reference): base()
		{
			if(reference == null) return;
				m_strExamTeacherID = reference.ExamTeacherID;
				m_strExamCode = reference.ExamCode;
				m_strSchoolCode = reference.SchoolCode;
				m_strClassCode = reference.ClassCode;
				m_strCourseCode = reference.CourseCode;
				m_strTeacherCode = reference.TeacherCode;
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
		/// The body assigns no fields itself, so anything restored at this point comes from the
		/// base constructor it chains to.
		/// </summary>
		protected TBrScorExamTeacher(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		/// <summary>
		/// Each string setter stores value.Trim(), so " T01 " is kept as "T01". A null value throws
		/// NullReferenceException instead of being stored.
		/// </summary>
		public string ExamTeacherID
		{
			get{return m_strExamTeacherID;}
			set{m_strExamTeacherID = value.Trim();}
		}
		public string ExamCode
		{
			get{return m_strExamCode;}
			set{m_strExamCode = value.Trim();}
		}
		public string SchoolCode
		{
			get{return m_strSchoolCode;}
			set{m_strSchoolCode = value.Trim();}
		}
		public string ClassCode
		{
			get{return m_strClassCode;}
			set{m_strClassCode = value.Trim();}
		}
		public string CourseCode
		{
			get{return m_strCourseCode;}
			set{m_strCourseCode = value.Trim();}
		}
		public string TeacherCode
		{
			get{return m_strTeacherCode;}
			set{m_strTeacherCode = value.Trim();}
		}
		/// <summary>
		/// IsFail and the DateTime properties store the value exactly as given, with no range or
		/// consistency check.
		/// </summary>
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			set{m_IsFail = value;}
		}
		public string MakeMan
		{
			get{return m_strMakeMan;}
			set{m_strMakeMan = value.Trim();}
		}
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime = value;}
		}
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime = value;}
		}
		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime = value;}
		}
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan = value.Trim();}
		}
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime = value;}
		}
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime = value;}
		}
		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime = value;}
		}
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark = value.Trim();}
		}
		/// <summary>
		/// Reads each entry by the key Serialize wrote. Entries are looked up by name, so their
		/// order does not matter here, but a missing or renamed key makes SerializationInfo throw.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExamTeacherID = info.GetString("ExamTeacherID");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strCourseCode = info.GetString("CourseCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// The flag is read with GetValue and cast, matching the typeof(CoBooleanType) it was
			// added with in Serialize.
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
		/// Writes the raw fields rather than the properties, so the stored values are exactly what
		/// the object holds. Each key here must match a Get call in Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExamTeacherID", m_strExamTeacherID, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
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
		/// Reads sixteen unnamed values in a fixed sequence, and each Deserialize call consumes the
		/// next element from the reader. The order must therefore match XmlSerialize exactly, or
		/// values land in the wrong fields or the read fails. For example, swapping MakeMan and
		/// MakeTime in only one method would hand a string element to the DateTime serializer.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer deserializer;

			deserializer = new XmlSerializer(typeof(string));
			m_strExamTeacherID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strExamCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)deserializer.Deserialize(reader);
			// The flag sits seventh, between TeacherCode and MakeMan, just as XmlSerialize writes
			// it.
			deserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own element using a fresh XmlSerializer of that field's type,
		/// with no wrapper naming the field, so position is the only link between these values and
		/// XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamTeacherID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			// The flag is written with a serializer for CoBooleanType, so XmlDeserialize must use
			// the same type at this position to read it back.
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
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone carries all sixteen
		/// fields, including the four From/To times.
		/// </summary>
		public override Object Clone()
		{
			return new TBrScorExamTeacher(this);
		}

		/// <summary>
		/// Stores every field under the same key that LoadFromJsonElement reads, using the base
		/// class's type-specific setters. The flag goes through JsonSetBooleanType and the times
		/// through JsonSetDateTime, not through JsonSetString.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ExamTeacherID", m_strExamTeacherID);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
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
		/// Assigns the fields directly from the Hashtable, bypassing the trimming setters. What a
		/// missing key yields is decided by the base JsonGet helpers, not here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExamTeacherID = JsonGetString(element, "ExamTeacherID");
			m_strExamCode = JsonGetString(element, "ExamCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			// The flag uses JsonGetBooleanType to match the JsonSetBooleanType call that stored
			// it.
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
	}
}
