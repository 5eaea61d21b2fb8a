/*
 * Holds one exam score record as 39 private fields and moves it through four storage forms. Those
 * forms are name-keyed runtime serialization into a SerializationInfo, a positional run of XML
 * elements, a Hashtable of JSON values, and a field-by-field copy that Clone relies on. The
 * parameterless constructor starts each field at an "unset" value: an empty string,
 * CoBooleanType.Unknown, or the type's MinValue. The public properties are the only path that
 * trims strings; constructors and every read method assign fields directly. Each write method and
 * its matching read method cover the same 39 fields, so adding a field means touching all six of
 * them plus the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Collections;
using Newtonsoft.Json.Linq;

namespace Galnolor.EpsInterface.ExamScoreList {
    //成绩单
    [Serializable]
    public class TBrExamScoreList : TBoDatum {
        #region Private Variables 

        /// <summary>
        /// All state lives in these private fields. The properties wrap them one-to-one, while the
        /// serialization, XML, JSON and copy code read and write the fields directly, bypassing the
        /// properties and their trimming.
        /// </summary>
        private string m_strListCode;   //成绩单编码
        private string m_strScoreCode;   //成绩编码
        private string m_strExamCode;   //考试编码
        private string m_strCountyCode;   //区县代码
        private string m_strSchoolCode;   //学校编码
        private string m_strClassCode;   //班级编码
        private string m_strStudentCode;   //学生编码
        private string m_strCourseCode;   //课程代码
        private string m_strExamComments;   //考试名称
        /// <summary>
        /// This and the other CoBooleanType fields start as CoBooleanType.Unknown, so "never set"
        /// stays distinct from either of the type's other values.
        /// </summary>
        private CoBooleanType m_ScoreType;   //是否得分
        private string m_strScore;   //得分
        /// <summary>
        /// The decimal fields start at decimal.MinValue rather than 0, so a real score of 0 stays
        /// distinguishable from a value that was never assigned.
        /// </summary>
        private decimal m_decScorePoint;   //得分数值
        /// <summary>
        /// The From/To fields are stored and carried through every format exactly like the plain
        /// value next to them. Nothing in this class relates a From value to its To value or checks
        /// that one is below the other.
        /// </summary>
        private decimal m_decFromScorePoint;   //得分数值
        private decimal m_decToScorePoint;   //得分数值
        private CoBooleanType m_IsLackOfExam;   //缺考
        private CoBooleanType m_IsDiscipline;   //违纪
        /// <summary>
        /// The ranking fields start at int.MinValue (-2147483648) rather than 0. This keeps a rank
        /// that was never assigned distinct from any small rank number.
        /// </summary>
        private int m_nCityRanking;   //市排名
        private int m_nFromCityRanking;   //市排名
        private int m_nToCityRanking;   //市排名
        private int m_nCountyRanking;   //区县排名
        private int m_nFromCountyRanking;   //区县排名
        private int m_nToCountyRanking;   //区县排名
        private int m_nSchoolRanking;   //校内排名
        private int m_nFromSchoolRanking;   //校内排名
        private int m_nToSchoolRanking;   //校内排名
        private int m_nClassRanking;   //班级排名
        private int m_nFromClassRanking;   //班级排名
        private int m_nToClassRanking;   //班级排名
        private CoBooleanType m_IsEffect;   //是否有效
        private CoBooleanType m_IsFail;   //是否及格
        private string m_strMakeMan;   //生成人员
        /// <summary>
        /// MakeTime and EditTime start at DateTime.MinValue in the parameterless constructor.
        /// </summary>
        private DateTime m_MakeTime;   //生成时间
        /// <summary>
        /// The four From/To time fields are not assigned in the parameterless constructor. They
        /// keep default(DateTime), which equals DateTime.MinValue, so they still start at the same
        /// value as MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;   //生成时间
        private DateTime m_ToMakeTime;   //生成时间
        private string m_strEditMan;   //更新人员
        private DateTime m_EditTime;   //更新时间
        private DateTime m_FromEditTime;   //更新时间
        private DateTime m_ToEditTime;   //更新时间
        private string m_strRemark;   //备注

        #endregion

        #region Constructor 

        /// <summary>
        /// Assigns the fields directly instead of going through the setters, so no Trim call runs
        /// here. The string fields end up empty rather than null, which means the getters never
        /// return null for a freshly built record.
        /// </summary>
        public TBrExamScoreList() {
            m_strListCode = string.Empty;
            m_strScoreCode = string.Empty;
            m_strExamCode = string.Empty;
            m_strCountyCode = string.Empty;
            m_strSchoolCode = string.Empty;
            m_strClassCode = string.Empty;
            m_strStudentCode = string.Empty;
            m_strCourseCode = string.Empty;
            m_strExamComments = string.Empty;
            m_ScoreType = CoBooleanType.Unknown;
            m_strScore = string.Empty;
            m_decScorePoint = decimal.MinValue;
            m_decFromScorePoint = decimal.MinValue;
            m_decToScorePoint = decimal.MinValue;
            m_IsLackOfExam = CoBooleanType.Unknown;
            m_IsDiscipline = CoBooleanType.Unknown;
            m_nCityRanking = int.MinValue;
            m_nFromCityRanking = int.MinValue;
            m_nToCityRanking = int.MinValue;
            m_nCountyRanking = int.MinValue;
            m_nFromCountyRanking = int.MinValue;
            m_nToCountyRanking = int.MinValue;
            m_nSchoolRanking = int.MinValue;
            m_nFromSchoolRanking = int.MinValue;
            m_nToSchoolRanking = int.MinValue;
            m_nClassRanking = int.MinValue;
            m_nFromClassRanking = int.MinValue;
            m_nToClassRanking = int.MinValue;
            m_IsEffect = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all 39 declared fields from reference by reading its getters, which return the
        /// stored fields unchanged. Every field is a string or a value type, so the copy shares no
        /// mutable state with the source. The base part of the object comes from the base class's
        /// parameterless constructor, not from reference.
        /// </summary>
        public TBrExamScoreList(TBrExamScoreList reference) {
            // With a null reference the constructor returns before any assignment. Every field
            // then keeps its language default: null strings, zero numbers and the zero value of
            // CoBooleanType. These are not the empty strings and MinValue sentinels that the
            // parameterless constructor sets.
            if (reference == null) return;
            m_strListCode = reference.ListCode;
            m_strScoreCode = reference.ScoreCode;
            m_strExamCode = reference.ExamCode;
            m_strCountyCode = reference.CountyCode;
            m_strSchoolCode = reference.SchoolCode;
            m_strClassCode = reference.ClassCode;
            m_strStudentCode = reference.StudentCode;
            m_strCourseCode = reference.CourseCode;
            m_strExamComments = reference.ExamComments;
            m_ScoreType = reference.ScoreType;
            m_strScore = reference.Score;
            m_decScorePoint = reference.ScorePoint;
            m_decFromScorePoint = reference.FromScorePoint;
            m_decToScorePoint = reference.ToScorePoint;
            m_IsLackOfExam = reference.IsLackOfExam;
            m_IsDiscipline = reference.IsDiscipline;
            m_nCityRanking = reference.CityRanking;
            m_nFromCityRanking = reference.FromCityRanking;
            m_nToCityRanking = reference.ToCityRanking;
            m_nCountyRanking = reference.CountyRanking;
            m_nFromCountyRanking = reference.FromCountyRanking;
            m_nToCountyRanking = reference.ToCountyRanking;
            m_nSchoolRanking = reference.SchoolRanking;
            m_nFromSchoolRanking = reference.FromSchoolRanking;
            m_nToSchoolRanking = reference.ToSchoolRanking;
            m_nClassRanking = reference.ClassRanking;
            m_nFromClassRanking = reference.FromClassRanking;
            m_nToClassRanking = reference.ToClassRanking;
            m_IsEffect = reference.IsEffect;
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
        /// The body assigns nothing, so the fields keep their language defaults unless the base
        /// constructor restores them from info. The Deserialize override below is where this class
        /// reads its named entries.
        /// </summary>
        protected TBrExamScoreList(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region Public Properties 

        /// <summary>
        /// Every string property trims in its setter but returns the field unchanged in its getter.
        /// For example, setting "  A01  " stores and later returns "A01". Assigning null throws a
        /// NullReferenceException from the Trim call, and the field keeps its previous value.
        /// </summary>
        public string ListCode {
            set { m_strListCode = value.Trim(); }
            get { return m_strListCode; }
        }

        public string ScoreCode {
            set { m_strScoreCode = value.Trim(); }
            get { return m_strScoreCode; }
        }

        public string ExamCode {
            set { m_strExamCode = value.Trim(); }
            get { return m_strExamCode; }
        }

        public string CountyCode {
            set { m_strCountyCode = value.Trim(); }
            get { return m_strCountyCode; }
        }

        public string SchoolCode {
            set { m_strSchoolCode = value.Trim(); }
            get { return m_strSchoolCode; }
        }

        public string ClassCode {
            set { m_strClassCode = value.Trim(); }
            get { return m_strClassCode; }
        }

        public string StudentCode {
            set { m_strStudentCode = value.Trim(); }
            get { return m_strStudentCode; }
        }

        public string CourseCode {
            set { m_strCourseCode = value.Trim(); }
            get { return m_strCourseCode; }
        }

        public string ExamComments {
            set { m_strExamComments = value.Trim(); }
            get { return m_strExamComments; }
        }

        /// <summary>
        /// The CoBooleanType, decimal, int and DateTime properties store the value as given, with
        /// no trimming, range check or conversion.
        /// </summary>
        public CoBooleanType ScoreType {
            set { m_ScoreType = value; }
            get { return m_ScoreType; }
        }

        /// <summary>
        /// Score holds text and ScorePoint holds a decimal. No setter in this class derives one
        /// from the other, so callers keep them consistent themselves.
        /// </summary>
        public string Score {
            set { m_strScore = value.Trim(); }
            get { return m_strScore; }
        }

        /// <summary>
        /// Any decimal is accepted, including negative values and decimal.MinValue, which is also
        /// the unset starting value.
        /// </summary>
        public decimal ScorePoint {
            set { m_decScorePoint = value; }
            get { return m_decScorePoint; }
        }

        /// <summary>
        /// FromScorePoint and ToScorePoint are independent of ScorePoint and of each other. Setting
        /// one never changes another.
        /// </summary>
        public decimal FromScorePoint {
            set { m_decFromScorePoint = value; }
            get { return m_decFromScorePoint; }
        }

        public decimal ToScorePoint {
            set { m_decToScorePoint = value; }
            get { return m_decToScorePoint; }
        }

        public CoBooleanType IsLackOfExam {
            set { m_IsLackOfExam = value; }
            get { return m_IsLackOfExam; }
        }

        public CoBooleanType IsDiscipline {
            set { m_IsDiscipline = value; }
            get { return m_IsDiscipline; }
        }

        /// <summary>
        /// The ranking properties accept any int. Writing int.MinValue back makes a ranking look
        /// unset again, since that is its starting value.
        /// </summary>
        public int CityRanking {
            set { m_nCityRanking = value; }
            get { return m_nCityRanking; }
        }

        public int FromCityRanking {
            set { m_nFromCityRanking = value; }
            get { return m_nFromCityRanking; }
        }

        public int ToCityRanking {
            set { m_nToCityRanking = value; }
            get { return m_nToCityRanking; }
        }

        public int CountyRanking {
            set { m_nCountyRanking = value; }
            get { return m_nCountyRanking; }
        }

        public int FromCountyRanking {
            set { m_nFromCountyRanking = value; }
            get { return m_nFromCountyRanking; }
        }

        public int ToCountyRanking {
            set { m_nToCountyRanking = value; }
            get { return m_nToCountyRanking; }
        }

        public int SchoolRanking {
            set { m_nSchoolRanking = value; }
            get { return m_nSchoolRanking; }
        }

        public int FromSchoolRanking {
            set { m_nFromSchoolRanking = value; }
            get { return m_nFromSchoolRanking; }
        }

        public int ToSchoolRanking {
            set { m_nToSchoolRanking = value; }
            get { return m_nToSchoolRanking; }
        }

        public int ClassRanking {
            set { m_nClassRanking = value; }
            get { return m_nClassRanking; }
        }

        public int FromClassRanking {
            set { m_nFromClassRanking = value; }
            get { return m_nFromClassRanking; }
        }

        public int ToClassRanking {
            set { m_nToClassRanking = value; }
            get { return m_nToClassRanking; }
        }

        public CoBooleanType IsEffect {
            set { m_IsEffect = value; }
            get { return m_IsEffect; }
        }

        public CoBooleanType IsFail {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        public string MakeMan {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        /// <summary>
        /// The DateTime is kept with its Kind as passed in. Nothing here converts it to local time
        /// or UTC.
        /// </summary>
        public DateTime MakeTime {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        public DateTime FromMakeTime {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        public DateTime ToMakeTime {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        public string EditMan {
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        public DateTime EditTime {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        public DateTime FromEditTime {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        public DateTime ToEditTime {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        /// <summary>
        /// Like the other string setters, this trims the remark, so text that is all whitespace is
        /// stored as an empty string.
        /// </summary>
        public string Remark {
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        #endregion

        #region Overridden CoDatum Methods 

        /// <summary>
        /// Reads the 39 entries that Serialize writes, looking each one up by name, so the order of
        /// these lines does not matter. A name missing from info makes the SerializationInfo getter
        /// throw rather than leave a default. Strings are assigned without trimming.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context) {
            m_strListCode = info.GetString("ListCode");
            m_strScoreCode = info.GetString("ScoreCode");
            m_strExamCode = info.GetString("ExamCode");
            m_strCountyCode = info.GetString("CountyCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            m_strClassCode = info.GetString("ClassCode");
            m_strStudentCode = info.GetString("StudentCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_strExamComments = info.GetString("ExamComments");
            // The CoBooleanType entries come back as object from GetValue and are cast, which
            // needs the stored value to be a CoBooleanType as Serialize writes it.
            m_ScoreType = (CoBooleanType)info.GetValue("ScoreType", typeof(CoBooleanType));
            m_strScore = info.GetString("Score");
            m_decScorePoint = info.GetDecimal("ScorePoint");
            m_decFromScorePoint = info.GetDecimal("FromScorePoint");
            m_decToScorePoint = info.GetDecimal("ToScorePoint");
            m_IsLackOfExam = (CoBooleanType)info.GetValue("IsLackOfExam", typeof(CoBooleanType));
            m_IsDiscipline = (CoBooleanType)info.GetValue("IsDiscipline", typeof(CoBooleanType));
            m_nCityRanking = info.GetInt32("CityRanking");
            m_nFromCityRanking = info.GetInt32("FromCityRanking");
            m_nToCityRanking = info.GetInt32("ToCityRanking");
            m_nCountyRanking = info.GetInt32("CountyRanking");
            m_nFromCountyRanking = info.GetInt32("FromCountyRanking");
            m_nToCountyRanking = info.GetInt32("ToCountyRanking");
            m_nSchoolRanking = info.GetInt32("SchoolRanking");
            m_nFromSchoolRanking = info.GetInt32("FromSchoolRanking");
            m_nToSchoolRanking = info.GetInt32("ToSchoolRanking");
            m_nClassRanking = info.GetInt32("ClassRanking");
            m_nFromClassRanking = info.GetInt32("FromClassRanking");
            m_nToClassRanking = info.GetInt32("ToClassRanking");
            m_IsEffect = (CoBooleanType)info.GetValue("IsEffect", typeof(CoBooleanType));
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
        /// Writes every field under a name equal to its property name, pairing each one with the
        /// explicit type that Deserialize reads back. Unset fields are written as their sentinel
        /// values, such as int.MinValue for an unassigned ranking, rather than being skipped.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context) {
            info.AddValue("ListCode", m_strListCode, typeof(String));
            info.AddValue("ScoreCode", m_strScoreCode, typeof(String));
            info.AddValue("ExamCode", m_strExamCode, typeof(String));
            info.AddValue("CountyCode", m_strCountyCode, typeof(String));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
            info.AddValue("ClassCode", m_strClassCode, typeof(String));
            info.AddValue("StudentCode", m_strStudentCode, typeof(String));
            info.AddValue("CourseCode", m_strCourseCode, typeof(String));
            info.AddValue("ExamComments", m_strExamComments, typeof(String));
            // The declared type passed here must match how Deserialize retrieves the entry:
            // GetValue with typeof(CoBooleanType), or the typed getters such as GetString,
            // GetDecimal, GetInt32 and GetDateTime for the others.
            info.AddValue("ScoreType", m_ScoreType, typeof(CoBooleanType));
            info.AddValue("Score", m_strScore, typeof(String));
            info.AddValue("ScorePoint", m_decScorePoint, typeof(decimal));
            info.AddValue("FromScorePoint", m_decFromScorePoint, typeof(decimal));
            info.AddValue("ToScorePoint", m_decToScorePoint, typeof(decimal));
            info.AddValue("IsLackOfExam", m_IsLackOfExam, typeof(CoBooleanType));
            info.AddValue("IsDiscipline", m_IsDiscipline, typeof(CoBooleanType));
            info.AddValue("CityRanking", m_nCityRanking, typeof(Int32));
            info.AddValue("FromCityRanking", m_nFromCityRanking, typeof(Int32));
            info.AddValue("ToCityRanking", m_nToCityRanking, typeof(Int32));
            info.AddValue("CountyRanking", m_nCountyRanking, typeof(Int32));
            info.AddValue("FromCountyRanking", m_nFromCountyRanking, typeof(Int32));
            info.AddValue("ToCountyRanking", m_nToCountyRanking, typeof(Int32));
            info.AddValue("SchoolRanking", m_nSchoolRanking, typeof(Int32));
            info.AddValue("FromSchoolRanking", m_nFromSchoolRanking, typeof(Int32));
            info.AddValue("ToSchoolRanking", m_nToSchoolRanking, typeof(Int32));
            info.AddValue("ClassRanking", m_nClassRanking, typeof(Int32));
            info.AddValue("FromClassRanking", m_nFromClassRanking, typeof(Int32));
            info.AddValue("ToClassRanking", m_nToClassRanking, typeof(Int32));
            info.AddValue("IsEffect", m_IsEffect, typeof(CoBooleanType));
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
        /// Reads the fields in exactly the order that XmlSerialize writes them, because the stream
        /// holds no field names. Each call consumes the next element, named only after its type,
        /// such as string, decimal, int or dateTime. Adding, removing or reordering a line here
        /// without the same change in XmlSerialize shifts every later value into the wrong field. A
        /// type mismatch then makes the read throw.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader) {

            // A fresh XmlSerializer is built for each value's type. Its Deserialize call reads one
            // element from the reader's current position and leaves the reader after it, ready for
            // the next field.
            XmlSerializer xs_strListCode = new XmlSerializer(typeof(String));
            m_strListCode = (String)xs_strListCode.Deserialize(reader);
            XmlSerializer xs_strScoreCode = new XmlSerializer(typeof(String));
            m_strScoreCode = (String)xs_strScoreCode.Deserialize(reader);
            XmlSerializer xs_strExamCode = new XmlSerializer(typeof(String));
            m_strExamCode = (String)xs_strExamCode.Deserialize(reader);
            XmlSerializer xs_strCountyCode = new XmlSerializer(typeof(String));
            m_strCountyCode = (String)xs_strCountyCode.Deserialize(reader);
            XmlSerializer xs_strSchoolCode = new XmlSerializer(typeof(String));
            m_strSchoolCode = (String)xs_strSchoolCode.Deserialize(reader);
            XmlSerializer xs_strClassCode = new XmlSerializer(typeof(String));
            m_strClassCode = (String)xs_strClassCode.Deserialize(reader);
            XmlSerializer xs_strStudentCode = new XmlSerializer(typeof(String));
            m_strStudentCode = (String)xs_strStudentCode.Deserialize(reader);
            XmlSerializer xs_strCourseCode = new XmlSerializer(typeof(String));
            m_strCourseCode = (String)xs_strCourseCode.Deserialize(reader);
            XmlSerializer xs_strExamComments = new XmlSerializer(typeof(String));
            m_strExamComments = (String)xs_strExamComments.Deserialize(reader);
            XmlSerializer xs_ScoreType = new XmlSerializer(typeof(CoBooleanType));
            // CoBooleanType values are read back by the XmlSerializer for that type, so the
            // element text must be one that the type's XML mapping accepts.
            m_ScoreType = (CoBooleanType)xs_ScoreType.Deserialize(reader);
            XmlSerializer xs_strScore = new XmlSerializer(typeof(String));
            m_strScore = (String)xs_strScore.Deserialize(reader);
            XmlSerializer xs_decScorePoint = new XmlSerializer(typeof(decimal));
            m_decScorePoint = (decimal)xs_decScorePoint.Deserialize(reader);
            XmlSerializer xs_decFromScorePoint = new XmlSerializer(typeof(decimal));
            m_decFromScorePoint = (decimal)xs_decFromScorePoint.Deserialize(reader);
            XmlSerializer xs_decToScorePoint = new XmlSerializer(typeof(decimal));
            m_decToScorePoint = (decimal)xs_decToScorePoint.Deserialize(reader);
            XmlSerializer xs_IsLackOfExam = new XmlSerializer(typeof(CoBooleanType));
            m_IsLackOfExam = (CoBooleanType)xs_IsLackOfExam.Deserialize(reader);
            XmlSerializer xs_IsDiscipline = new XmlSerializer(typeof(CoBooleanType));
            m_IsDiscipline = (CoBooleanType)xs_IsDiscipline.Deserialize(reader);
            XmlSerializer xs_nCityRanking = new XmlSerializer(typeof(int));
            m_nCityRanking = (int)xs_nCityRanking.Deserialize(reader);
            XmlSerializer xs_nFromCityRanking = new XmlSerializer(typeof(int));
            m_nFromCityRanking = (int)xs_nFromCityRanking.Deserialize(reader);
            XmlSerializer xs_nToCityRanking = new XmlSerializer(typeof(int));
            m_nToCityRanking = (int)xs_nToCityRanking.Deserialize(reader);
            XmlSerializer xs_nCountyRanking = new XmlSerializer(typeof(int));
            m_nCountyRanking = (int)xs_nCountyRanking.Deserialize(reader);
            XmlSerializer xs_nFromCountyRanking = new XmlSerializer(typeof(int));
            m_nFromCountyRanking = (int)xs_nFromCountyRanking.Deserialize(reader);
            XmlSerializer xs_nToCountyRanking = new XmlSerializer(typeof(int));
            m_nToCountyRanking = (int)xs_nToCountyRanking.Deserialize(reader);
            XmlSerializer xs_nSchoolRanking = new XmlSerializer(typeof(int));
            m_nSchoolRanking = (int)xs_nSchoolRanking.Deserialize(reader);
            XmlSerializer xs_nFromSchoolRanking = new XmlSerializer(typeof(int));
            m_nFromSchoolRanking = (int)xs_nFromSchoolRanking.Deserialize(reader);
            XmlSerializer xs_nToSchoolRanking = new XmlSerializer(typeof(int));
            m_nToSchoolRanking = (int)xs_nToSchoolRanking.Deserialize(reader);
            XmlSerializer xs_nClassRanking = new XmlSerializer(typeof(int));
            m_nClassRanking = (int)xs_nClassRanking.Deserialize(reader);
            XmlSerializer xs_nFromClassRanking = new XmlSerializer(typeof(int));
            m_nFromClassRanking = (int)xs_nFromClassRanking.Deserialize(reader);
            XmlSerializer xs_nToClassRanking = new XmlSerializer(typeof(int));
            m_nToClassRanking = (int)xs_nToClassRanking.Deserialize(reader);
            XmlSerializer xs_IsEffect = new XmlSerializer(typeof(CoBooleanType));
            m_IsEffect = (CoBooleanType)xs_IsEffect.Deserialize(reader);
            XmlSerializer xs_IsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xs_IsFail.Deserialize(reader);
            XmlSerializer xs_strMakeMan = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)xs_strMakeMan.Deserialize(reader);
            XmlSerializer xs_MakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xs_MakeTime.Deserialize(reader);
            XmlSerializer xs_FromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xs_FromMakeTime.Deserialize(reader);
            XmlSerializer xs_ToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xs_ToMakeTime.Deserialize(reader);
            XmlSerializer xs_strEditMan = new XmlSerializer(typeof(String));
            m_strEditMan = (String)xs_strEditMan.Deserialize(reader);
            XmlSerializer xs_EditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xs_EditTime.Deserialize(reader);
            XmlSerializer xs_FromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xs_FromEditTime.Deserialize(reader);
            XmlSerializer xs_ToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xs_ToEditTime.Deserialize(reader);
            XmlSerializer xs_strRemark = new XmlSerializer(typeof(String));
            m_strRemark = (String)xs_strRemark.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own element in a fixed sequence that XmlDeserialize depends on.
        /// Because an XmlSerializer for a plain type names the element after the type, this output
        /// carries no field names. The position of each element is the only thing that identifies
        /// which field it holds.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer) {
            // Each Serialize call writes one complete element for the value to the shared writer,
            // so the 39 elements follow one another in the order of these lines.
            XmlSerializer xs_strListCode = new XmlSerializer(typeof(String));
            xs_strListCode.Serialize(writer, m_strListCode);
            XmlSerializer xs_strScoreCode = new XmlSerializer(typeof(String));
            xs_strScoreCode.Serialize(writer, m_strScoreCode);
            XmlSerializer xs_strExamCode = new XmlSerializer(typeof(String));
            xs_strExamCode.Serialize(writer, m_strExamCode);
            XmlSerializer xs_strCountyCode = new XmlSerializer(typeof(String));
            xs_strCountyCode.Serialize(writer, m_strCountyCode);
            XmlSerializer xs_strSchoolCode = new XmlSerializer(typeof(String));
            xs_strSchoolCode.Serialize(writer, m_strSchoolCode);
            XmlSerializer xs_strClassCode = new XmlSerializer(typeof(String));
            xs_strClassCode.Serialize(writer, m_strClassCode);
            XmlSerializer xs_strStudentCode = new XmlSerializer(typeof(String));
            xs_strStudentCode.Serialize(writer, m_strStudentCode);
            XmlSerializer xs_strCourseCode = new XmlSerializer(typeof(String));
            xs_strCourseCode.Serialize(writer, m_strCourseCode);
            XmlSerializer xs_strExamComments = new XmlSerializer(typeof(String));
            xs_strExamComments.Serialize(writer, m_strExamComments);
            XmlSerializer xs_ScoreType = new XmlSerializer(typeof(CoBooleanType));
            xs_ScoreType.Serialize(writer, m_ScoreType);
            XmlSerializer xs_strScore = new XmlSerializer(typeof(String));
            xs_strScore.Serialize(writer, m_strScore);
            XmlSerializer xs_decScorePoint = new XmlSerializer(typeof(decimal));
            // Unset values go out literally. For example, a score point that was never assigned is
            // written as the decimal text of decimal.MinValue, and it reads back as the same
            // sentinel.
            xs_decScorePoint.Serialize(writer, m_decScorePoint);
            XmlSerializer xs_decFromScorePoint = new XmlSerializer(typeof(decimal));
            xs_decFromScorePoint.Serialize(writer, m_decFromScorePoint);
            XmlSerializer xs_decToScorePoint = new XmlSerializer(typeof(decimal));
            xs_decToScorePoint.Serialize(writer, m_decToScorePoint);
            XmlSerializer xs_IsLackOfExam = new XmlSerializer(typeof(CoBooleanType));
            xs_IsLackOfExam.Serialize(writer, m_IsLackOfExam);
            XmlSerializer xs_IsDiscipline = new XmlSerializer(typeof(CoBooleanType));
            xs_IsDiscipline.Serialize(writer, m_IsDiscipline);
            XmlSerializer xs_nCityRanking = new XmlSerializer(typeof(int));
            xs_nCityRanking.Serialize(writer, m_nCityRanking);
            XmlSerializer xs_nFromCityRanking = new XmlSerializer(typeof(int));
            xs_nFromCityRanking.Serialize(writer, m_nFromCityRanking);
            XmlSerializer xs_nToCityRanking = new XmlSerializer(typeof(int));
            xs_nToCityRanking.Serialize(writer, m_nToCityRanking);
            XmlSerializer xs_nCountyRanking = new XmlSerializer(typeof(int));
            xs_nCountyRanking.Serialize(writer, m_nCountyRanking);
            XmlSerializer xs_nFromCountyRanking = new XmlSerializer(typeof(int));
            xs_nFromCountyRanking.Serialize(writer, m_nFromCountyRanking);
            XmlSerializer xs_nToCountyRanking = new XmlSerializer(typeof(int));
            xs_nToCountyRanking.Serialize(writer, m_nToCountyRanking);
            XmlSerializer xs_nSchoolRanking = new XmlSerializer(typeof(int));
            xs_nSchoolRanking.Serialize(writer, m_nSchoolRanking);
            XmlSerializer xs_nFromSchoolRanking = new XmlSerializer(typeof(int));
            xs_nFromSchoolRanking.Serialize(writer, m_nFromSchoolRanking);
            XmlSerializer xs_nToSchoolRanking = new XmlSerializer(typeof(int));
            xs_nToSchoolRanking.Serialize(writer, m_nToSchoolRanking);
            XmlSerializer xs_nClassRanking = new XmlSerializer(typeof(int));
            xs_nClassRanking.Serialize(writer, m_nClassRanking);
            XmlSerializer xs_nFromClassRanking = new XmlSerializer(typeof(int));
            xs_nFromClassRanking.Serialize(writer, m_nFromClassRanking);
            XmlSerializer xs_nToClassRanking = new XmlSerializer(typeof(int));
            xs_nToClassRanking.Serialize(writer, m_nToClassRanking);
            XmlSerializer xs_IsEffect = new XmlSerializer(typeof(CoBooleanType));
            xs_IsEffect.Serialize(writer, m_IsEffect);
            XmlSerializer xs_IsFail = new XmlSerializer(typeof(CoBooleanType));
            xs_IsFail.Serialize(writer, m_IsFail);
            XmlSerializer xs_strMakeMan = new XmlSerializer(typeof(String));
            xs_strMakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer xs_MakeTime = new XmlSerializer(typeof(DateTime));
            xs_MakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer xs_FromMakeTime = new XmlSerializer(typeof(DateTime));
            xs_FromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer xs_ToMakeTime = new XmlSerializer(typeof(DateTime));
            xs_ToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer xs_strEditMan = new XmlSerializer(typeof(String));
            xs_strEditMan.Serialize(writer, m_strEditMan);
            XmlSerializer xs_EditTime = new XmlSerializer(typeof(DateTime));
            xs_EditTime.Serialize(writer, m_EditTime);
            XmlSerializer xs_FromEditTime = new XmlSerializer(typeof(DateTime));
            xs_FromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer xs_ToEditTime = new XmlSerializer(typeof(DateTime));
            xs_ToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer xs_strRemark = new XmlSerializer(typeof(String));
            xs_strRemark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Builds the copy through the copy constructor, so it has the same 39 field values as this
        /// instance. The result is always exactly a TBrExamScoreList, even when called on an
        /// instance of a derived class that does not override Clone.
        /// </summary>
        public override object Clone() {
            return new TBrExamScoreList(this);
        }

        /// <summary>
        /// Stores every field into the Hashtable under its property name, using the base helper
        /// that matches the field's type. Here key order does not matter, unlike the XML form.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element) {

            JsonSetString(element, "ListCode", m_strListCode);
            JsonSetString(element, "ScoreCode", m_strScoreCode);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "CountyCode", m_strCountyCode);
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "StudentCode", m_strStudentCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "ExamComments", m_strExamComments);
            // CoBooleanType fields go through JsonSetBooleanType, and the decimal, int and
            // DateTime fields through their own helpers. LoadFromJsonElement must use the matching
            // getter for each key.
            JsonSetBooleanType(element, "ScoreType", m_ScoreType);
            JsonSetString(element, "Score", m_strScore);
            JsonSetDecimal(element, "ScorePoint", m_decScorePoint);
            JsonSetDecimal(element, "FromScorePoint", m_decFromScorePoint);
            JsonSetDecimal(element, "ToScorePoint", m_decToScorePoint);
            JsonSetBooleanType(element, "IsLackOfExam", m_IsLackOfExam);
            JsonSetBooleanType(element, "IsDiscipline", m_IsDiscipline);
            JsonSetInteger(element, "CityRanking", m_nCityRanking);
            JsonSetInteger(element, "FromCityRanking", m_nFromCityRanking);
            JsonSetInteger(element, "ToCityRanking", m_nToCityRanking);
            JsonSetInteger(element, "CountyRanking", m_nCountyRanking);
            JsonSetInteger(element, "FromCountyRanking", m_nFromCountyRanking);
            JsonSetInteger(element, "ToCountyRanking", m_nToCountyRanking);
            JsonSetInteger(element, "SchoolRanking", m_nSchoolRanking);
            JsonSetInteger(element, "FromSchoolRanking", m_nFromSchoolRanking);
            JsonSetInteger(element, "ToSchoolRanking", m_nToSchoolRanking);
            JsonSetInteger(element, "ClassRanking", m_nClassRanking);
            JsonSetInteger(element, "FromClassRanking", m_nFromClassRanking);
            JsonSetInteger(element, "ToClassRanking", m_nToClassRanking);
            JsonSetBooleanType(element, "IsEffect", m_IsEffect);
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
        /// Reads each of the 39 keys written by SaveToJsonElement, calling the getter that matches
        /// the setter used for that key. What happens when a key is absent is left to those base
        /// helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element) {

            // Fields are assigned directly from the element, so strings loaded from JSON are not
            // trimmed the way the property setters would trim them.
            m_strListCode = JsonGetString(element, "ListCode");
            m_strScoreCode = JsonGetString(element, "ScoreCode");
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_strCountyCode = JsonGetString(element, "CountyCode");
            m_strSchoolCode = JsonGetString(element, "SchoolCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_strStudentCode = JsonGetString(element, "StudentCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strExamComments = JsonGetString(element, "ExamComments");
            m_ScoreType = JsonGetBooleanType(element, "ScoreType");
            m_strScore = JsonGetString(element, "Score");
            m_decScorePoint = JsonGetDecimal(element, "ScorePoint");
            m_decFromScorePoint = JsonGetDecimal(element, "FromScorePoint");
            m_decToScorePoint = JsonGetDecimal(element, "ToScorePoint");
            m_IsLackOfExam = JsonGetBooleanType(element, "IsLackOfExam");
            m_IsDiscipline = JsonGetBooleanType(element, "IsDiscipline");
            m_nCityRanking = JsonGetInteger(element, "CityRanking");
            m_nFromCityRanking = JsonGetInteger(element, "FromCityRanking");
            m_nToCityRanking = JsonGetInteger(element, "ToCityRanking");
            m_nCountyRanking = JsonGetInteger(element, "CountyRanking");
            m_nFromCountyRanking = JsonGetInteger(element, "FromCountyRanking");
            m_nToCountyRanking = JsonGetInteger(element, "ToCountyRanking");
            m_nSchoolRanking = JsonGetInteger(element, "SchoolRanking");
            m_nFromSchoolRanking = JsonGetInteger(element, "FromSchoolRanking");
            m_nToSchoolRanking = JsonGetInteger(element, "ToSchoolRanking");
            m_nClassRanking = JsonGetInteger(element, "ClassRanking");
            m_nFromClassRanking = JsonGetInteger(element, "FromClassRanking");
            m_nToClassRanking = JsonGetInteger(element, "ToClassRanking");
            m_IsEffect = JsonGetBooleanType(element, "IsEffect");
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
