/*
 * Holds one record linking a teacher code and a lesson plan code to an online code, with an online
 * time, a tri-state fail flag, creator and editor names and times, and a remark. It also holds
 * From/To time pairs beside each of the three times. The class plugs into TBoDatum by overriding
 * its hooks for binary serialization, XML serialization, JSON hashtable conversion and cloning.
 * Every format writes and reads the same sixteen fields under the same names, so a field added to
 * one pair of methods must be added to every pair. String setters trim, but every load path
 * assigns fields directly and keeps values as read.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
{
    /// <summary>
    /// Marked Serializable so binary formatting accepts the type; the field layout it produces
    /// comes from the Serialize and Deserialize overrides below.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanOnlineTeacher : TBoDatum
    {
        private string m_strOnlineCode;
        private string m_strTeacherCode;
        private string m_strLessonPlanCode;
        /// <summary>
        /// OnlineTime, MakeTime and EditTime each sit beside a From/To pair of the same type;
        /// nothing in this class relates the pair to the single value or checks that From is not
        /// later than To.
        /// </summary>
        private DateTime m_OnlineTime;
        private DateTime m_FromOnlineTime;
        private DateTime m_ToOnlineTime;
        /// <summary>
        /// A tri-state value rather than bool, so a record can say the outcome is not known; the
        /// default constructor starts it at Unknown.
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
        /// Starts every string as empty, so getters never return null on a fresh object. The six
        /// From/To times are not assigned and keep default(DateTime), which equals
        /// DateTime.MinValue, so all nine times start at the same value.
        /// </summary>
        public TBrLessonPlanOnlineTeacher()
        {
            m_strOnlineCode = String.Empty; 
            m_strTeacherCode = String.Empty; 
            m_strLessonPlanCode = String.Empty; 
            m_OnlineTime = DateTime.MinValue; 
            m_IsFail = CoBooleanType.Unknown; 
            m_strMakeMan = String.Empty; 
            m_MakeTime = DateTime.MinValue; 
            m_strEditMan = String.Empty; 
            m_EditTime = DateTime.MinValue; 
            m_strRemark = String.Empty; 
        }

        /// <summary>
        /// Copies all sixteen values, giving an independent object; strings are immutable, so
        /// sharing their references does not tie the two objects together. A null reference returns
        /// early, leaving every string null rather than empty and IsFail at the enum's zero value,
        /// unlike the default constructor.
        /// </summary>
        public TBrLessonPlanOnlineTeacher(TBrLessonPlanOnlineTeacher reference)
        {
            if (reference==null)
                return;

            m_strOnlineCode = reference.OnlineCode; 
            m_strTeacherCode = reference.TeacherCode; 
            m_strLessonPlanCode = reference.LessonPlanCode; 
            m_OnlineTime = reference.OnlineTime; 
            m_FromOnlineTime = reference.FromOnlineTime; 
            m_ToOnlineTime = reference.ToOnlineTime; 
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
        /// Constructor used when binary deserialization rebuilds the object; its own body is empty,
        /// and the keys written by Serialize are read back in Deserialize.
        /// </summary>
        protected TBrLessonPlanOnlineTeacher(SerializationInfo info, StreamingContext context): base(info, context)
        {
        } 

        public string OnlineCode
        {
            get { return m_strOnlineCode; }

            // Trims before storing, so "  T01 " is stored as "T01". A null value throws
            // NullReferenceException from Trim, so callers must pass a string, using String.Empty
            // for none. The other string setters follow the same rule.
            set { m_strOnlineCode = value.Trim(); }
        }

        public string TeacherCode
        {
            get { return m_strTeacherCode; }

            set { m_strTeacherCode = value.Trim(); }
        }

        public string LessonPlanCode
        {
            get { return m_strLessonPlanCode; }

            set { m_strLessonPlanCode = value.Trim(); }
        }

        public DateTime OnlineTime
        {
            get { return m_OnlineTime; }

            // Stored as given, with no conversion between local and UTC time.
            set { m_OnlineTime = value; }
        }

        public DateTime FromOnlineTime
        {
            get { return m_FromOnlineTime; }

            set { m_FromOnlineTime = value; }
        }

        public DateTime ToOnlineTime
        {
            get { return m_ToOnlineTime; }

            set { m_ToOnlineTime = value; }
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
        /// Reads each field by the key Serialize wrote. A missing key makes GetString or
        /// GetDateTime throw SerializationException, so renaming a key breaks data written before
        /// the rename. Values are stored as read, without the trimming the setters apply.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strOnlineCode = info.GetString("OnlineCode"); 
            m_strTeacherCode = info.GetString("TeacherCode"); 
            m_strLessonPlanCode = info.GetString("LessonPlanCode"); 
            m_OnlineTime = info.GetDateTime("OnlineTime"); 
            m_FromOnlineTime = info.GetDateTime("FromOnlineTime"); 
            m_ToOnlineTime = info.GetDateTime("ToOnlineTime"); 
            // The enum comes back through GetValue with an explicit type and a cast, since
            // SerializationInfo has no typed getter for it.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof (CoBooleanType)); 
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
        /// Writes each field under its property name. These sixteen names are the contract with
        /// Deserialize and must match it character for character.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("OnlineCode", m_strOnlineCode, typeof (string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof (string));
            info.AddValue("LessonPlanCode", m_strLessonPlanCode, typeof (string));
            info.AddValue("OnlineTime", m_OnlineTime, typeof (DateTime));
            info.AddValue("FromOnlineTime", m_FromOnlineTime, typeof (DateTime));
            info.AddValue("ToOnlineTime", m_ToOnlineTime, typeof (DateTime));
            info.AddValue("IsFail", m_IsFail, typeof (CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof (string));
            info.AddValue("MakeTime", m_MakeTime, typeof (DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof (DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof (DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof (string));
            info.AddValue("EditTime", m_EditTime, typeof (DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof (DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof (DateTime));
            info.AddValue("Remark", m_strRemark, typeof (string));
        }

        /// <summary>
        /// Reads sixteen consecutive elements in exactly the order XmlSerialize writes them.
        /// Nothing but position ties an element to a field. The string fields are all written as
        /// string elements, so swapping two string reads would silently exchange their values
        /// rather than fail.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A serializer built for the field's own type reads one element and leaves the reader
            // on the next. Rebuilding it per field keeps the type in step with each target field.
            XmlSerializer serializer = new XmlSerializer(typeof (string)); 
            m_strOnlineCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strLessonPlanCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_OnlineTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_FromOnlineTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_ToOnlineTime = (DateTime)serializer.Deserialize(reader);

            // A wrong type at this position, for example a DateTime serializer, would fail on the
            // enum element rather than misread it.
            serializer = new XmlSerializer(typeof (CoBooleanType)); 
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_MakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_EditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof (DateTime)); 
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);

        }

        /// <summary>
        /// Emits one element per field, each through a serializer for that field's type. The order
        /// here must stay identical to XmlDeserialize, since the reader matches fields by position
        /// only.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof (string)); 
            serializer.Serialize(writer, m_strOnlineCode);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeacherCode);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLessonPlanCode);

            // DateTime values are written in XmlSerializer's own date format, which its DateTime
            // deserializer on the reading side accepts.
            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_OnlineTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_FromOnlineTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_ToOnlineTime);

            serializer = new XmlSerializer(typeof (CoBooleanType)); 
            serializer.Serialize(writer, m_IsFail);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_MakeTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_FromMakeTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_ToMakeTime);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_EditTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_FromEditTime);

            serializer = new XmlSerializer(typeof (DateTime)); 
            serializer.Serialize(writer, m_ToEditTime);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);

        }

        /// <summary>
        /// Returns a separate instance through the copy constructor, so changing the clone's
        /// properties leaves this object unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanOnlineTeacher(this);
        }

        /// <summary>
        /// Stores each field into the hashtable under the same key names used by binary
        /// serialization, through the base class helper chosen by the field's type.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "OnlineCode", m_strOnlineCode);

            JsonSetString(element, "TeacherCode", m_strTeacherCode);

            JsonSetString(element, "LessonPlanCode", m_strLessonPlanCode);

            JsonSetDateTime(element, "OnlineTime", m_OnlineTime);

            JsonSetDateTime(element, "FromOnlineTime", m_FromOnlineTime);

            JsonSetDateTime(element, "ToOnlineTime", m_ToOnlineTime);

            // IsFail uses its own helper, separate from the string and DateTime helpers, matching
            // JsonGetBooleanType on load.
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
        /// Reads back the keys SaveToJsonElement wrote, with the getter helper matching each
        /// field's type. Fields are assigned directly, so strings skip the trimming the property
        /// setters apply.
        /// </summary>
        protected override  void LoadFromJsonElement(Hashtable element)
        {
            m_strOnlineCode = JsonGetString(element, "OnlineCode"); 

            m_strTeacherCode = JsonGetString(element, "TeacherCode"); 

            m_strLessonPlanCode = JsonGetString(element, "LessonPlanCode"); 

            m_OnlineTime = JsonGetDateTime(element, "OnlineTime"); 

            m_FromOnlineTime = JsonGetDateTime(element, "FromOnlineTime"); 

            m_ToOnlineTime = JsonGetDateTime(element, "ToOnlineTime"); 

            // The getter must mirror the setter used on save, so a change to one helper pair means
            // changing both methods.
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
