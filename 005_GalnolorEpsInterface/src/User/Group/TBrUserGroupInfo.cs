/*
 * Holds a user group's ID, name and description as three strings and carries them through binary
 * serialization, XML, a Hashtable-based JSON form and cloning. Every format handles the values in
 * the same order: ID, then name, then description. The public setters trim their input, but the
 * copy constructor and every load path write the fields directly, so loaded values stay exactly as
 * stored.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;

namespace Galnolor.EpsInterface.User.Group
{
    [Serializable]
    public class TBrUserGroupInfo : TBoDatum
    {
        #region Constructor
        private string m_strGroupId;
        private string m_strGroupName;
        private string m_strDescribe;

        public TBrUserGroupInfo()
            : base()
        {
            // Starting from empty strings means a new group's getters return "" rather than null.
            m_strGroupId = string.Empty;
            m_strGroupName = string.Empty;
            m_strDescribe = string.Empty;
        }

        /// <param name="reference">Reference object</param>
        public TBrUserGroupInfo(TBrUserGroupInfo reference)
        {
            // With a null reference nothing is copied, and the fields keep the runtime default of
            // null rather than the empty strings set by the parameterless constructor.
            if (reference == null) return;
            // Reads through the getters, which do not trim, so the copy holds the same strings
            // unchanged; strings are immutable, so the copy shares no mutable state with the
            // source.
            m_strGroupId = reference.GroupId;
            m_strGroupName = reference.GroupName;
            m_strDescribe = reference.Describe;
        }

        /// <summary>
        /// Constructor used by binary serialization
        /// </summary>
        protected TBrUserGroupInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match the ones written by Serialize, and the values go straight into
            // the fields, bypassing the trimming setters.
            m_strGroupId = info.GetString("GroupId");
            m_strGroupName = info.GetString("GroupName");
            m_strDescribe = info.GetString("Describe");
        }

        /// <summary>
        /// 组ID
        /// </summary>
        public string GroupId
        {
            get { return m_strGroupId; }
            // Trim is called on the value, so assigning null throws; for example, " Admins " is
            // stored as "Admins".
            set { m_strGroupId = value.Trim(); }
        }
        /// <summary>
        /// 组名称
        /// </summary>
        public string GroupName
        {
            get { return m_strGroupName; }
            set { m_strGroupName = value.Trim(); }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe
        {
            get { return m_strDescribe; }
            set { m_strDescribe = value.Trim(); }
        }
        #endregion

        #region BINARY serialize

        /// <summary>
        /// Binary deserialize
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strGroupId = info.GetString("GroupId");
            m_strGroupName = info.GetString("GroupName");
            m_strDescribe = info.GetString("Describe");
        }

        /// <summary>
        /// Binary serialize
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names must stay in step with Deserialize and the serialization
            // constructor, which read the same three keys.
            info.AddValue("GroupId", m_strGroupId, typeof(string));
            info.AddValue("GroupName", m_strGroupName, typeof(string));
            info.AddValue("Describe", m_strDescribe, typeof(string));
        }

        #endregion

        #region XML serialize

        /// <summary>
        /// XML deserialize
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each call reads the next string element from the reader, so the order of ID, name
            // and description must match XmlSerialize exactly.
            XmlSerializer ser = new XmlSerializer(typeof(string));
            m_strGroupId = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strGroupName = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strDescribe = (string)ser.Deserialize(reader);
        }

        /// <summary>
        /// XML serialize
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes three consecutive string elements with no field names, so only their position
            // tells them apart on reading.
            XmlSerializer ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strGroupId);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strGroupName);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strDescribe);

        }
        #endregion

        #region Clone

        /// <summary>
        /// For copy this object
        /// </summary>
        /// <returns>Clone Object</returns>
        public override object Clone()
        {
            return new TBrUserGroupInfo(this);
        }

        #endregion

        #region Json


        /// <summary>
        /// Json 序列化
        /// </summary>
        /// <param name="element">json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as the binary form, and LoadFromJsonElement must read back
            // these same keys.
            JsonSetString(element, "GroupId", m_strGroupId);
            JsonSetString(element, "GroupName", m_strGroupName);
            JsonSetString(element, "Describe", m_strDescribe);


        }
        /// <summary>
        /// Json 反序列化
        /// </summary>
        /// <param name="element">json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads by key, so order does not matter here, unlike the XML path; values are
            // assigned directly without trimming.
            m_strGroupId = JsonGetString(element, "GroupId");
            m_strGroupName = JsonGetString(element, "GroupName");
            m_strDescribe = JsonGetString(element, "Describe");

        }
        #endregion
    }
}
