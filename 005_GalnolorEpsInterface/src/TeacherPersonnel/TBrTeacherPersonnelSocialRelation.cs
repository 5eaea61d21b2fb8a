/*
 * Holds one social relation of a staff member as eight string values, including relation id, staff
 * code, name, relation type code, phone, work unit, address and remark. It moves them through four
 * formats that the TBoDatum base calls. The binary path uses Serialize, Deserialize and the
 * deserialization constructor with the same eight keys. The XML path writes and reads eight string
 * elements in a fixed order. The JSON path stores the values in a Hashtable under the same key
 * names. The public setters trim their input, while every load path assigns the backing fields
 * directly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>教职工个人档案业务数据：教职工个人档案-社会关系数据。</summary>
    [Serializable]
    public class TBrTeacherPersonnelSocialRelation : TBoDatum
    {
        /// <summary>默认构造函数</summary>
        public TBrTeacherPersonnelSocialRelation()
        {
            // Every field starts as an empty string, so a new object never holds null here.
            m_strRelationId = string.Empty;
            m_strTeacherCode = string.Empty;
            m_strName = string.Empty;
            m_strRelationTypeCode = string.Empty;
            m_strLinkPhone = string.Empty;
            m_strWorkUnit = string.Empty;
            m_strAddress = string.Empty;
            m_strRemark = string.Empty;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTeacherPersonnelSocialRelation(TBrTeacherPersonnelSocialRelation reference)
        {
            // With a null reference this returns before any assignment, so all eight fields stay
            // null, unlike with the parameterless constructor. Values are read through the getters
            // and stored into the fields without trimming again.
            if (reference == null) return;
            m_strRelationId = reference.RelationId;
            m_strTeacherCode = reference.TeacherCode;
            m_strName = reference.Name;
            m_strRelationTypeCode = reference.RelationTypeCode;
            m_strLinkPhone = reference.LinkPhone;
            m_strWorkUnit = reference.WorkUnit;
            m_strAddress = reference.Address;
            m_strRemark = reference.Remark;
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTeacherPersonnelSocialRelation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The keys must match the names written by Serialize. Values go straight into the
            // fields, so the setters' Trim is not applied on this path.
            m_strRelationId = info.GetString("RelationId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strName = info.GetString("Name");
            m_strRelationTypeCode = info.GetString("RelationTypeCode");
            m_strLinkPhone = info.GetString("LinkPhone");
            m_strWorkUnit = info.GetString("WorkUnit");
            m_strAddress = info.GetString("Address");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>关系ID</summary>
        public string RelationId
        {
            get { return m_strRelationId; }
            // The setter stores the value trimmed, so "  T001 " becomes "T001". A null value
            // throws NullReferenceException from Trim. The same rule holds for every setter below.
            set { m_strRelationId = value.Trim(); }
        }
        private string m_strRelationId;

        /// <summary>教职工号</summary>
        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            set { m_strTeacherCode = value.Trim(); }
        }
        private string m_strTeacherCode;

        /// <summary>姓名</summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value.Trim(); }
        }
        private string m_strName;

        /// <summary>关系类型代码</summary>
        public string RelationTypeCode
        {
            get { return m_strRelationTypeCode; }
            set { m_strRelationTypeCode = value.Trim(); }
        }
        private string m_strRelationTypeCode;

        /// <summary>联系电话</summary>
        public string LinkPhone
        {
            get { return m_strLinkPhone; }
            set { m_strLinkPhone = value.Trim(); }
        }
        private string m_strLinkPhone;

        /// <summary>工作单位</summary>
        public string WorkUnit
        {
            get { return m_strWorkUnit; }
            set { m_strWorkUnit = value.Trim(); }
        }
        private string m_strWorkUnit;

        /// <summary>住址</summary>
        public string Address
        {
            get { return m_strAddress; }
            set { m_strAddress = value.Trim(); }
        }
        private string m_strAddress;

        /// <summary>备注</summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        private string m_strRemark;

        /// <summary>反序列化操作</summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads the same eight keys as the deserialization constructor and assigns the fields
            // directly, without trimming.
            m_strRelationId = info.GetString("RelationId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strName = info.GetString("Name");
            m_strRelationTypeCode = info.GetString("RelationTypeCode");
            m_strLinkPhone = info.GetString("LinkPhone");
            m_strWorkUnit = info.GetString("WorkUnit");
            m_strAddress = info.GetString("Address");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>序列化操作</summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes each field under the key that both binary read paths expect, tagged with type
            // string.
            info.AddValue("RelationId", m_strRelationId, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("Name", m_strName, typeof(string));
            info.AddValue("RelationTypeCode", m_strRelationTypeCode, typeof(string));
            info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));
            info.AddValue("WorkUnit", m_strWorkUnit, typeof(string));
            info.AddValue("Address", m_strAddress, typeof(string));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>Xml反序列化操作</summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads eight consecutive string elements in the same order XmlSerialize writes them.
            // If the order changes on one side only, values land in the wrong fields. A new
            // XmlSerializer is built for each value.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            m_strRelationId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRelationTypeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strLinkPhone = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strWorkUnit = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strAddress = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>Xml序列化操作</summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fields in the fixed order RelationId, TeacherCode, Name,
            // RelationTypeCode, LinkPhone, WorkUnit, Address, Remark, which XmlDeserialize relies
            // on.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRelationId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strTeacherCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRelationTypeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strLinkPhone);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strWorkUnit);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strAddress);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRemark);
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new object that the copy constructor fills with the same eight values.
            return new TBrTeacherPersonnelSocialRelation(this);
        }

        /// <summary>保存Json对象</summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under the same key name used for binary
            // serialization.
            JsonSetString(element, "RelationId", m_strRelationId);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "Name", m_strName);
            JsonSetString(element, "RelationTypeCode", m_strRelationTypeCode);
            JsonSetString(element, "LinkPhone", m_strLinkPhone);
            JsonSetString(element, "WorkUnit", m_strWorkUnit);
            JsonSetString(element, "Address", m_strAddress);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>加载Json对象</summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the keys that SaveToJsonElement writes. The results go straight into the
            // fields, so they are not trimmed the way the setters would trim them.
            m_strRelationId = JsonGetString(element, "RelationId");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strName = JsonGetString(element, "Name");
            m_strRelationTypeCode = JsonGetString(element, "RelationTypeCode");
            m_strLinkPhone = JsonGetString(element, "LinkPhone");
            m_strWorkUnit = JsonGetString(element, "WorkUnit");
            m_strAddress = JsonGetString(element, "Address");
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
