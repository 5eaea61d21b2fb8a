/*
 * Holds one lesson-plan-list record: codes, a type code, a fail flag, audit names and times, and a
 * pair of From/To dates next to each of the three timestamps. Every string is trimmed when it is
 * set through its property. The same eighteen values move through three formats: binary
 * SerializationInfo, XML through XmlSerializer, and a JSON Hashtable through base-class helpers.
 * Each writer has a reader that must use the same keys or the same order. Constructors give empty
 * defaults, a field-by-field copy used by Clone, or an entry point for deserialization handled by
 * the base type.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanList
{
    /// <summary>
    /// Marked Serializable so that binary formatters accept it; the field values are written by the
    /// Serialize override below.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanList : TBoDatum
    {
        /// <summary>
        /// Strings start empty rather than null, so callers can read and compare them without null
        /// checks. Enum-typed values start as Unknown, and the main timestamps start at
        /// DateTime.MinValue.
        /// </summary>
        public TBrLessonPlanList()
            : base()
        {
            // The six From/To range fields are not set here; as DateTime fields they default to
            // DateTime.MinValue as well.
            this.m_strDetailsCode = string.Empty;
            this.m_strLessonPlanCode = string.Empty;
            this.m_TypeCode = CoEnumerateInteger.Unknown;
            this.m_UpDate = DateTime.MinValue;
            this.m_strDetailsConent = string.Empty;
            this.m_strResourceCode = string.Empty;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies every field of the reference, including the From/To range pairs, so a clone can
        /// be told apart from the source only by identity. Strings are immutable, so sharing them
        /// does not link the two objects.
        /// </summary>
        public TBrLessonPlanList(TBrLessonPlanList reference)
            : base()
        {
            // With a null reference the fields keep language defaults, because this constructor
            // calls base() instead of this(). Strings are then null rather than empty, and enum
            // fields hold their zero value, which need not be Unknown.
            if (reference == null)
            {
                return;
            }

            // Values are assigned straight to the fields instead of through the setters. Nothing
            // is trimmed again, and a null string in the source is copied instead of throwing.
            this.m_strDetailsCode = reference.DetailsCode;
            this.m_strLessonPlanCode = reference.LessonPlanCode;
            this.m_TypeCode = reference.TypeCode;
            this.m_UpDate = reference.UpDate;
            this.m_FromUpDate = reference.FromUpDate;
            this.m_ToUpDate = reference.ToUpDate;
            this.m_strDetailsConent = reference.DetailsConent;
            this.m_strResourceCode = reference.ResourceCode;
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
        /// The body sets no fields itself, so after this constructor the values hold whatever the
        /// base constructor produces from info.
        /// </summary>
        protected TBrLessonPlanList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The setter trims surrounding whitespace, so " A01 " is stored as "A01". Passing null
        /// throws NullReferenceException from Trim, so use string.Empty to clear it. The other
        /// string properties below follow the same rule.
        /// </summary>
        private string m_strDetailsCode;
        public string DetailsCode
        {
            get { return this.m_strDetailsCode; }
            set { this.m_strDetailsCode = value.Trim(); }
        }

        private string m_strLessonPlanCode;
        public string LessonPlanCode
        {
            get { return this.m_strLessonPlanCode; }
            set { this.m_strLessonPlanCode = value.Trim(); }
        }

        /// <summary>
        /// The setter stores the value as given, without validation; Unknown is the value of a
        /// fresh instance.
        /// </summary>
        private CoEnumerateInteger m_TypeCode;
        public CoEnumerateInteger TypeCode
        {
            get { return this.m_TypeCode; }
            set { this.m_TypeCode = value; }
        }

        /// <summary>
        /// Stored as given. DateTime.MinValue is the value of a fresh instance and stands for an
        /// unset time in every format below.
        /// </summary>
        private DateTime m_UpDate;
        public DateTime UpDate
        {
            get { return this.m_UpDate; }
            set { this.m_UpDate = value; }
        }

        /// <summary>
        /// FromUpDate and ToUpDate, like the From/To pairs for MakeTime and EditTime, are only
        /// stored and carried; this class never compares them with each other or with the main
        /// timestamp.
        /// </summary>
        private DateTime m_FromUpDate;
        public DateTime FromUpDate
        {
            get { return this.m_FromUpDate; }
            set { this.m_FromUpDate = value; }
        }

        private DateTime m_ToUpDate;
        public DateTime ToUpDate
        {
            get { return this.m_ToUpDate; }
            set { this.m_ToUpDate = value; }
        }

        private string m_strDetailsConent;
        public string DetailsConent
        {
            get { return this.m_strDetailsConent; }
            set { this.m_strDetailsConent = value.Trim(); }
        }

        private string m_strResourceCode;
        public string ResourceCode
        {
            get { return this.m_strResourceCode; }
            set { this.m_strResourceCode = value.Trim(); }
        }

        /// <summary>
        /// CoBooleanType rather than bool, so a fresh instance can hold Unknown instead of being
        /// forced to true or false.
        /// </summary>
        private CoBooleanType m_IsFail;
        public CoBooleanType IsFail
        {
            get { return this.m_IsFail; }
            set { this.m_IsFail = value; }
        }

        private string m_strMakeMan;
        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }

        private DateTime m_MakeTime;
        public DateTime MakeTime
        {
            get { return this.m_MakeTime; }
            set { this.m_MakeTime = value; }
        }

        private DateTime m_FromMakeTime;
        public DateTime FromMakeTime
        {
            get { return this.m_FromMakeTime; }
            set { this.m_FromMakeTime = value; }
        }

        private DateTime m_ToMakeTime;
        public DateTime ToMakeTime
        {
            get { return this.m_ToMakeTime; }
            set { this.m_ToMakeTime = value; }
        }

        private string m_strEditMan;
        public string EditMan
        {
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }

        private DateTime m_EditTime;
        public DateTime EditTime
        {
            get { return this.m_EditTime; }
            set { this.m_EditTime = value; }
        }

        private DateTime m_FromEditTime;
        public DateTime FromEditTime
        {
            get { return this.m_FromEditTime; }
            set { this.m_FromEditTime = value; }
        }

        private DateTime m_ToEditTime;
        public DateTime ToEditTime
        {
            get { return this.m_ToEditTime; }
            set { this.m_ToEditTime = value; }
        }

        private string m_strRemark;
        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Reads the values by the same key names that Serialize writes, so renaming a key on one
        /// side only breaks older data. SerializationInfo throws SerializationException when a key
        /// is missing. Loaded strings go straight into the fields and are not trimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            this.m_strDetailsCode = info.GetString("DetailsCode");
            this.m_strLessonPlanCode = info.GetString("LessonPlanCode");
            // GetValue returns object, so the enum-typed values need an explicit cast back to
            // their own type.
            this.m_TypeCode = (CoEnumerateInteger)info.GetValue("TypeCode", typeof(CoEnumerateInteger));
            this.m_UpDate = info.GetDateTime("UpDate");
            this.m_FromUpDate = info.GetDateTime("FromUpDate");
            this.m_ToUpDate = info.GetDateTime("ToUpDate");
            this.m_strDetailsConent = info.GetString("DetailsConent");
            this.m_strResourceCode = info.GetString("ResourceCode");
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
        /// Each AddValue passes an explicit type, so the stored entry has that declared type and
        /// GetValue in Deserialize can ask for the same one.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("DetailsCode", this.m_strDetailsCode, typeof(string));
            info.AddValue("LessonPlanCode", this.m_strLessonPlanCode, typeof(string));
            info.AddValue("TypeCode", this.m_TypeCode, typeof(CoEnumerateInteger));
            info.AddValue("UpDate", this.m_UpDate, typeof(DateTime));
            info.AddValue("FromUpDate", this.m_FromUpDate, typeof(DateTime));
            info.AddValue("ToUpDate", this.m_ToUpDate, typeof(DateTime));
            info.AddValue("DetailsConent", this.m_strDetailsConent, typeof(string));
            info.AddValue("ResourceCode", this.m_strResourceCode, typeof(string));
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
        /// Reads eighteen separate XML elements from the reader's current position, in exactly the
        /// order XmlSerialize writes them. Nothing marks which value an element belongs to other
        /// than its position, so inserting, removing or reordering a line here or in XmlSerialize
        /// shifts every later value. A mismatched element type throws InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built per value. For string it expects an element named
            // "string", and for DateTime one named "dateTime".
            XmlSerializer serializer1 = new XmlSerializer(typeof(string));
            this.m_strDetailsCode = (string)serializer1.Deserialize(reader);
            XmlSerializer serializer2 = new XmlSerializer(typeof(string));
            this.m_strLessonPlanCode = (string)serializer2.Deserialize(reader);
            // The element name for this value comes from how XmlSerializer maps
            // CoEnumerateInteger, so it must match the type used in XmlSerialize.
            XmlSerializer serializer3 = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_TypeCode = (CoEnumerateInteger)serializer3.Deserialize(reader);
            XmlSerializer serializer4 = new XmlSerializer(typeof(DateTime));
            this.m_UpDate = (DateTime)serializer4.Deserialize(reader);
            XmlSerializer serializer5 = new XmlSerializer(typeof(DateTime));
            this.m_FromUpDate = (DateTime)serializer5.Deserialize(reader);
            XmlSerializer serializer6 = new XmlSerializer(typeof(DateTime));
            this.m_ToUpDate = (DateTime)serializer6.Deserialize(reader);
            XmlSerializer serializer7 = new XmlSerializer(typeof(string));
            this.m_strDetailsConent = (string)serializer7.Deserialize(reader);
            XmlSerializer serializer8 = new XmlSerializer(typeof(string));
            this.m_strResourceCode = (string)serializer8.Deserialize(reader);
            XmlSerializer serializer9 = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer9.Deserialize(reader);
            XmlSerializer serializer10 = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer10.Deserialize(reader);
            XmlSerializer serializer11 = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer11.Deserialize(reader);
            XmlSerializer serializer12 = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer12.Deserialize(reader);
            XmlSerializer serializer13 = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer13.Deserialize(reader);
            XmlSerializer serializer14 = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer14.Deserialize(reader);
            XmlSerializer serializer15 = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer15.Deserialize(reader);
            XmlSerializer serializer16 = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer16.Deserialize(reader);
            XmlSerializer serializer17 = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer17.Deserialize(reader);
            XmlSerializer serializer18 = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializer18.Deserialize(reader);
        }

        /// <summary>
        /// Writes each value as its own root-level element, in the same order XmlDeserialize reads
        /// them. For example, DetailsCode "A01" is written first as a string element holding A01,
        /// before LessonPlanCode.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // XmlSerializer writes a null string as a nil element, so a null field still takes its
            // place in the sequence.
            XmlSerializer serializer1 = new XmlSerializer(typeof(string));
            serializer1.Serialize(writer, this.m_strDetailsCode);
            XmlSerializer serializer2 = new XmlSerializer(typeof(string));
            serializer2.Serialize(writer, this.m_strLessonPlanCode);
            XmlSerializer serializer3 = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer3.Serialize(writer, this.m_TypeCode);
            XmlSerializer serializer4 = new XmlSerializer(typeof(DateTime));
            serializer4.Serialize(writer, this.m_UpDate);
            XmlSerializer serializer5 = new XmlSerializer(typeof(DateTime));
            serializer5.Serialize(writer, this.m_FromUpDate);
            XmlSerializer serializer6 = new XmlSerializer(typeof(DateTime));
            serializer6.Serialize(writer, this.m_ToUpDate);
            XmlSerializer serializer7 = new XmlSerializer(typeof(string));
            serializer7.Serialize(writer, this.m_strDetailsConent);
            XmlSerializer serializer8 = new XmlSerializer(typeof(string));
            serializer8.Serialize(writer, this.m_strResourceCode);
            XmlSerializer serializer9 = new XmlSerializer(typeof(CoBooleanType));
            serializer9.Serialize(writer, this.m_IsFail);
            XmlSerializer serializer10 = new XmlSerializer(typeof(string));
            serializer10.Serialize(writer, this.m_strMakeMan);
            XmlSerializer serializer11 = new XmlSerializer(typeof(DateTime));
            serializer11.Serialize(writer, this.m_MakeTime);
            XmlSerializer serializer12 = new XmlSerializer(typeof(DateTime));
            serializer12.Serialize(writer, this.m_FromMakeTime);
            XmlSerializer serializer13 = new XmlSerializer(typeof(DateTime));
            serializer13.Serialize(writer, this.m_ToMakeTime);
            XmlSerializer serializer14 = new XmlSerializer(typeof(string));
            serializer14.Serialize(writer, this.m_strEditMan);
            XmlSerializer serializer15 = new XmlSerializer(typeof(DateTime));
            serializer15.Serialize(writer, this.m_EditTime);
            XmlSerializer serializer16 = new XmlSerializer(typeof(DateTime));
            serializer16.Serialize(writer, this.m_FromEditTime);
            XmlSerializer serializer17 = new XmlSerializer(typeof(DateTime));
            serializer17.Serialize(writer, this.m_ToEditTime);
            XmlSerializer serializer18 = new XmlSerializer(typeof(string));
            serializer18.Serialize(writer, this.m_strRemark);
        }

        /// <summary>
        /// Returns a new, separate TBrLessonPlanList through the copy constructor; after that,
        /// changing either object does not change the other.
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanList(this);
        }

        /// <summary>
        /// Writes each field into the Hashtable under the same key names used by binary
        /// serialization, through base helpers typed for each kind of value. LoadFromJsonElement
        /// reads these keys back, so both methods must stay in step.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "DetailsCode", this.m_strDetailsCode);
            base.JsonSetString(element, "LessonPlanCode", this.m_strLessonPlanCode);
            base.JsonSetEnumerateInteger(element, "TypeCode", this.m_TypeCode);
            base.JsonSetDateTime(element, "UpDate", this.m_UpDate);
            base.JsonSetDateTime(element, "FromUpDate", this.m_FromUpDate);
            base.JsonSetDateTime(element, "ToUpDate", this.m_ToUpDate);
            base.JsonSetString(element, "DetailsConent", this.m_strDetailsConent);
            base.JsonSetString(element, "ResourceCode", this.m_strResourceCode);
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
        /// Reads back the keys written by SaveToJsonElement through the matching typed base
        /// helpers. Like the other loaders, it assigns fields directly, so values are not trimmed
        /// on the way in.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strDetailsCode = base.JsonGetString(element, "DetailsCode");
            this.m_strLessonPlanCode = base.JsonGetString(element, "LessonPlanCode");
            this.m_TypeCode = base.JsonGetEnumerateInteger(element, "TypeCode");
            this.m_UpDate = base.JsonGetDateTime(element, "UpDate");
            this.m_FromUpDate = base.JsonGetDateTime(element, "FromUpDate");
            this.m_ToUpDate = base.JsonGetDateTime(element, "ToUpDate");
            this.m_strDetailsConent = base.JsonGetString(element, "DetailsConent");
            this.m_strResourceCode = base.JsonGetString(element, "ResourceCode");
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = base.JsonGetString(element, "EditMan");
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            // Remark is last here and in every other format; any field added later needs a line in
            // all six read and write methods and in the copy constructor.
            this.m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
