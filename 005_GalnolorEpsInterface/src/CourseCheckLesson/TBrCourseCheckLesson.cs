/*
 * Holds one course check lesson record as plain fields over TBoDatum and moves its data through
 * four channels: the copy constructor behind Clone, named SerializationInfo entries, a fixed-order
 * run of XML elements, and a Hashtable of JSON values. Every channel carries the same 24 fields,
 * so a field that is added or renamed has to be added to all of them, with matching keys or
 * positions on the read and write sides. Property setters trim strings, but every load path writes
 * the fields directly, so loaded text keeps whatever whitespace it arrived with.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseCheckLesson
{
    [Serializable]
    public class TBrCourseCheckLesson : TBoDatum
    {
        /// <summary>
        /// The string fields start as empty strings in the default constructor. They stay null when
        /// the copy constructor receives a null reference, because that path assigns nothing.
        /// </summary>
        private string m_strCheckLessonCode;
        private string m_strGradeID;
        private string m_strSchoolTermID;
        private string m_strSchoolYearID;
        /// <summary>
        /// Date fields use DateTime.MinValue for an unset date. MinValue equals default(DateTime),
        /// so the From/To fields that the default constructor skips hold that same value.
        /// </summary>
        private DateTime m_StartDate;
        /// <summary>
        /// The From/To date pairs travel through copy, binary, XML and JSON exactly like the single
        /// dates. A new pair therefore needs its own lines in the copy constructor and in all six
        /// load and save methods.
        /// </summary>
        private DateTime m_FromStartDate;
        private DateTime m_ToStartDate;
        private DateTime m_EndDate;
        private DateTime m_FromEndDate;
        private DateTime m_ToEndDate;
        private string m_strTopic;
        private string m_strLeaderCode;
        private string m_strExecutorCode;
        private string m_strCheckExplain;
        /// <summary>
        /// Starts as CoBooleanType.Unknown in the default constructor. The binary and XML paths
        /// store it by its CoBooleanType type, and the JSON path stores it through
        /// JsonSetBooleanType and JsonGetBooleanType.
        /// </summary>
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
        /// Gives 16 of the 24 fields an explicit starting value. The eight From/To dates are left
        /// at default(DateTime), which is the same instant as DateTime.MinValue, so every date of a
        /// new record compares equal.
        /// </summary>
        public TBrCourseCheckLesson()
            : base()
        {
            m_strCheckLessonCode = string.Empty;
            m_strGradeID = string.Empty;
            m_strSchoolTermID = string.Empty;
            m_strSchoolYearID = string.Empty;
            m_StartDate = DateTime.MinValue;
            m_EndDate = DateTime.MinValue;
            m_strTopic = string.Empty;
            m_strLeaderCode = string.Empty;
            m_strExecutorCode = string.Empty;
            m_strCheckExplain = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// Without an explicit initializer this runs the parameterless TBoDatum constructor, not
        /// this class's default constructor. It then copies all 24 fields through the source's
        /// getters. Strings are immutable and DateTime is a value type, so those fields stay
        /// independent of the source afterward.
        /// </summary>
        public TBrCourseCheckLesson(TBrCourseCheckLesson reference)
        {
            // A null source returns before any assignment. Strings are left null and dates at
            // default(DateTime), not the empty strings the default constructor gives. Clone never
            // reaches this branch, because it passes this.
            if (reference == null)
                return;
            m_strCheckLessonCode = reference.CheckLessonCode;
            m_strGradeID = reference.GradeID;
            m_strSchoolTermID = reference.SchoolTermID;
            m_strSchoolYearID = reference.SchoolYearID;
            m_StartDate = reference.StartDate;
            m_FromStartDate = reference.FromStartDate;
            m_ToStartDate = reference.ToStartDate;
            m_EndDate = reference.EndDate;
            m_FromEndDate = reference.FromEndDate;
            m_ToEndDate = reference.ToEndDate;
            m_strTopic = reference.Topic;
            m_strLeaderCode = reference.LeaderCode;
            m_strExecutorCode = reference.ExecutorCode;
            m_strCheckExplain = reference.CheckExplain;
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
        /// Hands the SerializationInfo straight to the TBoDatum constructor. This body assigns no
        /// field, so the key names read in Deserialize are the only per-field restoring code in
        /// this class.
        /// </summary>
        protected TBrCourseCheckLesson(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public string CheckLessonCode
        {
            get { return m_strCheckLessonCode; }
            // Trim removes leading and trailing whitespace, so " A12 " is stored as "A12". A null
            // value throws NullReferenceException from the Trim call and leaves the field
            // unchanged. The other string setters follow the same rule.
            set { m_strCheckLessonCode = value.Trim(); }
        }
        public string GradeID
        {
            get { return m_strGradeID; }
            set { m_strGradeID = value.Trim(); }
        }
        public string SchoolTermID
        {
            get { return m_strSchoolTermID; }
            set { m_strSchoolTermID = value.Trim(); }
        }
        public string SchoolYearID
        {
            get { return m_strSchoolYearID; }
            set { m_strSchoolYearID = value.Trim(); }
        }
        public DateTime StartDate
        {
            get { return m_StartDate; }
            // Date setters store the value unchanged, including its Kind and time of day, with no
            // range check against EndDate or the From/To fields.
            set { m_StartDate = value; }
        }
        public DateTime FromStartDate
        {
            get { return m_FromStartDate; }
            set { m_FromStartDate = value; }
        }
        public DateTime ToStartDate
        {
            get { return m_ToStartDate; }
            set { m_ToStartDate = value; }
        }
        public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        public DateTime FromEndDate
        {
            get { return m_FromEndDate; }
            set { m_FromEndDate = value; }
        }
        public DateTime ToEndDate
        {
            get { return m_ToEndDate; }
            set { m_ToEndDate = value; }
        }
        public string Topic
        {
            get { return m_strTopic; }
            // Free-text fields such as Topic are trimmed like the codes, so surrounding spaces in
            // the topic are dropped when it is set through this property.
            set { m_strTopic = value.Trim(); }
        }
        public string LeaderCode
        {
            get { return m_strLeaderCode; }
            set { m_strLeaderCode = value.Trim(); }
        }
        public string ExecutorCode
        {
            get { return m_strExecutorCode; }
            set { m_strExecutorCode = value.Trim(); }
        }
        public string CheckExplain
        {
            get { return m_strCheckExplain; }
            set { m_strCheckExplain = value.Trim(); }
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
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Reads each field by the same key that Serialize writes. SerializationInfo looks entries
        /// up by name, so order does not matter here, but a key absent from the stream makes
        /// GetString or GetDateTime throw SerializationException. Values go to the fields directly,
        /// so strings are not trimmed on this path.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strCheckLessonCode = info.GetString("CheckLessonCode");
            m_strGradeID = info.GetString("GradeID");
            m_strSchoolTermID = info.GetString("SchoolTermID");
            m_strSchoolYearID = info.GetString("SchoolYearID");
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strTopic = info.GetString("Topic");
            m_strLeaderCode = info.GetString("LeaderCode");
            m_strExecutorCode = info.GetString("ExecutorCode");
            m_strCheckExplain = info.GetString("CheckExplain");
            // GetValue returns object, so the value is requested with typeof(CoBooleanType) and
            // cast back to that type.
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
        /// Writes all 24 fields under fixed names, one entry each. These names are the contract
        /// with Deserialize, so renaming a key in only one of the two methods breaks reading that
        /// value.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CheckLessonCode", m_strCheckLessonCode, typeof(string));
            info.AddValue("GradeID", m_strGradeID, typeof(string));
            info.AddValue("SchoolTermID", m_strSchoolTermID, typeof(string));
            info.AddValue("SchoolYearID", m_strSchoolYearID, typeof(string));
            info.AddValue("StartDate", m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
            info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
            info.AddValue("EndDate", m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
            info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
            info.AddValue("Topic", m_strTopic, typeof(string));
            info.AddValue("LeaderCode", m_strLeaderCode, typeof(string));
            info.AddValue("ExecutorCode", m_strExecutorCode, typeof(string));
            info.AddValue("CheckExplain", m_strCheckExplain, typeof(string));
            // Passing typeof(CoBooleanType) records the entry under the same type that Deserialize
            // asks for when it reads it back.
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
        /// Reads the fields strictly by position: each XmlSerializer consumes the next element from
        /// the reader, so the sequence must match XmlSerialize exactly. Swapping two string reads,
        /// for example, would silently put the grade code into the lesson code field. Reading a
        /// string where a date element sits would throw instead.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each field. For a root type such as string or
            // DateTime it expects an element named after that type, so position, not name, tells
            // the fields apart.
            XmlSerializer xmlsz = new XmlSerializer(typeof(string));
            m_strCheckLessonCode = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strGradeID = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strSchoolTermID = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strSchoolYearID = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_StartDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_FromStartDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_ToStartDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_EndDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_FromEndDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_ToEndDate = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strTopic = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strLeaderCode = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strExecutorCode = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strCheckExplain = (string)xmlsz.Deserialize(reader);
            // The fail flag is read with a serializer for CoBooleanType, so its element name comes
            // from that type and not from the field.
            xmlsz = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlsz.Deserialize(reader);
            xmlsz = new XmlSerializer(typeof(string));
            // Remark is read last because XmlSerialize writes it last. A new field must go at the
            // same position in both methods.
            m_strRemark = (string)xmlsz.Deserialize(reader);
        }
        /// <summary>
        /// Writes one element per field in the order XmlDeserialize reads them back. The elements
        /// carry no field names, so the written order is the only thing that maps each value to its
        /// field.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strCheckLessonCode);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strGradeID);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strSchoolTermID);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strSchoolYearID);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_StartDate);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_FromStartDate);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_ToStartDate);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_EndDate);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_FromEndDate);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_ToEndDate);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strTopic);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strLeaderCode);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strExecutorCode);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strCheckExplain);
            xmlsz = new XmlSerializer(typeof(CoBooleanType));
            xmlsz.Serialize(writer, m_IsFail);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strMakeMan);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_MakeTime);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_FromMakeTime);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_ToMakeTime);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strEditMan);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_EditTime);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_FromEditTime);
            xmlsz = new XmlSerializer(typeof(DateTime));
            xmlsz.Serialize(writer, m_ToEditTime);
            xmlsz = new XmlSerializer(typeof(string));
            xmlsz.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns an independent copy built by the copy constructor. A field added without a
        /// matching line there would come back in the clone with its default value.
        /// </summary>
        public override object Clone()
        {
            return new TBrCourseCheckLesson(this);
        }

        /// <summary>
        /// Stores each field in the Hashtable through the JsonSet helpers, using the same key names
        /// as the binary path. The helper chosen for each field (string, date or boolean type) must
        /// match the getter used in LoadFromJsonElement.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "CheckLessonCode", m_strCheckLessonCode);
            JsonSetString(element, "GradeID", m_strGradeID);
            JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
            JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
            JsonSetString(element, "Topic", m_strTopic);
            JsonSetString(element, "LeaderCode", m_strLeaderCode);
            JsonSetString(element, "ExecutorCode", m_strExecutorCode);
            JsonSetString(element, "CheckExplain", m_strCheckExplain);
            // The fail flag goes through its own BooleanType helper, not the string one, so its
            // JSON form is whatever that helper writes.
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
        /// Reads each key back with the getter that matches the helper SaveToJsonElement used for
        /// it. Fields are assigned directly, so loaded strings bypass the trimming setters.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strCheckLessonCode = JsonGetString(element, "CheckLessonCode");
            m_strGradeID = JsonGetString(element, "GradeID");
            m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
            m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
            m_strTopic = JsonGetString(element, "Topic");
            m_strLeaderCode = JsonGetString(element, "LeaderCode");
            m_strExecutorCode = JsonGetString(element, "ExecutorCode");
            m_strCheckExplain = JsonGetString(element, "CheckExplain");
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
