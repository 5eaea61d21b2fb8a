/*
 * Holds one classroom course record as a TBoDatum: classroom, grade, teacher, course-list,
 * school-year and school-term codes, a three-state IsFail flag, maker and editor names with their
 * times, paired From/To times, and a remark. Callers read and write the private fields through
 * properties, and the string setters trim their input. The same sixteen fields move through four
 * paths: the copy constructor used by Clone, keyed binary serialization, positional XML
 * serialization, and keyed JSON through Hashtable helpers inherited from the base. Each read
 * method must use the same keys, or for XML the same order, as its write method.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseClassroomInfo 
{
	/// <summary>
	/// Marks the type for runtime binary serialization; the protected constructor taking
	/// SerializationInfo and StreamingContext is the entry point for that path and hands both to
	/// the base constructor.
	/// </summary>
	[Serializable]
	public class TBrCourseClassroomInfo : TBoDatum
	{
		#region 私有属性
		private string m_strClassroomCode;
		private string m_strGradeID;
		private string m_strTeacherCode;
		private string m_strCourseCodeList;
		private string m_strSchoolYearCode;
		private string m_strSchoolTermCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private System.DateTime m_MakeTime;
		/// <summary>
		/// The four From/To times are not set in the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// receive explicitly.
		/// </summary>
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strEditMan;
		private System.DateTime m_EditTime;
		private System.DateTime m_FromEditTime;
		private System.DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion
		#region 构造函数
		/// <summary>
		/// Starts every string at empty rather than null, so the getters on a new instance return
		/// empty strings that callers can use without a null check.
		/// </summary>
		public TBrCourseClassroomInfo()
		{
			m_strClassroomCode = string.Empty;
			m_strGradeID = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strCourseCodeList = string.Empty;
			m_strSchoolYearCode = string.Empty;
			m_strSchoolTermCode = string.Empty;
			// IsFail starts at Unknown, so a new record claims neither outcome until a value is
			// assigned or loaded.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies each field through the public getters. Strings are immutable and DateTime and the
		/// enum are value types, so the copy shares no mutable state with the source.
		/// </summary>
		public TBrCourseClassroomInfo(TBrCourseClassroomInfo reference)
		{
			// A null reference returns before any assignment and does not chain to the default
			// constructor, so every string stays null instead of empty and every time stays at
			// DateTime.MinValue.
			if ( reference == null ) return;
			// Assigns the fields directly rather than through the setters, so values are copied
			// exactly as stored and are not trimmed a second time.
			m_strClassroomCode = reference.ClassroomCode;
			m_strGradeID = reference.GradeID;
			m_strTeacherCode = reference.TeacherCode;
			m_strCourseCodeList = reference.CourseCodeList;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strSchoolTermCode = reference.SchoolTermCode;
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
		// 序列化支持
		protected TBrCourseClassroomInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region 属性
		/// <summary>
		/// The string setters trim on assignment, so " A101 " is stored as "A101"; a null value
		/// throws NullReferenceException because Trim is called on it.
		/// </summary>
		public string ClassroomCode
		{
			get{return m_strClassroomCode;}
			set{m_strClassroomCode = value.Trim();}
		}
		public string GradeID
		{
			get{return m_strGradeID;}
			set{m_strGradeID = value.Trim();}
		}
		public string TeacherCode
		{
			get{return m_strTeacherCode;}
			set{m_strTeacherCode = value.Trim();}
		}
		public string CourseCodeList
		{
			get{return m_strCourseCodeList;}
			set{m_strCourseCodeList = value.Trim();}
		}
		public string SchoolYearCode
		{
			get{return m_strSchoolYearCode;}
			set{m_strSchoolYearCode = value.Trim();}
		}
		public string SchoolTermCode
		{
			get{return m_strSchoolTermCode;}
			set{m_strSchoolTermCode = value.Trim();}
		}
		/// <summary>
		/// The enum setter stores the value unchanged; only the string properties are trimmed.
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
		/// <summary>
		/// The DateTime properties store the value as given, with no check that a From time comes
		/// before its To time.
		/// </summary>
		public System.DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime = value;}
		}
		public System.DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			set{m_FromMakeTime = value;}
		}
		public System.DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime = value;}
		}
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan = value.Trim();}
		}
		public System.DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime = value;}
		}
		public System.DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime = value;}
		}
		public System.DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime = value;}
		}
		public string Remark
		{
			get{return m_strRemark;}
			set{m_strRemark = value.Trim();}
		}
		#endregion
		#region 序列化操作
		// 可序列化实现
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each value by key, so the order does not matter but every key must match one
			// written in Serialize; SerializationInfo throws SerializationException for a key that
			// is absent.
			m_strClassroomCode = info.GetString("ClassroomCode");
			m_strGradeID = info.GetString("GradeID");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strCourseCodeList = info.GetString("CourseCodeList");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strSchoolTermCode = info.GetString("SchoolTermCode");
			// The enum is stored as a typed object, so it is read back with GetValue and cast,
			// matching the typeof(CoBooleanType) used when it was added.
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
		/// Writes the sixteen fields under keys equal to the property names, each with its declared
		/// type, so Deserialize can read them back by the same keys.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ClassroomCode", m_strClassroomCode, typeof(string));
			info.AddValue("GradeID", m_strGradeID, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("CourseCodeList", m_strCourseCodeList, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("SchoolTermCode", m_strSchoolTermCode, typeof(string));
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

		// XML可序列化实现
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reading is purely positional: each serializer consumes the next element from the
			// reader, and an element carries only its type name, not the field name. The order
			// here must match XmlSerialize exactly; if two string fields were swapped in only one
			// of the methods, their values would be exchanged silently with no error.
			XmlSerializer serializer;

			// A new serializer is built for each field, each for that field's type, so a string
			// field expects a string element and a time field expects a dateTime element at that
			// position.
			serializer = new XmlSerializer(typeof(string));
			m_strClassroomCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCourseCodeList = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermCode = (string)serializer.Deserialize(reader);
			// The flag sits between the school-term code and the maker name in both XML methods,
			// so a CoBooleanType serializer is used at that position rather than a string
			// serializer.
			serializer = new XmlSerializer(typeof(CoBooleanType));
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
		/// Writes the fields one after another in declaration order, each as its own type-named
		/// element, which is the sequence XmlDeserialize expects to read back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassroomCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGradeID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCodeList);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermCode);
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
			// The remark is written last, and XmlDeserialize also reads it last, so a field added
			// to one method must be added at the same position in the other.
			serializer.Serialize(writer, m_strRemark);
		}

		#endregion

		/// <summary>
		/// Returns an independent copy built by the copy constructor, so changes to the clone do
		/// not reach the original.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseClassroomInfo(this);
		}

		#region JSON序列化操作
		// Json元素化处理
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys are the same property names used by the binary path; the typed JsonSet
			// helpers come from the base class and write into the supplied Hashtable.
			JsonSetString(element, "ClassroomCode", m_strClassroomCode);
			JsonSetString(element, "GradeID", m_strGradeID);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "CourseCodeList", m_strCourseCodeList);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
			// The three-state flag goes through the boolean-type helper rather than the string
			// helper, and LoadFromJsonElement reads it back with the matching getter.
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
		/// Fills each field from the Hashtable by key, so the order does not matter but each key
		/// and typed getter must match what SaveToJsonElement wrote.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns fields directly, bypassing the trimming setters, so strings keep whatever
			// surrounding whitespace the JSON element holds.
			m_strClassroomCode = JsonGetString(element, "ClassroomCode");
			m_strGradeID = JsonGetString(element, "GradeID");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strCourseCodeList = JsonGetString(element, "CourseCodeList");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolTermCode = JsonGetString(element, "SchoolTermCode");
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
	}
}
