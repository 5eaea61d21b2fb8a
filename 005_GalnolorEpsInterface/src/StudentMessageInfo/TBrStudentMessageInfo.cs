/*
 * Holds a student message record made of three string codes (record, relation and data) plus a
 * message type. It overrides TBoDatum hooks to carry these four values through binary
 * serialization, XML and a Hashtable-based JSON form. Each format writes the fields under the same
 * names, or in the same order, in which it later reads them back. Clone goes through the copy
 * constructor.
 */
#region

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.StudentMessageInfo
{
    [Serializable]
    public class TBrStudentMessageInfo : TBoDatum
    {
        private string m_strRecordCode;
        private CoEnumerateInteger m_MessageType;
        private string m_strRelationCode;
        private string m_strDataCode;


        public TBrStudentMessageInfo()
        {
			m_strRecordCode = string.Empty;
			// Strings start empty rather than null, so the getters return "" until a value is
			// assigned.
			m_MessageType = CoEnumerateInteger.Unknown;
			m_strRelationCode = string.Empty;
			m_strDataCode = string.Empty;
        }

        public TBrStudentMessageInfo(TBrStudentMessageInfo reference)
        {
            // A null reference leaves every field at its C# default, so the strings are null
            // rather than the empty values the parameterless constructor sets.
            if (reference == null) return;
			m_strRecordCode = reference.RecordCode;
			m_MessageType = reference.MessageType;
			m_strRelationCode = reference.RelationCode;
			m_strDataCode = reference.DataCode;
        }

        protected TBrStudentMessageInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string RecordCode
        {
            get { return m_strRecordCode; }
            // The setter trims the value, so " A1 " is stored as "A1"; assigning null throws a
            // NullReferenceException from Trim.
            set { m_strRecordCode = value.Trim(); }
        }

        public CoEnumerateInteger MessageType
        {
            get { return m_MessageType; }
            set { m_MessageType = value; }
        }

        public string RelationCode
        {
            get { return m_strRelationCode; }
            set { m_strRelationCode = value.Trim(); }
        }

        public string DataCode
        {
            get { return m_strDataCode; }
            set { m_strDataCode = value.Trim(); }
        }


        /// <summary>
        /// Assigning the fields directly bypasses the trimming setters, so whitespace in the stored
        /// data is kept as it is.
        /// </summary>
        protected override void  Deserialize(SerializationInfo info, StreamingContext context)
        {
			m_strRecordCode = info.GetString("RecordCode");
			m_MessageType = (CoEnumerateInteger)info.GetValue("MessageType", typeof(CoEnumerateInteger));
			m_strRelationCode = info.GetString("RelationCode");
			m_strDataCode = info.GetString("DataCode");
        }

        protected override void  Serialize(SerializationInfo info, StreamingContext context)
        {
			info.AddValue("RecordCode", m_strRecordCode, typeof(string));
			info.AddValue("MessageType", m_MessageType, typeof(CoEnumerateInteger));
			info.AddValue("RelationCode", m_strRelationCode, typeof(string));
			info.AddValue("DataCode", m_strDataCode, typeof(string));
        }

        /// <summary>
        /// Each serializer reads the next element at the reader's position without matching names,
        /// so these reads must follow the order XmlSerialize writes: RecordCode, MessageType,
        /// RelationCode, then DataCode.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(string));
            m_strRecordCode = (string)serializer.Deserialize(reader);
            
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_MessageType = (CoEnumerateInteger)serializer.Deserialize(reader);
            
			serializer = new XmlSerializer(typeof(string));
            m_strRelationCode = (string)serializer.Deserialize(reader);
            
			serializer = new XmlSerializer(typeof(string));
            m_strDataCode = (string)serializer.Deserialize(reader);
            
        }

        /// <summary>
        /// The writing order here must stay in step with the reading order in XmlDeserialize.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecordCode);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_MessageType);

			serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRelationCode);

			serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDataCode);

        }

        public override object Clone()
        {
            return new TBrStudentMessageInfo(this);
        }

        /// <summary>
        /// Uses the same four key names as binary serialization, and LoadFromJsonElement reads back
        /// exactly these keys.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "RecordCode", m_strRecordCode);
			JsonSetEnumerateInteger(element, "MessageType", m_MessageType);
			JsonSetString(element, "RelationCode", m_strRelationCode);
			JsonSetString(element, "DataCode", m_strDataCode);

        }

        /// <summary>
        /// Like Deserialize, this assigns the fields directly, so loaded values are not trimmed.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRecordCode = JsonGetString(element, "RecordCode");
			m_MessageType = JsonGetEnumerateInteger(element, "MessageType");
			m_strRelationCode = JsonGetString(element, "RelationCode");
			m_strDataCode = JsonGetString(element, "DataCode");

        }
       
    }
}
