/*
 * Carries one record of 41 values (code strings, text, times and ids with From/To companions, an
 * ordinal, enumerated codes, three-state flags, and creator and editor stamps) as private fields
 * behind pass-through properties. String setters trim their input; every other setter stores the
 * value unchanged. The copy constructor and Clone duplicate all 41 fields. Three paths persist the
 * same 41 fields: binary serialization by key name, XML by position, and a JSON Hashtable by key
 * name. Each path has a write method and a read method that must list the same fields, so adding a
 * field means changing the constructors, Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement together.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
    /// <summary>
    /// Every persistence method lists all 41 fields explicitly, so a new field has to be added to
    /// each of those lists. Otherwise it is silently dropped, or keeps its constructor value, after
    /// a copy or a round trip through any serializer.
    /// </summary>
    [Serializable]
    public class TBrMiniClassRecordInfo : TBoDatum
    {
        #region fields
        /// <summary>
        /// The code and text strings begin as String.Empty in the default constructor. Later
        /// assignments through the properties are trimmed, but values loaded by the copy
        /// constructor or any serializer are stored exactly as read.
        /// </summary>
        private string m_strClassRecordCode;
        private string m_strClassScheduleCode;
        private string m_strCourseCode;
        private string m_strChapterCode;
        private string m_strLessonplanCode;
        private string m_strTopic;
        private string m_strKnowledgeCode;
        private string m_strBrief;
        /// <summary>
        /// Each time value comes with a From/To pair of companions. Nothing in this class compares
        /// or orders them; they are only stored, copied and serialized alongside the value.
        /// </summary>
        private DateTime m_StartTime;
        /// <summary>
        /// The default constructor never assigns the twelve From/To time fields. They keep the CLR
        /// default for DateTime, which equals DateTime.MinValue (zero ticks), the same starting
        /// value the explicitly set time fields get.
        /// </summary>
        private DateTime m_FromStartTime;
        private DateTime m_ToStartTime;
        private DateTime m_EndTime;
        private DateTime m_FromEndTime;
        private DateTime m_ToEndTime;
        /// <summary>
        /// Starts at Int32.MinValue rather than 0, so any test for "no order assigned" has to
        /// compare against Int32.MinValue.
        /// </summary>
        private int m_nNumOrder;
        /// <summary>
        /// All three CoEnumerateInteger fields (this one, m_RecordStatus and m_RecordWay) start as
        /// CoEnumerateInteger.Unknown in the default constructor.
        /// </summary>
        private CoEnumerateInteger m_RecordType;
        private string m_strResourceCode;
        private CoEnumerateInteger m_RecordStatus;
        private DateTime m_ClassStartTime;
        private DateTime m_FromClassStartTime;
        private DateTime m_ToClassStartTime;
        private DateTime m_ClassEndTime;
        private DateTime m_FromClassEndTime;
        private DateTime m_ToClassEndTime;
        /// <summary>
        /// The three CoBooleanType flags start as CoBooleanType.Unknown, a third state besides true
        /// and false. Code reading them must handle Unknown as well as the two real values.
        /// </summary>
        private CoBooleanType m_IsRecording;
        private CoBooleanType m_CreateResult;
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
        /// Unlike the time bounds, the id and both of its bounds are set explicitly to
        /// Int64.MinValue by the default constructor.
        /// </summary>
        private long m_lAutoId;
        private long m_lFromAutoId;
        private long m_lToAutoId;
        private CoEnumerateInteger m_RecordWay;
        /// <summary>
        /// Read and written by every persistence path like the other fields, so an error text set
        /// on one side survives copying and serialization.
        /// </summary>
        private string m_strErrorInfo;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMiniClassRecordInfo()
        {
            // Assigns 29 of the 41 fields: every value field except the twelve From/To time
            // bounds. The id bounds are included.
            m_strClassRecordCode = String.Empty;
            m_strClassScheduleCode = String.Empty;
            m_strCourseCode = String.Empty;
            m_strChapterCode = String.Empty;
            m_strLessonplanCode = String.Empty;
            m_strTopic = String.Empty;
            m_strKnowledgeCode = String.Empty;
            m_strBrief = String.Empty;
            // DateTime.MinValue acts as the "no time" starting value for every time field, whether
            // set here or left at its default.
            m_StartTime = DateTime.MinValue;
            m_EndTime = DateTime.MinValue;
            // Int32.MinValue, not 0, is the starting order, so a freshly built record never looks
            // like one whose order was set to 0.
            m_nNumOrder = Int32.MinValue;
            m_RecordType = CoEnumerateInteger.Unknown;
            m_strResourceCode = String.Empty;
            m_RecordStatus = CoEnumerateInteger.Unknown;
            m_ClassStartTime = DateTime.MinValue;
            m_ClassEndTime = DateTime.MinValue;
            m_IsRecording = CoBooleanType.Unknown;
            m_CreateResult = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            // The id and both of its bounds start at Int64.MinValue. A real id of 0 or above is
            // therefore always distinguishable from a fresh object.
            m_lAutoId = Int64.MinValue;
            m_lFromAutoId = Int64.MinValue;
            m_lToAutoId = Int64.MinValue;
            m_RecordWay = CoEnumerateInteger.Unknown;
            m_strErrorInfo = String.Empty;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">原对象</param>
        public TBrMiniClassRecordInfo(TBrMiniClassRecordInfo reference)
        {
            // With a null argument the constructor returns before assigning anything. All fields
            // then keep CLR defaults, so the strings are null rather than String.Empty and the
            // enumerated and flag fields hold their type defaults.
            if (reference == null) return;
            // Copies through the getters, which return the raw fields, so no trimming or
            // conversion happens. Each field of the new object equals the source's field.
            m_strClassRecordCode = reference.ClassRecordCode;
            m_strClassScheduleCode = reference.ClassScheduleCode;
            m_strCourseCode = reference.CourseCode;
            m_strChapterCode = reference.ChapterCode;
            m_strLessonplanCode = reference.LessonplanCode;
            m_strTopic = reference.Topic;
            m_strKnowledgeCode = reference.KnowledgeCode;
            m_strBrief = reference.Brief;
            // The From/To bounds are copied too, unlike in the default constructor. A copy
            // therefore carries the full set of range values from its source.
            m_StartTime = reference.StartTime;
            m_FromStartTime = reference.FromStartTime;
            m_ToStartTime = reference.ToStartTime;
            m_EndTime = reference.EndTime;
            m_FromEndTime = reference.FromEndTime;
            m_ToEndTime = reference.ToEndTime;
            // The order value is copied as-is, including the Int32.MinValue starting value, so a
            // copy of an unassigned record stays unassigned.
            m_nNumOrder = reference.NumOrder;
            m_RecordType = reference.RecordType;
            m_strResourceCode = reference.ResourceCode;
            m_RecordStatus = reference.RecordStatus;
            m_ClassStartTime = reference.ClassStartTime;
            m_FromClassStartTime = reference.FromClassStartTime;
            m_ToClassStartTime = reference.ToClassStartTime;
            m_ClassEndTime = reference.ClassEndTime;
            m_FromClassEndTime = reference.FromClassEndTime;
            m_ToClassEndTime = reference.ToClassEndTime;
            m_IsRecording = reference.IsRecording;
            m_CreateResult = reference.CreateResult;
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
            m_lAutoId = reference.AutoId;
            m_lFromAutoId = reference.FromAutoId;
            m_lToAutoId = reference.ToAutoId;
            m_RecordWay = reference.RecordWay;
            m_strErrorInfo = reference.ErrorInfo;
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrMiniClassRecordInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #region propertys
        /// <summary>
        /// 课次录课主键，字符型，非空，长度小于等于32字符
        /// </summary>
        public string ClassRecordCode
        {
            get
            {
                // Getters return the stored field directly, with no default substitution. An
                // untouched instance gives String.Empty here, or null after construction from a
                // null reference.
                return m_strClassRecordCode;
            }
            set
            {
                // Trim removes leading and trailing whitespace before storing, so "  A01 " is
                // stored as "A01". A null value throws NullReferenceException because Trim is
                // called on it.
                m_strClassRecordCode = value.Trim();
            }
        }

        /// <summary>
        /// 地面课次课表安排主键，字符型，非空，长度小于等于32字符
        /// </summary>
        public string ClassScheduleCode
        {
            get
            {
                return m_strClassScheduleCode;
            }
            set
            {
                // Trimmed the same way as the other code strings. A value that is all whitespace,
                // such as "   ", is stored as String.Empty.
                m_strClassScheduleCode = value.Trim();
            }
        }

        /// <summary>
        /// 地面课程主键，字符型，非空，长度小于等于32字符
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
        }

        /// <summary>
        /// 地面章主键
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode = value.Trim();
            }
        }

        /// <summary>
        /// 地面课件主键
        /// </summary>
        public string LessonplanCode
        {
            get
            {
                return m_strLessonplanCode;
            }
            set
            {
                m_strLessonplanCode = value.Trim();
            }
        }

        /// <summary>
        /// 话题
        /// </summary>
        public string Topic
        {
            get
            {
                return m_strTopic;
            }
            set
            {
                // Only leading and trailing whitespace is removed. Spaces inside the topic, as in
                // " a  b ", stay, giving "a  b".
                m_strTopic = value.Trim();
            }
        }

        /// <summary>
        /// 知识点主键
        /// </summary>
        public string KnowledgeCode
        {
            get
            {
                return m_strKnowledgeCode;
            }
            set
            {
                m_strKnowledgeCode = value.Trim();
            }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string Brief
        {
            get
            {
                return m_strBrief;
            }
            set
            {
                // Trimming also removes line breaks at either end of a multi-line brief, while
                // breaks inside it are kept.
                m_strBrief = value.Trim();
            }
        }

        /// <summary>
        /// 录课开始时间  日期时间型
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return m_StartTime;
            }
            set
            {
                // Time values are stored unchanged; their DateTimeKind is not converted or
                // normalised.
                m_StartTime = value;
            }
        }

        /// <summary>
        /// 录课开始时间上界  日期时间型
        /// </summary>
        public DateTime FromStartTime
        {
            get
            {
                return m_FromStartTime;
            }
            set
            {
                // Stored without checking it against ToStartTime or StartTime, so any combination
                // of bounds can be set.
                m_FromStartTime = value;
            }
        }

        /// <summary>
        /// 录课开始时间下界  日期时间型
        /// </summary>
        public DateTime ToStartTime
        {
            get
            {
                return m_ToStartTime;
            }
            set
            {
                // Independent of FromStartTime; setting one bound leaves the other at whatever it
                // held.
                m_ToStartTime = value;
            }
        }

        /// <summary>
        /// 录课结束时间  日期时间型
        /// </summary>
        public DateTime EndTime
        {
            get
            {
                return m_EndTime;
            }
            set
            {
                m_EndTime = value;
            }
        }

        /// <summary>
        /// 录课结束时间上界  日期时间型
        /// </summary>
        public DateTime FromEndTime
        {
            get
            {
                return m_FromEndTime;
            }
            set
            {
                m_FromEndTime = value;
            }
        }

        /// <summary>
        /// 录课结束时间下界  日期时间型
        /// </summary>
        public DateTime ToEndTime
        {
            get
            {
                return m_ToEndTime;
            }
            set
            {
                m_ToEndTime = value;
            }
        }

        /// <summary>
        /// 录课序号，计算方法是课次录课的录课开始时间相同的录课数量加1。唯一键2
        /// </summary>
        public int NumOrder
        {
            get
            {
                return m_nNumOrder;
            }
            set
            {
                // Stores the given number directly. Nothing here computes or checks the order, so
                // the caller must supply the value.
                m_nNumOrder = value;
            }
        }

        /// <summary>
        /// 变换类型，数据字典V00221
        /// </summary>
        public CoEnumerateInteger RecordType
        {
            get
            {
                return m_RecordType;
            }
            set
            {
                // Any CoEnumerateInteger is accepted; no check is made that it belongs to the
                // referenced dictionary.
                m_RecordType = value;
            }
        }

        /// <summary>
        /// 发送的资源主键
        /// </summary>
        public string ResourceCode
        {
            get
            {
                return m_strResourceCode;
            }
            set
            {
                // Trimmed like the other code strings; passing null throws NullReferenceException.
                m_strResourceCode = value.Trim();
            }
        }

        /// <summary>
        /// 录课状态，数据字典V00223
        /// </summary>
        public CoEnumerateInteger RecordStatus
        {
            get
            {
                return m_RecordStatus;
            }
            set
            {
                m_RecordStatus = value;
            }
        }

        /// <summary>
        /// 行课开始时间  日期时间型
        /// </summary>
        public DateTime ClassStartTime
        {
            get
            {
                return m_ClassStartTime;
            }
            set
            {
                m_ClassStartTime = value;
            }
        }

        /// <summary>
        /// 行课开始时间上界  日期时间型
        /// </summary>
        public DateTime FromClassStartTime
        {
            get
            {
                return m_FromClassStartTime;
            }
            set
            {
                m_FromClassStartTime = value;
            }
        }

        /// <summary>
        /// 行课开始时间下界  日期时间型
        /// </summary>
        public DateTime ToClassStartTime
        {
            get
            {
                return m_ToClassStartTime;
            }
            set
            {
                m_ToClassStartTime = value;
            }
        }

        /// <summary>
        /// 行课结束时间  日期时间型
        /// </summary>
        public DateTime ClassEndTime
        {
            get
            {
                return m_ClassEndTime;
            }
            set
            {
                m_ClassEndTime = value;
            }
        }

        /// <summary>
        /// 行课结束时间上界  日期时间型
        /// </summary>
        public DateTime FromClassEndTime
        {
            get
            {
                return m_FromClassEndTime;
            }
            set
            {
                m_FromClassEndTime = value;
            }
        }

        /// <summary>
        /// 行课结束时间下界  日期时间型
        /// </summary>
        public DateTime ToClassEndTime
        {
            get
            {
                return m_ToClassEndTime;
            }
            set
            {
                m_ToClassEndTime = value;
            }
        }

        /// <summary>
        /// 是否在录课，真 1，假 0.
        /// </summary>
        public CoBooleanType IsRecording
        {
            get
            {
                return m_IsRecording;
            }
            set
            {
                // Accepts any of the three states, including setting it back to Unknown.
                m_IsRecording = value;
            }
        }

        /// <summary>
        /// 创建录课文件时是否成功，真 1，假 0。默认为真。
        /// </summary>
        public CoBooleanType CreateResult
        {
            get
            {
                return m_CreateResult;
            }
            set
            {
                // The default constructor sets this to CoBooleanType.Unknown. Only an explicit
                // assignment here, or a loaded value, makes it true or false.
                m_CreateResult = value;
            }
        }

        /// <summary>
        /// 是否录课失败，真 1，假 0。1表示这条记录的创建不属于正常录课逻辑且执行失败。0 表示正常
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
        }

        /// <summary>
        /// 创建者，字符型，长度小于等于64字符
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // Trimmed on assignment. No length limit is enforced here, so a longer name is
                // stored unchanged apart from trimming.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 创建时间，日期时间型, 缺省值：系统时间
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Stores the given time. Nothing in this class fills in the current system time; a
                // new instance holds DateTime.MinValue until it is assigned.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 创建时间上界，日期时间型, 缺省值：系统时间
        /// </summary>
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

        /// <summary>
        /// 创建时间下界，日期时间型, 缺省值：系统时间
        /// </summary>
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
        /// 最后编辑者，字符型，长度小于等于64字符
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // Trimmed like MakeMan; assigning null throws NullReferenceException.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 最后编辑时间，日期时间型, 缺省值：系统时间
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // Stores the given time as-is, with the same DateTime.MinValue starting value as
                // MakeTime.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 最后编辑时间上界，日期时间型, 缺省值：系统时间
        /// </summary>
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

        /// <summary>
        /// 最后编辑时间下界，日期时间型, 缺省值：系统时间
        /// </summary>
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
        /// 备注，剔除前后空字符
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Null cannot be stored through this setter because Trim is called on the value.
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// 自动编码  长整型
        /// </summary>
        public long AutoId
        {
            get
            {
                return m_lAutoId;
            }
            set
            {
                // Stores any long, including negative values. Int64.MinValue here means the value
                // was never assigned after default construction.
                m_lAutoId = value;
            }
        }

        /// <summary>
        /// 自动编码上界  长整型
        /// </summary>
        public long FromAutoId
        {
            get
            {
                return m_lFromAutoId;
            }
            set
            {
                // Stored independently of AutoId and ToAutoId, with no ordering check between the
                // bounds.
                m_lFromAutoId = value;
            }
        }

        /// <summary>
        /// 自动编码下界  长整型
        /// </summary>
        public long ToAutoId
        {
            get
            {
                return m_lToAutoId;
            }
            set
            {
                m_lToAutoId = value;
            }
        }

        /// <summary>
        /// 录课方式 buvar_tbBGD68_RecordWay
        /// </summary>
        public CoEnumerateInteger RecordWay
        {
            get
            {
                return m_RecordWay;
            }
            set
            {
                // Any CoEnumerateInteger is accepted, including Unknown, which is the default
                // constructor's value.
                m_RecordWay = value;
            }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return m_strErrorInfo;
            }
            set
            {
                // Trimmed on assignment, so a trailing newline on an error text is removed.
                m_strErrorInfo = value.Trim();
            }
        }

        #endregion
        #region serialize functions
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Each lookup is by name, so the order of these lines does not matter, but every name
            // must match one written by Serialize. SerializationInfo throws SerializationException
            // when a name is missing. Values go straight into the fields, bypassing the trimming
            // setters.
            m_strClassRecordCode = info.GetString("ClassRecordCode");
            m_strClassScheduleCode = info.GetString("ClassScheduleCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strLessonplanCode = info.GetString("LessonplanCode");
            m_strTopic = info.GetString("Topic");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            m_strBrief = info.GetString("Brief");
            // GetDateTime reads the stored value back as a DateTime; the From/To bounds are
            // restored along with the main times.
            m_StartTime = info.GetDateTime("StartTime");
            m_FromStartTime = info.GetDateTime("FromStartTime");
            m_ToStartTime = info.GetDateTime("ToStartTime");
            m_EndTime = info.GetDateTime("EndTime");
            m_FromEndTime = info.GetDateTime("FromEndTime");
            m_ToEndTime = info.GetDateTime("ToEndTime");
            // Read with GetInt32, matching the int type under which Serialize stores NumOrder.
            m_nNumOrder = info.GetInt32("NumOrder");
            // GetValue returns object, so the result is cast to CoEnumerateInteger. The requested
            // type matches the type passed to AddValue in Serialize.
            m_RecordType = (CoEnumerateInteger)info.GetValue("RecordType", typeof(CoEnumerateInteger));
            m_strResourceCode = info.GetString("ResourceCode");
            m_RecordStatus = (CoEnumerateInteger)info.GetValue("RecordStatus", typeof(CoEnumerateInteger));
            m_ClassStartTime = info.GetDateTime("ClassStartTime");
            m_FromClassStartTime = info.GetDateTime("FromClassStartTime");
            m_ToClassStartTime = info.GetDateTime("ToClassStartTime");
            m_ClassEndTime = info.GetDateTime("ClassEndTime");
            m_FromClassEndTime = info.GetDateTime("FromClassEndTime");
            m_ToClassEndTime = info.GetDateTime("ToClassEndTime");
            // The three flags are fetched as CoBooleanType and cast back, mirroring how Serialize
            // stored them.
            m_IsRecording = (CoBooleanType)info.GetValue("IsRecording", typeof(CoBooleanType));
            m_CreateResult = (CoBooleanType)info.GetValue("CreateResult", typeof(CoBooleanType));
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
            // The id and its bounds are read as Int64, the long type used when writing them.
            m_lAutoId = info.GetInt64("AutoId");
            m_lFromAutoId = info.GetInt64("FromAutoId");
            m_lToAutoId = info.GetInt64("ToAutoId");
            m_RecordWay = (CoEnumerateInteger)info.GetValue("RecordWay", typeof(CoEnumerateInteger));
            // The last of the 41 names. A field added to Serialize without a matching read here is
            // written but never restored.
            m_strErrorInfo = info.GetString("ErrorInfo");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes each field under a fixed name that Deserialize and the JSON methods also use.
            // Adding the same name twice makes SerializationInfo throw SerializationException, so
            // every name in this list must be unique.
            info.AddValue("ClassRecordCode", m_strClassRecordCode, typeof(string));
            info.AddValue("ClassScheduleCode", m_strClassScheduleCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("LessonplanCode", m_strLessonplanCode, typeof(string));
            info.AddValue("Topic", m_strTopic, typeof(string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
            info.AddValue("Brief", m_strBrief, typeof(string));
            // The declared type passed with each value is the one Deserialize asks for when
            // reading it back.
            info.AddValue("StartTime", m_StartTime, typeof(DateTime));
            info.AddValue("FromStartTime", m_FromStartTime, typeof(DateTime));
            info.AddValue("ToStartTime", m_ToStartTime, typeof(DateTime));
            info.AddValue("EndTime", m_EndTime, typeof(DateTime));
            info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
            info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
            // The order is stored even when it still holds Int32.MinValue, so unassigned orders
            // survive a round trip unchanged.
            info.AddValue("NumOrder", m_nNumOrder, typeof(int));
            // Stored under the CoEnumerateInteger type, which is why Deserialize can cast the
            // GetValue result directly.
            info.AddValue("RecordType", m_RecordType, typeof(CoEnumerateInteger));
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            info.AddValue("RecordStatus", m_RecordStatus, typeof(CoEnumerateInteger));
            info.AddValue("ClassStartTime", m_ClassStartTime, typeof(DateTime));
            info.AddValue("FromClassStartTime", m_FromClassStartTime, typeof(DateTime));
            info.AddValue("ToClassStartTime", m_ToClassStartTime, typeof(DateTime));
            info.AddValue("ClassEndTime", m_ClassEndTime, typeof(DateTime));
            info.AddValue("FromClassEndTime", m_FromClassEndTime, typeof(DateTime));
            info.AddValue("ToClassEndTime", m_ToClassEndTime, typeof(DateTime));
            info.AddValue("IsRecording", m_IsRecording, typeof(CoBooleanType));
            info.AddValue("CreateResult", m_CreateResult, typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // Stored as held, so a Remark loaded untrimmed by another path is written untrimmed
            // here.
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("AutoId", m_lAutoId, typeof(long));
            info.AddValue("FromAutoId", m_lFromAutoId, typeof(long));
            info.AddValue("ToAutoId", m_lToAutoId, typeof(long));
            info.AddValue("RecordWay", m_RecordWay, typeof(CoEnumerateInteger));
            info.AddValue("ErrorInfo", m_strErrorInfo, typeof(string));
        }

        /// <summary>
        /// XML合并
        /// </summary>
        /// <param name="reader">xml阅读器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Unlike the keyed routes, the XML format is positional: each field is read from the
            // next element in the reader, so this sequence must match XmlSerialize exactly.
            // Swapping two same-typed lines would exchange their values without any error.
            XmlSerializer serializer;
            // A new serializer is built for each field's type. For string the expected element is
            // named "string", so the element name identifies only the type, never the field.
            serializer = new XmlSerializer(typeof(string));
            // Each Deserialize call consumes one element from the reader, which leaves the reader
            // on the element for the next field.
            m_strClassRecordCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strClassScheduleCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strLessonplanCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTopic = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBrief = (string)serializer.Deserialize(reader);
            // DateTime fields use a serializer for DateTime, whose element is named "dateTime". A
            // type mismatch at any position makes the deserialization fail.
            serializer = new XmlSerializer(typeof(DateTime));
            m_StartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEndTime = (DateTime)serializer.Deserialize(reader);
            // The single int field is read at this position; its value may be Int32.MinValue if
            // the writer never assigned an order.
            serializer = new XmlSerializer(typeof(int));
            m_nNumOrder = (int)serializer.Deserialize(reader);
            // Enumerated fields are read with a serializer for CoEnumerateInteger and cast back to
            // that type.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RecordType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strResourceCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RecordStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ClassStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromClassStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToClassStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ClassEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromClassEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToClassEndTime = (DateTime)serializer.Deserialize(reader);
            // The three flags are read in sequence here, in the same order XmlSerialize wrote
            // them.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsRecording = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_CreateResult = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
            // The id and its two bounds follow each other as long elements, named "long".
            serializer = new XmlSerializer(typeof(long));
            m_lAutoId = (long)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(long));
            m_lFromAutoId = (long)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(long));
            m_lToAutoId = (long)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RecordWay = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            // The last element read must be the error text; the writer appends it last for the
            // same reason.
            m_strErrorInfo = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// XML分解
        /// </summary>
        /// <param name="writer">xml书写器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the 41 fields as a flat sequence of type-named elements with no field names.
            // The order here is the contract that XmlDeserialize depends on.
            XmlSerializer serializer;
            // The writer uses the same serializer type per field as the reader, so each element
            // written here is read back by the matching XmlDeserialize line.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClassRecordCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClassScheduleCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCourseCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLessonplanCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTopic);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strKnowledgeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBrief);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_StartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEndTime);
            serializer = new XmlSerializer(typeof(int));
            // The order is written at this position as an int element, between the end-time bounds
            // and RecordType.
            serializer.Serialize(writer, m_nNumOrder);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RecordType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourceCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RecordStatus);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ClassStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromClassStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToClassStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ClassEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromClassEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToClassEndTime);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // Flags are written in the order IsRecording, CreateResult, IsFail; XmlDeserialize
            // reads them in that order.
            serializer.Serialize(writer, m_IsRecording);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_CreateResult);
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
            serializer = new XmlSerializer(typeof(long));
            // The id and both bounds are written even when they still hold Int64.MinValue.
            serializer.Serialize(writer, m_lAutoId);
            serializer = new XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lFromAutoId);
            serializer = new XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lToAutoId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RecordWay);
            serializer = new XmlSerializer(typeof(string));
            // The last element. Any new field must be added at the same position in both
            // XmlSerialize and XmlDeserialize.
            serializer.Serialize(writer, m_strErrorInfo);
        }
        #endregion

        #region methods
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            // Builds the clone through the copy constructor, so all 41 fields carry over. The
            // result is typed object, and callers cast it back to TBrMiniClassRecordInfo.
            return new TBrMiniClassRecordInfo(this);
        }

        /// <summary>
        /// 把数据存到json的hashtable
        /// </summary>
        /// <param name="element">element</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under the same names used by Serialize. The base
            // helper is chosen by the field's type: string, DateTime, integer, enumerated integer,
            // three-state boolean or long.
            base.JsonSetString(element, "ClassRecordCode", m_strClassRecordCode);
            base.JsonSetString(element, "ClassScheduleCode", m_strClassScheduleCode);
            base.JsonSetString(element, "CourseCode", m_strCourseCode);
            base.JsonSetString(element, "ChapterCode", m_strChapterCode);
            base.JsonSetString(element, "LessonplanCode", m_strLessonplanCode);
            base.JsonSetString(element, "Topic", m_strTopic);
            base.JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            base.JsonSetString(element, "Brief", m_strBrief);
            // Every time field, including the From/To bounds, is written with JsonSetDateTime.
            base.JsonSetDateTime(element, "StartTime", m_StartTime);
            base.JsonSetDateTime(element, "FromStartTime", m_FromStartTime);
            base.JsonSetDateTime(element, "ToStartTime", m_ToStartTime);
            base.JsonSetDateTime(element, "EndTime", m_EndTime);
            base.JsonSetDateTime(element, "FromEndTime", m_FromEndTime);
            base.JsonSetDateTime(element, "ToEndTime", m_ToEndTime);
            // NumOrder is the only field written with JsonSetInteger; LoadFromJsonElement reads it
            // with JsonGetInteger.
            base.JsonSetInteger(element, "NumOrder", m_nNumOrder);
            // Enumerated fields use JsonSetEnumerateInteger, and LoadFromJsonElement reads them
            // with JsonGetEnumerateInteger.
            base.JsonSetEnumerateInteger(element, "RecordType", m_RecordType);
            base.JsonSetString(element, "ResourceCode", m_strResourceCode);
            base.JsonSetEnumerateInteger(element, "RecordStatus", m_RecordStatus);
            base.JsonSetDateTime(element, "ClassStartTime", m_ClassStartTime);
            base.JsonSetDateTime(element, "FromClassStartTime", m_FromClassStartTime);
            base.JsonSetDateTime(element, "ToClassStartTime", m_ToClassStartTime);
            base.JsonSetDateTime(element, "ClassEndTime", m_ClassEndTime);
            base.JsonSetDateTime(element, "FromClassEndTime", m_FromClassEndTime);
            base.JsonSetDateTime(element, "ToClassEndTime", m_ToClassEndTime);
            // The flags use the CoBooleanType helper, and the matching getter reads them back.
            base.JsonSetBooleanType(element, "IsRecording", m_IsRecording);
            base.JsonSetBooleanType(element, "CreateResult", m_CreateResult);
            base.JsonSetBooleanType(element, "IsFail", m_IsFail);
            base.JsonSetString(element, "MakeMan", m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            base.JsonSetString(element, "EditMan", m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            base.JsonSetString(element, "Remark", m_strRemark);
            // The id and bounds are written with JsonSetLong; reading them uses JsonGetLong under
            // the same keys.
            base.JsonSetLong(element, "AutoId", m_lAutoId);
            base.JsonSetLong(element, "FromAutoId", m_lFromAutoId);
            base.JsonSetLong(element, "ToAutoId", m_lToAutoId);
            base.JsonSetEnumerateInteger(element, "RecordWay", m_RecordWay);
            base.JsonSetString(element, "ErrorInfo", m_strErrorInfo);
        }

        /// <summary>
        /// 把json的hashtable加载到类
        /// </summary>
        /// <param name="element">element</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reverses SaveToJsonElement. Each field is read with the getter that matches the
            // setter used for it, under the identical key, and is assigned directly to the field,
            // so trimming in the property setters does not apply.
            m_strClassRecordCode = base.JsonGetString(element, "ClassRecordCode");
            m_strClassScheduleCode = base.JsonGetString(element, "ClassScheduleCode");
            m_strCourseCode = base.JsonGetString(element, "CourseCode");
            m_strChapterCode = base.JsonGetString(element, "ChapterCode");
            m_strLessonplanCode = base.JsonGetString(element, "LessonplanCode");
            m_strTopic = base.JsonGetString(element, "Topic");
            m_strKnowledgeCode = base.JsonGetString(element, "KnowledgeCode");
            m_strBrief = base.JsonGetString(element, "Brief");
            // Time fields and their bounds are read back with JsonGetDateTime, the counterpart of
            // JsonSetDateTime above.
            m_StartTime = base.JsonGetDateTime(element, "StartTime");
            m_FromStartTime = base.JsonGetDateTime(element, "FromStartTime");
            m_ToStartTime = base.JsonGetDateTime(element, "ToStartTime");
            m_EndTime = base.JsonGetDateTime(element, "EndTime");
            m_FromEndTime = base.JsonGetDateTime(element, "FromEndTime");
            m_ToEndTime = base.JsonGetDateTime(element, "ToEndTime");
            // The order is read as an integer under "NumOrder", the key SaveToJsonElement writes.
            m_nNumOrder = base.JsonGetInteger(element, "NumOrder");
            // Enumerated values come back through JsonGetEnumerateInteger, matching how they were
            // saved.
            m_RecordType = base.JsonGetEnumerateInteger(element, "RecordType");
            m_strResourceCode = base.JsonGetString(element, "ResourceCode");
            m_RecordStatus = base.JsonGetEnumerateInteger(element, "RecordStatus");
            m_ClassStartTime = base.JsonGetDateTime(element, "ClassStartTime");
            m_FromClassStartTime = base.JsonGetDateTime(element, "FromClassStartTime");
            m_ToClassStartTime = base.JsonGetDateTime(element, "ToClassStartTime");
            m_ClassEndTime = base.JsonGetDateTime(element, "ClassEndTime");
            m_FromClassEndTime = base.JsonGetDateTime(element, "FromClassEndTime");
            m_ToClassEndTime = base.JsonGetDateTime(element, "ToClassEndTime");
            // The three flags are restored with JsonGetBooleanType.
            m_IsRecording = base.JsonGetBooleanType(element, "IsRecording");
            m_CreateResult = base.JsonGetBooleanType(element, "CreateResult");
            m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = base.JsonGetString(element, "MakeMan");
            m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = base.JsonGetString(element, "EditMan");
            m_EditTime = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = base.JsonGetString(element, "Remark");
            // The id and its bounds are restored with JsonGetLong under the keys written by
            // JsonSetLong.
            m_lAutoId = base.JsonGetLong(element, "AutoId");
            m_lFromAutoId = base.JsonGetLong(element, "FromAutoId");
            m_lToAutoId = base.JsonGetLong(element, "ToAutoId");
            m_RecordWay = base.JsonGetEnumerateInteger(element, "RecordWay");
            // The last of the 41 keys; this list must stay in step with SaveToJsonElement for a
            // save and load to restore every field.
            m_strErrorInfo = base.JsonGetString(element, "ErrorInfo");

        }

        #endregion
    }
}
