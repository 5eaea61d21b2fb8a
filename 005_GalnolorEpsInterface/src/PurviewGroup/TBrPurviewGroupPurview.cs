/*
 * Stores one purview entry of a group (a group id, a purview code, a property type and value, and
 * a unique number) and carries it through the formats the TBoDatum base supports: binary
 * serialization, XML, JSON and Clone. Each format writes and reads the same five values in the
 * same order, so a format's writer and reader must change together. Strings are trimmed only when
 * set through the public properties; the serialization, XML and JSON loaders assign the fields
 * directly and keep text as stored.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
    [Serializable]
    public class TBrPurviewGroupPurview : Galnolor.CoBusiness.TBoDatum
    {
        private string m_strGroupId;
        private string m_strPurviewCode;
        private CoEnumerateInteger m_PropertyType;
        private string m_strPropertyValue;
        private string m_strUniqueNo;

        /// <summary>
        /// Starts every string empty and the property type at Unknown, so a fresh entry has no null
        /// fields.
        /// </summary>
        public TBrPurviewGroupPurview()
        {
            m_strGroupId = string.Empty;
            m_strPurviewCode = string.Empty;
            m_PropertyType = CoEnumerateInteger.Unknown;
            m_strPropertyValue = string.Empty;
            m_strUniqueNo = string.Empty;
        }

        public TBrPurviewGroupPurview(TBrPurviewGroupPurview reference)
        {
            // A null reference returns before any assignment, so every field keeps its default
            // null value instead of the empty strings the parameterless constructor sets.
            if (reference == null)
                return;

            // Values are read through the getters, so they are copied as they are, without
            // trimming.
            m_strGroupId = reference.GroupId;
            m_strPurviewCode = reference.PurviewCode;
            m_PropertyType = reference.PropertyType;
            m_strPropertyValue = reference.PropertyValue;
            m_strUniqueNo = reference.UniqueNo;
        }

        /// <summary>
        /// Reads the five values under the key names Serialize writes; renaming a key on only one
        /// side makes GetString or GetValue throw a SerializationException.
        /// </summary>
        protected TBrPurviewGroupPurview(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_strGroupId = info.GetString("GroupId");
            m_strPurviewCode = info.GetString("PurviewCode");
            m_PropertyType = (CoEnumerateInteger)info.GetValue("PropertyType", typeof(CoEnumerateInteger));
            m_strPropertyValue = info.GetString("PropertyValue");
            m_strUniqueNo = info.GetString("UniqueNo");
        }

        /// <summary>
        /// Each string setter trims its value, so " A1 " is stored as "A1"; assigning null throws a
        /// NullReferenceException from Trim.
        /// </summary>
        public string GroupId { get { return m_strGroupId; } set { m_strGroupId = value.Trim(); } }
        public string PurviewCode { get { return m_strPurviewCode; } set { m_strPurviewCode = value.Trim(); } }
        /// <summary>
        /// PropertyType is stored as given, with no range check.
        /// </summary>
        public CoEnumerateInteger PropertyType { get { return m_PropertyType; } set { m_PropertyType = value; } }
        public string PropertyValue { get { return m_strPropertyValue; } set { m_strPropertyValue = value.Trim(); } }
        public string UniqueNo { get { return m_strUniqueNo; } set { m_strUniqueNo = value.Trim(); } }

        /// <summary>
        /// Repeats the serialization constructor's reads, so both must keep the keys and types used
        /// by Serialize.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strGroupId = info.GetString("GroupId");
            m_strPurviewCode = info.GetString("PurviewCode");
            m_PropertyType = (CoEnumerateInteger)info.GetValue("PropertyType", typeof(CoEnumerateInteger));
            m_strPropertyValue = info.GetString("PropertyValue");
            m_strUniqueNo = info.GetString("UniqueNo");
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("GroupId", m_strGroupId, typeof(string));
            info.AddValue("PurviewCode", m_strPurviewCode, typeof(string));
            info.AddValue("PropertyType", m_PropertyType, typeof(CoEnumerateInteger));
            info.AddValue("PropertyValue", m_strPropertyValue, typeof(string));
            info.AddValue("UniqueNo", m_strUniqueNo, typeof(string));
        }

        /// <summary>
        /// XmlSerializer reads one element per call from the current reader position, so the order
        /// here must match XmlSerialize: group id, purview code, property type, property value,
        /// unique number.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            m_strGroupId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strPurviewCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_PropertyType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strPropertyValue = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUniqueNo = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes five sibling elements named only after their types, so the four string elements
        /// look alike and XmlDeserialize can tell them apart only by position.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGroupId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strPurviewCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_PropertyType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strPropertyValue);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUniqueNo);
        }

        /// <summary>
        /// Goes through the copy constructor, giving an independent entry with the same five
        /// values.
        /// </summary>
        public override object Clone()
        {
            return new TBrPurviewGroupPurview(this);
        }

        /// <summary>
        /// Uses the same key names as binary serialization; LoadFromJsonElement must read these
        /// exact keys.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "GroupId", m_strGroupId);
            JsonSetString(element, "PurviewCode", m_strPurviewCode);
            JsonSetEnumerateInteger(element, "PropertyType", m_PropertyType);
            JsonSetString(element, "PropertyValue", m_strPropertyValue);
            JsonSetString(element, "UniqueNo", m_strUniqueNo);
        }

        /// <summary>
        /// Loaded strings go straight into the fields, so spaces around them in the JSON are kept.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strGroupId = JsonGetString(element, "GroupId");
            m_strPurviewCode = JsonGetString(element, "PurviewCode");
            m_PropertyType = JsonGetEnumerateInteger(element, "PropertyType");
            m_strPropertyValue = JsonGetString(element, "PropertyValue");
            m_strUniqueNo = JsonGetString(element, "UniqueNo");
        }
    }
}
