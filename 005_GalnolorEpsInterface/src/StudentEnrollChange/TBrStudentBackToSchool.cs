/*
 * Holds one student return-to-school record as private fields behind plain get/set properties, and
 * moves those fields between an instance and four other forms: a copy of another instance, a
 * SerializationInfo, a sequence of XML elements and a JSON Hashtable. Each of those paths handles
 * the same 27 fields in the same order, so the set of names and types must be kept in step across
 * all of them. String properties trim on assignment, but the load paths write the fields directly
 * and skip that trimming. Clone goes through the copy constructor, and the base TBoDatum supplies
 * the Json helper calls used by the JSON pair.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
    #region TBrStudentBackToSchool
    /// <summary>
    /// The attribute, the protected serialization constructor and the Serialize/Deserialize
    /// overrides together make up the binary-serialization contract; a field added here must be
    /// added to each of them.
    /// </summary>
    [Serializable]
    public class TBrStudentBackToSchool : TBoDatum
    {
        #region Define
        /// <summary>
        /// Every field below is touched by the copy constructor, Deserialize, Serialize,
        /// XmlDeserialize, XmlSerialize, SaveToJsonElement and LoadFromJsonElement; leaving one
        /// path out means that field is lost or shifted on that path only.
        /// </summary>
        private string m_strBackToId;
        private string m_strStudentId;
        private CoEnumerateInteger m_StudentSource;
        private string m_strChangeId;
        private string m_strBackToReason;
        /// <summary>
        /// BackToDate, ApprovalDate, ManagersDate, MakeTime and EditTime each have a From and a To
        /// field of the same type beside them; these companions are carried through every copy and
        /// serialization path like any other field.
        /// </summary>
        private DateTime m_BackToDate;
        private DateTime m_FromBackToDate;
        private DateTime m_ToBackToDate;
        private CoEnumerateInteger m_ApprovalStatus;
        private DateTime m_ApprovalDate;
        private DateTime m_FromApprovalDate;
        private DateTime m_ToApprovalDate;
        private string m_strApprovalNumber;
        private string m_strManagers;
        private DateTime m_ManagersDate;
        private DateTime m_FromManagersDate;
        private DateTime m_ToManagersDate;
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
        #endregion

        #region Constructor

        /// <summary>
        /// Gives every string an empty value and every enumerate or boolean field Unknown, so a new
        /// instance can be read without null checks; the From/To dates are not assigned and stay at
        /// default(DateTime), which equals the DateTime.MinValue given to the base dates.
        /// </summary>
        public TBrStudentBackToSchool() : base()
        {
            m_strBackToId = string.Empty;
            m_strStudentId = string.Empty;
            m_StudentSource = CoEnumerateInteger.Unknown;
            m_strChangeId = string.Empty;
            m_strBackToReason = string.Empty;
            m_BackToDate = DateTime.MinValue;
            m_ApprovalStatus = CoEnumerateInteger.Unknown;
            m_ApprovalDate = DateTime.MinValue;
            m_strApprovalNumber = string.Empty;
            m_strManagers = string.Empty;
            m_ManagersDate = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        	
        /// <summary>
        /// Chains to base() rather than to the parameterless constructor, so none of that
        /// constructor's empty-string and Unknown defaults are applied here.
        /// </summary>
        public TBrStudentBackToSchool(TBrStudentBackToSchool reference) : base()
        {
            // With a null reference the object is returned with language defaults only: strings
            // stay null rather than empty, unlike an instance built by the parameterless
            // constructor.
            if (reference is null)
                return;

            // Values are read through the public getters, which return the fields unchanged, so
            // the new instance ends up with the same stored values; strings are immutable, so
            // sharing them between the two instances is harmless.
            m_strBackToId = reference.BackToId;
            m_strStudentId = reference.StudentId;
            m_StudentSource = reference.StudentSource;
            m_strChangeId = reference.ChangeId;
            m_strBackToReason = reference.BackToReason;
            m_BackToDate = reference.BackToDate;
            m_FromBackToDate = reference.FromBackToDate;
            m_ToBackToDate = reference.ToBackToDate;
            m_ApprovalStatus = reference.ApprovalStatus;
            m_ApprovalDate = reference.ApprovalDate;
            m_FromApprovalDate = reference.FromApprovalDate;
            m_ToApprovalDate = reference.ToApprovalDate;
            m_strApprovalNumber = reference.ApprovalNumber;
            m_strManagers = reference.Managers;
            m_ManagersDate = reference.ManagersDate;
            m_FromManagersDate = reference.FromManagersDate;
            m_ToManagersDate = reference.ToManagersDate;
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
        /// The body sets no fields itself; the fields are filled only if the base constructor
        /// reaches the Deserialize override, and otherwise keep their language defaults.
        /// </summary>
        protected TBrStudentBackToSchool(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Property
        /// <summary>
        /// String setters store value.Trim(), so assigning "  B-01 " stores "B-01"; the getter
        /// returns the trimmed form.
        /// </summary>
        public string BackToId
        {
            // Trim is called on the incoming value directly, so assigning null throws
            // NullReferenceException instead of storing null or an empty string.
            set { m_strBackToId = value.Trim(); }
            get { return m_strBackToId; }
        }
        
        public string StudentId
        {
            set { m_strStudentId = value.Trim(); }
            get { return m_strStudentId; }
        }
        
        /// <summary>
        /// Enumerate and boolean-type setters store the value as given, with no check or
        /// normalization.
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            set { m_StudentSource = value; }
            get { return m_StudentSource; }
        }
        
        public string ChangeId
        {
            set { m_strChangeId = value.Trim(); }
            get { return m_strChangeId; }
        }
        
        public string BackToReason
        {
            set { m_strBackToReason = value.Trim(); }
            get { return m_strBackToReason; }
        }
        
        /// <summary>
        /// DateTime setters store the value unchanged, including its Kind; no range or ordering
        /// check is made against the From/To companions.
        /// </summary>
        public DateTime BackToDate
        {
            set { m_BackToDate = value; }
            get { return m_BackToDate; }
        }

        /// <summary>
        /// Nothing in this class compares FromBackToDate with ToBackToDate, so a From later than a
        /// To is stored as given.
        /// </summary>
        public DateTime FromBackToDate
        {
            set { m_FromBackToDate = value; }
            get { return m_FromBackToDate; }
        }

        public DateTime ToBackToDate
        {
            set { m_ToBackToDate = value; }
            get { return m_ToBackToDate; }
        }
        
        public CoEnumerateInteger ApprovalStatus
        {
            set { m_ApprovalStatus = value; }
            get { return m_ApprovalStatus; }
        }
        
        public DateTime ApprovalDate
        {
            set { m_ApprovalDate = value; }
            get { return m_ApprovalDate; }
        }

        public DateTime FromApprovalDate
        {
            set { m_FromApprovalDate = value; }
            get { return m_FromApprovalDate; }
        }

        public DateTime ToApprovalDate
        {
            set { m_ToApprovalDate = value; }
            get { return m_ToApprovalDate; }
        }
        
        public string ApprovalNumber
        {
            set { m_strApprovalNumber = value.Trim(); }
            get { return m_strApprovalNumber; }
        }
        
        public string Managers
        {
            set { m_strManagers = value.Trim(); }
            get { return m_strManagers; }
        }
        
        public DateTime ManagersDate
        {
            set { m_ManagersDate = value; }
            get { return m_ManagersDate; }
        }

        public DateTime FromManagersDate
        {
            set { m_FromManagersDate = value; }
            get { return m_FromManagersDate; }
        }

        public DateTime ToManagersDate
        {
            set { m_ToManagersDate = value; }
            get { return m_ToManagersDate; }
        }
        
        /// <summary>
        /// Defaults to CoBooleanType.Unknown in the parameterless constructor, so a freshly built
        /// record does not hold either definite state until it is assigned.
        /// </summary>
        public CoBooleanType IsFail
        {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }
        
        /// <summary>
        /// Trimmed on assignment like the other string properties; a value loaded through
        /// Deserialize, XML or JSON is stored as received.
        /// </summary>
        public string MakeMan
        {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }
        
        public DateTime MakeTime
        {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }
        
        public string EditMan
        {
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }
        
        public DateTime EditTime
        {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        public DateTime ToEditTime
        {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }
        
        public string Remark
        {
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }
        #endregion

        #region ObjectSerialize
        /// <summary>
        /// Restores every field by name from the SerializationInfo; each key must match the one
        /// written in Serialize, because a missing name makes the SerializationInfo getters throw
        /// SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strBackToId = info.GetString("BackToId");
            m_strStudentId = info.GetString("StudentId");
            // GetValue returns object, so the requested type is passed and the result cast back;
            // the type given must match the one used in AddValue.
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strChangeId = info.GetString("ChangeId");
            m_strBackToReason = info.GetString("BackToReason");
            // The DateTime round-trips with its Kind, so a UTC value written by Serialize comes
            // back as UTC.
            m_BackToDate = info.GetDateTime("BackToDate");
            m_FromBackToDate = info.GetDateTime("FromBackToDate");
            m_ToBackToDate = info.GetDateTime("ToBackToDate");
            m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
            m_ApprovalDate = info.GetDateTime("ApprovalDate");
            m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
            m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
            m_strApprovalNumber = info.GetString("ApprovalNumber");
            m_strManagers = info.GetString("Managers");
            m_ManagersDate = info.GetDateTime("ManagersDate");
            m_FromManagersDate = info.GetDateTime("FromManagersDate");
            m_ToManagersDate = info.GetDateTime("ToManagersDate");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Values assigned here bypass the property setters, so untrimmed strings written by
            // another source are kept untrimmed.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Writes all 27 fields under keys that equal the property names; Deserialize looks them up
        /// by those same keys, so renaming one side alone breaks reading.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Adding the same name twice to one SerializationInfo throws SerializationException,
            // so every key in this method must stay distinct.
            info.AddValue("BackToId", m_strBackToId, typeof(string));
            info.AddValue("StudentId", m_strStudentId, typeof(string));
            // The declared type passed here is the one Deserialize asks for when it casts the
            // value back.
            info.AddValue("StudentSource", m_StudentSource, typeof(CoEnumerateInteger));
            info.AddValue("ChangeId", m_strChangeId, typeof(string));
            info.AddValue("BackToReason", m_strBackToReason, typeof(string));
            info.AddValue("BackToDate", m_BackToDate, typeof(DateTime));
            info.AddValue("FromBackToDate", m_FromBackToDate, typeof(DateTime));
            info.AddValue("ToBackToDate", m_ToBackToDate, typeof(DateTime));
            info.AddValue("ApprovalStatus", m_ApprovalStatus, typeof(CoEnumerateInteger));
            info.AddValue("ApprovalDate", m_ApprovalDate, typeof(DateTime));
            info.AddValue("FromApprovalDate", m_FromApprovalDate, typeof(DateTime));
            info.AddValue("ToApprovalDate", m_ToApprovalDate, typeof(DateTime));
            info.AddValue("ApprovalNumber", m_strApprovalNumber, typeof(string));
            info.AddValue("Managers", m_strManagers, typeof(string));
            info.AddValue("ManagersDate", m_ManagersDate, typeof(DateTime));
            info.AddValue("FromManagersDate", m_FromManagersDate, typeof(DateTime));
            info.AddValue("ToManagersDate", m_ToManagersDate, typeof(DateTime));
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
        #endregion

        #region XmlSerialize
        /// <summary>
        /// Reads the fields by position, not by name: each call consumes the next element from the
        /// reader, so the sequence here must match XmlSerialize exactly, and one field out of order
        /// shifts every later value or fails the type conversion.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each value with the type of the field being read;
            // reusing a string serializer for a DateTime or enumerate element would not match the
            // element it meets.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strBackToId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strStudentId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strChangeId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strBackToReason = (string)serializer.Deserialize(reader);

            // The three dates of a group are read back to back in the order date, From, To,
            // mirroring the writes in XmlSerialize.
            serializer = new XmlSerializer(typeof(DateTime));
            m_BackToDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromBackToDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToBackToDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ApprovalStatus = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ApprovalDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromApprovalDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToApprovalDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strApprovalNumber = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));
            m_strManagers = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ManagersDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromManagersDate = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToManagersDate = (DateTime)serializer.Deserialize(reader);

            // Read between ToManagersDate and MakeMan, which is its position in XmlSerialize as
            // well.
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
            // Remark is the last element read, matching the last one written; a field appended to
            // one method must be appended to the other in the same place.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own XML element in a fixed order, using a serializer for that
        /// field's type; no wrapping element names the fields, so XmlDeserialize recovers them
        /// purely by position.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // For a string the serializer writes a string element holding the value; the element
            // name comes from the type, not the field, which is why order is the only link between
            // writer and reader.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBackToId);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudentId);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_StudentSource);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChangeId);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBackToReason);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_BackToDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromBackToDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToBackToDate);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ApprovalStatus);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ApprovalDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromApprovalDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToApprovalDate);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApprovalNumber);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strManagers);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ManagersDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromManagersDate);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToManagersDate);

            // CoBooleanType is written with its own serializer, so the element it produces differs
            // from the string and DateTime ones around it.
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
            // The last write; its position must stay the last read in XmlDeserialize.
            serializer.Serialize(writer, m_strRemark);
        }

        #endregion

        #region System::Object override
        /// <summary>
        /// Builds the copy through the copy constructor, so the clone holds the same values as this
        /// instance, including null strings or unset From/To dates; callers receive object and must
        /// cast it back to TBrStudentBackToSchool.
        /// </summary>
        public override object Clone()
        {
            return new TBrStudentBackToSchool(this);
        }
        #endregion
        #region Json
        /// <summary>
        /// Stores each field into the Hashtable under the same key names as Serialize, using the
        /// base helper that matches the field type: string, enumerate integer, DateTime or boolean
        /// type.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "BackToId", m_strBackToId);
            JsonSetString(element, "StudentId", m_strStudentId);
            // Enumerate-integer fields use their own helper rather than the string one, and
            // LoadFromJsonElement reads them back with the matching getter.
            JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
            JsonSetString(element, "ChangeId", m_strChangeId);
            JsonSetString(element, "BackToReason", m_strBackToReason);
            JsonSetDateTime(element, "BackToDate", m_BackToDate);
            JsonSetDateTime(element, "FromBackToDate", m_FromBackToDate);
            JsonSetDateTime(element, "ToBackToDate", m_ToBackToDate);
            JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
            JsonSetDateTime(element, "ApprovalDate", m_ApprovalDate);
            JsonSetDateTime(element, "FromApprovalDate", m_FromApprovalDate);
            JsonSetDateTime(element, "ToApprovalDate", m_ToApprovalDate);
            JsonSetString(element, "ApprovalNumber", m_strApprovalNumber);
            JsonSetString(element, "Managers", m_strManagers);
            JsonSetDateTime(element, "ManagersDate", m_ManagersDate);
            JsonSetDateTime(element, "FromManagersDate", m_FromManagersDate);
            JsonSetDateTime(element, "ToManagersDate", m_ToManagersDate);
            // IsFail is the only field stored through the boolean-type helper.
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
        /// Reads every field back from the Hashtable by key, so unlike the XML pair the order of
        /// these lines does not matter, but each key and helper type must match SaveToJsonElement.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strBackToId = JsonGetString(element, "BackToId");
            m_strStudentId = JsonGetString(element, "StudentId");
            m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
            m_strChangeId = JsonGetString(element, "ChangeId");
            m_strBackToReason = JsonGetString(element, "BackToReason");
            // The DateTime helper is used for both the base dates and their From/To companions, so
            // they are read the same way.
            m_BackToDate = JsonGetDateTime(element, "BackToDate");
            m_FromBackToDate = JsonGetDateTime(element, "FromBackToDate");
            m_ToBackToDate = JsonGetDateTime(element, "ToBackToDate");
            m_ApprovalStatus = JsonGetEnumerateInteger(element, "ApprovalStatus");
            m_ApprovalDate = JsonGetDateTime(element, "ApprovalDate");
            m_FromApprovalDate = JsonGetDateTime(element, "FromApprovalDate");
            m_ToApprovalDate = JsonGetDateTime(element, "ToApprovalDate");
            m_strApprovalNumber = JsonGetString(element, "ApprovalNumber");
            m_strManagers = JsonGetString(element, "Managers");
            m_ManagersDate = JsonGetDateTime(element, "ManagersDate");
            m_FromManagersDate = JsonGetDateTime(element, "FromManagersDate");
            m_ToManagersDate = JsonGetDateTime(element, "ToManagersDate");
            // Uses the boolean-type getter to match the setter used for IsFail in
            // SaveToJsonElement.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Values loaded here are stored directly in the fields, so the trimming done by the
            // string property setters does not apply to them.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
    #endregion

}
