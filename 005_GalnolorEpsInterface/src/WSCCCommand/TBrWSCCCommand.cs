/*
 * Holds one command record: identifiers, command type and value, status and execution result
 * codes, creation and execution timestamps each with a from/to pair, exception text and a remark.
 * It moves these fourteen fields in and out of three formats: binary serialization info, a
 * positional XML stream, and a JSON hashtable. Each format lists the fields in the same order
 * under the same key names. Clone produces a new instance through the copy constructor, and the
 * string setters trim what callers assign.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

 namespace Galnolor.EpsInterface.WSCCCommand
{
    /// <summary>
    /// The base TBoDatum drives the format-specific members; this class only supplies the per-field
    /// overrides below.
    /// </summary>
    [Serializable]
    public class TBrWSCCCommand : TBoDatum
    {
        /// <summary>
        /// The four string fields start as empty strings in the default constructor, but no member
        /// here converts a null back to empty.
        /// </summary>
        string m_strCommandId;
        string m_strInstanceId;
        string m_strCommandType;
        string m_strCommandValue;
        /// <summary>
        /// These two fields use the shared enumeration type rather than plain integers, so a new
        /// record reports Unknown instead of zero.
        /// </summary>
        CoEnumerateInteger m_Status;
        CoEnumerateInteger m_ExeResult;
        DateTime m_MakeTime;
        /// <summary>
        /// No code in this class compares the from/to pairs with m_MakeTime or m_ExeTime. They are
        /// only stored, copied and serialized alongside them.
        /// </summary>
        DateTime m_FromMakeTime;
        DateTime m_ToMakeTime;
        DateTime m_ExeTime; // 执行时间
        DateTime m_FromExeTime;
        DateTime m_ToExeTime;
        string m_strExceptionInfo;
        string m_strRemark;

        /// <summary>
        /// The from/to fields are not assigned here, so they keep the default DateTime value, which
        /// equals DateTime.MinValue like the two times set below.
        /// </summary>
        public TBrWSCCCommand()
        {
            m_strCommandId = string.Empty;
            m_strInstanceId = string.Empty;
            m_strCommandType = string.Empty;
            m_strCommandValue = string.Empty;
            m_Status = CoEnumerateInteger.Unknown;
            m_ExeResult = CoEnumerateInteger.Unknown;
            m_MakeTime = DateTime.MinValue;
            m_ExeTime = DateTime.MinValue;
            m_strExceptionInfo = string.Empty;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies every field, including the from/to pairs that the default constructor leaves
        /// implicit. It does not chain to the default constructor.
        /// </summary>
        public TBrWSCCCommand(TBrWSCCCommand reference)
        {
            // A null reference returns an instance whose string fields are null rather than empty.
            if (reference == null)
                return;
            // Copies through the getters, which return the fields unchanged. The setters' trimming
            // is not applied to the copied values.
            m_strCommandId = reference.CommandId;
            m_strInstanceId = reference.InstanceId;
            m_strCommandType = reference.CommandType;
            m_strCommandValue = reference.CommandValue;
            m_Status = reference.Status;
            m_ExeResult = reference.ExeResult;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_ExeTime = reference.ExeTime;
            m_FromExeTime = reference.FromExeTime;
            m_ToExeTime = reference.ToExeTime;
            m_strExceptionInfo = reference.ExceptionInfo;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// The body assigns no fields; anything restored on this path comes from the base
        /// constructor call.
        /// </summary>
        protected TBrWSCCCommand(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        public string CommandId
        {
            get { return m_strCommandId; }
            // Trim removes surrounding whitespace, so " A1 " is stored as "A1". Assigning null
            // throws a NullReferenceException, because Trim is called on it. The other trimming
            // setters behave the same way.
            set { m_strCommandId = value.Trim(); }
        }

        public string InstanceId
        {
            get { return m_strInstanceId; }
            set { m_strInstanceId = value.Trim(); }
        }
        
        public string CommandType
        {
            get { return m_strCommandType; }
            set { m_strCommandType = value.Trim(); }
        }

        public string CommandValue
        {
            get { return m_strCommandValue; }
            set { m_strCommandValue = value.Trim(); }
        }

        public CoEnumerateInteger Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public CoEnumerateInteger ExeResult
        {
            get { return m_ExeResult; }
            set { m_ExeResult = value; }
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

        public DateTime ExeTime
        {
            get { return m_ExeTime; }
            set { m_ExeTime = value; }
        }

        public DateTime FromExeTime
        {
            get { return m_FromExeTime; }
            set { m_FromExeTime = value; }
        }

        public DateTime ToExeTime
        {
            get { return m_ToExeTime; }
            set { m_ToExeTime = value; }
        }

        public string ExceptionInfo
        {
            get { return m_strExceptionInfo; }
            set { m_strExceptionInfo = value.Trim(); }
        }

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Writes the fields directly, bypassing the setters. A value saved with surrounding spaces
        /// comes back untrimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match a name written by Serialize. GetString and GetDateTime throw a
            // SerializationException when a key is absent.
            m_strCommandId = info.GetString("CommandId");
            m_strInstanceId = info.GetString("InstanceId");
            m_strCommandType = info.GetString("CommandType");
            m_strCommandValue = info.GetString("CommandValue");
            // GetValue returns object, so the enumeration values need an explicit cast after being
            // read with their declared type.
            m_Status = (CoEnumerateInteger)info.GetValue("Status", typeof(CoEnumerateInteger));
            m_ExeResult = (CoEnumerateInteger)info.GetValue("ExeResult", typeof(CoEnumerateInteger));
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_ExeTime = info.GetDateTime("ExeTime");
            m_FromExeTime = info.GetDateTime("FromExeTime");
            m_ToExeTime = info.GetDateTime("ToExeTime");
            m_strExceptionInfo = info.GetString("ExceptionInfo");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Every key added here has a matching read in Deserialize. Renaming or adding a field
        /// needs both methods changed together.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CommandId", m_strCommandId, typeof(string));
            info.AddValue("InstanceId", m_strInstanceId, typeof(string));
            info.AddValue("CommandType", m_strCommandType, typeof(string));
            info.AddValue("CommandValue", m_strCommandValue, typeof(string));
            info.AddValue("Status", m_Status, typeof(CoEnumerateInteger));
            info.AddValue("ExeResult", m_ExeResult, typeof(CoEnumerateInteger));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("ExeTime", m_ExeTime, typeof(DateTime));
            info.AddValue("FromExeTime", m_FromExeTime, typeof(DateTime));
            info.AddValue("ToExeTime", m_ToExeTime, typeof(DateTime));
            info.AddValue("ExceptionInfo", m_strExceptionInfo, typeof(string));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads values strictly by position: four strings, two enumerations, six DateTimes, then
        /// two strings, matching the write order in XmlSerialize. Each XmlSerializer consumes only
        /// the next element whose root matches its type, so swapping two lines here without
        /// swapping them in XmlSerialize misassigns or fails.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each field gets its own XmlSerializer, built with the same type the writer used for
            // that position.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strCommandId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strInstanceId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCommandType = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCommandValue = (string)serializer.Deserialize(reader);

            // The enumeration is read with a serializer for its own type, so its element name
            // differs from the string elements around it.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_Status = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ExeResult = (CoEnumerateInteger)serializer.Deserialize(reader);

            // The creation time and its from/to pair come before the execution time and its pair,
            // matching the writer.
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(DateTime));
            m_ExeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromExeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToExeTime = (DateTime)serializer.Deserialize(reader);

            // The last two strings are read after all six DateTimes, so a new string field added
            // at the top in one method but not the other would shift every later value.
            serializer = new XmlSerializer(typeof(string));
            m_strExceptionInfo = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes one root element per field with no field names, so only the sequence identifies
        /// each value. XmlDeserialize relies on this exact order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // An XmlSerializer for string writes each value as its own string element, without a
            // wrapper naming the field.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCommandId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strInstanceId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCommandType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCommandValue);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_Status);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ExeResult);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ExeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromExeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToExeTime);

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strExceptionInfo);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }


        /// <summary>
        /// Returns a new object built by the copy constructor, so it carries all fourteen fields,
        /// including both from/to pairs.
        /// </summary>
        public override object Clone()
        {
            return new TBrWSCCCommand(this);
        }

        /// <summary>
        /// Uses the same fourteen key names as Serialize, so JSON and binary forms share a field
        /// vocabulary. The base helpers choose how each type is encoded.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            this.JsonSetString(element, "CommandId", m_strCommandId);
            this.JsonSetString(element, "InstanceId", m_strInstanceId);
            this.JsonSetString(element, "CommandType", m_strCommandType);
            this.JsonSetString(element, "CommandValue", m_strCommandValue);
            this.JsonSetEnumerateInteger(element, "Status", m_Status);
            this.JsonSetEnumerateInteger(element, "ExeResult", m_ExeResult);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetDateTime(element, "ExeTime", m_ExeTime);
            this.JsonSetDateTime(element, "FromExeTime", m_FromExeTime);
            this.JsonSetDateTime(element, "ToExeTime", m_ToExeTime);
            this.JsonSetString(element, "ExceptionInfo", m_strExceptionInfo);
            this.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// Reads the keys written by SaveToJsonElement and assigns fields directly, so the trimming
        /// in the setters does not apply to loaded values.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
        	// Each field is read independently by its key, so unlike XmlDeserialize the order of
        	// these lines does not affect the result.
        	m_strCommandId = this.JsonGetString(element, "CommandId");
            m_strInstanceId = this.JsonGetString(element, "InstanceId");
            m_strCommandType = this.JsonGetString(element, "CommandType");
        	m_strCommandValue = this.JsonGetString(element, "CommandValue");
        	m_Status = this.JsonGetEnumerateInteger(element, "Status");
            m_ExeResult = this.JsonGetEnumerateInteger(element, "ExeResult");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_ExeTime = this.JsonGetDateTime(element, "ExeTime");
            m_FromExeTime = this.JsonGetDateTime(element, "FromExeTime");
            m_ToExeTime = this.JsonGetDateTime(element, "ToExeTime");
        	m_strExceptionInfo = this.JsonGetString(element, "ExceptionInfo");
        	m_strRemark = this.JsonGetString(element, "Remark");
        }
    }
} 
