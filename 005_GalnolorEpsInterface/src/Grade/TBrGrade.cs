/*
 * Holds one grade record (id, school stage, name, two flags, creator and editor audit fields and a
 * remark) as a TBoDatum. It converts the same fourteen fields to and from binary
 * SerializationInfo, sequential XML and a Json Hashtable, and copies them for Clone. The read and
 * write sides of each form, plus both copying constructors, list the fields in one shared order
 * ending with IsDelete. Binary and Json look fields up by key, but XML depends on that order
 * alone.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Grade
{
    /// <summary>
    /// The Serializable attribute, together with the protected SerializationInfo constructor and
    /// the Serialize/Deserialize overrides, lets formatters rebuild the object from the keyed
    /// values.
    /// </summary>
    [Serializable]
    public class TBrGrade : TBoDatum
    {
        #region Constructor

        /// <summary>
        /// SchoolStage and both flags start at Unknown and strings start empty. The From/To dates
        /// are not assigned here and keep default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        public TBrGrade()
        {
            this.m_strGradeId = string.Empty;
            this.m_SchoolStage = CoEnumerateInteger.Unknown;
            this.m_strGradeName = string.Empty;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
            this.m_IsDelete = CoBooleanType.Unknown;
        }

        public TBrGrade(TBrGrade reference)
        {
            // A null reference skips every assignment. Strings are then left null rather than
            // empty, and the enum fields hold their zero values, because the parameterless
            // constructor is not chained.
            if (reference == null) return;
            // Getters are read and fields written directly, so no Trim runs and the From/To dates,
            // absent from the parameterless constructor, are copied too.
            this.m_strGradeId = reference.GradeId;
            this.m_SchoolStage = reference.SchoolStage;
            this.m_strGradeName = reference.GradeName;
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
            this.m_IsDelete = reference.IsDelete;
        }

        #endregion

        #region Serialization Constructor

        protected TBrGrade(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys must match those in Serialize. A missing key makes SerializationInfo throw
            // SerializationException, so every one of the fourteen must be present.
            this.m_strGradeId = info.GetString("GradeId");
            // SchoolStage is a CoEnumerateInteger enum, so, like the flags, it is read with
            // GetValue and cast.
            this.m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
            this.m_strGradeName = info.GetString("GradeName");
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
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        #endregion

        #region Properties

        public string GradeId
        {
            get { return this.m_strGradeId; }
            // String setters trim, so " G1 " becomes "G1", and a null value throws
            // NullReferenceException from Trim.
            set { this.m_strGradeId = value.Trim(); }
        }

        public CoEnumerateInteger SchoolStage
        {
            get { return this.m_SchoolStage; }
            set { this.m_SchoolStage = value; }
        }

        public string GradeName
        {
            get { return this.m_strGradeName; }
            set { this.m_strGradeName = value.Trim(); }
        }

        public CoBooleanType IsFail
        {
            get { return this.m_IsFail; }
            set { this.m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return this.m_MakeTime; }
            set { this.m_MakeTime = value; }
        }

        public DateTime FromMakeTime
        {
            get { return this.m_FromMakeTime; }
            set { this.m_FromMakeTime = value; }
        }

        public DateTime ToMakeTime
        {
            get { return this.m_ToMakeTime; }
            set { this.m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            get { return this.m_EditTime; }
            set { this.m_EditTime = value; }
        }

        public DateTime FromEditTime
        {
            get { return this.m_FromEditTime; }
            set { this.m_FromEditTime = value; }
        }

        public DateTime ToEditTime
        {
            get { return this.m_ToEditTime; }
            set { this.m_ToEditTime = value; }
        }

        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }

        public CoBooleanType IsDelete
        {
            get { return this.m_IsDelete; }
            set { this.m_IsDelete = value; }
        }

        #endregion

        #region Methods

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the serialization constructor key for key. Any field change must be applied
            // here, there and in Serialize together.
            this.m_strGradeId = info.GetString("GradeId");
            this.m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
            this.m_strGradeName = info.GetString("GradeName");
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
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The declared type passed with each value matches the getter used on the reading
            // side. Order is irrelevant here because values are looked up by key.
            info.AddValue("GradeId", this.m_strGradeId, typeof(string));
            info.AddValue("SchoolStage", this.m_SchoolStage, typeof(CoEnumerateInteger));
            info.AddValue("GradeName", this.m_strGradeName, typeof(string));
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
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            // Fields are recovered purely by position, each serializer reading the next element of
            // its type. This sequence must stay identical to XmlSerialize, with IsDelete last;
            // moving IsDelete in only one method makes the string Remark serializer meet a
            // CoBooleanType element and throw InvalidOperationException.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            this.m_strGradeId = (string)serializer.Deserialize(reader);
            // SchoolStage needs its own CoEnumerateInteger serializer; it sits second in the
            // sequence, right after GradeId.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_SchoolStage = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strGradeName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the fourteen values as consecutive elements in the order XmlDeserialize reads
        /// them, each through a serializer typed to that field.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strGradeId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_SchoolStage);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strGradeName);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRemark);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsDelete);
        }

        /// <summary>
        /// Clone goes through the copy constructor.
        /// </summary>
        public override object Clone()
        {
            // This is never null, so the copy constructor's early return cannot trigger here and
            // every field, including the From/To dates, is carried over.
            return new TBrGrade(this);
        }

        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "GradeId", this.m_strGradeId);
            // SchoolStage goes through the enumerate-integer helper rather than the boolean one;
            // the helper decides its Json encoding.
            base.JsonSetEnumerateInteger(element, "SchoolStage", this.m_SchoolStage);
            base.JsonSetString(element, "GradeName", this.m_strGradeName);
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
            base.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Loaded values go straight to the fields, so strings are not trimmed. The base Json
            // helpers decide what a missing key produces.
            this.m_strGradeId = base.JsonGetString(element, "GradeId");
            this.m_SchoolStage = base.JsonGetEnumerateInteger(element, "SchoolStage");
            this.m_strGradeName = base.JsonGetString(element, "GradeName");
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = base.JsonGetString(element, "EditMan");
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = base.JsonGetString(element, "Remark");
            this.m_IsDelete = base.JsonGetBooleanType(element, "IsDelete");
        }

        #endregion

        #region Member variable

        /// <summary>
        /// These fields hold whatever the last load, copy or setter left. Only setter-assigned
        /// strings are guaranteed to be trimmed.
        /// </summary>
        private string m_strGradeId;

        private CoEnumerateInteger m_SchoolStage;

        private string m_strGradeName;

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

        #endregion
    }
}
