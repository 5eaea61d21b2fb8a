/*
 * Holds one record, derived from TBoDatum, made of a code, a make time, a from/to make-time pair
 * and a remark, and moves it through binary serialization, XML and JSON hashtables. Each of these
 * channels writes and reads the same five fields under the same names. Clone builds its copy
 * through the copy constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCMenuDisable
{
    [Serializable()]
    public class TBrWSCCMenuDisable : TBoDatum
    {
        private string m_strCode;
        private DateTime m_MakeTime;
        /// <summary>
        /// These two are not set by the default constructor, so they start at default(DateTime),
        /// which equals DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strRemark;

        public TBrWSCCMenuDisable()
        {
            // Code and Remark start as empty strings rather than null, so callers can use them
            // without a null check.
            m_strCode = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        public TBrWSCCMenuDisable(TBrWSCCMenuDisable reference)
        {
            // With a null reference every field keeps its language default, so Code and Remark are
            // null here, unlike after the default constructor.
            if (reference == null)
                return;
            m_strCode = reference.Code;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// The body sets no field itself; only the base constructor runs.
        /// </summary>
        protected TBrWSCCMenuDisable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string Code
        {
            get
            {
                return m_strCode;
            }
            set
            {
                // The value is trimmed on the way in, so " A1 " is stored as "A1". A null value
                // throws, because Trim is called on it.
                m_strCode = value.Trim();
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

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // SerializationInfo is keyed by name, so read order is free, but each key must match
            // the one written in Serialize exactly.
            m_strCode = info.GetString("Code");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strRemark = info.GetString("Remark");
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Code", m_strCode, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            // The five values are read one after another from the reader, so this order must match
            // XmlSerialize exactly. If one side is reordered, a DateTime would be read where a
            // string was written.
            XmlSerializer ser = null;
            ser = new XmlSerializer(typeof(string));
            m_strCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strRemark = (string)ser.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer ser = null;
            // Each field is written as its own element, with a serializer made for that field's
            // type.
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strCode);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_MakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromMakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToMakeTime);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strRemark);
        }

        public override object Clone()
        {
            // The copy constructor copies each of the five fields, so the clone compares equal
            // field by field but is a separate object.
            return new TBrWSCCMenuDisable(this);
        }

        protected override void SaveToJsonElement(Hashtable element)
        {
            // These JSON keys are the same names used by Serialize and must match those in
            // LoadFromJsonElement.
            JsonSetString(element, "Code", m_strCode);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "Remark", m_strRemark);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strCode = JsonGetString(element, "Code");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
