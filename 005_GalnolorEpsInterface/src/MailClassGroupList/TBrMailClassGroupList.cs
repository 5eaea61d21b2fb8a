/*
 * Holds one mail class group list record as a serializable value object built on TBoDatum. The
 * record has codes, a type, a fail flag, a play address, maker and editor names with their times,
 * a remark, and start, end, make and edit times that each come with From and To values. String
 * setters trim their input, while the constructors and every load path assign the backing fields
 * directly. The same fields are carried through four channels: the copy constructor used by Clone,
 * name-keyed SerializationInfo entries, a sequence of XML elements and a Hashtable of JSON values.
 * XmlDeserialize reads elements strictly in the order XmlSerialize wrote them, so a field that is
 * added or moved must change in both methods at the same position.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.MailClassGroupList
{
    /// <summary>
    /// The Serializable attribute is not inherited from TBoDatum, so this class carries it itself
    /// for its instances to be accepted by the runtime formatters.
    /// </summary>
    [Serializable()]
    public class TBrMailClassGroupList : TBoDatum
    { 
        /// <summary>
        /// The string fields hold trimmed text only when filled through the properties; text loaded
        /// by Deserialize, XmlDeserialize or LoadFromJsonElement is kept exactly as it was stored.
        /// </summary>
        private string m_strMailClassListCode;
        private string m_strMailClassCode;
        private string m_strClassroomCode;
        private string m_strClassId;
        private CoEnumerateInteger m_MailClassType;
        private DateTime m_StartTime;
        /// <summary>
        /// Each of the start, end, make and edit times has a From and a To companion. Within this
        /// class they are only stored, copied and persisted, and nothing here compares them with
        /// each other or with the main time.
        /// </summary>
        private DateTime m_FromStartTime;
        private DateTime m_ToStartTime;
        private DateTime m_EndTime;
        private DateTime m_FromEndTime;
        private DateTime m_ToEndTime;
        private string m_strPlayAddress;
        /// <summary>
        /// Uses CoBooleanType rather than bool, so the flag can also hold Unknown, which is the
        /// value the parameterless constructor gives it.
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
        /// Sets every string to empty rather than null and the two library-typed fields to Unknown,
        /// so a new instance can be persisted and its strings read without null checks. The From
        /// and To times are not assigned here but still equal DateTime.MinValue, because that is
        /// the default value of a DateTime field.
        /// </summary>
        public TBrMailClassGroupList()
        {
            m_strMailClassListCode = string.Empty;
            m_strMailClassCode = string.Empty;
            m_strClassroomCode = string.Empty;
            m_strClassId = string.Empty;
            m_MailClassType = CoEnumerateInteger.Unknown;
            // DateTime cannot be null, so MinValue is the value an unset time holds in this class.
            m_StartTime = DateTime.MinValue;
            m_EndTime = DateTime.MinValue;
            m_strPlayAddress = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// Copies every field from reference by reading its public properties, including all From
        /// and To times; Clone relies on this constructor to build its result.
        /// </summary>
        public TBrMailClassGroupList(TBrMailClassGroupList reference)
        {
            // With a null reference the constructor returns at once. Every string field is then
            // left null and the library-typed fields keep their default value, unlike the
            // parameterless constructor, which sets empty strings and Unknown.
            if (reference == null)
                return;
            // Values are assigned to the fields rather than through the setters, so they are not
            // trimmed again, and a null string in reference is copied as null instead of throwing.
            m_strMailClassListCode = reference.MailClassListCode;
            m_strMailClassCode = reference.MailClassCode;
            m_strClassroomCode = reference.ClassroomCode;
            m_strClassId = reference.ClassId;
            m_MailClassType = reference.MailClassType;
            m_StartTime = reference.StartTime;
            m_FromStartTime = reference.FromStartTime;
            m_ToStartTime = reference.ToStartTime;
            m_EndTime = reference.EndTime;
            m_FromEndTime = reference.FromEndTime;
            m_ToEndTime = reference.ToEndTime;
            m_strPlayAddress = reference.PlayAddress;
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
        /// Chains to the TBoDatum serialization constructor and has an empty body, so any restoring
        /// of fields from info on this path is left to that base constructor.
        /// </summary>
        protected TBrMailClassGroupList(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
        }
        /// <summary>
        /// Each string property trims in its setter; for example, assigning "  A01 " stores the
        /// value, and later reads it back, as "A01".
        /// </summary>
        public string MailClassListCode
        {
            get
            {
                return m_strMailClassListCode;
            }
            set
            {
                // Calling Trim on a null value throws NullReferenceException, so null must not be
                // assigned to any of the string properties; assign string.Empty instead.
                m_strMailClassListCode = value.Trim();
            }
        }
        public string MailClassCode
        {
            get
            {
                return m_strMailClassCode;
            }
            set
            {
                m_strMailClassCode = value.Trim();
            }
        }
        public string ClassroomCode
        {
            get
            {
                return m_strClassroomCode;
            }
            set
            {
                m_strClassroomCode = value.Trim();
            }
        }
        public string ClassId
        {
            get
            {
                return m_strClassId;
            }
            set
            {
                m_strClassId = value.Trim();
            }
        }
        /// <summary>
        /// Non-string properties store the value exactly as given, with no trimming and no checks.
        /// </summary>
        public CoEnumerateInteger MailClassType
        {
            get
            {
                return m_MailClassType;
            }
            set
            {
                m_MailClassType = value;
            }
        }
        /// <summary>
        /// No rule ties StartTime to EndTime, so an EndTime earlier than StartTime is accepted as
        /// it is.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return m_StartTime;
            }
            set
            {
                m_StartTime = value;
            }
        }
        public DateTime FromStartTime
        {
            get
            {
                return m_FromStartTime;
            }
            set
            {
                m_FromStartTime = value;
            }
        }
        public DateTime ToStartTime
        {
            get
            {
                return m_ToStartTime;
            }
            set
            {
                m_ToStartTime = value;
            }
        }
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
        /// Like the other string setters, this removes only leading and trailing white space and
        /// keeps inner spaces.
        /// </summary>
        public string PlayAddress
        {
            get
            {
                return m_strPlayAddress;
            }
            set
            {
                m_strPlayAddress = value.Trim();
            }
        }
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
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                m_strMakeMan = value.Trim();
            }
        }
        /// <summary>
        /// MakeTime and EditTime are plain stored values; nothing in this class sets them
        /// automatically when an instance is created or changed.
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }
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
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                m_strEditMan = value.Trim();
            }
        }
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                m_EditTime = value;
            }
        }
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
        /// Remark is the last field handled by every persistence method, so a field appended after
        /// it must also come last in both XmlSerialize and XmlDeserialize.
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                m_strRemark = value.Trim();
            }
        }
        /// <summary>
        /// Restores each field from the entry of the same name that Serialize writes. Entries are
        /// looked up by name, so their order here does not matter. A key name changed in only one
        /// of the two methods makes the lookup fail with a SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Strings are stored as found, without Trim, so text that was saved untrimmed or as
            // null keeps that form.
            m_strMailClassListCode = info.GetString("MailClassListCode");
            m_strMailClassCode = info.GetString("MailClassCode");
            m_strClassroomCode = info.GetString("ClassroomCode");
            m_strClassId = info.GetString("ClassId");
            // GetValue returns object, so the entry is fetched with its declared type and cast
            // back; that type must match the one passed to AddValue in Serialize.
            m_MailClassType = (CoEnumerateInteger)info.GetValue("MailClassType",
                typeof(CoEnumerateInteger));
            m_StartTime = info.GetDateTime("StartTime");
            m_FromStartTime = info.GetDateTime("FromStartTime");
            m_ToStartTime = info.GetDateTime("ToStartTime");
            m_EndTime = info.GetDateTime("EndTime");
            m_FromEndTime = info.GetDateTime("FromEndTime");
            m_ToEndTime = info.GetDateTime("ToEndTime");
            m_strPlayAddress = info.GetString("PlayAddress");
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
        }
        /// <summary>
        /// Writes one named entry per field, each with its declared type, so that Deserialize can
        /// find them again under the same names.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MailClassListCode", m_strMailClassListCode,
                typeof(string));
            info.AddValue("MailClassCode", m_strMailClassCode,
                typeof(string));
            info.AddValue("ClassroomCode", m_strClassroomCode,
                typeof(string));
            info.AddValue("ClassId", m_strClassId,
                typeof(string));
            // The library-typed values are added with their own type, which Deserialize passes
            // back to GetValue so that the cast succeeds.
            info.AddValue("MailClassType", m_MailClassType,
                typeof(CoEnumerateInteger));
            info.AddValue("StartTime", m_StartTime,
                typeof(DateTime));
            info.AddValue("FromStartTime", m_FromStartTime,
                typeof(DateTime));
            info.AddValue("ToStartTime", m_ToStartTime,
                typeof(DateTime));
            info.AddValue("EndTime", m_EndTime,
                typeof(DateTime));
            info.AddValue("FromEndTime", m_FromEndTime,
                typeof(DateTime));
            info.AddValue("ToEndTime", m_ToEndTime,
                typeof(DateTime));
            info.AddValue("PlayAddress", m_strPlayAddress,
                typeof(string));
            info.AddValue("IsFail", m_IsFail,
                typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan,
                typeof(string));
            info.AddValue("MakeTime", m_MakeTime,
                typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime,
                typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime,
                typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan,
                typeof(string));
            info.AddValue("EditTime", m_EditTime,
                typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime,
                typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime,
                typeof(DateTime));
            info.AddValue("Remark", m_strRemark,
                typeof(string));
        }
        /// <summary>
        /// Reads the fields back from reader in exactly the order XmlSerialize wrote them, because
        /// each call consumes the next element and nothing here matches element names to fields.
        /// Swapping two lines of the same type would silently exchange their values. Swapping lines
        /// of different types makes deserialization throw.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for every field. For a string it reads one string
            // element, and for a DateTime one dateTime element, which is the standard
            // XmlSerializer form for these types.
            XmlSerializer sriMailClassListCode = new XmlSerializer(
                typeof(string));
            m_strMailClassListCode = (string)sriMailClassListCode
                .Deserialize(reader);
            XmlSerializer sriMailClassCode = new XmlSerializer(
                typeof(string));
            m_strMailClassCode = (string)sriMailClassCode
                .Deserialize(reader);
            XmlSerializer sriClassroomCode = new XmlSerializer(
                typeof(string));
            m_strClassroomCode = (string)sriClassroomCode
                .Deserialize(reader);
            XmlSerializer sriClassId = new XmlSerializer(
                typeof(string));
            m_strClassId = (string)sriClassId
                .Deserialize(reader);
            XmlSerializer sriMailClassType = new XmlSerializer(
                typeof(CoEnumerateInteger));
            // The serializer built for CoEnumerateInteger reads the element written by its
            // counterpart in XmlSerialize, and the result is cast back to that type.
            m_MailClassType = (CoEnumerateInteger)sriMailClassType
                .Deserialize(reader);
            XmlSerializer sriStartTime = new XmlSerializer(
                typeof(DateTime));
            m_StartTime = (DateTime)sriStartTime
                .Deserialize(reader);
            XmlSerializer sriFromStartTime = new XmlSerializer(
                typeof(DateTime));
            m_FromStartTime = (DateTime)sriFromStartTime
                .Deserialize(reader);
            XmlSerializer sriToStartTime = new XmlSerializer(
                typeof(DateTime));
            m_ToStartTime = (DateTime)sriToStartTime
                .Deserialize(reader);
            XmlSerializer sriEndTime = new XmlSerializer(
                typeof(DateTime));
            m_EndTime = (DateTime)sriEndTime
                .Deserialize(reader);
            XmlSerializer sriFromEndTime = new XmlSerializer(
                typeof(DateTime));
            m_FromEndTime = (DateTime)sriFromEndTime
                .Deserialize(reader);
            XmlSerializer sriToEndTime = new XmlSerializer(
                typeof(DateTime));
            m_ToEndTime = (DateTime)sriToEndTime
                .Deserialize(reader);
            XmlSerializer sriPlayAddress = new XmlSerializer(
                typeof(string));
            m_strPlayAddress = (string)sriPlayAddress
                .Deserialize(reader);
            XmlSerializer sriIsFail = new XmlSerializer(
                typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)sriIsFail
                .Deserialize(reader);
            XmlSerializer sriMakeMan = new XmlSerializer(
                typeof(string));
            m_strMakeMan = (string)sriMakeMan
                .Deserialize(reader);
            XmlSerializer sriMakeTime = new XmlSerializer(
                typeof(DateTime));
            m_MakeTime = (DateTime)sriMakeTime
                .Deserialize(reader);
            XmlSerializer sriFromMakeTime = new XmlSerializer(
                typeof(DateTime));
            m_FromMakeTime = (DateTime)sriFromMakeTime
                .Deserialize(reader);
            XmlSerializer sriToMakeTime = new XmlSerializer(
                typeof(DateTime));
            m_ToMakeTime = (DateTime)sriToMakeTime
                .Deserialize(reader);
            XmlSerializer sriEditMan = new XmlSerializer(
                typeof(string));
            m_strEditMan = (string)sriEditMan
                .Deserialize(reader);
            XmlSerializer sriEditTime = new XmlSerializer(
                typeof(DateTime));
            m_EditTime = (DateTime)sriEditTime
                .Deserialize(reader);
            XmlSerializer sriFromEditTime = new XmlSerializer(
                typeof(DateTime));
            m_FromEditTime = (DateTime)sriFromEditTime
                .Deserialize(reader);
            XmlSerializer sriToEditTime = new XmlSerializer(
                typeof(DateTime));
            m_ToEditTime = (DateTime)sriToEditTime
                .Deserialize(reader);
            XmlSerializer sriRemark = new XmlSerializer(
                typeof(string));
            m_strRemark = (string)sriRemark
                .Deserialize(reader);
        }
        /// <summary>
        /// Writes each field as its own top-level element on writer in a fixed sequence, beginning
        /// with the list code and ending with the remark. XmlDeserialize depends on exactly this
        /// sequence.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer sriMailClassListCode = new XmlSerializer(
                typeof(string));
            sriMailClassListCode.Serialize(writer,
                m_strMailClassListCode);
            XmlSerializer sriMailClassCode = new XmlSerializer(
                typeof(string));
            sriMailClassCode.Serialize(writer,
                m_strMailClassCode);
            XmlSerializer sriClassroomCode = new XmlSerializer(
                typeof(string));
            sriClassroomCode.Serialize(writer,
                m_strClassroomCode);
            XmlSerializer sriClassId = new XmlSerializer(
                typeof(string));
            sriClassId.Serialize(writer,
                m_strClassId);
            // The two library-typed fields use serializers built for their own types, so the shape
            // of their elements depends on how those types are defined for XML.
            XmlSerializer sriMailClassType = new XmlSerializer(
                typeof(CoEnumerateInteger));
            sriMailClassType.Serialize(writer,
                m_MailClassType);
            XmlSerializer sriStartTime = new XmlSerializer(
                typeof(DateTime));
            sriStartTime.Serialize(writer,
                m_StartTime);
            XmlSerializer sriFromStartTime = new XmlSerializer(
                typeof(DateTime));
            sriFromStartTime.Serialize(writer,
                m_FromStartTime);
            XmlSerializer sriToStartTime = new XmlSerializer(
                typeof(DateTime));
            sriToStartTime.Serialize(writer,
                m_ToStartTime);
            XmlSerializer sriEndTime = new XmlSerializer(
                typeof(DateTime));
            sriEndTime.Serialize(writer,
                m_EndTime);
            XmlSerializer sriFromEndTime = new XmlSerializer(
                typeof(DateTime));
            sriFromEndTime.Serialize(writer,
                m_FromEndTime);
            XmlSerializer sriToEndTime = new XmlSerializer(
                typeof(DateTime));
            sriToEndTime.Serialize(writer,
                m_ToEndTime);
            XmlSerializer sriPlayAddress = new XmlSerializer(
                typeof(string));
            sriPlayAddress.Serialize(writer,
                m_strPlayAddress);
            XmlSerializer sriIsFail = new XmlSerializer(
                typeof(CoBooleanType));
            sriIsFail.Serialize(writer,
                m_IsFail);
            XmlSerializer sriMakeMan = new XmlSerializer(
                typeof(string));
            sriMakeMan.Serialize(writer,
                m_strMakeMan);
            XmlSerializer sriMakeTime = new XmlSerializer(
                typeof(DateTime));
            sriMakeTime.Serialize(writer,
                m_MakeTime);
            XmlSerializer sriFromMakeTime = new XmlSerializer(
                typeof(DateTime));
            sriFromMakeTime.Serialize(writer,
                m_FromMakeTime);
            XmlSerializer sriToMakeTime = new XmlSerializer(
                typeof(DateTime));
            sriToMakeTime.Serialize(writer,
                m_ToMakeTime);
            XmlSerializer sriEditMan = new XmlSerializer(
                typeof(string));
            sriEditMan.Serialize(writer,
                m_strEditMan);
            XmlSerializer sriEditTime = new XmlSerializer(
                typeof(DateTime));
            sriEditTime.Serialize(writer,
                m_EditTime);
            XmlSerializer sriFromEditTime = new XmlSerializer(
                typeof(DateTime));
            sriFromEditTime.Serialize(writer,
                m_FromEditTime);
            XmlSerializer sriToEditTime = new XmlSerializer(
                typeof(DateTime));
            sriToEditTime.Serialize(writer,
                m_ToEditTime);
            XmlSerializer sriRemark = new XmlSerializer(
                typeof(string));
            sriRemark.Serialize(writer,
                m_strRemark);
        }
        /// <summary>
        /// Returns a new instance filled by the copy constructor, so every field, including the
        /// From and To times, is carried over. The result is typed as object because it overrides
        /// the base method.
        /// </summary>
        public override object Clone()
        {
            return new TBrMailClassGroupList(
                this);
        }
        /// <summary>
        /// Puts each field into element under the same key names that Serialize uses. The helper
        /// inherited from the base is chosen by the field's type: string, enumerate integer, date
        /// time or boolean type.
        /// </summary>
        protected override void SaveToJsonElement(
            Hashtable element)
        {
            JsonSetString(element,
                "MailClassListCode",
                m_strMailClassListCode);
            JsonSetString(element,
                "MailClassCode",
                m_strMailClassCode);
            JsonSetString(element,
                "ClassroomCode",
                m_strClassroomCode);
            JsonSetString(element,
                "ClassId",
                m_strClassId);
            JsonSetEnumerateInteger(element,
                "MailClassType",
                m_MailClassType);
            JsonSetDateTime(element,
                "StartTime",
                m_StartTime);
            JsonSetDateTime(element,
                "FromStartTime",
                m_FromStartTime);
            JsonSetDateTime(element,
                "ToStartTime",
                m_ToStartTime);
            JsonSetDateTime(element,
                "EndTime",
                m_EndTime);
            JsonSetDateTime(element,
                "FromEndTime",
                m_FromEndTime);
            JsonSetDateTime(element,
                "ToEndTime",
                m_ToEndTime);
            JsonSetString(element,
                "PlayAddress",
                m_strPlayAddress);
            // IsFail goes through the helper for CoBooleanType rather than being stored as a plain
            // bool.
            JsonSetBooleanType(element,
                "IsFail",
                m_IsFail);
            JsonSetString(element,
                "MakeMan",
                m_strMakeMan);
            JsonSetDateTime(element,
                "MakeTime",
                m_MakeTime);
            JsonSetDateTime(element,
                "FromMakeTime",
                m_FromMakeTime);
            JsonSetDateTime(element,
                "ToMakeTime",
                m_ToMakeTime);
            JsonSetString(element,
                "EditMan",
                m_strEditMan);
            JsonSetDateTime(element,
                "EditTime",
                m_EditTime);
            JsonSetDateTime(element,
                "FromEditTime",
                m_FromEditTime);
            JsonSetDateTime(element,
                "ToEditTime",
                m_ToEditTime);
            JsonSetString(element,
                "Remark",
                m_strRemark);
        }
        /// <summary>
        /// Fills each field from the entry with the key that SaveToJsonElement writes for it.
        /// Values are assigned to the fields directly, so strings are not trimmed on this path.
        /// </summary>
        protected override void LoadFromJsonElement(
            Hashtable element)
        {
            m_strMailClassListCode = JsonGetString(
                element,
                "MailClassListCode");
            m_strMailClassCode = JsonGetString(
                element,
                "MailClassCode");
            m_strClassroomCode = JsonGetString(
                element,
                "ClassroomCode");
            m_strClassId = JsonGetString(
                element,
                "ClassId");
            // The getter for each field matches the setter used when saving it: MailClassType is
            // read with the enumerate-integer helper, and IsFail with the boolean-type helper.
            m_MailClassType = JsonGetEnumerateInteger(
                element,
                "MailClassType");
            m_StartTime = JsonGetDateTime(
                element,
                "StartTime");
            m_FromStartTime = JsonGetDateTime(
                element,
                "FromStartTime");
            m_ToStartTime = JsonGetDateTime(
                element,
                "ToStartTime");
            m_EndTime = JsonGetDateTime(
                element,
                "EndTime");
            m_FromEndTime = JsonGetDateTime(
                element,
                "FromEndTime");
            m_ToEndTime = JsonGetDateTime(
                element,
                "ToEndTime");
            m_strPlayAddress = JsonGetString(
                element,
                "PlayAddress");
            m_IsFail = JsonGetBooleanType(
                element,
                "IsFail");
            m_strMakeMan = JsonGetString(
                element,
                "MakeMan");
            m_MakeTime = JsonGetDateTime(
                element,
                "MakeTime");
            m_FromMakeTime = JsonGetDateTime(
                element,
                "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(
                element,
                "ToMakeTime");
            m_strEditMan = JsonGetString(
                element,
                "EditMan");
            m_EditTime = JsonGetDateTime(
                element,
                "EditTime");
            m_FromEditTime = JsonGetDateTime(
                element,
                "FromEditTime");
            m_ToEditTime = JsonGetDateTime(
                element,
                "ToEditTime");
            m_strRemark = JsonGetString(
                element,
                "Remark");
        }
    }
}
