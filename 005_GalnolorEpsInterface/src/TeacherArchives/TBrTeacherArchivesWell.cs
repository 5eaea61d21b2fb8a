/*
 * Holds one record that links a teacher-archive code to a well code under a record id, and moves
 * it through copying, binary, XML and JSON serialization for the TBoDatum base. Every format
 * handles the three strings in the same order: RecId, TeacherCode, then WellCode. XML reading goes
 * by position, so reordering only one side would swap values. Property setters trim their input.
 * Copying and deserialization assign the fields directly, without trimming.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.TeacherArchives {
    /// <summary>表示教师档案与井号关联信息的业务对象。</summary>
    [Serializable()]
    public class TBrTeacherArchivesWell : TBoDatum {
        #region      构造方法

        /// <summary>初始化 TBrTeacherArchivesWell 类的一个实例。</summary>
        public TBrTeacherArchivesWell() {
            // Fields start as empty strings, so the getters of a freshly built instance return ""
            // rather than null.
            m_strRecId = string.Empty;
            m_strTeacherCode = string.Empty;
            m_strWellCode = string.Empty;
        }

        /// <summary>以 TBrTeacherArchivesWell 拷贝初始化。</summary>
        public TBrTeacherArchivesWell(TBrTeacherArchivesWell reference) {
            // With a null reference no field is assigned, so all three stay null instead of empty
            // as in the default constructor.
            if (null == reference)
                return;

            // Values are copied through the getters as stored, without being trimmed again.
            m_strRecId = reference.RecId;
            m_strTeacherCode = reference.TeacherCode;
            m_strWellCode = reference.WellCode;
        }

        /// <summary>二进制反序列化的初始化</summary>
        protected TBrTeacherArchivesWell(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion   构造方法

        #region      私有变量

        private string m_strRecId;

        /// <summary>获取/设置唯一标识。</summary>
        public string RecId {
            get {
                return m_strRecId;
            }
            set {
                // Trim runs on the incoming value, so " W12 " is stored as "W12", and assigning
                // null throws a NullReferenceException.
                m_strRecId = value.Trim();
            }
        }

        private string m_strTeacherCode;

        /// <summary>获取/设置教师档案信息代码。</summary>
        public string TeacherCode {
            get {
                return m_strTeacherCode;
            }
            set {
                m_strTeacherCode = value.Trim();
            }
        }

        private string m_strWellCode;

        /// <summary>获取/设置井号。</summary>
        public string WellCode {
            get {
                return m_strWellCode;
            }
            set {
                m_strWellCode = value.Trim();
            }
        }

        #endregion   私有变量

        #region      序列化

        /// <summary>二进制的反序列化操作</summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context) {
            // These keys must match the names written in Serialize, because
            // SerializationInfo.GetString throws a SerializationException when a key is absent.
            m_strRecId = info.GetString("RecId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strWellCode = info.GetString("WellCode");
        }

        /// <summary>二进制的序列化操作</summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context) {
            info.AddValue("RecId", m_strRecId, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("WellCode", m_strWellCode, typeof(string));
        }

        /// <summary>XML的反序列化操作</summary>
        protected override void XmlDeserialize(XmlReader reader) {
            // Each string serializer reads the next string element in turn, so this sequence must
            // mirror XmlSerialize exactly.
            XmlSerializer x1 = new XmlSerializer(typeof(string));
            m_strRecId = (string)x1.Deserialize(reader);

            XmlSerializer x2 = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)x2.Deserialize(reader);

            XmlSerializer x3 = new XmlSerializer(typeof(string));
            m_strWellCode = (string)x3.Deserialize(reader);
        }

        /// <summary>XML的序列化操作</summary>
        protected override void XmlSerialize(XmlWriter writer) {
            // Writes three consecutive string elements with no field names, which is why the
            // reader depends on their order.
            XmlSerializer x1 = new XmlSerializer(typeof(string));
            x1.Serialize(writer, m_strRecId);

            XmlSerializer x2 = new XmlSerializer(typeof(string));
            x2.Serialize(writer, m_strTeacherCode);

            XmlSerializer x3 = new XmlSerializer(typeof(string));
            x3.Serialize(writer, m_strWellCode);
        }

        #endregion   序列化

        #region      ICloneable接口实现

        /// <summary>支持克隆，创建一个与该实例完全相同的新对象。</summary>
        /// <returns>克隆实例。</returns>
        public override object Clone() {
            // Delegates to the copy constructor, so the clone carries the same three field values.
            return new TBrTeacherArchivesWell(this);
        }

        #endregion   ICloneable接口实现

        #region      IJson接口实现

        /// <summary>JSON序列化对象到一个元素集合中。</summary>
        protected override void SaveToJsonElement(Hashtable element) {
            // Uses the same key names as the binary format, so both name the fields alike.
            JsonSetString(element, "RecId", m_strRecId);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "WellCode", m_strWellCode);
        }

        /// <summary>从一个JSON元素集合反序列化还原对象。</summary>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Loaded values bypass the setters and therefore keep any surrounding whitespace.
            m_strRecId = JsonGetString(element, "RecId");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strWellCode = JsonGetString(element, "WellCode");
        }

        #endregion   IJson接口实现
    }
}
