/*
 * Holds one epidemic diagnosis-standard list record as an entity derived from TBoDatum. It carries
 * three identifier strings, a CoBooleanType failure flag, creator and editor names with their
 * timestamps, a From/To pair around each timestamp, and a remark. Values come in through the
 * trimming property setters, the copy constructor, or one of three payload formats
 * (SerializationInfo, XML and a Hashtable used for JSON), and leave through the matching writer.
 * Each writer and its reader handle the same thirteen fields, with the same keys or, for XML, in
 * the same order, so a field added on one side must be added on the other.
 */
#region 系统引用

using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

#endregion

#region 自定义引用

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.EpidemicKnowledgeList
{
    /// <summary>
    /// 传染病诊断标准历史
    /// </summary>
    [Serializable]
    public class TBrEpidemicKnowledgeList : TBoDatum
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicKnowledgeList()
        {
            // Strings start as empty rather than null, so callers can use them without null
            // checks. The From/To bounds are not assigned here and keep default(DateTime), which
            // equals DateTime.MinValue, the same value given to MakeTime and EditTime.
            m_strListCode = string.Empty;
            m_strKnowledgeCode = string.Empty;
            m_strDiseaseCode = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">源对象引用</param>
        public TBrEpidemicKnowledgeList(TBrEpidemicKnowledgeList reference)
        {
            // A null source yields an object whose strings are null rather than empty and whose
            // IsFail is the enum's zero value. This constructor does not chain to the default
            // constructor, so nothing else fills them in.
            if (reference == null)
            {
                return;
            }

            // Values are read through the public getters and assigned straight to the fields.
            // Setter trimming is skipped, but the source strings were already trimmed if they came
            // in through its setters.
            m_strListCode = reference.ListCode;
            m_strKnowledgeCode = reference.KnowledgeCode;
            m_strDiseaseCode = reference.DiseaseCode;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The From/To bounds are copied too, unlike the default constructor, which leaves them
            // at their default. A clone therefore keeps any range the source was carrying.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrEpidemicKnowledgeList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region 实体成员

        /// <summary>
        /// 清单ID
        /// </summary>
        public string ListCode
        {
            get
            {
                return m_strListCode;
            }
            set
            {
                // Leading and trailing whitespace is dropped before storing, so " A01 " is kept as
                // "A01". A null value makes Trim throw a NullReferenceException, so the field can
                // hold null only through a constructor or a deserializer. The same applies to
                // every string setter below.
                m_strListCode = value.Trim();
            }
        }
        private string m_strListCode;

        /// <summary>
        /// 传染病知识库ID
        /// </summary>
        public string KnowledgeCode
        {
            get
            {
                return m_strKnowledgeCode;
            }
            set
            {
                m_strKnowledgeCode = value.Trim();
            }
        }
        private string m_strKnowledgeCode;

        /// <summary>
        /// 传染病字典ID
        /// </summary>
        public string DiseaseCode
        {
            get
            {
                return m_strDiseaseCode;
            }
            set
            {
                m_strDiseaseCode = value.Trim();
            }
        }
        private string m_strDiseaseCode;

        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // No normalization is applied here, unlike the string setters.
                m_IsFail = value;
            }
        }
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 创建人
        /// </summary>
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
        private string m_strMakeMan;

        /// <summary>
        /// 创建时间
        /// </summary>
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
        private DateTime m_MakeTime;

        /// <summary>
        /// 起始创建时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // FromMakeTime and ToMakeTime are not part of the record's own creation time. They
                // bound a MakeTime range, and both travel through every payload format alongside
                // the record fields.
                m_FromMakeTime = value;
            }
        }
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 截至创建时间
        /// </summary>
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
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 修改人
        /// </summary>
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
        private string m_strEditMan;

        /// <summary>
        /// 修改时间
        /// </summary>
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
        private DateTime m_EditTime;

        /// <summary>
        /// 起始修改时间
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // FromEditTime and ToEditTime play the same role for EditTime as the MakeTime
                // bounds do for MakeTime. They are also serialized and copied like the other
                // fields.
                m_FromEditTime = value;
            }
        }
        private DateTime m_FromEditTime;

        /// <summary>
        /// 截至修改时间
        /// </summary>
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
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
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
        private string m_strRemark;

        #endregion

        #region 序列化操作

        /// <summary>
        /// 反序列化实体
        /// </summary>
        /// <param name="info">序列化对象</param>
        /// <param name="context">流数据上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the name written in Serialize exactly. SerializationInfo throws
            // a SerializationException when a requested name is absent, so a payload produced
            // before a field was added will fail here.
            m_strListCode = info.GetString("ListCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            m_strDiseaseCode = info.GetString("DiseaseCode");
            // GetValue returns object, so the enum needs an explicit cast. It uses the same type
            // that Serialize passes to AddValue for this key.
            m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof (CoBooleanType));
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
        /// 序列化实体
        /// </summary>
        /// <param name="info">序列化对象</param>
        /// <param name="context">流数据上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Passing the declared type keeps the stored entry typed even when a string field is
            // null. The names written here are the contract that Deserialize reads back.
            info.AddValue("ListCode", m_strListCode, typeof (string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
            info.AddValue("DiseaseCode", m_strDiseaseCode, typeof (string));
            info.AddValue("IsFail", m_IsFail, typeof (CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof (string));
            info.AddValue("MakeTime", m_MakeTime, typeof (DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof (DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof (DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof (string));
            info.AddValue("EditTime", m_EditTime, typeof (DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof (DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof (DateTime));
            info.AddValue("Remark", m_strRemark, typeof (string));
        }

        /// <summary>
        /// 从xml文件流反序列化实体
        /// </summary>
        /// <param name="reader">xml读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML form has no keys. The values are read one after another from the reader, so
            // the order of these statements must match XmlSerialize exactly. Swapping two fields
            // of the same type would silently exchange their values.
            XmlSerializer serializer = null;

            // A separate XmlSerializer is built for each value because each field is a standalone
            // root element of its own type, such as string, DateTime or CoBooleanType.
            serializer = new XmlSerializer(typeof (string));
            m_strListCode = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (string));
            m_strDiseaseCode = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (CoBooleanType));
            m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (string));
            m_strMakeMan = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_MakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (string));
            m_strEditMan = (string) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_EditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_FromEditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (DateTime));
            m_ToEditTime = (DateTime) serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof (string));
            m_strRemark = (string) serializer.Deserialize(reader);
        }

        /// <summary>
        /// 序列化实体成xml文件流
        /// </summary>
        /// <param name="writer">xml写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the thirteen fields as consecutive root elements in the fixed order that
            // XmlDeserialize expects. Any field added or moved here must be moved identically
            // there.
            XmlSerializer serializer = null;

            serializer = new XmlSerializer(typeof (string));
            serializer.Serialize(writer, m_strListCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strKnowledgeCode);
            serializer = new XmlSerializer(typeof (string));
            serializer.Serialize(writer, m_strDiseaseCode);
            serializer = new XmlSerializer(typeof (CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof (string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof (string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof (DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof (string));
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>返回克隆后的新对象</returns>
        public override object Clone()
        {
            // Copying goes through the copy constructor, so the clone carries every field,
            // including the From/To bounds. Strings are immutable, so sharing their references
            // between the two objects has no visible effect.
            return new TBrEpidemicKnowledgeList(this);
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="element">json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys reuse the property names from the binary form. Strings, the flag and the
            // DateTime fields each go through their own typed helper from the base class.
            JsonSetString(element, "ListCode", m_strListCode);
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            JsonSetString(element, "DiseaseCode", m_strDiseaseCode);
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
        /// 反序列化
        /// </summary>
        /// <param name="element">json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the keys written by SaveToJsonElement through the matching typed helpers.
            // Values are assigned to the fields directly, so setter trimming does not apply.
            m_strListCode = JsonGetString(element, "ListCode");
            m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
            m_strDiseaseCode = JsonGetString(element, "DiseaseCode");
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

        #endregion
    }
}
