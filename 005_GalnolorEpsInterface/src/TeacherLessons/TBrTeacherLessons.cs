/*
 * Holds one teacher-lesson record as a TBoDatum subclass and converts it to and from three forms
 * through the base-class hooks: SerializationInfo key/value pairs, a sequence of XML elements, and
 * a JSON Hashtable. Each of the 22 fields lives in a private member behind a plain property, and
 * the five string setters trim whitespace. ClassBeginDate, ClassEndDate, MakeTime and EditTime
 * each come with From and To members that the copy constructor, serializers and loaders carry
 * along with the main value. The write and read methods in each pair use the same key names, and
 * the XML pair also depends on the same field order. A field added or moved must therefore change
 * in both methods of every pair and in the copy constructor, and in the default constructor if it
 * needs a start value.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherLessons
{
    /// <summary>
    /// Marked Serializable for binary formatting. The protected (SerializationInfo,
    /// StreamingContext) constructor and the Serialize/Deserialize overrides handle that path,
    /// while XML and JSON go through their own overrides.
    /// </summary>
    [Serializable]
    public class TBrTeacherLessons : TBoDatum
    {
        /// <summary>
        /// The default constructor starts these string fields as string.Empty. Only the property
        /// setters trim them, so values set by the copy constructor or any loader keep whatever
        /// whitespace they arrived with.
        /// </summary>
        private string m_strLessonsId;
        private string m_strLessonsName;
        /// <summary>
        /// Starts at int.MinValue rather than 0, so a stored 0 can be told apart from the
        /// default-constructed value.
        /// </summary>
        private int m_nSortOrder;
        /// <summary>
        /// Both enumerated fields start as CoEnumerateInteger.Unknown. Each format handles them
        /// with type-specific calls: GetValue with a type, an XmlSerializer of that type, and
        /// JsonSetEnumerateInteger.
        /// </summary>
        private CoEnumerateInteger m_LessonsTime;
        private CoEnumerateInteger m_LessonsType;
        private DateTime m_ClassBeginDate;
        /// <summary>
        /// The default constructor never assigns the From/To members. As DateTime fields they hold
        /// default(DateTime), which equals DateTime.MinValue, the same start value the constructor
        /// gives the main date fields.
        /// </summary>
        private DateTime m_FromClassBeginDate;
        private DateTime m_ToClassBeginDate;
        private DateTime m_ClassEndDate;
        private DateTime m_FromClassEndDate;
        private DateTime m_ToClassEndDate;
        /// <summary>
        /// IsFail and IsDelete use CoBooleanType and start as CoBooleanType.Unknown rather than a
        /// true or false value.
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
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// Constructor without parameters.
        /// </summary>
        public TBrTeacherLessons()
        {
            m_strLessonsId = string.Empty;
            m_strLessonsName = string.Empty;
            m_nSortOrder = int.MinValue;
            m_LessonsTime = CoEnumerateInteger.Unknown;
            m_LessonsType = CoEnumerateInteger.Unknown;
            m_ClassBeginDate = DateTime.MinValue;
            m_ClassEndDate = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherLessons(TBrTeacherLessons reference)
        {
            // A null reference returns at once. This constructor does not chain to the
            // parameterless one, so the object then keeps language defaults: null strings (not
            // string.Empty), 0 for SortOrder, DateTime.MinValue for dates, and default values for
            // the Co* fields.
            if (reference == null) return;
            // Values are read through the reference's getters but written straight to this
            // object's fields, so no setter runs and strings are not trimmed again. Only members
            // declared in this class are copied; base state stays as TBoDatum's parameterless
            // constructor leaves it.
            m_strLessonsId = reference.LessonsId;
            m_strLessonsName = reference.LessonsName;
            m_nSortOrder = reference.SortOrder;
            m_LessonsTime = reference.LessonsTime;
            m_LessonsType = reference.LessonsType;
            m_ClassBeginDate = reference.ClassBeginDate;
            m_FromClassBeginDate = reference.FromClassBeginDate;
            m_ToClassBeginDate = reference.ToClassBeginDate;
            m_ClassEndDate = reference.ClassEndDate;
            m_FromClassEndDate = reference.FromClassEndDate;
            m_ToClassEndDate = reference.ToClassEndDate;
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
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected TBrTeacherLessons(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Every string setter calls Trim on the incoming value, so " a b " is stored as "a b".
        /// Assigning null throws NullReferenceException rather than storing null.
        /// </summary>
        public string LessonsId
        {
            get { return m_strLessonsId; }
            set { m_strLessonsId = value.Trim(); }
        }
        public string LessonsName
        {
            get { return m_strLessonsName; }
            set { m_strLessonsName = value.Trim(); }
        }
        /// <summary>
        /// No range is checked here; any int, including negatives and int.MinValue, is stored as
        /// given.
        /// </summary>
        public int SortOrder
        {
            get { return m_nSortOrder; }
            set { m_nSortOrder = value; }
        }
        public CoEnumerateInteger LessonsTime
        {
            get { return m_LessonsTime; }
            set { m_LessonsTime = value; }
        }
        public CoEnumerateInteger LessonsType
        {
            get { return m_LessonsType; }
            set { m_LessonsType = value; }
        }
        public DateTime ClassBeginDate
        {
            get { return m_ClassBeginDate; }
            set { m_ClassBeginDate = value; }
        }
        /// <summary>
        /// Each From/To pair is independent of its main date and of each other. No property checks
        /// that From is not after To or keeps them in step with the main value.
        /// </summary>
        public DateTime FromClassBeginDate
        {
            get { return m_FromClassBeginDate; }
            set { m_FromClassBeginDate = value; }
        }
        public DateTime ToClassBeginDate
        {
            get { return m_ToClassBeginDate; }
            set { m_ToClassBeginDate = value; }
        }
        public DateTime ClassEndDate
        {
            get { return m_ClassEndDate; }
            set { m_ClassEndDate = value; }
        }
        public DateTime FromClassEndDate
        {
            get { return m_FromClassEndDate; }
            set { m_FromClassEndDate = value; }
        }
        public DateTime ToClassEndDate
        {
            get { return m_ToClassEndDate; }
            set { m_ToClassEndDate = value; }
        }
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
        /// <summary>
        /// Trimmed like the other string setters. MakeTime is a separate field and is not filled in
        /// when this is set.
        /// </summary>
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
        /// Like IsFail, this is stored as given with no link to any other field.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// Deserialization of serialization information.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected override void Deserialize(SerializationInfo info,
            StreamingContext context)
        {
            // Reads each key written by Serialize. SerializationInfo.GetString, GetInt32 and
            // GetDateTime throw SerializationException when a key is missing, so renaming a key
            // here without renaming it in Serialize makes reading existing data fail. Values are
            // assigned directly, bypassing the trimming setters.
            m_strLessonsId = info.GetString("LessonsId");
            m_strLessonsName = info.GetString("LessonsName");
            m_nSortOrder = info.GetInt32("SortOrder");
            // GetValue returns object, so the enumerated and boolean-type fields are cast. The
            // type passed must match the one given to AddValue in Serialize.
            m_LessonsTime = (CoEnumerateInteger)info.GetValue("LessonsTime",
                typeof(CoEnumerateInteger));
            m_LessonsType = (CoEnumerateInteger)info.GetValue("LessonsType",
                typeof(CoEnumerateInteger));
            m_ClassBeginDate = info.GetDateTime("ClassBeginDate");
            m_FromClassBeginDate = info.GetDateTime("FromClassBeginDate");
            m_ToClassBeginDate = info.GetDateTime("ToClassBeginDate");
            m_ClassEndDate = info.GetDateTime("ClassEndDate");
            m_FromClassEndDate = info.GetDateTime("FromClassEndDate");
            m_ToClassEndDate = info.GetDateTime("ToClassEndDate");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail",
                typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",
                typeof(CoBooleanType));
        }

        /// <summary>
        /// Serialization of serialization information.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected override void Serialize(SerializationInfo info,
            StreamingContext context)
        {
            // Key names match the property names and the JSON keys, and each type passed to
            // AddValue matches the Get call in Deserialize. Call order does not matter for this
            // format because values are looked up by key.
            info.AddValue("LessonsId", m_strLessonsId, typeof(string));
            info.AddValue("LessonsName", m_strLessonsName, typeof(string));
            info.AddValue("SortOrder", m_nSortOrder, typeof(int));
            info.AddValue("LessonsTime", m_LessonsTime, typeof(CoEnumerateInteger));
            info.AddValue("LessonsType", m_LessonsType, typeof(CoEnumerateInteger));
            info.AddValue("ClassBeginDate", m_ClassBeginDate, typeof(DateTime));
            info.AddValue("FromClassBeginDate", m_FromClassBeginDate, typeof(DateTime));
            info.AddValue("ToClassBeginDate", m_ToClassBeginDate, typeof(DateTime));
            info.AddValue("ClassEndDate", m_ClassEndDate, typeof(DateTime));
            info.AddValue("FromClassEndDate", m_FromClassEndDate, typeof(DateTime));
            info.AddValue("ToClassEndDate", m_ToClassEndDate, typeof(DateTime));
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
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// Deserialization using XmlSerializer.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // XML here has no keys: each Deserialize call consumes the next element from the
            // reader, so this sequence must mirror XmlSerialize exactly. Swapping the LessonsId
            // and LessonsName reads, both strings, would load silently with the two values
            // exchanged. Reading a DateTime where a string element sits would fail because the
            // element name does not match.
            XmlSerializer serial;
            serial = new XmlSerializer(typeof(string));
            // A fresh XmlSerializer is built for each field from its type. The reader must be
            // positioned on that field's element when the call runs, and the call advances it past
            // that element.
            m_strLessonsId = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strLessonsName = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(int));
            m_nSortOrder = (int)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            m_LessonsTime = (CoEnumerateInteger)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            m_LessonsType = (CoEnumerateInteger)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ClassBeginDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromClassBeginDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToClassBeginDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ClassEndDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromClassEndDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToClassEndDate = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strRemark = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serial.Deserialize(reader);
        }

        /// <summary>
        /// Serialization using XmlSerializer.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes 22 consecutive elements, one per field, each named by XmlSerializer's default
            // root for the field's type. They are written in the exact order XmlDeserialize reads
            // them back.
            XmlSerializer serial;
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strLessonsId);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strLessonsName);
            serial = new XmlSerializer(typeof(int));
            serial.Serialize(writer, m_nSortOrder);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            serial.Serialize(writer, m_LessonsTime);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            serial.Serialize(writer, m_LessonsType);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ClassBeginDate);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromClassBeginDate);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToClassBeginDate);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ClassEndDate);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromClassEndDate);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToClassEndDate);
            serial = new XmlSerializer(typeof(CoBooleanType));
            serial.Serialize(writer, m_IsFail);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strMakeMan);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_MakeTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromMakeTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToMakeTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strEditMan);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_EditTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_FromEditTime);
            serial = new XmlSerializer(typeof(DateTime));
            serial.Serialize(writer, m_ToEditTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strRemark);
            serial = new XmlSerializer(typeof(CoBooleanType));
            serial.Serialize(writer, m_IsDelete);
        }

        /// <summary>
        /// Copy itself.
        /// </summary>
        /// <returns>Copy of itself.</returns>
        public override Object Clone()
        {
            // Returns a new instance through the copy constructor, so the clone has the same field
            // values and any untrimmed strings stay as they are. TBoDatum state beyond what that
            // constructor sets is not carried across.
            return new TBrTeacherLessons(this);
        }

        /// <summary>
        /// Save as JSON element.
        /// </summary>
        /// <param name="element">JSON element.</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Each value goes into the Hashtable under the same key the property and the binary
            // format use, via a base-class helper chosen by the field's type. Call order has no
            // effect on the result because the Hashtable is keyed.
            JsonSetString(element, "LessonsId", m_strLessonsId);
            JsonSetString(element, "LessonsName", m_strLessonsName);
            JsonSetInteger(element, "SortOrder", m_nSortOrder);
            JsonSetEnumerateInteger(element, "LessonsTime", m_LessonsTime);
            JsonSetEnumerateInteger(element, "LessonsType", m_LessonsType);
            JsonSetDateTime(element, "ClassBeginDate", m_ClassBeginDate);
            JsonSetDateTime(element, "FromClassBeginDate", m_FromClassBeginDate);
            JsonSetDateTime(element, "ToClassBeginDate", m_ToClassBeginDate);
            JsonSetDateTime(element, "ClassEndDate", m_ClassEndDate);
            JsonSetDateTime(element, "FromClassEndDate", m_FromClassEndDate);
            JsonSetDateTime(element, "ToClassEndDate", m_ToClassEndDate);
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
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// Load from JSON element.
        /// </summary>
        /// <param name="element">JSON element.</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Every field is overwritten from its matching JsonGet helper, bypassing the setters,
            // so strings are not trimmed. What a helper returns for an absent key is decided in
            // TBoDatum.
            m_strLessonsId = JsonGetString(element, "LessonsId");
            m_strLessonsName = JsonGetString(element, "LessonsName");
            m_nSortOrder = JsonGetInteger(element, "SortOrder");
            m_LessonsTime = JsonGetEnumerateInteger(element, "LessonsTime");
            m_LessonsType = JsonGetEnumerateInteger(element, "LessonsType");
            m_ClassBeginDate = JsonGetDateTime(element, "ClassBeginDate");
            m_FromClassBeginDate = JsonGetDateTime(element, "FromClassBeginDate");
            m_ToClassBeginDate = JsonGetDateTime(element, "ToClassBeginDate");
            m_ClassEndDate = JsonGetDateTime(element, "ClassEndDate");
            m_FromClassEndDate = JsonGetDateTime(element, "FromClassEndDate");
            m_ToClassEndDate = JsonGetDateTime(element, "ToClassEndDate");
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
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }
    }
}
