/*
 * Holds one student enrollment change record as a flat set of fields covering the student,
 * ChangeCateId, approval, old and new school, class and roll code, manager, creator and editor
 * data, and moves that record between memory and several other forms. String properties trim what
 * they are given. Every load path writes the fields directly, with no trimming: the copy
 * constructor, Deserialize, XmlDeserialize and LoadFromJsonElement. Serialize and Deserialize pair
 * up by key name, XmlSerialize and XmlDeserialize pair up by position, and SaveToJsonElement and
 * LoadFromJsonElement pair up by key name. A new field must therefore be added to each pair and to
 * both constructors.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
    /// <summary>
    /// Serializable record type derived from TBoDatum; the overrides below give it a
    /// SerializationInfo form, an XML form, a JSON hashtable form and Clone, while the properties
    /// give trimmed or plain access to each field.
    /// </summary>
    [Serializable]
    public class TBrStudentEnrollChange : TBoDatum
    {
        #region Members

        /// <summary>
        /// Identifier of this change record; like every string field here it starts as string.Empty
        /// in the default constructor, and it is trimmed only when set through its property.
        /// </summary>
        private string m_strChangeId;
        /// <summary>
        /// CoEnumerateInteger fields (StudentSource, ChangeCateId, ApprovalStatus, IsBackToSchool)
        /// start at CoEnumerateInteger.Unknown in the default constructor, and their setters pass
        /// values through unchanged with no range check.
        /// </summary>
        private CoEnumerateInteger m_StudentSource;
        private string m_strStudentId;
        private CoEnumerateInteger m_ChangeCateId;
        /// <summary>
        /// CoBooleanType fields (this and IsFail) start at CoBooleanType.Unknown, so an unset flag
        /// is held as Unknown rather than as a plain bool false.
        /// </summary>
        private CoBooleanType m_IsAreaChange;
        private DateTime m_ChangeDate;
        /// <summary>
        /// The From/To fields next to ChangeDate, ApprovalDate, ManagersDate, MakeTime and EditTime
        /// are never assigned in the default constructor; as DateTime fields they start at
        /// default(DateTime), which equals DateTime.MinValue, the same value the constructor gives
        /// the single dates.
        /// </summary>
        private DateTime m_FromChangeDate;
        private DateTime m_ToChangeDate;
        private string m_strChangeReason;
        private CoEnumerateInteger m_ApprovalStatus;
        private string m_strChangeDirection;
        private string m_strProveCompany;
        private DateTime m_ApprovalDate;
        private DateTime m_FromApprovalDate;
        private DateTime m_ToApprovalDate;
        private string m_strApprovalNumber;
        /// <summary>
        /// Old/new pairs: each Old field sits next to its counterpart (OldSecondary/Secondary,
        /// OldClass/Class, OldSchool/School, OldSchoolRollCode/SchoolRollCode), and every
        /// serialization path writes and reads each pair side by side in that order.
        /// </summary>
        private string m_strOldSecondary;
        private string m_strSecondary;
        private string m_strOldClass;
        private string m_strClass;
        private string m_strOldSchool;
        private string m_strSchool;
        private string m_strOldSchoolRollCode;
        private string m_strSchoolRollCode;
        private string m_strSchoolIdea;
        private string m_strManagers;
        private DateTime m_ManagersDate;
        private DateTime m_FromManagersDate;
        private DateTime m_ToManagersDate;
        private CoEnumerateInteger m_IsBackToSchool;
        private CoBooleanType m_IsFail;
        /// <summary>
        /// MakeMan, MakeTime, EditMan and EditTime are ordinary fields here; nothing in this class
        /// stamps them, so they hold whatever a caller or a load path puts in them.
        /// </summary>
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        /// <summary>
        /// Last field in every serialization order below; a new field placed after it must also go
        /// last in both XmlSerialize and XmlDeserialize to keep the positional XML format aligned.
        /// </summary>
        private string m_strRemark;

        #endregion
        #region Constructor

        /// <summary>
        /// Builds an empty record: strings become string.Empty, enumerated and tri-state fields
        /// become Unknown, and single dates become DateTime.MinValue, so no string property returns
        /// null on a fresh instance.
        /// </summary>
        public TBrStudentEnrollChange()
        {
            m_strChangeId = string.Empty;
            m_StudentSource = CoEnumerateInteger.Unknown;
            m_strStudentId = string.Empty;
            m_ChangeCateId = CoEnumerateInteger.Unknown;
            m_IsAreaChange = CoBooleanType.Unknown;
            m_ChangeDate = DateTime.MinValue;
            m_strChangeReason = string.Empty;
            m_ApprovalStatus = CoEnumerateInteger.Unknown;
            m_strChangeDirection = string.Empty;
            m_strProveCompany = string.Empty;
            m_ApprovalDate = DateTime.MinValue;
            m_strApprovalNumber = string.Empty;
            m_strOldSecondary = string.Empty;
            m_strSecondary = string.Empty;
            m_strOldClass = string.Empty;
            m_strClass = string.Empty;
            m_strOldSchool = string.Empty;
            m_strSchool = string.Empty;
            m_strOldSchoolRollCode = string.Empty;
            m_strSchoolRollCode = string.Empty;
            m_strSchoolIdea = string.Empty;
            m_strManagers = string.Empty;
            m_ManagersDate = DateTime.MinValue;
            m_IsBackToSchool = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copy constructor used by Clone; it reads each value through the source's getters, which
        /// return the stored fields as they are, so strings are copied without a second Trim and
        /// any whitespace kept by a load path stays.
        /// </summary>
        public TBrStudentEnrollChange(TBrStudentEnrollChange reference)
        {
            // A null reference returns at once, without the setup the default constructor does, so
            // every field keeps its language default: null for each string, DateTime.MinValue for
            // each date, and the type's default for the CoEnumerateInteger and CoBooleanType
            // fields.
            if (reference == null) return;
            // Unlike the default constructor, this one also copies the From/To date fields, so a
            // clone carries all forty fields of the source.
            m_strChangeId = reference.ChangeId;
            m_StudentSource = reference.StudentSource;
            m_strStudentId = reference.StudentId;
            m_ChangeCateId = reference.ChangeCateId;
            m_IsAreaChange = reference.IsAreaChange;
            m_ChangeDate = reference.ChangeDate;
            m_FromChangeDate = reference.FromChangeDate;
            m_ToChangeDate = reference.ToChangeDate;
            m_strChangeReason = reference.ChangeReason;
            m_ApprovalStatus = reference.ApprovalStatus;
            m_strChangeDirection = reference.ChangeDirection;
            m_strProveCompany = reference.ProveCompany;
            m_ApprovalDate = reference.ApprovalDate;
            m_FromApprovalDate = reference.FromApprovalDate;
            m_ToApprovalDate = reference.ToApprovalDate;
            m_strApprovalNumber = reference.ApprovalNumber;
            m_strOldSecondary = reference.OldSecondary;
            m_strSecondary = reference.Secondary;
            m_strOldClass = reference.OldClass;
            m_strClass = reference.Class;
            m_strOldSchool = reference.OldSchool;
            m_strSchool = reference.School;
            m_strOldSchoolRollCode = reference.OldSchoolRollCode;
            m_strSchoolRollCode = reference.SchoolRollCode;
            m_strSchoolIdea = reference.SchoolIdea;
            m_strManagers = reference.Managers;
            m_ManagersDate = reference.ManagersDate;
            m_FromManagersDate = reference.FromManagersDate;
            m_ToManagersDate = reference.ToManagersDate;
            m_IsBackToSchool = reference.IsBackToSchool;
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

        #region ISerializable members

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern. Its body assigns no fields, so
        /// restoring values on this path is left to the base constructor. The Deserialize override
        /// below is the method here that reads every key Serialize writes.
        /// </summary>
        protected TBrStudentEnrollChange(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// String setters call Trim on the incoming value, so "  A01 " is stored as "A01"; passing
        /// null throws NullReferenceException before the assignment, leaving the old value in
        /// place.
        /// </summary>
        public string ChangeId
        {
            // Trim removes leading and trailing white space only and keeps inner spaces, so " 12
            // 34 " becomes "12 34".
            set { m_strChangeId = value.Trim(); }
            get { return m_strChangeId; }
        }

        /// <summary>
        /// Enumerated and tri-state properties store the value as given, with no trimming or
        /// validation.
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            set { m_StudentSource = value; }
            get { return m_StudentSource; }
        }

        public string StudentId
        {
            set { m_strStudentId = value.Trim(); }
            get { return m_strStudentId; }
        }

        public CoEnumerateInteger ChangeCateId
        {
            set { m_ChangeCateId = value; }
            get { return m_ChangeCateId; }
        }

        public CoBooleanType IsAreaChange
        {
            set { m_IsAreaChange = value; }
            get { return m_IsAreaChange; }
        }

        /// <summary>
        /// Date properties store the value unchanged; DateTime.MinValue is what a freshly
        /// constructed record holds here.
        /// </summary>
        public DateTime ChangeDate
        {
            set { m_ChangeDate = value; }
            get { return m_ChangeDate; }
        }
        /// <summary>
        /// FromChangeDate and ToChangeDate are plain stored values; no code here checks that From
        /// is not after To or ties either one to ChangeDate.
        /// </summary>
        public DateTime FromChangeDate
        {
            set { m_FromChangeDate = value; }
            get { return m_FromChangeDate; }
        }
        public DateTime ToChangeDate
        {
            set { m_ToChangeDate = value; }
            get { return m_ToChangeDate; }
        }

        public string ChangeReason
        {
            set { m_strChangeReason = value.Trim(); }
            get { return m_strChangeReason; }
        }

        public CoEnumerateInteger ApprovalStatus
        {
            set { m_ApprovalStatus = value; }
            get { return m_ApprovalStatus; }
        }

        public string ChangeDirection
        {
            set { m_strChangeDirection = value.Trim(); }
            get { return m_strChangeDirection; }
        }

        public string ProveCompany
        {
            set { m_strProveCompany = value.Trim(); }
            get { return m_strProveCompany; }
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

        /// <summary>
        /// OldSecondary and Secondary are set independently, and nothing keeps them equal or
        /// different; the same holds for the other old/new pairs below.
        /// </summary>
        public string OldSecondary
        {
            set { m_strOldSecondary = value.Trim(); }
            get { return m_strOldSecondary; }
        }

        public string Secondary
        {
            set { m_strSecondary = value.Trim(); }
            get { return m_strSecondary; }
        }

        public string OldClass
        {
            set { m_strOldClass = value.Trim(); }
            get { return m_strOldClass; }
        }

        public string Class
        {
            set { m_strClass = value.Trim(); }
            get { return m_strClass; }
        }

        public string OldSchool
        {
            set { m_strOldSchool = value.Trim(); }
            get { return m_strOldSchool; }
        }

        public string School
        {
            set { m_strSchool = value.Trim(); }
            get { return m_strSchool; }
        }

        /// <summary>
        /// Trimmed like the other string properties, so " 123" and "123" set through here are
        /// stored identically, while a value restored by Deserialize, XmlDeserialize or
        /// LoadFromJsonElement keeps its spaces.
        /// </summary>
        public string OldSchoolRollCode
        {
            set { m_strOldSchoolRollCode = value.Trim(); }
            get { return m_strOldSchoolRollCode; }
        }

        public string SchoolRollCode
        {
            set { m_strSchoolRollCode = value.Trim(); }
            get { return m_strSchoolRollCode; }
        }

        public string SchoolIdea
        {
            set { m_strSchoolIdea = value.Trim(); }
            get { return m_strSchoolIdea; }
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
        /// Typed as CoEnumerateInteger rather than CoBooleanType like IsAreaChange and IsFail, so
        /// every serialization path handles it with the enumerate-integer type or helper.
        /// </summary>
        public CoEnumerateInteger IsBackToSchool
        {
            set { m_IsBackToSchool = value; }
            get { return m_IsBackToSchool; }
        }

        public CoBooleanType IsFail
        {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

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
        #region Methods

        #region ISerializable members

        /// <summary>
        /// Rebuilds all forty fields from a SerializationInfo by key name. The keys must match the
        /// ones Serialize writes, because SerializationInfo looks values up by name and throws
        /// SerializationException when a name is missing. The order of the reads does not matter,
        /// and no value is trimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strChangeId = info.GetString("ChangeId");
            // Non-primitive fields are read with GetValue and cast back; the type requested here
            // is CoEnumerateInteger, the same type Serialize declares for this key.
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId = info.GetString("StudentId");
            m_ChangeCateId = (CoEnumerateInteger)info.GetValue("ChangeCateId", typeof(CoEnumerateInteger));
            m_IsAreaChange = (CoBooleanType)info.GetValue("IsAreaChange", typeof(CoBooleanType));
            // Dates come back through GetDateTime, including the From/To fields. A record
            // serialized straight after the default constructor therefore restores its From/To
            // values as DateTime.MinValue.
            m_ChangeDate = info.GetDateTime("ChangeDate");
            m_FromChangeDate = info.GetDateTime("FromChangeDate");
            m_ToChangeDate = info.GetDateTime("ToChangeDate");
            m_strChangeReason = info.GetString("ChangeReason");
            m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
            m_strChangeDirection = info.GetString("ChangeDirection");
            m_strProveCompany = info.GetString("ProveCompany");
            m_ApprovalDate = info.GetDateTime("ApprovalDate");
            m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
            m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
            m_strApprovalNumber = info.GetString("ApprovalNumber");
            m_strOldSecondary = info.GetString("OldSecondary");
            m_strSecondary = info.GetString("Secondary");
            m_strOldClass = info.GetString("OldClass");
            m_strClass = info.GetString("Class");
            m_strOldSchool = info.GetString("OldSchool");
            m_strSchool = info.GetString("School");
            m_strOldSchoolRollCode = info.GetString("OldSchoolRollCode");
            m_strSchoolRollCode = info.GetString("SchoolRollCode");
            m_strSchoolIdea = info.GetString("SchoolIdea");
            m_strManagers = info.GetString("Managers");
            m_ManagersDate = info.GetDateTime("ManagersDate");
            m_FromManagersDate = info.GetDateTime("FromManagersDate");
            m_ToManagersDate = info.GetDateTime("ToManagersDate");
            m_IsBackToSchool = (CoEnumerateInteger)info.GetValue("IsBackToSchool", typeof(CoEnumerateInteger));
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
        /// Writes all forty fields into the SerializationInfo under their property names, each with
        /// an explicit declared type. This key set is what Deserialize reads, so renaming or
        /// dropping a key here stops it being read back.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Strings are written as stored, so a null field is written as a null value and
            // GetString hands it back as null; this is the state left by the copy constructor when
            // given a null reference.
            info.AddValue("ChangeId", m_strChangeId, typeof(string));
            info.AddValue("StudentSource", m_StudentSource, typeof(CoEnumerateInteger));
            info.AddValue("StudentId", m_strStudentId, typeof(string));
            info.AddValue("ChangeCateId", m_ChangeCateId, typeof(CoEnumerateInteger));
            info.AddValue("IsAreaChange", m_IsAreaChange, typeof(CoBooleanType));
            info.AddValue("ChangeDate", m_ChangeDate, typeof(System.DateTime));
            info.AddValue("FromChangeDate", m_FromChangeDate, typeof(System.DateTime));
            info.AddValue("ToChangeDate", m_ToChangeDate, typeof(System.DateTime));
            info.AddValue("ChangeReason", m_strChangeReason, typeof(string));
            info.AddValue("ApprovalStatus", m_ApprovalStatus, typeof(CoEnumerateInteger));
            info.AddValue("ChangeDirection", m_strChangeDirection, typeof(string));
            info.AddValue("ProveCompany", m_strProveCompany, typeof(string));
            info.AddValue("ApprovalDate", m_ApprovalDate, typeof(System.DateTime));
            info.AddValue("FromApprovalDate", m_FromApprovalDate, typeof(System.DateTime));
            info.AddValue("ToApprovalDate", m_ToApprovalDate, typeof(System.DateTime));
            info.AddValue("ApprovalNumber", m_strApprovalNumber, typeof(string));
            info.AddValue("OldSecondary", m_strOldSecondary, typeof(string));
            info.AddValue("Secondary", m_strSecondary, typeof(string));
            info.AddValue("OldClass", m_strOldClass, typeof(string));
            info.AddValue("Class", m_strClass, typeof(string));
            info.AddValue("OldSchool", m_strOldSchool, typeof(string));
            info.AddValue("School", m_strSchool, typeof(string));
            info.AddValue("OldSchoolRollCode", m_strOldSchoolRollCode, typeof(string));
            info.AddValue("SchoolRollCode", m_strSchoolRollCode, typeof(string));
            info.AddValue("SchoolIdea", m_strSchoolIdea, typeof(string));
            info.AddValue("Managers", m_strManagers, typeof(string));
            info.AddValue("ManagersDate", m_ManagersDate, typeof(System.DateTime));
            info.AddValue("FromManagersDate", m_FromManagersDate, typeof(System.DateTime));
            info.AddValue("ToManagersDate", m_ToManagersDate, typeof(System.DateTime));
            // IsBackToSchool is written with declared type CoEnumerateInteger and IsFail with
            // CoBooleanType; Deserialize requests the same types for these two keys.
            info.AddValue("IsBackToSchool", m_IsBackToSchool, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        #endregion
        #region XML Serializer / Deserializer

        /// <summary>
        /// Reads fields back by position, not by name. Each Deserialize call consumes the next root
        /// element from the reader, so the order of types and fields must match XmlSerialize
        /// exactly. Swapping two string fields in only one method would put each value in the
        /// other's field. A type mismatch at a position makes XmlSerializer throw.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            // A new XmlSerializer is built for each field's type; the string serializer expects a
            // string element and the DateTime serializer a dateTime element at the reader's
            // current position.
            serializer = new XmlSerializer(typeof(string));
            m_strChangeId = (string)serializer.Deserialize(reader);
            // CoEnumerateInteger and CoBooleanType values go through an XmlSerializer built for
            // their own type, so their XML form is whatever XmlSerializer produces for those
            // types.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strStudentId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ChangeCateId = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsAreaChange = (CoBooleanType)serializer.Deserialize(reader);
            // ChangeDate and its From and To fields are read as three consecutive dateTime
            // elements in that order; the same pattern repeats for the approval, manager, make and
            // edit dates.
            serializer = new XmlSerializer(typeof(DateTime));
            m_ChangeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromChangeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToChangeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strChangeReason = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ApprovalStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strChangeDirection = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strProveCompany = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strApprovalNumber = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strOldSecondary = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSecondary = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strOldClass = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strClass = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strOldSchool = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchool = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strOldSchoolRollCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolRollCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolIdea = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strManagers = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ManagersDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromManagersDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToManagersDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_IsBackToSchool = (CoEnumerateInteger)serializer.Deserialize(reader);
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
            // Remark is the final element, mirroring the last write in XmlSerialize; any element
            // after it is left unread on the reader.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own root-level element, one after another on the same writer,
        /// in the fixed order XmlDeserialize expects. No element name ties a value to its field, so
        /// this order is the whole format.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            // For example, the output begins with a string element for ChangeId, then an element
            // for StudentSource, then a string element for StudentId.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChangeId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_StudentSource);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudentId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ChangeCateId);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsAreaChange);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ChangeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromChangeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToChangeDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChangeReason);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ApprovalStatus);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChangeDirection);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strProveCompany);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToApprovalDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApprovalNumber);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldSecondary);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSecondary);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldClass);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClass);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldSchool);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchool);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldSchoolRollCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolRollCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolIdea);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strManagers);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ManagersDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromManagersDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToManagersDate);
            // IsBackToSchool uses the CoEnumerateInteger serializer and IsFail the CoBooleanType
            // serializer; XmlDeserialize builds the same two serializers at the same two
            // positions.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_IsBackToSchool);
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
        }

        #endregion

        /// <summary>
        /// Returns a new record built by the copy constructor, so later property sets on the clone
        /// do not change the source's fields.
        /// </summary>
        public override object Clone()
        {
            return new TBrStudentEnrollChange(this);
        }

        #region Json Serialize / Load

        /// <summary>
        /// Stores each field in the hashtable under its property name, choosing the JsonSet helper
        /// by the field's type: string, enumerate-integer, boolean-type or date.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ChangeId", m_strChangeId);
            JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
            JsonSetString(element, "StudentId", m_strStudentId);
            JsonSetEnumerateInteger(element, "ChangeCateId", m_ChangeCateId);
            JsonSetBooleanType(element, "IsAreaChange", m_IsAreaChange);
            JsonSetDateTime(element, "ChangeDate", m_ChangeDate);
            JsonSetDateTime(element, "FromChangeDate", m_FromChangeDate);
            JsonSetDateTime(element, "ToChangeDate", m_ToChangeDate);
            JsonSetString(element, "ChangeReason", m_strChangeReason);
            JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
            JsonSetString(element, "ChangeDirection", m_strChangeDirection);
            JsonSetString(element, "ProveCompany", m_strProveCompany);
            JsonSetDateTime(element, "ApprovalDate", m_ApprovalDate);
            JsonSetDateTime(element, "FromApprovalDate", m_FromApprovalDate);
            JsonSetDateTime(element, "ToApprovalDate", m_ToApprovalDate);
            JsonSetString(element, "ApprovalNumber", m_strApprovalNumber);
            JsonSetString(element, "OldSecondary", m_strOldSecondary);
            JsonSetString(element, "Secondary", m_strSecondary);
            JsonSetString(element, "OldClass", m_strOldClass);
            JsonSetString(element, "Class", m_strClass);
            JsonSetString(element, "OldSchool", m_strOldSchool);
            JsonSetString(element, "School", m_strSchool);
            JsonSetString(element, "OldSchoolRollCode", m_strOldSchoolRollCode);
            JsonSetString(element, "SchoolRollCode", m_strSchoolRollCode);
            JsonSetString(element, "SchoolIdea", m_strSchoolIdea);
            JsonSetString(element, "Managers", m_strManagers);
            JsonSetDateTime(element, "ManagersDate", m_ManagersDate);
            JsonSetDateTime(element, "FromManagersDate", m_FromManagersDate);
            JsonSetDateTime(element, "ToManagersDate", m_ToManagersDate);
            JsonSetEnumerateInteger(element, "IsBackToSchool", m_IsBackToSchool);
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
        /// Reads each field back with the JsonGet helper that matches the type SaveToJsonElement
        /// used for that key. Keys are looked up by name, so the order of reads does not matter
        /// here, unlike the XML path. Values go straight into the fields, so no Trim applies.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strChangeId = JsonGetString(element, "ChangeId");
            m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
            m_strStudentId = JsonGetString(element, "StudentId");
            m_ChangeCateId = JsonGetEnumerateInteger(element, "ChangeCateId");
            m_IsAreaChange = JsonGetBooleanType(element, "IsAreaChange");
            m_ChangeDate = JsonGetDateTime(element, "ChangeDate");
            m_FromChangeDate = JsonGetDateTime(element, "FromChangeDate");
            m_ToChangeDate = JsonGetDateTime(element, "ToChangeDate");
            m_strChangeReason = JsonGetString(element, "ChangeReason");
            m_ApprovalStatus = JsonGetEnumerateInteger(element, "ApprovalStatus");
            m_strChangeDirection = JsonGetString(element, "ChangeDirection");
            m_strProveCompany = JsonGetString(element, "ProveCompany");
            m_ApprovalDate = JsonGetDateTime(element, "ApprovalDate");
            m_FromApprovalDate = JsonGetDateTime(element, "FromApprovalDate");
            m_ToApprovalDate = JsonGetDateTime(element, "ToApprovalDate");
            m_strApprovalNumber = JsonGetString(element, "ApprovalNumber");
            m_strOldSecondary = JsonGetString(element, "OldSecondary");
            m_strSecondary = JsonGetString(element, "Secondary");
            m_strOldClass = JsonGetString(element, "OldClass");
            m_strClass = JsonGetString(element, "Class");
            m_strOldSchool = JsonGetString(element, "OldSchool");
            m_strSchool = JsonGetString(element, "School");
            m_strOldSchoolRollCode = JsonGetString(element, "OldSchoolRollCode");
            m_strSchoolRollCode = JsonGetString(element, "SchoolRollCode");
            m_strSchoolIdea = JsonGetString(element, "SchoolIdea");
            m_strManagers = JsonGetString(element, "Managers");
            m_ManagersDate = JsonGetDateTime(element, "ManagersDate");
            m_FromManagersDate = JsonGetDateTime(element, "FromManagersDate");
            m_ToManagersDate = JsonGetDateTime(element, "ToManagersDate");
            // IsBackToSchool uses the enumerate-integer getter and IsFail the boolean-type getter,
            // matching the setters chosen for these keys in SaveToJsonElement.
            m_IsBackToSchool = JsonGetEnumerateInteger(element, "IsBackToSchool");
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
        #endregion
    }
}
