/*
 * Keeps one course-and-classroom record as a TBoDatum: 22 private fields, exposed through
 * properties, and moved in and out of three stored forms. The constructors set each field's
 * starting value. The string setters decide how text is stored. Clone builds its copy through the
 * copy constructor. Serialize and Deserialize move the fields by name through a SerializationInfo,
 * XmlSerialize and XmlDeserialize write and read them as an ordered run of XML values, and
 * SaveToJsonElement and LoadFromJsonElement move them by key through a Hashtable. Each of these
 * paths lists all 22 fields, so adding or renaming a field means editing the constructors, the
 * properties and every one of these method pairs together.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

#pragma warning disable 1591

namespace Galnolor.EpsInterface.CourseClassroomCourse
{
    /// <summary>
    /// The protected overrides below fill in members declared by TBoDatum, so they run when code
    /// working through that base type calls them; this class only supplies the per-field work for
    /// each format.
    /// </summary>
    [Serializable]
    public class TBrCourseClassroomCourse : TBoDatum
    {
        /// <summary>
        /// Backing fields for the properties below. A string field holds trimmed text only when it
        /// was set through its property, because the constructors and every deserializer write
        /// these fields directly.
        /// </summary>
        private string m_strClassroomCode;
	    private string m_strYuanShiCourseCode;
	    private string m_strGradeID;
	    private string m_strCourseName;
	    private string m_strCourseShortName;
	    /// <summary>
	    /// CourseType and Semester are CoEnumerateInteger values, and each format handles them with
	    /// its own enumerate-integer calls rather than as plain Int32 values.
	    /// </summary>
	    private CoEnumerateInteger m_CourseType;
	    private CoEnumerateInteger m_Semester;
	    private string m_strSubjectCode;
	    private string m_strTeachingMaterialCode;
	    /// <summary>
	    /// The two lesson counts are plain Int32 values with no range check anywhere in this class.
	    /// </summary>
	    private Int32 m_nTotalLesson;
	    private Int32 m_nWeekLesson;
	    private CoBooleanType m_IsElective;
	    private CoBooleanType m_IsFail;
	    private string m_strMakeMan;
	    private DateTime m_MakeTime;
	    /// <summary>
	    /// The From/To pairs are not given values in the default constructor, so they keep
	    /// default(DateTime), which is the same value as DateTime.MinValue that MakeTime and
	    /// EditTime are set to.
	    /// </summary>
	    private DateTime m_FromMakeTime;
	    private DateTime m_ToMakeTime;
	    private string m_strEditMan;
	    private DateTime m_EditTime;
	    private DateTime m_FromEditTime;
	    private DateTime m_ToEditTime;
	    private string m_strRemark;
	    
	    

        /// <summary>
        /// Gives every field a defined empty value: text becomes string.Empty rather than null, the
        /// enumerate and boolean fields become Unknown, and numbers and times get sentinel
        /// minimums.
        /// </summary>
        public TBrCourseClassroomCourse()
        {
            m_strClassroomCode = string.Empty;
		    m_strYuanShiCourseCode = string.Empty;
		    m_strGradeID = string.Empty;
		    m_strCourseName = string.Empty;
		    m_strCourseShortName = string.Empty;
		    m_CourseType = CoEnumerateInteger.Unknown;
		    m_Semester = CoEnumerateInteger.Unknown;
		    m_strSubjectCode = string.Empty;
		    m_strTeachingMaterialCode = string.Empty;
		    // Int32.MinValue is used instead of 0, so a real count of 0 can be told apart from a
		    // count that was never assigned. For example, TotalLesson reads -2147483648 until
		    // something sets it.
		    m_nTotalLesson = Int32.MinValue;
		    m_nWeekLesson = Int32.MinValue;
		    m_IsElective = CoBooleanType.Unknown;
		    m_IsFail = CoBooleanType.Unknown;
		    m_strMakeMan = string.Empty;
		    m_MakeTime = DateTime.MinValue;
		    m_strEditMan = string.Empty;
		    m_EditTime = DateTime.MinValue;
		    m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies every field from another instance by reading its public properties. Only the
        /// fields declared here are copied; any state in TBoDatum comes from that base type's own
        /// parameterless constructor.
        /// </summary>
        public TBrCourseClassroomCourse(TBrCourseClassroomCourse reference)
        {
            // On a null reference the constructor returns early, and no field is assigned. Strings
            // are then null rather than string.Empty, and the Int32 counts are 0 rather than
            // Int32.MinValue, unlike after the default constructor.
            if (reference == null) return;
            m_strClassroomCode = reference.ClassroomCode;
		    m_strYuanShiCourseCode = reference.YuanShiCourseCode;
		    m_strGradeID = reference.GradeID;
		    m_strCourseName = reference.CourseName;
		    m_strCourseShortName = reference.CourseShortName;
		    m_CourseType = reference.CourseType;
		    m_Semester = reference.Semester;
		    m_strSubjectCode = reference.SubjectCode;
		    m_strTeachingMaterialCode = reference.TeachingMaterialCode;
		    m_nTotalLesson = reference.TotalLesson;
		    m_nWeekLesson = reference.WeekLesson;
		    m_IsElective = reference.IsElective;
		    m_IsFail = reference.IsFail;
		    m_strMakeMan = reference.MakeMan;
		    m_MakeTime = reference.MakeTime;
		    // The From/To times are copied as well, even though the default constructor leaves
		    // them at their zero value, so a copy keeps whatever values a caller set.
		    m_FromMakeTime = reference.FromMakeTime;
		    m_ToMakeTime = reference.ToMakeTime;
		    m_strEditMan = reference.EditMan;
		    m_EditTime = reference.EditTime;
		    m_FromEditTime = reference.FromEditTime;
		    m_ToEditTime = reference.ToEditTime;
		    m_strRemark = reference.Remark;
        }

        //反序列化函数
        protected TBrCourseClassroomCourse(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Member Variable Interface
		public string ClassroomCode
		{
			get { return m_strClassroomCode; }
			// Every string setter calls Trim on its value, so " A01 " is stored as "A01", and
			// assigning null throws a NullReferenceException instead of storing null.
			set { m_strClassroomCode = value.Trim(); }
		}
        
        public string YuanShiCourseCode
		{
			get { return m_strYuanShiCourseCode; }
			set { m_strYuanShiCourseCode = value.Trim(); }
		}
        
        public string GradeID
		{
			get { return m_strGradeID; }
			set { m_strGradeID = value.Trim(); }
		}
        public string CourseName
		{
			get { return m_strCourseName; }
			set { m_strCourseName = value.Trim(); }
		}
        public string CourseShortName
		{
			get { return m_strCourseShortName; }
			set { m_strCourseShortName = value.Trim(); }
		}
        /// <summary>
        /// Non-string setters store the value as given, with no trimming or validation.
        /// </summary>
        public CoEnumerateInteger CourseType
		{
			get { return m_CourseType; }
			set { m_CourseType = value; }
		}
        public CoEnumerateInteger Semester
		{
			get { return m_Semester; }
			set { m_Semester = value; }
		}
        public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}
        public string TeachingMaterialCode
		{
			get { return m_strTeachingMaterialCode; }
			set { m_strTeachingMaterialCode = value.Trim(); }
		}
        /// <summary>
        /// Any Int32 is accepted, including negative values and the Int32.MinValue default used by
        /// the default constructor.
        /// </summary>
        public Int32 TotalLesson
		{
			get { return m_nTotalLesson; }
			set { m_nTotalLesson = value; }
		}
        public Int32 WeekLesson
		{
			get { return m_nWeekLesson; }
			set { m_nWeekLesson = value; }
		}
        public CoBooleanType IsElective
		{
			get { return m_IsElective; }
			set { m_IsElective = value; }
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
			get { return m_strRemark;}
			set { m_strRemark = value.Trim(); }
		}

        #endregion

        #region 序列化接口实现
        /// <summary>
        /// Reads each field by the name Serialize used to write it. The lookups use names, not
        /// order, but a name that Serialize did not write makes SerializationInfo throw a
        /// SerializationException. Values come back without passing through the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context) 
        {
            this.m_strClassroomCode = info.GetString("ClassroomCode");
            this.m_strYuanShiCourseCode = info.GetString("YuanShiCourseCode");
            this.m_strGradeID = info.GetString("GradeID");
            this.m_strCourseName = info.GetString("CourseName");
            this.m_strCourseShortName = info.GetString("CourseShortName");
            // The enumerate and boolean types are read with GetValue and the expected type, then
            // cast, because SerializationInfo has no typed getter for them.
            this.m_CourseType = (CoEnumerateInteger)info.GetValue("CourseType", typeof(CoEnumerateInteger));
            this.m_Semester = (CoEnumerateInteger)info.GetValue("Semester", typeof(CoEnumerateInteger));
            this.m_strSubjectCode = info.GetString("SubjectCode");
            this.m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            // GetInt32 and GetDateTime turn the stored value back into its typed form; a stored
            // Int32.MinValue comes back unchanged and still means never assigned.
            this.m_nTotalLesson = info.GetInt32("TotalLesson");
            this.m_nWeekLesson = info.GetInt32("WeekLesson");
            this.m_IsElective = (CoBooleanType)info.GetValue("IsElective", typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
	     }

        /// <summary>
        /// Writes each field under a fixed name with its declared type. Each name here must match
        /// the one Deserialize reads, so renaming a key on one side alone breaks reading data
        /// written by the other.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context) 
        {
            info.AddValue("ClassroomCode", this.m_strClassroomCode, typeof(string));
		    info.AddValue("YuanShiCourseCode", this.m_strYuanShiCourseCode, typeof(string));
		    info.AddValue("GradeID", this.m_strGradeID, typeof(string));
		    info.AddValue("CourseName", this.m_strCourseName, typeof(string));
		    info.AddValue("CourseShortName", this.m_strCourseShortName, typeof(string));
		    info.AddValue("CourseType", this.m_CourseType, typeof(CoEnumerateInteger));
		    info.AddValue("Semester", this.m_Semester, typeof(CoEnumerateInteger));
		    info.AddValue("SubjectCode", this.m_strSubjectCode, typeof(string));
		    info.AddValue("TeachingMaterialCode", this.m_strTeachingMaterialCode, typeof(string));
		    info.AddValue("TotalLesson", this.m_nTotalLesson, typeof(Int32));
		    info.AddValue("WeekLesson", this.m_nWeekLesson, typeof(Int32));
		    info.AddValue("IsElective", this.m_IsElective, typeof(CoBooleanType));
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
        /// Reads the values back purely by position: each Deserialize call consumes the next XML
        /// value from the reader. The 22 reads must stay in exactly the order XmlSerialize writes
        /// them, or values land in the wrong fields or fail to cast.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader) 
        {
            XmlSerializer serializer;

		    // A new XmlSerializer is built for each value with that value's own type, because each
		    // field is written as its own root element and not as members of one object.
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strClassroomCode = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strYuanShiCourseCode = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strGradeID = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strCourseName = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strCourseShortName = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(CoEnumerateInteger));
		    this.m_CourseType = (CoEnumerateInteger)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(CoEnumerateInteger));
		    this.m_Semester = (CoEnumerateInteger)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strSubjectCode = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strTeachingMaterialCode = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(Int32));
		    // Int32 and DateTime values are unboxed straight from the object returned by
		    // Deserialize, so the element at this position must hold that type.
		    this.m_nTotalLesson = (Int32)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(Int32));
		    this.m_nWeekLesson = (Int32)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(CoBooleanType));
		    this.m_IsElective = (CoBooleanType)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(CoBooleanType));
		    this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strMakeMan = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strEditMan = (string)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_EditTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(DateTime));
		    this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer(typeof(string));
		    this.m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the 22 fields one after another as separate XML values, in the order
        /// XmlDeserialize expects to read them. No field names are written, so position is the only
        /// thing that links a value to its field.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer) 
        {
            XmlSerializer serializer;

		    // Each value is written by an XmlSerializer built for that value's type, matching the
		    // serializer type used at the same position when reading.
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strClassroomCode);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strYuanShiCourseCode);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strGradeID);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strCourseName);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strCourseShortName);
		    serializer = new XmlSerializer(typeof(CoEnumerateInteger));
		    serializer.Serialize(writer, this.m_CourseType);
		    serializer = new XmlSerializer(typeof(CoEnumerateInteger));
		    serializer.Serialize(writer, this.m_Semester);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strSubjectCode);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strTeachingMaterialCode);
		    serializer = new XmlSerializer(typeof(Int32));
		    serializer.Serialize(writer, this.m_nTotalLesson);
		    serializer = new XmlSerializer(typeof(Int32));
		    serializer.Serialize(writer, this.m_nWeekLesson);
		    serializer = new XmlSerializer(typeof(CoBooleanType));
		    serializer.Serialize(writer, this.m_IsElective);
		    serializer = new XmlSerializer(typeof(CoBooleanType));
		    serializer.Serialize(writer, this.m_IsFail);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strMakeMan);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_MakeTime);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_FromMakeTime);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_ToMakeTime);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strEditMan);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_EditTime);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_FromEditTime);
		    serializer = new XmlSerializer(typeof(DateTime));
		    serializer.Serialize(writer, this.m_ToEditTime);
		    serializer = new XmlSerializer(typeof(string));
		    serializer.Serialize(writer, this.m_strRemark);
        }
        #endregion

        #region ICoClone接口实现
        /// <summary>
        /// Clone goes through the copy constructor, so a field left out of that constructor is also
        /// missing from every clone.
        /// </summary>
        public override Object Clone()
        {
            return new TBrCourseClassroomCourse(this);
        }
        #endregion
        #region 把变量转化成JSON对象，主要提供给长连接服务通信
        //把变量转化成JSON对象，主要提供给长连接服务通信
        protected override void SaveToJsonElement(Hashtable element)
        {
        	// The JSON keys match the names used by Serialize, so one field list serves both
        	// formats; each value type goes through the base helper written for that type.
        	JsonSetString(element, "ClassroomCode", this.m_strClassroomCode);
        	JsonSetString(element, "YuanShiCourseCode", this.m_strYuanShiCourseCode);
        	JsonSetString(element, "GradeID", this.m_strGradeID);
        	JsonSetString(element, "CourseName", this.m_strCourseName);
        	JsonSetString(element, "CourseShortName", this.m_strCourseShortName);
        	JsonSetEnumerateInteger(element, "CourseType", this.m_CourseType);
        	JsonSetEnumerateInteger(element, "Semester", this.m_Semester);
        	JsonSetString(element, "SubjectCode", this.m_strSubjectCode);
        	JsonSetString(element, "TeachingMaterialCode", this.m_strTeachingMaterialCode);
        	JsonSetInteger(element, "TotalLesson", this.m_nTotalLesson);
        	JsonSetInteger(element, "WeekLesson", this.m_nWeekLesson);
        	JsonSetBooleanType(element, "IsElective", this.m_IsElective);
        	JsonSetBooleanType(element, "IsFail", this.m_IsFail);
        	JsonSetString(element, "MakeMan", this.m_strMakeMan);
        	JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
        	JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
        	JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
        	JsonSetString(element, "EditMan", this.m_strEditMan);
        	JsonSetDateTime(element, "EditTime", this.m_EditTime);
        	JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
        	JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
        	JsonSetString(element, "Remark", this.m_strRemark);
        }
        
        //把json对象的数据导入变量中，主要提供给长连接服务通信
        protected override void LoadFromJsonElement(Hashtable element)
        {
        	// Each field is replaced from the Hashtable entry with the same key that
        	// SaveToJsonElement writes. The values bypass the property setters, so strings loaded
        	// here are not trimmed.
        	this.m_strClassroomCode = JsonGetString(element, "ClassroomCode");
        	this.m_strYuanShiCourseCode = JsonGetString(element, "YuanShiCourseCode");
        	this.m_strGradeID = JsonGetString(element, "GradeID");
        	this.m_strCourseName = JsonGetString(element, "CourseName");
        	this.m_strCourseShortName = JsonGetString(element, "CourseShortName");
        	this.m_CourseType = JsonGetEnumerateInteger(element, "CourseType");
        	this.m_Semester = JsonGetEnumerateInteger(element, "Semester");
        	this.m_strSubjectCode = JsonGetString(element, "SubjectCode");
        	this.m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
        	this.m_nTotalLesson = JsonGetInteger(element, "TotalLesson");
        	this.m_nWeekLesson = JsonGetInteger(element, "WeekLesson");
        	this.m_IsElective = JsonGetBooleanType(element, "IsElective");
        	this.m_IsFail = JsonGetBooleanType(element, "IsFail");
        	this.m_strMakeMan = JsonGetString(element, "MakeMan");
        	this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
        	this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
        	this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
        	this.m_strEditMan = JsonGetString(element, "EditMan");
        	this.m_EditTime = JsonGetDateTime(element, "EditTime");
        	this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
        	this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
        	this.m_strRemark = JsonGetString(element, "Remark");
        }
        
        #endregion

    }    
}
