/*
 * Holds one relation record made of three strings (a relation ID, a resource attribute code and a
 * chapter code) and moves it through four channels: a copy constructor used by Clone, binary
 * serialization through SerializationInfo, XML with one XmlSerializer per field, and JSON held in
 * a Hashtable. Each channel uses the same three keys, or the same field order, on both its writing
 * and its reading side. Adding a field therefore means changing the constructors and all six
 * converters together.
 */
using System;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

#region ----------TBrResourceChapterRelationInfo 数据实例类--------

namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
    [Serializable]
    public class TBrResourceChapterRelationInfo : TBoDatum
    {
        /// <summary>
        /// All three fields start as empty strings in the parameterless constructor. They are
        /// trimmed only when assigned through a property; the serialization, XML and JSON loaders
        /// assign them as read.
        /// </summary>
        private string m_strResourceChapterRelationID;
        private string m_strResourceAttributeCode;
        private string m_strChapterCode;


        public TBrResourceChapterRelationInfo()
        {
            m_strResourceChapterRelationID = string.Empty;
            m_strResourceAttributeCode = string.Empty;
            m_strChapterCode = string.Empty;
        }

        /// <summary>
        /// On a null reference the constructor returns early. Because it does not chain to the
        /// parameterless constructor, all three fields then stay null instead of empty.
        /// </summary>
        public TBrResourceChapterRelationInfo(TBrResourceChapterRelationInfo reference)
        {
            if (reference == null) return;

            m_strResourceChapterRelationID = reference.ResourceChapterRelationID;
            m_strResourceAttributeCode = reference.ResourceAttributeCode;
            m_strChapterCode = reference.ChapterCode;
        }

        /// <summary>
        /// Runs for binary deserialization. The key names read here must equal those Serialize
        /// writes, and Deserialize repeats the same three reads.
        /// </summary>
        protected TBrResourceChapterRelationInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_strResourceChapterRelationID = info.GetString("ResourceChapterRelationID");
            m_strResourceAttributeCode = info.GetString("ResourceAttributeCode");
            m_strChapterCode = info.GetString("ChapterCode");
        }

        #region --------属性定义--------

        //--属性：ResourceChapterRelationID
        public string ResourceChapterRelationID
        {
            get { return m_strResourceChapterRelationID; }
            // Setters trim before storing, so ResourceChapterRelationID = " R7 " keeps "R7".
            // Assigning null throws NullReferenceException from Trim.
            set { m_strResourceChapterRelationID = value.Trim(); }
        }
        //--属性：ResourceAttributeCode
        public string ResourceAttributeCode
        {
            get { return m_strResourceAttributeCode; }
            set { m_strResourceAttributeCode = value.Trim(); }
        }
        //--属性：ChapterCode
        public string ChapterCode
        {
            get { return m_strChapterCode; }
            set { m_strChapterCode = value.Trim(); }
        }

        #endregion

        #region ----------序列化/反序列化--------

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strResourceChapterRelationID = info.GetString("ResourceChapterRelationID");
            m_strResourceAttributeCode = info.GetString("ResourceAttributeCode");
            m_strChapterCode = info.GetString("ChapterCode");
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ResourceChapterRelationID", m_strResourceChapterRelationID, typeof(string));
            info.AddValue("ResourceAttributeCode", m_strResourceAttributeCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
        }

        /// <summary>
        /// Reads three consecutive string elements in the order XmlSerialize writes them. If either
        /// method is reordered without the other, the values land in the wrong fields.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(string));
            m_strResourceChapterRelationID = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strResourceAttributeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own string element through a fresh XmlSerializer: the ID first,
        /// then the attribute code, then the chapter code.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourceChapterRelationID);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourceAttributeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterCode);
        }

        #endregion

        /// <summary>
        /// Returns a new instance filled by the copy constructor, so assigning properties on the
        /// clone leaves this object unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourceChapterRelationInfo(this);
        }

        #region ----------JSON对象和数据对象互相转换函数--------

        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ResourceChapterRelationID", m_strResourceChapterRelationID);
            JsonSetString(element, "ResourceAttributeCode", m_strResourceAttributeCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
        }

        /// <summary>
        /// Uses the same key names as SaveToJsonElement. Values come back through JsonGetString
        /// without the Trim that the setters apply.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strResourceChapterRelationID = JsonGetString(element, "ResourceChapterRelationID");
            m_strResourceAttributeCode = JsonGetString(element, "ResourceAttributeCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
        }

        #endregion
    }
}

#endregion
