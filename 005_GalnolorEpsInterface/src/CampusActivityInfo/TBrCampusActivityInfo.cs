/*
 * Holds one campus-activity record as a TBoDatum: text codes, start, end, creation and edit times
 * each with a From/To pair beside them, an IsFail value and a remark. Public string setters trim
 * their input, but the copy constructor and every load method write the private fields directly,
 * so loaded text keeps any surrounding spaces. Each of the four save/load pairs covers the same 28
 * fields. The binary and JSON pairs match values by key name, while the XML pair matches them only
 * by position. Clone builds the copy through the copy constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
 
namespace Galnolor.EpsInterface.CampusActivityInfo
{
    /// <summary>
    /// A field added to this class has to be handled in the copy constructor and in all four
    /// save/load pairs; any one that misses it leaves that field at its default in Clone or in that
    /// transport.
    /// </summary>
    [Serializable]
    public class TBrCampusActivityInfo : TBoDatum 
    {
        /// <summary>
        /// The string fields start as string.Empty in the parameterless constructor. They are
        /// trimmed when set through the properties, but are stored as received on every load path.
        /// </summary>
        private string m_strCampusActivityCode;
        private string m_strCampusActivityTitle;
        private string m_strClassScheduleCode;
        /// <summary>
        /// StartTime, EndTime, MakeTime and EditTime each have a From/To pair. This class only
        /// stores, copies and serializes the three values; it never compares them with each other.
        /// </summary>
        private DateTime m_StartTime;
	/// <summary>
	/// The From/To fields are not assigned in the parameterless constructor, so they keep
	/// default(DateTime). That is the same DateTime.MinValue the constructor gives the four main
	/// time fields explicitly.
	/// </summary>
	private DateTime m_FromStartTime;
	private DateTime m_ToStartTime;
        private DateTime m_EndTime;
	private DateTime m_FromEndTime;
	private DateTime m_ToEndTime;
        private string m_strTeacherCode;
        private string m_strGradeId;
        private string m_strClassId;
        private string m_strLessonsCode;
        private string m_strSubjectId;
        private string m_strCourseCode;
        private string m_strSchoolTerm;
        private string m_strSchoolYear;
        private string m_strRecordCode;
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
        /// Gives every string string.Empty so a fresh object's string getters never return null;
        /// the From/To fields are left to their defaults.
        /// </summary>
        public TBrCampusActivityInfo()
        {
            this.m_strCampusActivityCode = string.Empty;
            this.m_strCampusActivityTitle = string.Empty;
            this.m_strClassScheduleCode = string.Empty;
            // DateTime is not nullable here, so an unset time cannot be told apart from one
            // explicitly set to DateTime.MinValue.
            this.m_StartTime = DateTime.MinValue;
            this.m_EndTime = DateTime.MinValue;
            this.m_strTeacherCode = string.Empty;
            this.m_strGradeId = string.Empty;
            this.m_strClassId = string.Empty;
            this.m_strLessonsCode = string.Empty;
            this.m_strSubjectId = string.Empty;
            this.m_strCourseCode = string.Empty;
            this.m_strSchoolTerm = string.Empty;
            this.m_strSchoolYear = string.Empty;
            this.m_strRecordCode = string.Empty;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all 28 fields one to one, reading the source through its getters (which return
        /// the raw fields) and writing this object's fields directly. No Trim is applied, and a
        /// null string in the source is copied as null instead of throwing. Only fields declared in
        /// this class are copied; the implicit base() call gives the inherited part whatever the
        /// base parameterless constructor sets.
        /// </summary>
        public TBrCampusActivityInfo(TBrCampusActivityInfo reference)
        {
            // With a null reference the new object keeps the type defaults, not the values set by
            // the parameterless constructor. Strings are null rather than empty, and IsFail is the
            // enum's zero value instead of an explicit CoBooleanType.Unknown.
            if (reference == null) { return; }
            this.m_strCampusActivityCode = reference.CampusActivityCode;
            this.m_strCampusActivityTitle = reference.CampusActivityTitle;
            this.m_strClassScheduleCode = reference.ClassScheduleCode;
            this.m_StartTime = reference.StartTime;
            this.m_FromStartTime = reference.FromStartTime;
            this.m_ToStartTime = reference.ToStartTime;
            this.m_EndTime = reference.EndTime;
            this.m_FromEndTime = reference.FromEndTime;
            this.m_ToEndTime = reference.ToEndTime;
            this.m_strTeacherCode = reference.TeacherCode;
            this.m_strGradeId = reference.GradeId;
            this.m_strClassId = reference.ClassId;
            this.m_strLessonsCode = reference.LessonsCode;
            this.m_strSubjectId = reference.SubjectId;
            this.m_strCourseCode = reference.CourseCode;
            this.m_strSchoolTerm = reference.SchoolTerm;
            this.m_strSchoolYear = reference.SchoolYear;
            this.m_strRecordCode = reference.RecordCode;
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
        /// The body is empty, so an instance built this way gets field values only from what the
        /// base constructor does with info. Deserialize below reads the same keys that Serialize
        /// writes.
        /// </summary>
        protected TBrCampusActivityInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Like every string property here, the getter returns the stored field and the setter
        /// trims both ends, so "  A01 " is stored as "A01". A null value throws a
        /// NullReferenceException at value.Trim() rather than storing null.
        /// </summary>
        public string CampusActivityCode
        {
            get
            {
                return this.m_strCampusActivityCode;
            }
            set
            {
                this.m_strCampusActivityCode = value.Trim();
            }
        }

        public string CampusActivityTitle
        {
            get
            {
                return this.m_strCampusActivityTitle;
            }
            set
            {
                this.m_strCampusActivityTitle = value.Trim();
            }
        }

        public string ClassScheduleCode
        {
            get
            {
                return this.m_strClassScheduleCode;
            }
            set
            {
                this.m_strClassScheduleCode = value.Trim();
            }
        }

        /// <summary>
        /// The DateTime setters store the value unchanged, so its Kind and time of day are kept
        /// exactly as given.
        /// </summary>
        public DateTime StartTime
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

	/// <summary>
	/// No setter checks a From value against its To value or against the main time, so a
	/// FromStartTime later than ToStartTime is accepted as is.
	/// </summary>
	public DateTime FromStartTime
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

	public DateTime ToStartTime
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
        /// <summary>
        /// Nothing ties EndTime to StartTime; an EndTime earlier than StartTime is stored without
        /// complaint.
        /// </summary>
        public DateTime EndTime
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

	public DateTime FromEndTime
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

	public DateTime ToEndTime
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
        public string TeacherCode
        {
            get
            {
                return this.m_strTeacherCode;
            }
            set
            {
                this.m_strTeacherCode = value.Trim();
            }
        }

        public string GradeId
        {
            get
            {
                return this.m_strGradeId;
            }
            set
            {
                this.m_strGradeId = value.Trim();
            }
        }

        public string ClassId
        {
            get
            {
                return this.m_strClassId;
            }
            set
            {
                this.m_strClassId = value.Trim();
            }
        }

        public string LessonsCode
        {
            get
            {
                return this.m_strLessonsCode;
            }
            set
            {
                this.m_strLessonsCode = value.Trim();
            }
        }

        public string SubjectId
        {
            get
            {
                return this.m_strSubjectId;
            }
            set
            {
                this.m_strSubjectId = value.Trim();
            }
        }

        public string CourseCode
        {
            get
            {
                return this.m_strCourseCode;
            }
            set
            {
                this.m_strCourseCode = value.Trim();
            }
        }

        public string SchoolTerm
        {
            get
            {
                return this.m_strSchoolTerm;
            }
            set
            {
                this.m_strSchoolTerm = value.Trim();
            }
        }

        public string SchoolYear
        {
            get
            {
                return this.m_strSchoolYear;
            }
            set
            {
                this.m_strSchoolYear = value.Trim();
            }
        }

        public string RecordCode
        {
            get
            {
                return this.m_strRecordCode;
            }
            set
            {
                this.m_strRecordCode = value.Trim();
            }
        }

        /// <summary>
        /// IsFail uses CoBooleanType rather than bool, so besides a set value it can hold
        /// CoBooleanType.Unknown, which is what the parameterless constructor gives it.
        /// </summary>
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

        public string MakeMan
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

        /// <summary>
        /// Nothing in this class fills MakeTime or EditTime with the current time. They stay at
        /// DateTime.MinValue until a caller or a load method sets them.
        /// </summary>
        public DateTime MakeTime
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

	public DateTime FromMakeTime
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

	public DateTime ToMakeTime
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
        /// <summary>
        /// EditMan and EditTime are independent; setting one does not touch the other.
        /// </summary>
        public string EditMan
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

        public DateTime EditTime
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

	public DateTime FromEditTime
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

	public DateTime ToEditTime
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
        /// The setter trims both ends, so leading indentation or trailing line breaks in a
        /// multi-line remark are removed, and a remark of only spaces becomes string.Empty.
        /// </summary>
        public string Remark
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
        /// Reads each field back by the key Serialize wrote, so the order of these lines does not
        /// matter, only the names. SerializationInfo throws a SerializationException when a key is
        /// absent. Renaming a key on one side, or reading a new field that older data never wrote,
        /// makes loading fail.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values go straight into the fields, bypassing the trimming setters, and a string
            // stored as null comes back as null.
            this.m_strCampusActivityCode = info.GetString("CampusActivityCode");
            this.m_strCampusActivityTitle = info.GetString("CampusActivityTitle");
            this.m_strClassScheduleCode = info.GetString("ClassScheduleCode");
            this.m_StartTime = info.GetDateTime("StartTime");
            this.m_FromStartTime = info.GetDateTime("FromStartTime");
            this.m_ToStartTime = info.GetDateTime("ToStartTime");
            this.m_EndTime = info.GetDateTime("EndTime");
            this.m_FromEndTime = info.GetDateTime("FromEndTime");
            this.m_ToEndTime = info.GetDateTime("ToEndTime");
            this.m_strTeacherCode = info.GetString("TeacherCode");
            this.m_strGradeId = info.GetString("GradeId");
            this.m_strClassId = info.GetString("ClassId");
            this.m_strLessonsCode = info.GetString("LessonsCode");
            this.m_strSubjectId = info.GetString("SubjectId");
            this.m_strCourseCode = info.GetString("CourseCode");
            this.m_strSchoolTerm = info.GetString("SchoolTerm");
            this.m_strSchoolYear = info.GetString("SchoolYear");
            this.m_strRecordCode = info.GetString("RecordCode");
            // GetValue returns object, so the cast is required; the type passed must match what
            // Serialize stored under "IsFail".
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
        /// Writes each field under a key equal to its property name; these 28 keys are what
        /// Deserialize depends on. Passing typeof(string) lets a null string field, as left by the
        /// copy constructor with a null reference, be stored and read back as null.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CampusActivityCode", this.m_strCampusActivityCode, typeof(string));
            info.AddValue("CampusActivityTitle", this.m_strCampusActivityTitle, typeof(string));
            info.AddValue("ClassScheduleCode", this.m_strClassScheduleCode, typeof(string));
            info.AddValue("StartTime", this.m_StartTime, typeof(DateTime));
            info.AddValue("FromStartTime", this.m_FromStartTime, typeof(DateTime));
            info.AddValue("ToStartTime", this.m_ToStartTime, typeof(DateTime));
            info.AddValue("EndTime", this.m_EndTime, typeof(DateTime));
            info.AddValue("FromEndTime", this.m_FromEndTime, typeof(DateTime));
            info.AddValue("ToEndTime", this.m_ToEndTime, typeof(DateTime));
            info.AddValue("TeacherCode", this.m_strTeacherCode, typeof(string));
            info.AddValue("GradeId", this.m_strGradeId, typeof(string));
            info.AddValue("ClassId", this.m_strClassId, typeof(string));
            info.AddValue("LessonsCode", this.m_strLessonsCode, typeof(string));
            info.AddValue("SubjectId", this.m_strSubjectId, typeof(string));
            info.AddValue("CourseCode", this.m_strCourseCode, typeof(string));
            info.AddValue("SchoolTerm", this.m_strSchoolTerm, typeof(string));
            info.AddValue("SchoolYear", this.m_strSchoolYear, typeof(string));
            info.AddValue("RecordCode", this.m_strRecordCode, typeof(string));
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
        /// Reads values purely by position: each XmlSerializer consumes the next element from
        /// reader, so this sequence must keep exactly the order and types of XmlSerialize. Swapping
        /// two string fields in one method but not the other silently swaps their values. Putting a
        /// DateTime where a string is expected makes Deserialize throw an
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The string serializer expects an element named string, the DateTime one an element
            // named dateTime, and the CoBooleanType one an element named after that type. The
            // element names therefore show the type but not which field a value belongs to.
            XmlSerializer serializer0 = new XmlSerializer(typeof(string));
            this.m_strCampusActivityCode = (string)serializer0.Deserialize(reader);
            // A new serializer is made for each value even when the type repeats; each call reads
            // one element and moves the reader past it.
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strCampusActivityTitle = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strClassScheduleCode = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_StartTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_FromStartTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_ToStartTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_EndTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_FromEndTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_ToEndTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strTeacherCode = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strGradeId = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strClassId = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strLessonsCode = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strSubjectId = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strCourseCode = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strSchoolTerm = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strSchoolYear = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strRecordCode = (string)serializer0.Deserialize(reader);
            // The IsFail value is the 19th in the sequence and must line up with the CoBooleanType
            // element written at the same place in XmlSerialize.
            serializer0 = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer0.Deserialize(reader);
            serializer0 = new XmlSerializer(typeof(string));
            // Nothing matches elements to fields by name, so input holding fewer than 28 values
            // makes a Deserialize call throw instead of leaving later fields at their defaults.
            this.m_strRemark = (string)serializer0.Deserialize(reader);
        }

        /// <summary>
        /// Writes each value as its own element in the fixed order XmlDeserialize reads them, so a
        /// new field must be added at the same position in both methods.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer0 = new XmlSerializer(typeof(string));
            // For a null string XmlSerializer writes a nil-marked element, which XmlDeserialize
            // reads back as null rather than string.Empty.
            serializer0.Serialize(writer, this.m_strCampusActivityCode);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strCampusActivityTitle);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strClassScheduleCode);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_StartTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_FromStartTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_ToStartTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_EndTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_FromEndTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_ToEndTime);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strTeacherCode);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strGradeId);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strClassId);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strLessonsCode);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strSubjectId);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strCourseCode);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strSchoolTerm);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strSchoolYear);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strRecordCode);
            serializer0 = new XmlSerializer(typeof(CoBooleanType));
            // XmlSerializer writes an enum value by its member name, so renaming a CoBooleanType
            // member would keep XML written earlier from loading.
            serializer0.Serialize(writer, this.m_IsFail);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strMakeMan);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_MakeTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_FromMakeTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_ToMakeTime);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strEditMan);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_EditTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_FromEditTime);
            serializer0 = new XmlSerializer(typeof(DateTime));
            serializer0.Serialize(writer, this.m_ToEditTime);
            serializer0 = new XmlSerializer(typeof(string));
            serializer0.Serialize(writer, this.m_strRemark);
        }

        /// <summary>
        /// Returns a new object built by the copy constructor, so all 28 fields are copied. Strings
        /// are immutable and every setter replaces the field, so changing a property on the clone
        /// does not affect the source.
        /// </summary>
        public override object Clone()
        {
            return new TBrCampusActivityInfo(this);
        }

        /// <summary>
        /// Puts each field into the Hashtable under its property name, choosing the base helper by
        /// the field's type. These keys and helpers must match the ones LoadFromJsonElement uses
        /// for the same field.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "CampusActivityCode", this.m_strCampusActivityCode);
            base.JsonSetString(element, "CampusActivityTitle", this.m_strCampusActivityTitle);
            base.JsonSetString(element, "ClassScheduleCode", this.m_strClassScheduleCode);
            base.JsonSetDateTime(element, "StartTime", this.m_StartTime);
            base.JsonSetDateTime(element, "FromStartTime", this.m_FromStartTime);
            base.JsonSetDateTime(element, "ToStartTime", this.m_ToStartTime);
            base.JsonSetDateTime(element, "EndTime", this.m_EndTime);
            base.JsonSetDateTime(element, "FromEndTime", this.m_FromEndTime);
            base.JsonSetDateTime(element, "ToEndTime", this.m_ToEndTime);
            base.JsonSetString(element, "TeacherCode", this.m_strTeacherCode);
            base.JsonSetString(element, "GradeId", this.m_strGradeId);
            base.JsonSetString(element, "ClassId", this.m_strClassId);
            base.JsonSetString(element, "LessonsCode", this.m_strLessonsCode);
            base.JsonSetString(element, "SubjectId", this.m_strSubjectId);
            base.JsonSetString(element, "CourseCode", this.m_strCourseCode);
            base.JsonSetString(element, "SchoolTerm", this.m_strSchoolTerm);
            base.JsonSetString(element, "SchoolYear", this.m_strSchoolYear);
            base.JsonSetString(element, "RecordCode", this.m_strRecordCode);
            // IsFail uses the CoBooleanType helper rather than the string one, and
            // LoadFromJsonElement reads it back with the matching JsonGetBooleanType.
            base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            base.JsonSetString(element, "EditMan", this.m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            base.JsonSetString(element, "Remark", this.m_strRemark);
        }

        /// <summary>
        /// Loads each field back by key with the base JsonGet helpers and assigns the fields
        /// directly, so nothing is trimmed on the way in. How a missing or wrongly typed key turns
        /// out depends on those helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strCampusActivityCode = base.JsonGetString(element, "CampusActivityCode");
            this.m_strCampusActivityTitle = base.JsonGetString(element, "CampusActivityTitle");
            this.m_strClassScheduleCode = base.JsonGetString(element, "ClassScheduleCode");
            // Time fields are read with JsonGetDateTime, the counterpart of the JsonSetDateTime
            // calls that wrote the same keys.
            this.m_StartTime = base.JsonGetDateTime(element, "StartTime");
            this.m_FromStartTime = base.JsonGetDateTime(element, "FromStartTime");
            this.m_ToStartTime = base.JsonGetDateTime(element, "ToStartTime");
            this.m_EndTime = base.JsonGetDateTime(element, "EndTime");
            this.m_FromEndTime = base.JsonGetDateTime(element, "FromEndTime");
            this.m_ToEndTime = base.JsonGetDateTime(element, "ToEndTime");
            this.m_strTeacherCode = base.JsonGetString(element, "TeacherCode");
            this.m_strGradeId = base.JsonGetString(element, "GradeId");
            this.m_strClassId = base.JsonGetString(element, "ClassId");
            this.m_strLessonsCode = base.JsonGetString(element, "LessonsCode");
            this.m_strSubjectId = base.JsonGetString(element, "SubjectId");
            this.m_strCourseCode = base.JsonGetString(element, "CourseCode");
            this.m_strSchoolTerm = base.JsonGetString(element, "SchoolTerm");
            this.m_strSchoolYear = base.JsonGetString(element, "SchoolYear");
            this.m_strRecordCode = base.JsonGetString(element, "RecordCode");
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = base.JsonGetString(element, "EditMan");
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            // A remark saved with surrounding spaces keeps them through this path, unlike one
            // assigned through the Remark property.
            this.m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
