/*
 * Holds one student-homework record and moves it between several forms. The record has codes for
 * the record, the student and the homework, a submit type, a last-submit time, a judge text, a
 * score, a fail flag, maker and editor names and times, and a remark. Each of those times and the
 * score also has From and To fields, which this class only stores, copies and serializes. Runtime
 * serialization uses named keys in Serialize and Deserialize, XML uses a fixed positional sequence
 * of 21 values, and JSON fills or reads a Hashtable through base helpers. Each save/load pair must
 * list the same fields, and the XML pair must also keep the same order.
 */
using System;
using System.Xml;
using System.Text;
using System.Resources;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.StudentHomeWork
{
    /// <summary>
    /// The Serializable attribute and the protected (SerializationInfo, StreamingContext)
    /// constructor let runtime formatters rebuild instances, using the keys written in Serialize.
    /// </summary>
    [Serializable]
    public class TBrStudentHomeWork: TBoDatum
    {
        private string m_strStudHomeWorkCode;
        private string m_strStudId;
        private string m_strHomeWorkCode;
        private CoEnumerateInteger m_SubmitType;
        private DateTime m_LastSubmit;
        private DateTime m_FromLastSubmit;
        private DateTime m_ToLastSubmit;
        private string m_strHomeWorkJudge;
        /// <summary>
        /// A fresh record holds Decimal.MinValue here, not 0, so a real score of 0 stays distinct
        /// from an unset one.
        /// </summary>
        private decimal m_decHomeWorkScores;
        private decimal m_decFromHomeWorkScores;
        private decimal m_decToHomeWorkScores;
        /// <summary>
        /// IsFail is a CoBooleanType rather than bool, so it can hold Unknown, its starting value
        /// in the parameterless constructor.
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// MakeMan, MakeTime, EditMan and EditTime are plain settable fields; nothing in this class
        /// stamps them automatically.
        /// </summary>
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
        /// Every field gets a defined starting value: strings are empty, the two enumeration-typed
        /// fields are Unknown, and decimals are Decimal.MinValue. The From/To DateTime fields are
        /// not assigned here, but default(DateTime) already equals DateTime.MinValue, so all times
        /// start at MinValue.
        /// </summary>
        public TBrStudentHomeWork()
        {
            m_strStudHomeWorkCode = String.Empty;
            m_strStudId = String.Empty;
            m_strHomeWorkCode = String.Empty;
            m_SubmitType = CoEnumerateInteger.Unknown;
            m_LastSubmit = DateTime.MinValue;
            m_strHomeWorkJudge = String.Empty;
            m_decHomeWorkScores = Decimal.MinValue;
            m_decFromHomeWorkScores = Decimal.MinValue;
            m_decToHomeWorkScores = Decimal.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }
        
        /// <summary>
        /// Copies every field, including all From/To pairs, by reading the reference's public
        /// getters.
        /// </summary>
        public TBrStudentHomeWork(TBrStudentHomeWork reference)
        {
            // With a null reference the body stops here, so fields keep their types' default
            // values: null strings and zero decimals. That differs from the parameterless
            // constructor's empty strings, Decimal.MinValue and Unknown.
            if (reference == null) return;
            // Getters return values as stored, and the setters' Trim is not run again. Untrimmed
            // text loaded by Deserialize or the JSON and XML loaders is therefore copied
            // unchanged.
            m_strStudHomeWorkCode = reference.StudHomeWorkCode;
            m_strStudId = reference.StudId;
            m_strHomeWorkCode = reference.HomeWorkCode;
            m_SubmitType = reference.SubmitType;
            m_LastSubmit = reference.LastSubmit;
            m_FromLastSubmit = reference.FromLastSubmit;
            m_ToLastSubmit = reference.ToLastSubmit;
            m_strHomeWorkJudge = reference.HomeWorkJudge;
            m_decHomeWorkScores = reference.HomeWorkScores;
            m_decFromHomeWorkScores = reference.FromHomeWorkScores;
            m_decToHomeWorkScores = reference.ToHomeWorkScores;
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
        /// The body is empty; this class does no work of its own here, and its fields stay at their
        /// language defaults unless the base constructor fills them.
        /// </summary>
        protected TBrStudentHomeWork(SerializationInfo info, StreamingContext context):
            base(info, context)
        {
        }
        
        public string StudHomeWorkCode
        {
            get { return m_strStudHomeWorkCode; }
            // Trim drops leading and trailing whitespace, so " ST-01 " is stored as "ST-01". A
            // null value throws NullReferenceException because Trim is called on it. Every string
            // setter in this class follows the same rule.
            set { m_strStudHomeWorkCode = value.Trim(); }
        }
        
        public string StudId
        {
            get { return m_strStudId; }
            set { m_strStudId = value.Trim(); }
        }

        public string HomeWorkCode
        {
            get { return m_strHomeWorkCode; }
            set { m_strHomeWorkCode = value.Trim(); }
        }
        
        public CoEnumerateInteger SubmitType
        {
            get { return m_SubmitType; }
            // Non-string setters store the value unchanged, with no range or consistency check.
            set { m_SubmitType = value; }
        }
        
        public DateTime LastSubmit
        {
            get { return m_LastSubmit; }
            set { m_LastSubmit = value; }
        }
        
        /// <summary>
        /// FromLastSubmit and ToLastSubmit, like the other From/To pairs, are plain storage.
        /// Nothing here compares them with LastSubmit or with each other, so a From later than its
        /// To is accepted.
        /// </summary>
        public DateTime FromLastSubmit
        {
            get { return m_FromLastSubmit; }
            set { m_FromLastSubmit = value; }
        }
        
        public DateTime ToLastSubmit
        {
            get { return m_ToLastSubmit; }
            set { m_ToLastSubmit = value; }
        }
        
        public string HomeWorkJudge
        {
            get { return m_strHomeWorkJudge; }
            set { m_strHomeWorkJudge = value.Trim(); }
        }
        
        public decimal HomeWorkScores
        {
            get { return m_decHomeWorkScores; }
            // No bound is checked here, so negative values and Decimal.MinValue pass through as
            // given.
            set { m_decHomeWorkScores = value; }
        }
        
        public decimal FromHomeWorkScores
        {
            get { return m_decFromHomeWorkScores; }
            set { m_decFromHomeWorkScores = value; }
        }
        
        public decimal ToHomeWorkScores
        {
            get { return m_decToHomeWorkScores; }
            set { m_decToHomeWorkScores = value; }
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
        /// Reads each field by the same key Serialize writes. A key absent from info makes the Get
        /// call throw SerializationException, so renaming a key on only one side breaks loading of
        /// data written by the other.
        /// </summary>
        protected override void Deserialize(SerializationInfo info,
            StreamingContext context)
        {
            // Values go straight into the fields and bypass the trimming setters, so text comes
            // back exactly as it was serialized.
            m_strStudHomeWorkCode = info.GetString("StudHomeWorkCode");
            m_strStudId = info.GetString("StudId");
            m_strHomeWorkCode = info.GetString("HomeWorkCode");
            // GetValue returns object, hence the cast; the Type passed must match the one given to
            // AddValue for "SubmitType" in Serialize.
            m_SubmitType = (CoEnumerateInteger) info.GetValue("SubmitType",
                typeof(CoEnumerateInteger));
            m_LastSubmit = info.GetDateTime("LastSubmit");
            m_FromLastSubmit = info.GetDateTime("FromLastSubmit");
            m_ToLastSubmit = info.GetDateTime("ToLastSubmit");
            m_strHomeWorkJudge = info.GetString("HomeWorkJudge");
            m_decHomeWorkScores = info.GetDecimal("HomeWorkScores");
            m_decFromHomeWorkScores = info.GetDecimal("FromHomeWorkScores");
            m_decToHomeWorkScores = info.GetDecimal("ToHomeWorkScores");
            m_IsFail = (CoBooleanType) info.GetValue("IsFail",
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
        /// Writes all 21 fields under names equal to their property names. Order does not matter
        /// here, because SerializationInfo is read by name, but every key needs a matching read in
        /// Deserialize.
        /// </summary>
        protected override void Serialize(SerializationInfo info,
            StreamingContext context)
        {
            info.AddValue("StudHomeWorkCode", m_strStudHomeWorkCode,
                typeof(string));
            info.AddValue("StudId", m_strStudId, typeof(string));
            info.AddValue("HomeWorkCode", m_strHomeWorkCode, typeof(string));
            info.AddValue("SubmitType", m_SubmitType,
                typeof(CoEnumerateInteger));
            info.AddValue("LastSubmit", m_LastSubmit, typeof(DateTime));
            info.AddValue("FromLastSubmit", m_FromLastSubmit, typeof(DateTime));
            info.AddValue("ToLastSubmit", m_ToLastSubmit, typeof(DateTime));
            info.AddValue("HomeWorkJudge", m_strHomeWorkJudge, typeof(string));
            info.AddValue("HomeWorkScores", m_decHomeWorkScores,
                typeof(decimal));
            info.AddValue("FromHomeWorkScores", m_decFromHomeWorkScores,
                typeof(decimal));
            info.AddValue("ToHomeWorkScores", m_decToHomeWorkScores,
                typeof(decimal));
            info.AddValue("IsFail", m_IsFail,
                typeof(CoBooleanType));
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
        /// The XML form carries no field names of its own: values are read strictly by position,
        /// each as the root element XmlSerializer uses for its type. This sequence must therefore
        /// mirror XmlSerialize exactly. Swapping two same-typed fields, such as MakeTime and
        /// EditTime, would still load without error but put each value in the other's field.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            // A new XmlSerializer is built for each value, and each Deserialize call consumes one
            // element from the shared reader before the next call runs.
            serializer = new XmlSerializer(typeof(string));
            m_strStudHomeWorkCode = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strStudId = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strHomeWorkCode = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SubmitType= (CoEnumerateInteger) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_LastSubmit = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromLastSubmit = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToLastSubmit = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strHomeWorkJudge = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decHomeWorkScores = (decimal) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromHomeWorkScores = (decimal) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToHomeWorkScores = (decimal) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string) serializer.Deserialize(reader);
        }
        
        /// <summary>
        /// Emits 21 consecutive elements with no wrapper and no field names, StudHomeWorkCode first
        /// and Remark last, in the order XmlDeserialize reads them. Adding a field means a write
        /// here and a read at the same position there.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudHomeWorkCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strStudId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strHomeWorkCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_SubmitType);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_LastSubmit);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromLastSubmit);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToLastSubmit);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strHomeWorkJudge);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decHomeWorkScores);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromHomeWorkScores);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToHomeWorkScores);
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
        
        /// <summary>
        /// Delegates to the copy constructor, so the clone holds every field, From/To pairs
        /// included, and setting a property on the clone leaves this instance unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrStudentHomeWork(this);
        }
        
        /// <summary>
        /// Puts each field into the Hashtable under its property name, using the base helper for
        /// its type. LoadFromJsonElement must read back the same names.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "StudHomeWorkCode",
                m_strStudHomeWorkCode);
            base.JsonSetString(element, "StudId", m_strStudId);
            base.JsonSetString(element, "HomeWorkCode", m_strHomeWorkCode);
            // SubmitType and IsFail go through their own typed helpers, JsonSetEnumerateInteger
            // and JsonSetBooleanType, rather than being written as plain strings.
            base.JsonSetEnumerateInteger(element, "SubmitType", m_SubmitType);
            base.JsonSetDateTime(element, "LastSubmit", m_LastSubmit);
            base.JsonSetDateTime(element, "FromLastSubmit", m_FromLastSubmit);
            base.JsonSetDateTime(element, "ToLastSubmit", m_ToLastSubmit);
            base.JsonSetString(element, "HomeWorkJudge", m_strHomeWorkJudge);
            base.JsonSetDecimal(element, "HomeWorkScores", m_decHomeWorkScores);
            base.JsonSetDecimal(element, "FromHomeWorkScores",
                m_decFromHomeWorkScores);
            base.JsonSetDecimal(element, "ToHomeWorkScores",
                m_decToHomeWorkScores);
            base.JsonSetBooleanType(element, "IsFail", m_IsFail);
            base.JsonSetString(element, "MakeMan", m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            base.JsonSetString(element, "EditMan", m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            base.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// Reads every key written by SaveToJsonElement and assigns the fields directly, so the
        /// setters' Trim is not applied. How a missing key is handled is left to the base JsonGet
        /// helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strStudHomeWorkCode = base.JsonGetString(element, "StudHomeWorkCode");
            m_strStudId = base.JsonGetString(element, "StudId");
            m_strHomeWorkCode = base.JsonGetString(element, "HomeWorkCode");
            m_SubmitType = base.JsonGetEnumerateInteger(element, "SubmitType");
            m_LastSubmit = base.JsonGetDateTime(element, "LastSubmit");
            m_FromLastSubmit = base.JsonGetDateTime(element, "FromLastSubmit");
            m_ToLastSubmit = base.JsonGetDateTime(element, "ToLastSubmit");
            m_strHomeWorkJudge = base.JsonGetString(element, "HomeWorkJudge");
            m_decHomeWorkScores = base.JsonGetDecimal(element, "HomeWorkScores");
            m_decFromHomeWorkScores = base.JsonGetDecimal(element,
                "FromHomeWorkScores");
            m_decToHomeWorkScores = base.JsonGetDecimal(element, "ToHomeWorkScores");
            m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = base.JsonGetString(element, "MakeMan");
            m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = base.JsonGetString(element, "EditMan");
            m_EditTime = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
