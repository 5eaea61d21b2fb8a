/*
 * Holds one lesson-substitution record and moves it between in-memory properties and three stored
 * forms. The record covers grade, term, year, class, course, lesson slot and date, the original
 * and replacement teacher codes, the reason, an approval block and creator/editor stamps, plus a
 * From/To pair beside each of the four dates. The stored forms are named SerializationInfo entries
 * (Serialize/Deserialize), a plain sequence of XML elements (XmlSerialize/XmlDeserialize) and a
 * Hashtable for JSON (SaveToJsonElement/LoadFromJsonElement), all overriding TBoDatum members.
 * Each write/read pair covers the same 29 fields under the same key names, so a field added to one
 * side of a pair must be added to the other. Clone and the copy constructor duplicate only the
 * fields declared in this class.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseReplaceLesson
{
    ///===================================================================================
    /// <summary> 调课信息（记录物理课表的课程实际上课情况）
    /// 
    /// 功能：
    ///     1、实现表[CourseReplaceLesson]的信息结构；
    ///     2、记录物理课表的课程实际上课情况；
    ///	</summary>
    ///===================================================================================
    [Serializable()]
    public class TBrCourseReplaceLesson : TBoDatum
    {
        /// <summary> 课时调整编号
        /// </summary>
        private string 	m_strReplaceLessonCode;

        /// <summary> 年级编号
        /// </summary>
        private string 	m_strGradeID;

        /// <summary> 学期编号
        /// </summary>
        private string 	m_strSchoolTermID;

        /// <summary> 学年编号
        /// </summary>
        private string 	m_strSchoolYearID;

        /// <summary> 被调课老师编号
        /// </summary>
        private string 	m_strTeacherCode;

        /// <summary> 上课日期
        /// </summary>
        private DateTime 	m_ClassDate;

        /// <summary> 起始上课日期
        /// </summary>
        private DateTime 	m_FromClassDate;

        /// <summary> 终止上课日期
        /// </summary>
        private DateTime 	m_ToClassDate;

        /// <summary> 课程编号
        /// </summary>
        private string 	m_strCourseCode;

        /// <summary> 班级编号
        /// </summary>
        private string 	m_strClassID;

        /// <summary> 课程时段编号
        /// </summary>
        private string 	m_strLessonsCode;

        /// <summary> 代替老师编号
        /// </summary>
        private string 	m_strReplaceTeacherCode;

        /// <summary> 调课原因
        /// </summary>
        private string 	m_strReplaceReason;

        /// <summary> 审批状态
        /// </summary>
        private CoEnumerateInteger m_ApprovalStatus;

        /// <summary> 审批人
        /// </summary>
        private string 	m_strApprovalStaff;

        /// <summary> 审批日期
        /// </summary>
        private DateTime 	m_ApprovalDate;

        /// <summary> 起始审批日期
        /// </summary>
        private DateTime 	m_FromApprovalDate;

        /// <summary> 终止审批日期
        /// </summary>
        private DateTime 	m_ToApprovalDate;

        /// <summary> 审批意见
        /// </summary>
        private string 	m_strApprovalIdea;

        /// <summary> 操作未通过
        /// </summary>
        private CoBooleanType 	m_IsFail;

        /// <summary> 制单人
        /// </summary>
        private string 	m_strMakeMan;

        /// <summary> 制单时间
        /// </summary>
        private DateTime 	m_MakeTime;

        /// <summary> 起始制单时间
        /// </summary>
        private DateTime 	m_FromMakeTime;

        /// <summary> 终止制单时间
        /// </summary>
        private DateTime 	m_ToMakeTime;

        /// <summary> 最后修改人
        /// </summary>
        private string 	m_strEditMan;

        /// <summary> 最后修改时间
        /// </summary>
        private DateTime 	m_EditTime;

        /// <summary> 起始最后修改时间
        /// </summary>
        private DateTime 	m_FromEditTime;

        /// <summary> 终止最后修改时间
        /// </summary>
        private DateTime 	m_ToEditTime;

        /// <summary> 备注
        /// </summary>
        private string 	m_strRemark;


        /// <summary> 构造函数
        /// </summary>
        public TBrCourseReplaceLesson() : base()
        {
            // Identifier and text fields start as empty strings rather than null, so a fresh
            // instance's string getters can be compared or concatenated without a null check.
            m_strReplaceLessonCode = string.Empty; 
            m_strGradeID    = string.Empty;
            m_strSchoolTermID    = string.Empty;
            m_strSchoolYearID    = string.Empty;
            m_strTeacherCode    = string.Empty;
            // The date fields start at DateTime.MinValue. The eight From/To fields are not
            // assigned here, but as DateTime fields they keep default(DateTime), which equals
            // DateTime.MinValue, so every date on a new instance holds the same value.
            m_ClassDate    = DateTime.MinValue;
            m_strCourseCode    = string.Empty;
            m_strClassID    = string.Empty;
            m_strLessonsCode    = string.Empty;
            m_strReplaceTeacherCode    = string.Empty;
            m_strReplaceReason    = string.Empty;
            // ApprovalStatus and IsFail start at the Unknown value of their types rather than at
            // any concrete status.
            m_ApprovalStatus = CoEnumerateInteger.Unknown;
            m_strApprovalStaff    = string.Empty;
            m_ApprovalDate    = DateTime.MinValue;
            m_strApprovalIdea    = string.Empty;
            m_IsFail    = CoBooleanType.Unknown;
            m_strMakeMan    = string.Empty;
            m_MakeTime    = DateTime.MinValue;
            m_strEditMan    = string.Empty;
            m_EditTime    = DateTime.MinValue;
            m_strRemark    = string.Empty;
        }


        /// <summary> 复制构造函数
        /// </summary>
        public TBrCourseReplaceLesson(TBrCourseReplaceLesson reference)
        {
            // A null source returns before any field is set. Every string field then stays null,
            // not the empty string the parameterless constructor gives, and every DateTime stays
            // at DateTime.MinValue. The two status fields keep their types' default values, so the
            // result differs from new TBrCourseReplaceLesson().
            if (reference == null) return;

            // The constructor has no initializer, so C# implicitly runs TBoDatum's parameterless
            // constructor, and any state kept in the base class comes from there rather than from
            // reference. Values are read through the getters, which return the fields unchanged,
            // and written straight to the fields, so the setters' Trim is not applied.
            m_strReplaceLessonCode		= reference.ReplaceLessonCode;		
            m_strGradeID		= reference.GradeID;		
            m_strSchoolTermID		= reference.SchoolTermID;		
            m_strSchoolYearID		= reference.SchoolYearID;		
            m_strTeacherCode		= reference.TeacherCode;		
            m_ClassDate		= reference.ClassDate;		
            // The From/To companions are copied as well, even though the parameterless constructor
            // never assigns them explicitly.
            m_FromClassDate		= reference.FromClassDate;		
            m_ToClassDate		= reference.ToClassDate;		
            m_strCourseCode		= reference.CourseCode;		
            m_strClassID		= reference.ClassID;		
            m_strLessonsCode		= reference.LessonsCode;		
            m_strReplaceTeacherCode		= reference.ReplaceTeacherCode;		
            m_strReplaceReason		= reference.ReplaceReason;		
            m_ApprovalStatus		= reference.ApprovalStatus;		
            m_strApprovalStaff		= reference.ApprovalStaff;		
            m_ApprovalDate		= reference.ApprovalDate;		
            m_FromApprovalDate		= reference.FromApprovalDate;		
            m_ToApprovalDate		= reference.ToApprovalDate;		
            m_strApprovalIdea		= reference.ApprovalIdea;		
            m_IsFail		= reference.IsFail;		
            m_strMakeMan		= reference.MakeMan;		
            m_MakeTime		= reference.MakeTime;		
            m_FromMakeTime		= reference.FromMakeTime;		
            m_ToMakeTime		= reference.ToMakeTime;		
            m_strEditMan		= reference.EditMan;		
            m_EditTime		= reference.EditTime;		
            m_FromEditTime		= reference.FromEditTime;		
            m_ToEditTime		= reference.ToEditTime;		
            // Remark is the 29th and last field. The copy covers exactly the fields that
            // Serialize, XmlSerialize and SaveToJsonElement write, so a new field belongs in this
            // list too.
            m_strRemark		= reference.Remark;		
        }


        /// <summary> 序列化构造函数
        /// </summary>
        protected TBrCourseReplaceLesson(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #region 访问器

        /// <summary> 取得/设置 课时调整编号
        /// </summary>
        public string ReplaceLessonCode
        {
            // Trim removes leading and trailing white space, so " RL001 " is stored as "RL001". A
            // null value makes value.Trim() throw NullReferenceException, so through this setter a
            // code can be cleared to "" but never to null.
            set { m_strReplaceLessonCode = value.Trim();  }
            get { return m_strReplaceLessonCode; }
        }
        /// <summary> 取得/设置 年级编号
        /// </summary>
        public string GradeID
        {
            // As with every string setter here, trimming happens only on assignment through the
            // property. Values loaded by Deserialize, XmlDeserialize, LoadFromJsonElement or the
            // copy constructor go into the field exactly as stored.
            set { m_strGradeID = value.Trim();  }
            get { return m_strGradeID; }
        }
        /// <summary> 取得/设置 学期编号
        /// </summary>
        public string SchoolTermID
        {
            set { m_strSchoolTermID = value.Trim();  }
            get { return m_strSchoolTermID; }
        }
        /// <summary> 取得/设置 学年编号
        /// </summary>
        public string SchoolYearID
        {
            set { m_strSchoolYearID = value.Trim();  }
            get { return m_strSchoolYearID; }
        }
        /// <summary> 取得/设置 被调课老师编号
        /// </summary>
        public string TeacherCode
        {
            // Nothing in this class compares TeacherCode with ReplaceTeacherCode; equal codes are
            // stored as given.
            set { m_strTeacherCode = value.Trim();  }
            get { return m_strTeacherCode; }
        }
        /// <summary> 取得/设置 上课日期
        /// </summary>
        public DateTime ClassDate
        {
            // DateTime setters store the value unchanged, with no range check and no truncation,
            // so a ClassDate that carries a time of day keeps it.
            set { m_ClassDate = value;  }
            get { return m_ClassDate; }
        }
        /// <summary> 取得/设置 起始上课日期
        /// </summary>
        public DateTime FromClassDate
        {
            // FromClassDate and ToClassDate are independent fields. Nothing here checks that the
            // From value is not later than the To value, or that ClassDate falls between them.
            set { m_FromClassDate = value;  }
            get { return m_FromClassDate; }
        }
        /// <summary> 取得/设置 终止上课日期
        /// </summary>
        public DateTime ToClassDate
        {
            set { m_ToClassDate = value;  }
            get { return m_ToClassDate; }
        }
        /// <summary> 取得/设置 课程编号
        /// </summary>
        public string CourseCode
        {
            set { m_strCourseCode = value.Trim();  }
            get { return m_strCourseCode; }
        }
        /// <summary> 取得/设置 班级编号
        /// </summary>
        public string ClassID
        {
            set { m_strClassID = value.Trim();  }
            get { return m_strClassID; }
        }
        /// <summary> 取得/设置 课程时段编号
        /// </summary>
        public string LessonsCode
        {
            set { m_strLessonsCode = value.Trim();  }
            get { return m_strLessonsCode; }
        }
        /// <summary> 取得/设置 代替老师编号
        /// </summary>
        public string ReplaceTeacherCode
        {
            set { m_strReplaceTeacherCode = value.Trim();  }
            // The setter checks nothing beyond trimming, so an empty string is accepted and stored
            // as-is.
            get { return m_strReplaceTeacherCode; }
        }
        /// <summary> 取得/设置 调课原因
        /// </summary>
        public string ReplaceReason
        {
            // ReplaceReason is free text but is still trimmed, so a reason made only of spaces is
            // stored as the empty string.
            set { m_strReplaceReason = value.Trim();  }
            get { return m_strReplaceReason; }
        }
        /// <summary> 取得/设置 审批状态
        /// </summary>
        public CoEnumerateInteger ApprovalStatus
        {
            // The status is stored as given with no transition rule; the setter accepts Unknown or
            // any other value at any time.
            set { m_ApprovalStatus = value;  }
            get { return m_ApprovalStatus; }
        }
        /// <summary> 取得/设置 审批人
        /// </summary>
        public string ApprovalStaff
        {
            set { m_strApprovalStaff = value.Trim();  }
            get { return m_strApprovalStaff; }
        }
        /// <summary> 取得/设置 审批日期
        /// </summary>
        public DateTime ApprovalDate
        {
            // ApprovalDate is independent of ApprovalStatus and ApprovalStaff; setting one never
            // changes the others.
            set { m_ApprovalDate = value;  }
            get { return m_ApprovalDate; }
        }
        /// <summary> 取得/设置 起始审批日期
        /// </summary>
        public DateTime FromApprovalDate
        {
            set { m_FromApprovalDate = value;  }
            get { return m_FromApprovalDate; }
        }
        /// <summary> 取得/设置 终止审批日期
        /// </summary>
        public DateTime ToApprovalDate
        {
            // The unchecked From/To pattern of the class date repeats here and for MakeTime and
            // EditTime.
            set { m_ToApprovalDate = value;  }
            get { return m_ToApprovalDate; }
        }
        /// <summary> 取得/设置 审批意见
        /// </summary>
        public string ApprovalIdea
        {
            set { m_strApprovalIdea = value.Trim();  }
            get { return m_strApprovalIdea; }
        }
        /// <summary> 取得/设置 操作未通过
        /// </summary>
        public CoBooleanType IsFail
        {
            // IsFail is a CoBooleanType rather than a bool, so it can also hold the Unknown value
            // a new instance starts with.
            set { m_IsFail = value;  }
            get { return m_IsFail; }
        }
        /// <summary> 取得/设置 制单人
        /// </summary>
        public string MakeMan
        {
            // MakeMan and MakeTime are plain settable fields that this class never fills on its
            // own, so they hold only what callers assign.
            set { m_strMakeMan = value.Trim();  }
            get { return m_strMakeMan; }
        }
        /// <summary> 取得/设置 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            set { m_MakeTime = value;  }
            get { return m_MakeTime; }
        }
        /// <summary> 取得/设置 起始制单时间
        /// </summary>
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value;  }
            get { return m_FromMakeTime; }
        }
        /// <summary> 取得/设置 终止制单时间
        /// </summary>
        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value;  }
            get { return m_ToMakeTime; }
        }
        /// <summary> 取得/设置 最后修改人
        /// </summary>
        public string EditMan
        {
            // Changing other properties never updates EditMan or EditTime; they reflect only the
            // last values a caller assigned.
            set { m_strEditMan = value.Trim();  }
            get { return m_strEditMan; }
        }
        /// <summary> 取得/设置 最后修改时间
        /// </summary>
        public DateTime EditTime
        {
            set { m_EditTime = value;  }
            get { return m_EditTime; }
        }
        /// <summary> 取得/设置 起始最后修改时间
        /// </summary>
        public DateTime FromEditTime
        {
            set { m_FromEditTime = value;  }
            get { return m_FromEditTime; }
        }
        /// <summary> 取得/设置 终止最后修改时间
        /// </summary>
        public DateTime ToEditTime
        {
            set { m_ToEditTime = value;  }
            get { return m_ToEditTime; }
        }
        /// <summary> 取得/设置 备注
        /// </summary>
        public string Remark
        {
            // Trim strips every white-space character, not just spaces, so a trailing newline
            // typed with the note is removed too.
            set { m_strRemark = value.Trim();  }
            get { return m_strRemark; }
        }
        #endregion


        #region  派生类信息持久化操作
        /// <summary> 反序列化
        /// </summary>
        protected override void  Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each field is read by name, so the order of these lines does not matter, but every
            // name must match the key written in Serialize. GetString and GetDateTime throw
            // SerializationException when a name is absent, so data lacking any of the 29 keys
            // fails to load rather than leaving that field at its default.
            m_strReplaceLessonCode          = info.GetString        ("ReplaceLessonCode");
            m_strGradeID          = info.GetString        ("GradeID");
            m_strSchoolTermID          = info.GetString        ("SchoolTermID");
            m_strSchoolYearID          = info.GetString        ("SchoolYearID");
            m_strTeacherCode          = info.GetString        ("TeacherCode");
            m_ClassDate          = info.GetDateTime      ("ClassDate");
            m_FromClassDate          = info.GetDateTime      ("FromClassDate");
            m_ToClassDate          = info.GetDateTime      ("ToClassDate");
            m_strCourseCode          = info.GetString        ("CourseCode");
            m_strClassID          = info.GetString        ("ClassID");
            m_strLessonsCode          = info.GetString        ("LessonsCode");
            m_strReplaceTeacherCode          = info.GetString        ("ReplaceTeacherCode");
            m_strReplaceReason          = info.GetString        ("ReplaceReason");
            // GetValue returns object, hence the cast back to CoEnumerateInteger. The stored entry
            // must be assignable to that type, or the cast throws InvalidCastException.
            m_ApprovalStatus          = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
            m_strApprovalStaff          = info.GetString        ("ApprovalStaff");
            m_ApprovalDate          = info.GetDateTime      ("ApprovalDate");
            m_FromApprovalDate          = info.GetDateTime      ("FromApprovalDate");
            m_ToApprovalDate          = info.GetDateTime      ("ToApprovalDate");
            m_strApprovalIdea          = info.GetString        ("ApprovalIdea");
            m_IsFail          = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan          = info.GetString        ("MakeMan");
            m_MakeTime          = info.GetDateTime      ("MakeTime");
            m_FromMakeTime          = info.GetDateTime      ("FromMakeTime");
            m_ToMakeTime          = info.GetDateTime      ("ToMakeTime");
            m_strEditMan          = info.GetString        ("EditMan");
            m_EditTime          = info.GetDateTime      ("EditTime");
            m_FromEditTime          = info.GetDateTime      ("FromEditTime");
            m_ToEditTime          = info.GetDateTime      ("ToEditTime");
            // Values enter the fields exactly as stored, without the setters' Trim, so a null
            // string written by Serialize comes back as null.
            m_strRemark          = info.GetString        ("Remark");
        }


        /// <summary> 序列化
        /// </summary>
        protected override void  Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is added with an explicit type, so the entry carries the declared field
            // type. AddValue throws SerializationException on a repeated name, so every key here
            // must be unique.
            info.AddValue("ReplaceLessonCode"          , m_strReplaceLessonCode                   , typeof(string));
            info.AddValue("GradeID"          , m_strGradeID                   , typeof(string));
            info.AddValue("SchoolTermID"          , m_strSchoolTermID                   , typeof(string));
            info.AddValue("SchoolYearID"          , m_strSchoolYearID                   , typeof(string));
            info.AddValue("TeacherCode"          , m_strTeacherCode                   , typeof(string));
            info.AddValue("ClassDate"          , m_ClassDate                   , typeof(DateTime));
            info.AddValue("FromClassDate"          , m_FromClassDate                   , typeof(DateTime));
            info.AddValue("ToClassDate"          , m_ToClassDate                   , typeof(DateTime));
            info.AddValue("CourseCode"          , m_strCourseCode                   , typeof(string));
            info.AddValue("ClassID"          , m_strClassID                   , typeof(string));
            info.AddValue("LessonsCode"          , m_strLessonsCode                   , typeof(string));
            info.AddValue("ReplaceTeacherCode"          , m_strReplaceTeacherCode                   , typeof(string));
            info.AddValue("ReplaceReason"          , m_strReplaceReason                   , typeof(string));
            // ApprovalStatus and IsFail are stored as their own types, so the formatter must be
            // able to serialize those types for this call to succeed.
            info.AddValue("ApprovalStatus"          , m_ApprovalStatus                   , typeof(CoEnumerateInteger));
            info.AddValue("ApprovalStaff"          , m_strApprovalStaff                   , typeof(string));
            info.AddValue("ApprovalDate"          , m_ApprovalDate                   , typeof(DateTime));
            info.AddValue("FromApprovalDate"          , m_FromApprovalDate                   , typeof(DateTime));
            info.AddValue("ToApprovalDate"          , m_ToApprovalDate                   , typeof(DateTime));
            info.AddValue("ApprovalIdea"          , m_strApprovalIdea                   , typeof(string));
            info.AddValue("IsFail"          , m_IsFail                   , typeof(CoBooleanType));
            info.AddValue("MakeMan"          , m_strMakeMan                   , typeof(string));
            info.AddValue("MakeTime"          , m_MakeTime                   , typeof(DateTime));
            info.AddValue("FromMakeTime"          , m_FromMakeTime                   , typeof(DateTime));
            info.AddValue("ToMakeTime"          , m_ToMakeTime                   , typeof(DateTime));
            info.AddValue("EditMan"          , m_strEditMan                   , typeof(string));
            info.AddValue("EditTime"          , m_EditTime                   , typeof(DateTime));
            info.AddValue("FromEditTime"          , m_FromEditTime                   , typeof(DateTime));
            info.AddValue("ToEditTime"          , m_ToEditTime                   , typeof(DateTime));
            // These 29 keys are the same names used by Deserialize and by the JSON pair. Renaming
            // a key in one place stops the other side from reading that field.
            info.AddValue("Remark"          , m_strRemark                   , typeof(string));
        }


        /// <summary> Xml反序列化
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Unlike the SerializationInfo path, this one is purely positional. Each Deserialize
            // call consumes the next element and advances the reader past it, so fields must be
            // read in exactly the order XmlSerialize wrote them. If an element is absent or out of
            // order, the next serializer meets the wrong root element, such as dateTime where
            // string is expected, and throws InvalidOperationException.
            XmlSerializer serializer;

            // A serializer is built for each field's type, so the element at each position must be
            // of the type that serializer expects.
            serializer = new XmlSerializer(typeof(string));
            m_strReplaceLessonCode          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strGradeID          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolTermID          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolYearID          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ClassDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromClassDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToClassDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCourseCode          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strClassID          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strLessonsCode          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strReplaceTeacherCode          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strReplaceReason          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // ApprovalStatus is the first element that is neither a string nor a DateTime, at
            // position 14 of 29.
            m_ApprovalStatus          = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strApprovalStaff          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ApprovalDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromApprovalDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToApprovalDate          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strApprovalIdea          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsFail sits at position 20 of 29. Its position, and every later one, moves if an
            // earlier element is added or removed on only one side.
            m_IsFail          = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan          = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime          = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            // Remark is the 29th and final element read. Anything after it in the reader is left
            // for the caller, since nothing here reads further.
            m_strRemark          = (string)serializer.Deserialize(reader);
        }


        /// <summary> Xml序列化
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Writes the 29 fields as consecutive standalone elements, with no enclosing element
            // of their own, in the fixed order XmlDeserialize reads them back. Only the sequence,
            // not any field name, identifies which value is which.
            XmlSerializer serializer;

            // Each Serialize call writes one complete element for its value; for example, the code
            // "RL001" becomes a string element whose text is RL001.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strReplaceLessonCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGradeID);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolTermID);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYearID);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeacherCode);
            serializer = new XmlSerializer(typeof(DateTime));
            // DateTime fields are written even when they still hold DateTime.MinValue, so an unset
            // date is saved as the minimum date rather than left out.
            serializer.Serialize(writer, m_ClassDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromClassDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToClassDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCourseCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClassID);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLessonsCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strReplaceTeacherCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strReplaceReason);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ApprovalStatus);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApprovalStaff);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToApprovalDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApprovalIdea);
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
            // A new field needs its write added here and its read added at the same position in
            // XmlDeserialize. Inserting it anywhere else shifts every later position, and the
            // reader then fails on the mismatched element.
            serializer.Serialize(writer, m_strRemark);
        }
        #endregion


        #region ICloneable 成员
        /// <summary>
        /// Returns a new instance built by the copy constructor, so it carries the 29 fields
        /// declared here, with base-class state from TBoDatum's parameterless constructor. The
        /// result is typed as object and needs a cast to TBrCourseReplaceLesson.
        /// </summary>
        public override object  Clone()
        {
            return new TBrCourseReplaceLesson(this);
        }
        #endregion


        #region Json方法
        /// <summary>将此类信息序列化存储到Json元素
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void  SaveToJsonElement(Hashtable element)
        {
            // 课时调整编号
            JsonSetString(element, "ReplaceLessonCode", m_strReplaceLessonCode);
            
            // 年级编号
            JsonSetString(element, "GradeID", m_strGradeID);
            
            // 学期编号
            JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
            
            // 学年编号
            JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
            
            // 被调课老师编号
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            
            // 上课日期
            JsonSetDateTime(element, "ClassDate", m_ClassDate);
            
            // 起始上课日期
            JsonSetDateTime(element, "FromClassDate", m_FromClassDate);
            
            // 终止上课日期
            JsonSetDateTime(element, "ToClassDate", m_ToClassDate);
            
            // 课程编号
            JsonSetString(element, "CourseCode", m_strCourseCode);
            
            // 班级编号
            JsonSetString(element, "ClassID", m_strClassID);
            
            // 课程时段编号
            JsonSetString(element, "LessonsCode", m_strLessonsCode);
            
            // 代替老师编号
            JsonSetString(element, "ReplaceTeacherCode", m_strReplaceTeacherCode);
            
            // 调课原因
            JsonSetString(element, "ReplaceReason", m_strReplaceReason);
            
            // 审批状态
            JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
            
            // 审批人
            JsonSetString(element, "ApprovalStaff", m_strApprovalStaff);
            
            // 审批日期
            JsonSetDateTime(element, "ApprovalDate", m_ApprovalDate);
            
            // 起始审批日期
            JsonSetDateTime(element, "FromApprovalDate", m_FromApprovalDate);
            
            // 终止审批日期
            JsonSetDateTime(element, "ToApprovalDate", m_ToApprovalDate);
            
            // 审批意见
            JsonSetString(element, "ApprovalIdea", m_strApprovalIdea);
            
            // 操作未通过
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            
            // 制单人
            JsonSetString(element, "MakeMan", m_strMakeMan);
            
            // 制单时间
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            
            // 起始制单时间
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            
            // 终止制单时间
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            
            // 最后修改人
            JsonSetString(element, "EditMan", m_strEditMan);
            
            // 最后修改时间
            JsonSetDateTime(element, "EditTime", m_EditTime);
            
            // 起始最后修改时间
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            
            // 终止最后修改时间
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            
            // 备注
            JsonSetString(element, "Remark", m_strRemark);
        }


        /// <summary>从Json元素中取得此类信息
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void  LoadFromJsonElement(Hashtable element)
        {
            // 课时调整编号
            m_strReplaceLessonCode = JsonGetString(element, "ReplaceLessonCode");
            
            // 年级编号
            m_strGradeID = JsonGetString(element, "GradeID");
            
            // 学期编号
            m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
            
            // 学年编号
            m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
            
            // 被调课老师编号
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            
            // 上课日期
            m_ClassDate = JsonGetDateTime(element, "ClassDate");
            
            // 起始上课日期
            m_FromClassDate = JsonGetDateTime(element, "FromClassDate");
            
            // 终止上课日期
            m_ToClassDate = JsonGetDateTime(element, "ToClassDate");
            
            // 课程编号
            m_strCourseCode = JsonGetString(element, "CourseCode");
            
            // 班级编号
            m_strClassID = JsonGetString(element, "ClassID");
            
            // 课程时段编号
            m_strLessonsCode = JsonGetString(element, "LessonsCode");
            
            // 代替老师编号
            m_strReplaceTeacherCode = JsonGetString(element, "ReplaceTeacherCode");
            
            // 调课原因
            m_strReplaceReason = JsonGetString(element, "ReplaceReason");
            
            // 审批状态
            m_ApprovalStatus = JsonGetEnumerateInteger(element, "ApprovalStatus");
            
            // 审批人
            m_strApprovalStaff = JsonGetString(element, "ApprovalStaff");
            
            // 审批日期
            m_ApprovalDate = JsonGetDateTime(element, "ApprovalDate");
            
            // 起始审批日期
            m_FromApprovalDate = JsonGetDateTime(element, "FromApprovalDate");
            
            // 终止审批日期
            m_ToApprovalDate = JsonGetDateTime(element, "ToApprovalDate");
            
            // 审批意见
            m_strApprovalIdea = JsonGetString(element, "ApprovalIdea");
            
            // 操作未通过
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            
            // 制单人
            m_strMakeMan = JsonGetString(element, "MakeMan");
            
            // 制单时间
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            
            // 起始制单时间
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            
            // 终止制单时间
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            
            // 最后修改人
            m_strEditMan = JsonGetString(element, "EditMan");
            
            // 最后修改时间
            m_EditTime = JsonGetDateTime(element, "EditTime");
            
            // 起始最后修改时间
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            
            // 终止最后修改时间
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            
            // 备注
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
