/*
 * Holds one record linking a wrong-answer code to a question, course, material and knowledge code,
 * as a TBoDatum subclass with fifteen private fields. Each field has a property and travels
 * through the copy constructor, named SerializationInfo entries, a positional XML sequence and a
 * Hashtable used for JSON. String properties trim on assignment, while the load methods write
 * fields directly and keep loaded text untrimmed. The field order here starts with WrongCode,
 * QuestionCode, CourseCode, MaterialCode and KnowledgeCode, and that order must be kept identical
 * in XmlSerialize and XmlDeserialize. Clone goes through the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
    /// <summary>
    /// Marked serializable. The Serialize and Deserialize overrides decide which named entries
    /// represent each field.
    /// </summary>
    [Serializable]
    public class TBrKnowledgerPracticeWrong : TBoDatum
    {
        /// <summary>
        /// Trimmed when set through WrongCode. The three load methods assign it directly without
        /// trimming.
        /// </summary>
        private string m_strWrongCode;
        private string m_strQuestionCode;
        private string m_strCourseCode;
        private string m_strMaterialCode;
        private string m_strKnowledgeCode;
        /// <summary>
        /// A CoBooleanType rather than bool, so it can also be Unknown, which is the default
        /// constructor's starting value.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        /// <summary>
        /// Starts at DateTime.MinValue in the default constructor.
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// Never assigned by the default constructor, so it keeps default(DateTime), which equals
        /// DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        /// <summary>
        /// Also left at default(DateTime) by the default constructor, like the other From/To
        /// fields.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        /// <summary>
        /// Sets all eight string fields to String.Empty so a fresh instance never returns null from
        /// a string getter. The four From/To time fields are not assigned.
        /// </summary>
        public TBrKnowledgerPracticeWrong() : base()
        {
            m_strWrongCode = String.Empty;
            m_strQuestionCode = String.Empty;
            m_strCourseCode = String.Empty;
            m_strMaterialCode = String.Empty;
            m_strKnowledgeCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// Copies each field through the source's getters. All fields are strings or value types,
        /// so the new object shares nothing that can be changed through the source. Fields outside
        /// this class are not copied.
        /// </summary>
        public TBrKnowledgerPracticeWrong(TBrKnowledgerPracticeWrong reference)
        {
            // With a null reference the constructor stops here. String fields stay null instead of
            // String.Empty, and IsFail keeps the enum's default value rather than being set to
            // Unknown.
            if (reference == null)
                return;

            m_strWrongCode = reference.WrongCode;
            m_strQuestionCode = reference.QuestionCode;
            m_strCourseCode = reference.CourseCode;
            m_strMaterialCode = reference.MaterialCode;
            m_strKnowledgeCode = reference.KnowledgeCode;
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

        //反串行构造
        protected TBrKnowledgerPracticeWrong(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public string WrongCode
        {
            get { return m_strWrongCode; }
            // Trim drops surrounding white space, so "  W07 " becomes "W07". A null value throws
            // NullReferenceException when Trim is called.
            set { m_strWrongCode = value.Trim(); }
        }

        public string QuestionCode
        {
            get { return m_strQuestionCode; }
            // Trimmed the same way, so codes that differ only in padding are stored identically.
            set { m_strQuestionCode = value.Trim(); }
        }

        public string CourseCode
        {
            get { return m_strCourseCode; }
            // Same trimming rule; null throws.
            set { m_strCourseCode = value.Trim(); }
        }

        public string MaterialCode
        {
            get { return m_strMaterialCode; }
            set { m_strMaterialCode = value.Trim(); }
        }

        public string KnowledgeCode
        {
            get { return m_strKnowledgeCode; }
            set { m_strKnowledgeCode = value.Trim(); }
        }

        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored as given; nothing checks that it is a defined CoBooleanType member.
            set { m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed like the code fields.
            set { m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Kept exactly as passed, including its DateTimeKind.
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
            // Trimmed as well, so any leading indentation in the remark is removed when set
            // through this property.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Reads the fifteen names written by Serialize. A missing name makes SerializationInfo
        /// throw SerializationException, so key names must be changed on both sides together.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strWrongCode = info.GetString("WrongCode");
            m_strQuestionCode = info.GetString("QuestionCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_strMaterialCode = info.GetString("MaterialCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            // GetValue yields object, so the value is cast back to CoBooleanType, the type
            // Serialize recorded for this entry.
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
        /// Adds each field under its property name with an explicit declared type, so a null string
        /// is still recorded as a string entry.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("WrongCode", m_strWrongCode, typeof(string));
            info.AddValue("QuestionCode", m_strQuestionCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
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
        /// Reads fifteen consecutive elements, each through a new XmlSerializer for its type, and
        /// assigns them by position alone. The first five are all strings sharing one element name,
        /// so only their order tells WrongCode, QuestionCode, CourseCode, MaterialCode and
        /// KnowledgeCode apart. Any reordering here must be matched in XmlSerialize.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer xmlSerializer;

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strWrongCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strQuestionCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMaterialCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)xmlSerializer.Deserialize(reader);

            // XmlSerializer represents the enum by its member name, so renaming a CoBooleanType
            // member changes the text this element must hold.
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// Emits one root element per field in the order XmlDeserialize expects. Inserting a field
        /// in only one of the two methods shifts every later value onto the wrong member when read
        /// back.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlSerializer;

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strWrongCode);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strQuestionCode);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strCourseCode);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMaterialCode);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strKnowledgeCode);

            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMakeMan);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strEditMan);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);

            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns an independent copy made by the copy constructor.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgerPracticeWrong(this);
        }

        /// <summary>
        /// Writes one Hashtable entry per field through the base class's typed JsonSet helpers,
        /// using the same key names as Serialize.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "WrongCode", m_strWrongCode);
            JsonSetString(element, "QuestionCode", m_strQuestionCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "MaterialCode", m_strMaterialCode);
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            // The CoBooleanType flag goes through its own helper, keeping the tri-state value
            // apart from plain strings.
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
        /// Fills fields directly from the JsonGet helpers, bypassing the trimming setters, so
        /// loaded text keeps any padding it had. Key names must match SaveToJsonElement one for
        /// one.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strWrongCode = JsonGetString(element, "WrongCode");
            m_strQuestionCode = JsonGetString(element, "QuestionCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strMaterialCode = JsonGetString(element, "MaterialCode");
            m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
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
