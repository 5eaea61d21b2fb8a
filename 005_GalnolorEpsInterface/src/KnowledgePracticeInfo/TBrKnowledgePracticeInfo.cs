/*
 * Holds one knowledge-practice record as a TBoDatum subclass with fourteen private fields, each
 * exposed through a property. Every field is carried through four paths: the copy constructor,
 * named SerializationInfo entries, a positional XML sequence and a Hashtable filled for JSON.
 * String setters trim their input, but the load paths assign fields directly, so values read back
 * are not trimmed. The XML pair matches fields by position rather than by name, so XmlSerialize
 * and XmlDeserialize must list fields in the same order. Clone returns a new instance built by the
 * copy constructor.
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

namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
    /// <summary>
    /// Marked serializable. The Serialize and Deserialize overrides below choose the entry names
    /// written for each field.
    /// </summary>
    [Serializable]
    public class TBrKnowledgePracticeInfo : TBoDatum
    {
        /// <summary>
        /// Trimmed when set through PracticeCode. Deserialize, XmlDeserialize and
        /// LoadFromJsonElement assign it directly and skip that trim.
        /// </summary>
        private string m_strPracticeCode;
        private string m_strKnowledgeCode;
        /// <summary>
        /// Uses CoBooleanType rather than bool, so it can also hold CoBooleanType.Unknown, which
        /// the default constructor assigns.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        /// <summary>
        /// Starts at DateTime.MinValue in the default constructor.
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// The default constructor never assigns this field, so it keeps default(DateTime). That
        /// equals DateTime.MinValue, the same value MakeTime starts with.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        /// <summary>
        /// Like FromMakeTime, this is left at default(DateTime) by the default constructor.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        private string m_strCourseCode;
        private string m_strMaterialCode;

        /// <summary>
        /// Sets every string field to String.Empty rather than null, so the getters of a fresh
        /// instance return non-null text. The four From/To time fields are not touched here.
        /// </summary>
        public TBrKnowledgePracticeInfo() : base()
        {
            m_strPracticeCode = String.Empty;
            m_strKnowledgeCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_strCourseCode = String.Empty;
            m_strMaterialCode = String.Empty;
        }

        /// <summary>
        /// Reads each field of reference through its getter. Strings are immutable and the other
        /// fields are value types, so the copy shares no changeable state with the source. Only
        /// fields declared in this class are copied.
        /// </summary>
        public TBrKnowledgePracticeInfo(TBrKnowledgePracticeInfo reference)
        {
            // A null reference returns at once. String fields then stay null rather than
            // String.Empty, and IsFail keeps the enum's default value, which need not be Unknown.
            if (reference == null)
                return;

            m_strPracticeCode = reference.PracticeCode;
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
            m_strCourseCode = reference.CourseCode;
            m_strMaterialCode = reference.MaterialCode;
        }

        //反串行构造
        protected TBrKnowledgePracticeInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public string PracticeCode
        {
            get { return m_strPracticeCode; }
            // Trim strips leading and trailing white space, so " P01 " is stored as "P01".
            // Assigning null throws NullReferenceException from the Trim call.
            set { m_strPracticeCode = value.Trim(); }
        }

        public string KnowledgeCode
        {
            get { return m_strKnowledgeCode; }
            // Same trimming rule as PracticeCode: surrounding spaces are dropped and null throws.
            set { m_strKnowledgeCode = value.Trim(); }
        }

        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored as given, with no check that the value is a named CoBooleanType member.
            set { m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed like the code fields, so a name entered with trailing spaces compares equal
            // to one without.
            set { m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Stored unchanged, including its DateTimeKind; no conversion between local time and
            // UTC happens here.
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
            // Remark is trimmed as well, so leading indentation in the text is lost when it is set
            // through this property.
            set { m_strRemark = value.Trim(); }
        }

        public string CourseCode
        {
            get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
        }

        public string MaterialCode
        {
            get { return m_strMaterialCode; }
            set { m_strMaterialCode = value.Trim(); }
        }

        /// <summary>
        /// Reads the same fourteen names that Serialize writes. SerializationInfo throws
        /// SerializationException when a name is absent, so renaming a key on only one side makes
        /// previously stored data unreadable.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strPracticeCode = info.GetString("PracticeCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            // GetValue returns object, so the result is cast back to the same CoBooleanType that
            // Serialize passed to AddValue.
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
            m_strCourseCode = info.GetString("CourseCode");
            m_strMaterialCode = info.GetString("MaterialCode");
        }

        /// <summary>
        /// Writes each field under its property name, with an explicit declared type. A null string
        /// therefore still produces a string-typed entry that Deserialize can read.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("PracticeCode", m_strPracticeCode, typeof(string));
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
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
        }

        /// <summary>
        /// Reads fourteen consecutive elements, using a new XmlSerializer for each field's type,
        /// and assigns them purely by position. XmlSerializer uses the same root element for every
        /// string, so nothing distinguishes PracticeCode from KnowledgeCode except order. The
        /// sequence must therefore match XmlSerialize exactly.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer xmlSerializer;

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strPracticeCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)xmlSerializer.Deserialize(reader);

            // XmlSerializer reads and writes an enum by its member name, so renaming a
            // CoBooleanType member changes what this element must contain.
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

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)xmlSerializer.Deserialize(reader);

            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMaterialCode = (string)xmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes one root element per field, in the same order XmlDeserialize reads them. A new
        /// field has to be inserted at the same position in both methods, or every later field
        /// shifts onto the wrong member.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlSerializer;

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strPracticeCode);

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

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strCourseCode);

            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMaterialCode);
        }

        /// <summary>
        /// Returns an independent copy made by the copy constructor, typed as object to satisfy the
        /// base override.
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgePracticeInfo(this);
        }

        /// <summary>
        /// Fills the Hashtable with one entry per field through the base class's typed JsonSet
        /// helpers. The keys are the same names Serialize uses.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "PracticeCode", m_strPracticeCode);
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            // The CoBooleanType flag uses its own helper rather than JsonSetString, keeping the
            // tri-state value distinct from text.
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
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "MaterialCode", m_strMaterialCode);
        }

        /// <summary>
        /// Assigns fields straight from the JsonGet helpers, bypassing the trimming setters, so
        /// text is kept exactly as the element holds it. Keys must stay identical to those in
        /// SaveToJsonElement.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strPracticeCode = JsonGetString(element, "PracticeCode");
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
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strMaterialCode = JsonGetString(element, "MaterialCode");
        }

    }


}
