/*
 * Holds one course-class record as a TBoDatum: teacher, school year, term, grade, course, class
 * and lesson codes, a status, an IsFail flag and audit fields. The same 22 fields are written and
 * read in three formats: binary SerializationInfo, positional XML, and a Hashtable JSON element. A
 * field added to the class therefore has to be added to all six read/write methods and to the copy
 * constructor. String setters trim their input, but the load paths assign fields directly. Clone
 * goes through the copy constructor.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseClassList
{
	/// <summary>
	///	班级名称类
	/// </summary>
	[Serializable]
	public class TBrCourseClassList : TBoDatum
	{
        #region 字段
		private string m_strClassListCode;
		private string m_strTeacherCode;
		private string m_strSchoolYearID;
		private string m_strSchoolTermID;
		private string m_strGradeID;
		/// <summary>
		/// ClassDate is the single stored date. FromClassDate and ToClassDate are separate values
		/// that nothing in this class compares with it, yet they are copied and serialized with
		/// every other field. The MakeTime and EditTime trios below follow the same pattern.
		/// </summary>
		private DateTime m_ClassDate;
		private DateTime m_FromClassDate;
		private DateTime m_ToClassDate;
		private string m_strCourseCode;
		private string m_strClassID;
		private string m_strLessonsCode;
		/// <summary>
		/// ClassStatus and IsFail use library enum types, and their defaults differ: the default
		/// constructor gives Unknown to one and a cast -1 to the other.
		/// </summary>
		private CoEnumerateInteger m_ClassStatus;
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
        /// Strings start empty rather than null. The six From/To DateTime fields are not assigned
        /// here and keep default(DateTime), which equals DateTime.MinValue, so every DateTime field
        /// of a new instance reads as MinValue.
        /// </summary>
        public TBrCourseClassList()
		{
			m_strClassListCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strSchoolYearID = string.Empty;
			m_strSchoolTermID = string.Empty;
			m_strGradeID = string.Empty;
			m_ClassDate = DateTime.MinValue;
			m_strCourseCode = string.Empty;
			m_strClassID = string.Empty;
			m_strLessonsCode = string.Empty;
			m_ClassStatus = CoEnumerateInteger.Unknown;
			// IsFail is set by casting -1 to CoBooleanType rather than by naming a member. The
			// copy, binary, XML and JSON paths carry whatever value is stored, this one included.
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies all 22 fields from another instance by reading its properties, whose getters
		/// return the fields unchanged. Strings are immutable, and DateTime and the enums are value
		/// types, so the copy shares no mutable state with the source. The constructor chains
		/// implicitly to the base's parameterless constructor, so only fields declared in this
		/// class come from the source.
		/// </summary>
		public TBrCourseClassList(TBrCourseClassList reference)
		{
			// On a null source the body is skipped without error. The default constructor's
			// initialization does not run on this path, so string fields stay null rather than
			// empty, DateTimes are MinValue, and both enums hold 0.
			if (reference == null)
			{
				return;
			}
			m_strClassListCode = reference.ClassListCode;
			m_strTeacherCode = reference.TeacherCode;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strGradeID = reference.GradeID;
			m_ClassDate = reference.ClassDate;
			m_FromClassDate = reference.FromClassDate;
			m_ToClassDate = reference.ToClassDate;
			m_strCourseCode = reference.CourseCode;
			m_strClassID = reference.ClassID;
			m_strLessonsCode =reference.LessonsCode ;
			m_ClassStatus = reference.ClassStatus ;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark =reference.Remark  ;
		}
		/// <summary>
		/// Passes the serialization info and context straight to the base constructor. This body
		/// sets no field itself, so any restoring of the 22 fields depends on what the base does
		/// with info.
		/// </summary>
		protected TBrCourseClassList(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
		}
		#endregion

        #region 属性
        /// <summary>
		/// 编码
		/// </summary>
		public string ClassListCode
		{
			get
			{
				return m_strClassListCode;
			}
			set
			{
				// Trim removes leading and trailing whitespace, so "  T001 " is stored as "T001",
				// and a null value throws NullReferenceException because Trim is called on it.
				// Every string property follows this pattern. The Deserialize, XmlDeserialize and
				// LoadFromJsonElement paths assign the fields directly, so values read there are
				// not trimmed.
				m_strClassListCode = value.Trim();
			}
		}
		/// <summary>
		/// 教师编码
		/// </summary>
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				m_strTeacherCode = value.Trim();
			}
		}		/// <summary>
		/// 学年编码
		/// </summary>
		public string SchoolYearID
		{
			get
			{
				return m_strSchoolYearID;
			}
			set
			{
				m_strSchoolYearID = value.Trim();
			}
		}		/// <summary>
		/// 学期编码
		/// </summary>
		public string SchoolTermID
		{
			get
			{
				return m_strSchoolTermID;
			}
			set
			{
				m_strSchoolTermID = value.Trim();
			}
		}		/// <summary>
		/// 年级编码
		/// </summary>
		public string GradeID
		{
			get
			{
				return m_strGradeID;
			}
			set
			{
				m_strGradeID = value.Trim();
			}
		}		/// <summary>
		/// 上课日期
		/// </summary>
		public DateTime ClassDate
		{
			get
			{
				return m_ClassDate;
			}
			set
			{
				// DateTime properties store the value exactly as given, with no range or ordering
				// check. A date that was never set reads as DateTime.MinValue.
				m_ClassDate = value;
			}
		}
		public DateTime FromClassDate
		{
			get
			{
				return m_FromClassDate;
			}
			set
			{
				m_FromClassDate = value;
			}
		}

		public DateTime ToClassDate
		{
			get
			{
				return m_ToClassDate;
			}
			set
			{
				m_ToClassDate = value;
			}
		}

		/// <summary>
		/// 课程编码
		/// </summary>
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				m_strCourseCode = value.Trim();
			}
		}		/// <summary>
		/// 课次编码
		/// </summary>
		public string ClassID
		{
			get
			{
				return m_strClassID;
			}
			set
			{
				m_strClassID = value.Trim();
			}
		}		/// <summary>
		/// 课次安排编码
		/// </summary>
		public string LessonsCode
		{
			get
			{
				return m_strLessonsCode;
			}
			set
			{
				m_strLessonsCode = value.Trim();
			}
		}		/// <summary>
		/// 上课状态
		/// </summary>
		public CoEnumerateInteger ClassStatus
		{
			get
			{
				return m_ClassStatus;
			}
			set
			{
				// ClassStatus and IsFail are stored without validation, so any integer cast to
				// their enum types is kept and passed on by every serialization path.
				m_ClassStatus = value;
			}
		}		/// <summary>
		/// 是否缺课
		/// </summary>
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
		}		/// <summary>
		/// 建档人
		/// </summary>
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
		}		/// <summary>
		/// 建档时间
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

		/// <summary>
		/// 增改人
		/// </summary>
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
		}		/// <summary>
		/// 维护时间
		/// </summary>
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

		/// <summary>
		/// 备注
		/// </summary>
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
		#endregion

        #region 序列化与反序列化
        /// <summary>
        /// Reads each field by the key Serialize wrote it under. Keys are matched by name, so their
        /// order here does not matter, but a key missing from the stream makes SerializationInfo
        /// throw SerializationException. GetValue returns object, which is why the two enum fields
        /// need casts.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strClassListCode = info.GetString("ClassListCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strGradeID = info.GetString("GradeID");
			m_ClassDate = info.GetDateTime("ClassDate");
			m_FromClassDate = info.GetDateTime("FromClassDate");
			m_ToClassDate = info.GetDateTime("ToClassDate");
			m_strCourseCode = info.GetString("CourseCode");
			m_strClassID = info.GetString("ClassID");
			m_strLessonsCode = info.GetString("LessonsCode");
			m_ClassStatus =  (CoEnumerateInteger)info.GetValue("ClassStatus", typeof(CoEnumerateInteger));
			m_IsFail =  (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// Adds each field under its property name with an explicit type. A renamed key must change
		/// in Deserialize as well, or streams written with the old name cannot be read back.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ClassListCode", this.m_strClassListCode, typeof(string));
			info.AddValue("TeacherCode", this.m_strTeacherCode, typeof(string));
			info.AddValue("SchoolYearID", this.m_strSchoolYearID, typeof(string));
			info.AddValue("SchoolTermID", this.m_strSchoolTermID, typeof(string));
			info.AddValue("GradeID", this.m_strGradeID, typeof(string));
			info.AddValue("ClassDate", this.m_ClassDate, typeof(DateTime));
			info.AddValue("FromClassDate", this.m_FromClassDate, typeof(DateTime));
			info.AddValue("ToClassDate", this.m_ToClassDate, typeof(DateTime));
			info.AddValue("CourseCode", this.m_strCourseCode, typeof(string));
			info.AddValue("ClassID", this.m_strClassID, typeof(string));
			info.AddValue("LessonsCode", this.m_strLessonsCode, typeof(string));
			info.AddValue("ClassStatus", this.m_ClassStatus, typeof(CoEnumerateInteger));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}
		/// <summary>
		/// Unlike the binary and JSON paths, XML reading is purely positional: each XmlSerializer
		/// consumes the next root element from the reader. Fields must therefore be read in exactly
		/// the order XmlSerialize wrote them. Swapping two lines here, or in XmlSerialize alone,
		/// sends an element to a serializer of another type, which throws
		/// InvalidOperationException, or gives same-typed values to the wrong fields.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new XmlSerializer is built for each field's type. The type given at each position
			// must match the one XmlSerialize uses at the same position; for example, the sixth,
			// seventh and eighth reads are DateTime because ClassDate, FromClassDate and
			// ToClassDate were written there.
			XmlSerializer xser;
			xser = new XmlSerializer(typeof(string));
			m_strClassListCode = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strSchoolYearID = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strSchoolTermID = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strGradeID = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_ClassDate = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_FromClassDate = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_ToClassDate = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strClassID = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strLessonsCode = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ClassStatus = (CoEnumerateInteger)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xser.Deserialize(reader);
			xser = new XmlSerializer(typeof(string));
			m_strRemark = (string)xser.Deserialize(reader);
		}
		/// <summary>
		/// Writes the 22 fields as consecutive elements with no wrapper. Each element is named only
		/// after its value's type (string, dateTime or an enum name), so position is the only thing
		/// that tells one field from another. XmlDeserialize depends on this order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xser;
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strClassListCode);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strTeacherCode);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strSchoolYearID);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strSchoolTermID);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strGradeID);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,m_ClassDate);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_FromClassDate);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_ToClassDate);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strCourseCode);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strClassID);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strLessonsCode);
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			xser.Serialize(writer,m_ClassStatus);
			xser = new XmlSerializer(typeof(CoBooleanType));
			xser.Serialize(writer,m_IsFail);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strMakeMan);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,m_MakeTime);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_FromMakeTime);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_ToMakeTime);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strEditMan);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,m_EditTime);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_FromEditTime);
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer,this.m_ToEditTime);
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer,m_strRemark);
		}
		#endregion

        #region 方法
        /// <summary>
        /// Returns a new instance built by the copy constructor, so the clone starts with the same
        /// 22 field values as this object. Later changes to either one do not show in the other,
        /// since no field holds a mutable reference.
        /// </summary>
        public override object Clone()
		{
			return new TBrCourseClassList(this);
		}

        /// <summary>
        /// Stores each field in the Hashtable under its property name through the base's typed
        /// helpers, picking the helper by field type: string, DateTime, EnumerateInteger or
        /// BooleanType. A Hashtable is keyed, so the order of these calls does not matter, unlike
        /// the XML path.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
			JsonSetString(element, "ClassListCode", m_strClassListCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
			JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
			JsonSetString(element, "GradeID", m_strGradeID);
			JsonSetDateTime(element, "ClassDate", m_ClassDate);
			JsonSetDateTime(element, "FromClassDate", m_FromClassDate);
			JsonSetDateTime(element, "ToClassDate", m_ToClassDate);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "ClassID", m_strClassID);
			JsonSetString(element, "LessonsCode", m_strLessonsCode);
			JsonSetEnumerateInteger(element, "ClassStatus", m_ClassStatus);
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
        /// Reads back with the same keys and the matching getter helper for each type, mirroring
        /// SaveToJsonElement. A key or helper type changed in one of the two methods must be
        /// changed in the other; for example, ClassStatus goes through the EnumerateInteger helpers
        /// in both.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			m_strClassListCode = JsonGetString(element, "ClassListCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
			m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
			m_strGradeID = JsonGetString(element, "GradeID");
			m_ClassDate = JsonGetDateTime(element, "ClassDate");
			m_FromClassDate = JsonGetDateTime(element, "FromClassDate");
			m_ToClassDate = JsonGetDateTime(element, "ToClassDate");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strClassID = JsonGetString(element, "ClassID");
			m_strLessonsCode = JsonGetString(element, "LessonsCode");
			m_ClassStatus = JsonGetEnumerateInteger(element, "ClassStatus");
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
