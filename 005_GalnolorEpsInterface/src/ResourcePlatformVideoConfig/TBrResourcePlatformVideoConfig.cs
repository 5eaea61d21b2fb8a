/*
 * Holds one record of video settings: a school id, domain, IP and port, a synchronous time, delete
 * and fail flags, who made and edited the record and when, and a remark, plus a From and To
 * companion for the port and for each of the three times. Callers set values through properties,
 * and the string setters trim what they are given. The record can be copied with Clone, written to
 * and read back from a SerializationInfo, an XML stream or a JSON Hashtable. Each of these three
 * write/read pairs covers the same 20 fields, so a field added or renamed must be changed in all
 * six methods and in both constructors.
 */
using System;
using System.Xml;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourcePlatformVideoConfig
{
    /// <summary>
    /// Marked Serializable so the runtime serializer accepts it; the field values themselves are
    /// moved by the Serialize and Deserialize overrides rather than by field reflection.
    /// </summary>
    [Serializable()]
    public class TBrResourcePlatformVideoConfig : TBoDatum
    {
        /// <summary>
        /// The string fields start as string.Empty in the parameterless constructor and only change
        /// through trimming setters or the read methods below, which store what they read
        /// untrimmed.
        /// </summary>
        private string m_strSchoolId;
        private string m_strDomain;
        private string m_strIP;
        /// <summary>
        /// The parameterless constructor sets all three port fields to int.MinValue, so that value
        /// stands for a port never assigned since default construction, as distinct from a real
        /// port such as 0 or 80.
        /// </summary>
        private int m_nPort;
        /// <summary>
        /// FromPort and ToPort are stored and carried through every copy and read/write method, but
        /// nothing in this class compares them with Port or with each other.
        /// </summary>
        private int m_nFromPort;
        private int m_nToPort;
        /// <summary>
        /// DateTime fields left at DateTime.MinValue mean a time never assigned since default
        /// construction; the From and To time fields are not set in the constructor, but
        /// default(DateTime) equals DateTime.MinValue, so they start at the same value.
        /// </summary>
        private DateTime m_SynchronousTime;
        private DateTime m_FromSynchronousTime;
        private DateTime m_ToSynchronousTime;
        /// <summary>
        /// CoBooleanType is used instead of bool, so the constructor can start both flags at
        /// Unknown, a state a plain bool could not hold.
        /// </summary>
        private CoBooleanType m_IsDelete;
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
        /// Gives every field its "unset" value: empty strings, int.MinValue ports,
        /// DateTime.MinValue times and Unknown flags.
        /// </summary>
        public TBrResourcePlatformVideoConfig()
            : base()
        {
            this.m_strSchoolId = string.Empty;
            this.m_strDomain = string.Empty;
            this.m_strIP = string.Empty;
            this.m_nPort = int.MinValue;
            this.m_nFromPort = int.MinValue;
            this.m_nToPort = int.MinValue;
            this.m_SynchronousTime = DateTime.MinValue;
            this.m_IsDelete = CoBooleanType.Unknown;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copy constructor used by Clone. It calls the base parameterless constructor implicitly,
        /// so any TBoDatum state comes from that constructor, not from reference.
        /// </summary>
        public TBrResourcePlatformVideoConfig(TBrResourcePlatformVideoConfig reference)
        {
            // With a null reference the body stops here and the fields keep the runtime defaults:
            // null strings, zero ports, DateTime.MinValue times and the enum's zero value for the
            // flags.
            if (reference == null) return;

            // Values are read through the getters, which return the fields as stored, and written
            // straight to the fields, so the trimming setters are bypassed and nothing is trimmed
            // again.
            this.m_strSchoolId = reference.SchoolId;
            this.m_strDomain = reference.Domain;
            this.m_strIP = reference.IP;
            this.m_nPort = reference.Port;
            this.m_nFromPort = reference.FromPort;
            this.m_nToPort = reference.ToPort;
            this.m_SynchronousTime = reference.SynchronousTime;
            this.m_FromSynchronousTime = reference.FromSynchronousTime;
            this.m_ToSynchronousTime = reference.ToSynchronousTime;
            this.m_IsDelete = reference.IsDelete;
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
        /// Runtime deserialization constructor. It hands info and context to the base constructor
        /// and assigns no fields in its own body; reading the named values is what Deserialize
        /// below does.
        /// </summary>
        protected TBrResourcePlatformVideoConfig(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string SchoolId
        {
            get
            {
                return m_strSchoolId;
            }
            // Trim removes leading and trailing white space, so " abc " is stored as "abc".
            // Assigning null throws NullReferenceException here, and the same holds for every
            // trimming string setter in this class.
            set
            {
                m_strSchoolId = value.Trim();
            }
        }

        public string Domain
        {
            get
            {
                return m_strDomain;
            }
            set
            {
                m_strDomain = value.Trim();
            }
        }

        public string IP
        {
            get
            {
                return m_strIP;
            }
            set
            {
                m_strIP = value.Trim();
            }
        }

        /// <summary>
        /// Port and the other numeric, time and flag setters store the value unchanged, with no
        /// range check; a negative port or int.MinValue is accepted.
        /// </summary>
        public int Port
        {
            get
            {
                return m_nPort;
            }
            set
            {
                m_nPort = value;
            }
        }

        public int FromPort
        {
            get
            {
                return m_nFromPort;
            }
            set
            {
                m_nFromPort = value;
            }
        }

        public int ToPort
        {
            get
            {
                return m_nToPort;
            }
            set
            {
                m_nToPort = value;
            }
        }

        public DateTime SynchronousTime
        {
            get
            {
                return m_SynchronousTime;
            }
            set
            {
                m_SynchronousTime = value;
            }
        }

        public DateTime FromSynchronousTime
        {
            get
            {
                return m_FromSynchronousTime;
            }
            set
            {
                m_FromSynchronousTime = value;
            }
        }

        public DateTime ToSynchronousTime
        {
            get
            {
                return m_ToSynchronousTime;
            }
            set
            {
                m_ToSynchronousTime = value;
            }
        }

        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                m_IsDelete = value;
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
        /// Restores each field by name from info. The names must match those written in Serialize
        /// exactly, because SerializationInfo looks values up by name; a name written under another
        /// spelling makes the lookup throw SerializationException. The order of the lookups does
        /// not matter.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strSchoolId = info.GetString("SchoolId");
            m_strDomain = info.GetString("Domain");
            m_strIP = info.GetString("IP");
            m_nPort = info.GetInt32("Port");
            m_nFromPort = info.GetInt32("FromPort");
            m_nToPort = info.GetInt32("ToPort");
            m_SynchronousTime = info.GetDateTime("SynchronousTime");
            m_FromSynchronousTime = info.GetDateTime("FromSynchronousTime");
            m_ToSynchronousTime = info.GetDateTime("ToSynchronousTime");
            // The flags come back through GetValue with the type given and are then cast, since
            // SerializationInfo has no typed getter for CoBooleanType.
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
        /// Writes each field under a fixed name with its declared type; these 20 names are the
        /// contract Deserialize reads against.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SchoolId", this.m_strSchoolId, typeof(String));
            info.AddValue("Domain", this.m_strDomain, typeof(String));
            info.AddValue("IP", this.m_strIP, typeof(String));
            info.AddValue("Port", this.m_nPort, typeof(Int32));
            info.AddValue("FromPort", this.m_nFromPort, typeof(Int32));
            info.AddValue("ToPort", this.m_nToPort, typeof(Int32));
            info.AddValue("SynchronousTime", this.m_SynchronousTime, typeof(DateTime));
            info.AddValue("FromSynchronousTime", this.m_FromSynchronousTime, typeof(DateTime));
            info.AddValue("ToSynchronousTime", this.m_ToSynchronousTime, typeof(DateTime));
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(String));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(String));
        }

        /// <summary>
        /// Reads the 20 values strictly in sequence, one root element per value, with no names to
        /// match against. The order here must stay the same as in XmlSerialize. If two different
        /// types were swapped, such as IP and Port, the int serializer would meet a string element
        /// and throw. If two values of the same type were swapped, such as FromPort and ToPort, the
        /// values would load silently into each other's fields.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer serializer = null;

            // A new XmlSerializer is built for each value because each one reads only the single
            // root element named for its type, for example <string> or <int>, and then leaves the
            // reader on the next element.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSchoolId = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDomain = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strIP = (string)serializer.Deserialize(reader);

            // The int serializer reads the text of an <int> element, so a port stored as
            // int.MinValue comes back as -2147483648 unchanged.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nPort = (int)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromPort = (int)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToPort = (int)serializer.Deserialize(reader);

            // DateTime values pass through XmlSerializer's DateTime text form, so what comes back
            // depends on the Kind that was written as well as on the value.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_SynchronousTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromSynchronousTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToSynchronousTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the 20 fields as consecutive typed root elements in a fixed order: three strings,
        /// three ints, three DateTimes, two CoBooleanType flags, then the make group, the edit
        /// group and Remark. XmlDeserialize depends on this exact sequence.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer = null;

            // Each call writes one complete root element for the value; the writer is expected to
            // accept several root elements in a row, as this sequence of separate Serialize calls
            // needs.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strSchoolId);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strDomain);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strIP);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nPort);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nFromPort);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nToPort);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_SynchronousTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromSynchronousTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToSynchronousTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsDelete);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRemark);
        }

        /// <summary>
        /// Returns a new instance built by the copy constructor, so it carries all 20 fields of
        /// this class. Base-class state starts fresh from TBoDatum's parameterless constructor.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformVideoConfig(this);
        }

        /// <summary>
        /// Puts each field into the Hashtable under the same key names used by the binary form,
        /// through the base helper for its type: string, integer, DateTime or CoBooleanType.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "SchoolId", m_strSchoolId);
            JsonSetString(element, "Domain", m_strDomain);
            JsonSetString(element, "IP", m_strIP);
            // Ports are written as integers whatever their value, so an unset port goes into the
            // element as int.MinValue rather than being left out.
            JsonSetInteger(element, "Port", m_nPort);
            JsonSetInteger(element, "FromPort", m_nFromPort);
            JsonSetInteger(element, "ToPort", m_nToPort);
            JsonSetDateTime(element, "SynchronousTime", m_SynchronousTime);
            JsonSetDateTime(element, "FromSynchronousTime", m_FromSynchronousTime);
            JsonSetDateTime(element, "ToSynchronousTime", m_ToSynchronousTime);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
        /// Reads each field back from the Hashtable by the key names written in SaveToJsonElement;
        /// a key renamed on only one side no longer links the two methods. Values go straight into
        /// the fields, so strings are not trimmed here.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strSchoolId = JsonGetString(element, "SchoolId");
            m_strDomain = JsonGetString(element, "Domain");
            m_strIP = JsonGetString(element, "IP");
            m_nPort = JsonGetInteger(element, "Port");
            m_nFromPort = JsonGetInteger(element, "FromPort");
            m_nToPort = JsonGetInteger(element, "ToPort");
            m_SynchronousTime = JsonGetDateTime(element, "SynchronousTime");
            m_FromSynchronousTime = JsonGetDateTime(element, "FromSynchronousTime");
            m_ToSynchronousTime = JsonGetDateTime(element, "ToSynchronousTime");
            // The flags are read back through the CoBooleanType helper that matches
            // JsonSetBooleanType in the save method.
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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
