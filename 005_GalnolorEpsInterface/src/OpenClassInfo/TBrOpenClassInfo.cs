/*
 * Carries one open-class record as a serializable data object derived from TBoDatum. It holds
 * string codes, lesson start and end times, an IsFail flag, creator and editor audit fields, a
 * remark, and From/To DateTime pairs beside StartTime, EndTime, MakeTime and EditTime. String
 * properties trim on assignment, but every conversion path writes the private fields directly and
 * so skips that trimming. The same 28 fields are mirrored through the copy constructor, Clone,
 * keyed binary serialization, positional XML and keyed JSON hashtables. An added field has to be
 * added to each of these paths, and in XML at the same position on both the read and the write
 * side.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Data;

namespace Galnolor.EpsInterface.OpenClassInfo
{
    /// <summary>
    /// 公开课信息表[重要数据]
    /// </summary>
    [Serializable()]
    public class TBrOpenClassInfo : TBoDatum
    {
        #region Private Variable

        /// <summary>
        /// 记录编码
        /// </summary>
        private string m_strOpenClassCode;

        /// <summary>
        /// 课程标题
        /// </summary>
        private string m_strOpenClassTitle;

        /// <summary>
        /// 课程排课编码
        /// </summary>
        private string m_strClassScheduleCode;

        /// <summary>
        /// 上课开始时间
        /// </summary>
        private DateTime m_StartTime;

        /// <summary>
        /// 上课开始时间 - 开始(用于查询)
        /// </summary>
        private DateTime m_FromStartTime;

        /// <summary>
        /// 上课开始时间 - 结束(用于查询)
        /// </summary>
        private DateTime m_ToStartTime;

        /// <summary>
        /// 上课结束时间
        /// </summary>
        private DateTime m_EndTime;

        /// <summary>
        /// 上课结束时间 - 开始(用于查询)
        /// </summary>
        private DateTime m_FromEndTime;

        /// <summary>
        /// 上课结束时间 - 结束(用于查询)
        /// </summary>
        private DateTime m_ToEndTime;

        /// <summary>
        /// 教师编码
        /// </summary>
        private string m_strTeacherCode;

        /// <summary>
        /// 年级编码
        /// </summary>
        private string m_strGradeId;

        /// <summary>
        /// 班级编码
        /// </summary>
        private string m_strClassId;

        /// <summary>
        /// 课节编码
        /// </summary>
        private string m_strLessonsCode;

        /// <summary>
        /// 科目编码
        /// </summary>
        private string m_strSubjectId;

        /// <summary>
        /// 课程编码
        /// </summary>
        private string m_strCourseCode;

        /// <summary>
        /// 学期
        /// </summary>
        private string m_strSchoolTerm;

        /// <summary>
        /// 学年
        /// </summary>
        private string m_strSchoolYear;

        /// <summary>
        /// 照片编码
        /// </summary>
        private string m_strRecordCode;

        /// <summary>
        /// 记录是否已失效
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 记录创建人
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 记录创建时间
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 记录创建时间 - 开始(用于查询)
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 记录创建时间 - 结束(用于查询)
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 记录修改人
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 记录修改时间
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 记录修改时间 - 开始(用于查询)
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 记录修改时间 - 结束(用于查询)
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;


        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Void constructor
        /// </summary>
        public TBrOpenClassInfo()
        {
             // Gives every string field an empty value and every stored time DateTime.MinValue, so
             // a freshly built object holds no null strings. The six From/To range fields are not
             // assigned here and keep default(DateTime). That is the same instant as
             // DateTime.MinValue, so all 13 time fields start equal.
             m_strOpenClassCode = string.Empty;
             m_strOpenClassTitle = string.Empty;
             m_strClassScheduleCode = string.Empty;
             m_StartTime = DateTime.MinValue;
             m_EndTime = DateTime.MinValue;
             m_strTeacherCode = string.Empty;
             m_strGradeId = string.Empty;
             m_strClassId = string.Empty;
             m_strLessonsCode = string.Empty;
             m_strSubjectId = string.Empty;
             m_strCourseCode = string.Empty;
             m_strSchoolTerm = string.Empty;
             m_strSchoolYear = string.Empty;
             m_strRecordCode = string.Empty;
             // IsFail starts as the False member of CoBooleanType, which is the value later
             // written by all three serialization paths until a caller sets it.
             m_IsFail = CoBooleanType.False;
             m_strMakeMan = string.Empty;
             m_MakeTime = DateTime.MinValue;
             m_strEditMan = string.Empty;
             m_EditTime = DateTime.MinValue;
             m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="reference"></param>
        public TBrOpenClassInfo(TBrOpenClassInfo reference)
        {
            // A null reference returns early and leaves every field at its CLR default: strings
            // are null rather than empty, and times are DateTime.MinValue. The result therefore
            // differs from a void-constructed object. The base part is built by TBoDatum's
            // parameterless constructor in either case.
            if (reference == null)
                return;
    
     		// Values are read through the getters and stored straight into the fields, bypassing
     		// the trimming setters. The copy therefore matches the source exactly, including the
     		// From/To query ranges and any null strings. Clone relies on this constructor, so a
     		// field left out here is silently lost from clones.
     		m_strOpenClassCode = reference.OpenClassCode;
     		m_strOpenClassTitle = reference.OpenClassTitle;
     		m_strClassScheduleCode = reference.ClassScheduleCode;
     		m_StartTime = reference.StartTime;
     		m_FromStartTime = reference.FromStartTime;
     		m_ToStartTime = reference.ToStartTime;
     		m_EndTime = reference.EndTime;
     		m_FromEndTime = reference.FromEndTime;
     		m_ToEndTime = reference.ToEndTime;
     		m_strTeacherCode = reference.TeacherCode;
     		m_strGradeId = reference.GradeId;
     		m_strClassId = reference.ClassId;
     		m_strLessonsCode = reference.LessonsCode;
     		m_strSubjectId = reference.SubjectId;
     		m_strCourseCode = reference.CourseCode;
     		m_strSchoolTerm = reference.SchoolTerm;
     		m_strSchoolYear = reference.SchoolYear;
     		m_strRecordCode = reference.RecordCode;
            // IsFail is a CoBooleanType value and is copied as-is, with no conversion to or from
            // bool.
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
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrOpenClassInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public Property

        /// <summary>
        /// 记录编码
        /// </summary>
        public string OpenClassCode
        {
            // Trims surrounding whitespace before storing, so " OC01 " is kept as "OC01". A null
            // value throws NullReferenceException at Trim, so clearing the field takes
            // string.Empty, not null.
            set { m_strOpenClassCode = value.Trim(); }
            get { return m_strOpenClassCode; }
        }

        /// <summary>
        /// 课程标题
        /// </summary>
        public string OpenClassTitle
        {
            // Same trimming rule as OpenClassCode: a title with leading or trailing spaces is
            // shortened, and null throws.
            set { m_strOpenClassTitle = value.Trim(); }
            get { return m_strOpenClassTitle; }
        }

        /// <summary>
        /// 课程排课编码
        /// </summary>
        public string ClassScheduleCode
        {
            // Trimmed like the other codes, so codes that differ only by outer whitespace end up
            // stored identically.
            set { m_strClassScheduleCode = value.Trim(); }
            get { return m_strClassScheduleCode; }
        }

        /// <summary>
        /// 上课开始时间
        /// </summary>
        public DateTime StartTime
        {
            // Time setters store the value unchanged, with no range check and no DateTime.Kind
            // conversion. StartTime is not kept ordered against EndTime.
            set { m_StartTime = value; }
            get { return m_StartTime; }
        }

        /// <summary>
        /// 上课开始时间 - 开始(用于查询)
        /// </summary>
        public DateTime FromStartTime
        {
            // FromStartTime and ToStartTime form a pair that this class never compares or
            // validates. From may be later than To, and both stay DateTime.MinValue until set.
            set { m_FromStartTime = value; }
            get { return m_FromStartTime; }
        }

        /// <summary>
        /// 上课开始时间 - 结束(用于查询)
        /// </summary>
        public DateTime ToStartTime
        {
            set { m_ToStartTime = value; }
            get { return m_ToStartTime; }
        }

        /// <summary>
        /// 上课结束时间
        /// </summary>
        public DateTime EndTime
        {
            // EndTime is independent of StartTime here, so an end before the start is accepted.
            set { m_EndTime = value; }
            get { return m_EndTime; }
        }

        /// <summary>
        /// 上课结束时间 - 开始(用于查询)
        /// </summary>
        public DateTime FromEndTime
        {
            // The end-time range pair behaves like the start-time pair: stored unchecked and
            // carried unchanged through copies and every serialization format.
            set { m_FromEndTime = value; }
            get { return m_FromEndTime; }
        }

        /// <summary>
        /// 上课结束时间 - 结束(用于查询)
        /// </summary>
        public DateTime ToEndTime
        {
            set { m_ToEndTime = value; }
            get { return m_ToEndTime; }
        }

        /// <summary>
        /// 教师编码
        /// </summary>
        public string TeacherCode
        {
            // Teacher, grade, class, lesson, subject and course codes all trim on set and throw on
            // null, as OpenClassCode does.
            set { m_strTeacherCode = value.Trim(); }
            get { return m_strTeacherCode; }
        }

        /// <summary>
        /// 年级编码
        /// </summary>
        public string GradeId
        {
            set { m_strGradeId = value.Trim(); }
            get { return m_strGradeId; }
        }

        /// <summary>
        /// 班级编码
        /// </summary>
        public string ClassId
        {
            set { m_strClassId = value.Trim(); }
            get { return m_strClassId; }
        }

        /// <summary>
        /// 课节编码
        /// </summary>
        public string LessonsCode
        {
            set { m_strLessonsCode = value.Trim(); }
            get { return m_strLessonsCode; }
        }

        /// <summary>
        /// 科目编码
        /// </summary>
        public string SubjectId
        {
            set { m_strSubjectId = value.Trim(); }
            get { return m_strSubjectId; }
        }

        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode
        {
            set { m_strCourseCode = value.Trim(); }
            get { return m_strCourseCode; }
        }

        /// <summary>
        /// 学期
        /// </summary>
        public string SchoolTerm
        {
            // SchoolTerm and SchoolYear are plain trimmed strings; no format or range is enforced
            // for them in this class.
            set { m_strSchoolTerm = value.Trim(); }
            get { return m_strSchoolTerm; }
        }

        /// <summary>
        /// 学年
        /// </summary>
        public string SchoolYear
        {
            set { m_strSchoolYear = value.Trim(); }
            get { return m_strSchoolYear; }
        }

        /// <summary>
        /// 照片编码
        /// </summary>
        public string RecordCode
        {
            // RecordCode trims like the other codes; null throws at Trim.
            set { m_strRecordCode = value.Trim(); }
            get { return m_strRecordCode; }
        }

        /// <summary>
        /// 记录是否已失效
        /// </summary>
        public CoBooleanType IsFail
        {
            // IsFail is typed CoBooleanType rather than bool, and every serialization path handles
            // it through that type.
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        /// <summary>
        /// 记录创建人
        /// </summary>
        public string MakeMan
        {
            // MakeMan trims like the other strings. MakeTime beside it is never filled
            // automatically in this class, so it stays DateTime.MinValue unless a caller or a
            // deserializer sets it.
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        /// <summary>
        /// 记录创建时间
        /// </summary>
        public DateTime MakeTime
        {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        /// <summary>
        /// 记录创建时间 - 开始(用于查询)
        /// </summary>
        public DateTime FromMakeTime
        {
            // The creation-time range pair, like every From/To pair, takes any value and is never
            // checked against MakeTime.
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        /// <summary>
        /// 记录创建时间 - 结束(用于查询)
        /// </summary>
        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        /// <summary>
        /// 记录修改人
        /// </summary>
        public string EditMan
        {
            // EditMan trims on set and throws on null, the same as MakeMan.
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        /// <summary>
        /// 记录修改时间
        /// </summary>
        public DateTime EditTime
        {
            // EditTime is stored as given; nothing here updates it when other properties change.
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        /// <summary>
        /// 记录修改时间 - 开始(用于查询)
        /// </summary>
        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        /// <summary>
        /// 记录修改时间 - 结束(用于查询)
        /// </summary>
        public DateTime ToEditTime
        {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // Remark is trimmed too, so leading indentation or trailing newlines in a remark are
            // dropped on assignment.
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }


        #endregion

        #region Override

        /// <summary>
        /// Reads back each field by the same key Serialize wrote; the keys are property names, not
        /// field names. SerializationInfo.GetString and GetDateTime throw SerializationException
        /// when a key is absent, so any key added here must also be present in the stored data.
        /// Values go directly into fields, bypassing setter trimming.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_strOpenClassCode = info.GetString("OpenClassCode");
            m_strOpenClassTitle = info.GetString("OpenClassTitle");
            m_strClassScheduleCode = info.GetString("ClassScheduleCode");
            m_StartTime = info.GetDateTime("StartTime");
            m_FromStartTime = info.GetDateTime("FromStartTime");
            m_ToStartTime = info.GetDateTime("ToStartTime");
            m_EndTime = info.GetDateTime("EndTime");
            m_FromEndTime = info.GetDateTime("FromEndTime");
            m_ToEndTime = info.GetDateTime("ToEndTime");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strGradeId = info.GetString("GradeId");
            m_strClassId = info.GetString("ClassId");
            m_strLessonsCode = info.GetString("LessonsCode");
            m_strSubjectId = info.GetString("SubjectId");
            m_strCourseCode = info.GetString("CourseCode");
            m_strSchoolTerm = info.GetString("SchoolTerm");
            m_strSchoolYear = info.GetString("SchoolYear");
            m_strRecordCode = info.GetString("RecordCode");
            // SerializationInfo has no typed getter for CoBooleanType, so IsFail is fetched with
            // GetValue and cast. The requested type matches the typeof(CoBooleanType) used in
            // Serialize.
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
        /// Stores each field under its property name with an explicit type, paired with
        /// Deserialize, whose keys must match exactly in spelling and case. Order of AddValue calls
        /// does not matter for this keyed format, but each key may be added only once, or AddValue
        /// throws.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("OpenClassCode", m_strOpenClassCode, typeof(string));
            info.AddValue("OpenClassTitle", m_strOpenClassTitle, typeof(string));
            info.AddValue("ClassScheduleCode", m_strClassScheduleCode, typeof(string));
            info.AddValue("StartTime", m_StartTime, typeof(DateTime));
            info.AddValue("FromStartTime", m_FromStartTime, typeof(DateTime));
            info.AddValue("ToStartTime", m_ToStartTime, typeof(DateTime));
            info.AddValue("EndTime", m_EndTime, typeof(DateTime));
            info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
            info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("GradeId", m_strGradeId, typeof(string));
            info.AddValue("ClassId", m_strClassId, typeof(string));
            info.AddValue("LessonsCode", m_strLessonsCode, typeof(string));
            info.AddValue("SubjectId", m_strSubjectId, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("SchoolTerm", m_strSchoolTerm, typeof(string));
            info.AddValue("SchoolYear", m_strSchoolYear, typeof(string));
            info.AddValue("RecordCode", m_strRecordCode, typeof(string));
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
        /// The XML form is positional: each field is a bare element read in sequence from the
        /// reader, with no field name to match. This order must be identical to XmlSerialize's
        /// order. Moving a field on one side shifts every later value. A string read where a
        /// dateTime element sits throws InvalidOperationException, while two adjacent string fields
        /// that trade places swap values silently.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The variable is reassigned before every read, and only the target type of each new
            // serializer differs.
            XmlSerializer serialize;

            // A System.String serializer reads a root element named string; the DateTime ones
            // below read a root element named dateTime.
            serialize = new XmlSerializer(typeof(System.String));
            m_strOpenClassCode = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strOpenClassTitle = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strClassScheduleCode = (System.String)serialize.Deserialize(reader);
            // Six DateTime values follow in a fixed sequence: StartTime, its From/To pair, then
            // EndTime and its pair. XmlSerialize writes them in the same sequence.
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_StartTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_FromStartTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_ToStartTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_EndTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_FromEndTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_ToEndTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strTeacherCode = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strGradeId = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strClassId = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strLessonsCode = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strSubjectId = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strCourseCode = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strSchoolTerm = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strSchoolYear = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strRecordCode = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            // CoBooleanType sits at position 19 of 28, between RecordCode and MakeMan, and is read
            // with a serializer built for that type.
            m_IsFail = (CoBooleanType)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strMakeMan = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            m_strEditMan = (System.String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(System.String));
            // Remark is the last of the 28 reads, matching the last write in XmlSerialize.
            m_strRemark = (System.String)serialize.Deserialize(reader);
        }

        /// <summary>
        /// Writes the 28 fields as consecutive elements, each a full root element of its own type,
        /// in the exact order XmlDeserialize reads them. Values come straight from the fields, so
        /// DateTime.MinValue defaults are written as real dates.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serialize;

            // A fresh serializer is built per field, mirroring the read side one for one; the
            // types here must stay in step with those in XmlDeserialize.
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strOpenClassCode);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strOpenClassTitle);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strClassScheduleCode);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_StartTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_FromStartTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_ToStartTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_EndTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_FromEndTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_ToEndTime);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strTeacherCode);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strGradeId);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strClassId);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strLessonsCode);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strSubjectId);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strCourseCode);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strSchoolTerm);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strSchoolYear);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strRecordCode);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is written with its own CoBooleanType serializer at the 19th position, where
            // XmlDeserialize expects it.
            serialize.Serialize(writer, m_IsFail);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strMakeMan);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_MakeTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_FromMakeTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_ToMakeTime);
            serialize = new XmlSerializer(typeof(System.String));
            serialize.Serialize(writer, m_strEditMan);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_EditTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_FromEditTime);
            serialize = new XmlSerializer(typeof(System.DateTime));
            serialize.Serialize(writer, m_ToEditTime);
            serialize = new XmlSerializer(typeof(System.String));
            // Remark closes the sequence; anything appended after it must also be appended after
            // the Remark read.
            serialize.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns a field-by-field copy through the copy constructor. String and DateTime values
        /// are immutable, so the copy shares no mutable state with this object's own fields.
        /// </summary>
        public override System.Object Clone()
        {
            return new TBrOpenClassInfo(this);
        }


        /// <summary>
        /// 保存JSON结点
        /// </summary>
        /// <param name="element">JSON结点</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Output goes into a Hashtable keyed by property name, so unlike XML the order of
            // these calls does not matter. Each value is written through the base helper that
            // matches its type, and every key here must match the one read in LoadFromJsonElement.
            JsonSetString(element,"OpenClassCode", m_strOpenClassCode);
            JsonSetString(element,"OpenClassTitle", m_strOpenClassTitle);
            JsonSetString(element,"ClassScheduleCode", m_strClassScheduleCode);
            // Times, including MinValue defaults and the From/To query ranges, are all written
            // through JsonSetDateTime, so their text form is decided by that helper rather than
            // here.
            JsonSetDateTime(element,"StartTime", m_StartTime);
            JsonSetDateTime(element,"FromStartTime", m_FromStartTime);
            JsonSetDateTime(element,"ToStartTime", m_ToStartTime);
            JsonSetDateTime(element,"EndTime", m_EndTime);
            JsonSetDateTime(element,"FromEndTime", m_FromEndTime);
            JsonSetDateTime(element,"ToEndTime", m_ToEndTime);
            JsonSetString(element,"TeacherCode", m_strTeacherCode);
            JsonSetString(element,"GradeId", m_strGradeId);
            JsonSetString(element,"ClassId", m_strClassId);
            JsonSetString(element,"LessonsCode", m_strLessonsCode);
            JsonSetString(element,"SubjectId", m_strSubjectId);
            JsonSetString(element,"CourseCode", m_strCourseCode);
            JsonSetString(element,"SchoolTerm", m_strSchoolTerm);
            JsonSetString(element,"SchoolYear", m_strSchoolYear);
            JsonSetString(element,"RecordCode", m_strRecordCode);
            // IsFail uses the CoBooleanType helper rather than a string or bool setter, and it is
            // read back with JsonGetBooleanType.
            JsonSetBooleanType(element,"IsFail", m_IsFail);
            JsonSetString(element,"MakeMan", m_strMakeMan);
            JsonSetDateTime(element,"MakeTime", m_MakeTime);
            JsonSetDateTime(element,"FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element,"ToMakeTime", m_ToMakeTime);
            JsonSetString(element,"EditMan", m_strEditMan);
            JsonSetDateTime(element,"EditTime", m_EditTime);
            JsonSetDateTime(element,"FromEditTime", m_FromEditTime);
            JsonSetDateTime(element,"ToEditTime", m_ToEditTime);
            JsonSetString(element,"Remark", m_strRemark);
        }

        /// <summary>
        /// 加载JSON结点
        /// </summary>
        /// <param name="element">JSON结点</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Fills each field by key through the base Json getters, straight into the fields, so
            // setter trimming does not apply. What a missing or malformed key yields is decided by
            // those helpers, not by this method.
            m_strOpenClassCode = JsonGetString(element,"OpenClassCode");
            m_strOpenClassTitle = JsonGetString(element,"OpenClassTitle");
            m_strClassScheduleCode = JsonGetString(element,"ClassScheduleCode");
            m_StartTime = JsonGetDateTime(element,"StartTime");
            m_FromStartTime = JsonGetDateTime(element,"FromStartTime");
            m_ToStartTime = JsonGetDateTime(element,"ToStartTime");
            m_EndTime = JsonGetDateTime(element,"EndTime");
            m_FromEndTime = JsonGetDateTime(element,"FromEndTime");
            m_ToEndTime = JsonGetDateTime(element,"ToEndTime");
            m_strTeacherCode = JsonGetString(element,"TeacherCode");
            m_strGradeId = JsonGetString(element,"GradeId");
            m_strClassId = JsonGetString(element,"ClassId");
            m_strLessonsCode = JsonGetString(element,"LessonsCode");
            m_strSubjectId = JsonGetString(element,"SubjectId");
            m_strCourseCode = JsonGetString(element,"CourseCode");
            m_strSchoolTerm = JsonGetString(element,"SchoolTerm");
            m_strSchoolYear = JsonGetString(element,"SchoolYear");
            m_strRecordCode = JsonGetString(element,"RecordCode");
            // The read helper for IsFail must match the JsonSetBooleanType write used in
            // SaveToJsonElement, or the stored value would not round-trip.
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

        #endregion
    }
}
