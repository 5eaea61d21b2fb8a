/*
 * Holds one chapter-selection record for a paper combination as a data object derived from
 * TBoDatum: three codes, a tri-state IsFail flag, creator and editor names with their times, a
 * remark, and two From/To pairs of times. All state lives in private fields; the public string
 * setters trim their input, while the constructors, the deserializers and JSON loading write the
 * fields directly and skip that trimming. Each way of saving the object has a matching way of
 * loading it, and the two sides must stay in step: binary serialization matches values by name,
 * the XML form by position, and the JSON form by Hashtable key. Clone builds a new object through
 * the copy constructor. Adding a field means extending every one of these pairs with the same key
 * or in the same position.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
 
namespace Galnolor.EpsInterface.CombinationPaperRange
{
    /// <summary>
    ///      章节选择设置-业务逻辑中间层类
    /// </summary>
    [Serializable]
    public class TBrCombinationPaperRange : TBoDatum
    {
        #region 内部变量
 
        /// <summary>
        /// Backing fields for the public properties; the default constructor sets each string here
        /// to String.Empty, so a freshly built record returns empty text rather than null from its
        /// string getters.
        /// </summary>
        private String m_strPaperRangeCode;
        private String m_strCombinationCode;
        private String m_strChapterCode;
        private CoBooleanType m_IsFail;
        private String m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To time pairs are not assigned by the default constructor, so they start at
        /// default(DateTime), which is the same value as DateTime.MinValue; within this class they
        /// are only copied and serialized, and nothing here compares them with MakeTime or
        /// EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private String m_strRemark;
 
        #endregion
 
 
        #region 构造函数
 
        /// <summary>
        /// 缺省的构造函数
        /// </summary>
        public TBrCombinationPaperRange()
        {
            #region 构造函数
 
            // IsFail starts at Unknown rather than at the enum's default value, so a new record
            // reads as Unknown until a caller sets it explicitly.
            m_strPaperRangeCode = String.Empty;
            m_strCombinationCode = String.Empty;
            m_strChapterCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
 
            #endregion
        }
 
        /// <summary>
        /// 复制构造函数,实现对象的Clone
        /// </summary>
        /// <param name="reference">用于复制的样本对象</param>
        public TBrCombinationPaperRange(TBrCombinationPaperRange reference)
        {
            // A null reference leaves the new object with unassigned fields: strings stay null,
            // IsFail keeps its enum default, and times stay at DateTime.MinValue, unlike the
            // String.Empty and Unknown values the parameterless constructor gives.
            if (reference == null)
                return;
 
            #region 构造函数
 
            // Reads through the source's getters but writes the fields directly, so values are
            // copied as stored and are not trimmed again; sharing the string references does not
            // link the two objects, because strings are immutable.
            m_strPaperRangeCode = reference.PaperRangeCode;
            m_strCombinationCode = reference.CombinationCode;
            m_strChapterCode = reference.ChapterCode;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
 
            #endregion
        }
 
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">串行化信息存储器</param>
        /// <param name="context">串行化上下文</param>
        protected TBrCombinationPaperRange(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
 
        #endregion
 
 
        #region 内部属性
 
        /// <summary>
        /// Each string setter trims leading and trailing whitespace, so " P01 " is stored as "P01";
        /// passing null throws NullReferenceException from Trim.
        /// </summary>
        public String PaperRangeCode
        {
            get
            {
                return m_strPaperRangeCode;
            }
            set
            {
                m_strPaperRangeCode = value.Trim();
            }
        }
 
        public String CombinationCode
        {
            get
            {
                return m_strCombinationCode;
            }
            set
            {
                m_strCombinationCode = value.Trim();
            }
        }
 
        public String ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode = value.Trim();
            }
        }
 
        /// <summary>
        /// IsFail is a CoBooleanType rather than a bool, so it can hold Unknown as well as a
        /// definite answer; the setter stores any value it is given without checking it.
        /// </summary>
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
 
        public String MakeMan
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
 
        /// <summary>
        /// MakeTime and EditTime accept any value with no range check; a record built by the
        /// default constructor holds DateTime.MinValue in both until a caller sets them.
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
 
        public String EditMan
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
 
        public String Remark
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
 
        #endregion
 
 
        #region 内部方法
 
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">串行化信息存储器</param>
        /// <param name="context">串行化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            #region 反序列化
 
            // Reads each value by the key Serialize wrote, so the order of the calls does not
            // matter, but every key and type must match Serialize exactly; a key that is missing
            // makes SerializationInfo throw SerializationException.
            m_strPaperRangeCode = info.GetString("PaperRangeCode");
            m_strCombinationCode = info.GetString("CombinationCode");
            m_strChapterCode = info.GetString("ChapterCode");
            // An enum comes back through GetValue with its type and must be cast, because
            // SerializationInfo has no typed getter for it the way it does for strings and dates.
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
 
            #endregion
        }
 
        /// <summary>
        /// 串行化
        /// </summary>
        /// <param name="info">串行化信息存储器</param>
        /// <param name="context">串行化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            #region 串行化
 
            // Each value is stored with its declared type, so Deserialize can read it back with
            // GetString, GetDateTime or GetValue; a new field needs a matching line in both
            // methods.
            info.AddValue("PaperRangeCode", m_strPaperRangeCode, typeof(String));
            info.AddValue("CombinationCode", m_strCombinationCode, typeof(String));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(String));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
 
            #endregion
        }
 
 
        /// <summary>
        /// Fields are read by position: each XmlSerializer reads the next root element from the
        /// reader and moves past it, so this sequence must match XmlSerialize exactly. If two
        /// string fields were swapped on one side only, the combination code would load into the
        /// paper range code without any error.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            #region xml反序列化
 
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(String));
            m_strPaperRangeCode = (String)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            m_strCombinationCode = (String)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            m_strChapterCode = (String)xmlSerializer.Deserialize(reader);
 
            // The IsFail element is written by a serializer for CoBooleanType, so its root element
            // name differs from the string elements around it; if the order drifts, the mismatch
            // makes Deserialize throw InvalidOperationException instead of reading a wrong value.
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            m_strEditMan = (String)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            m_strRemark = (String)xmlSerializer.Deserialize(reader);
 
 
            #endregion
        }
 
        /// <summary>
        /// Writes one root element per field, in the fixed order XmlDeserialize reads them; a new
        /// serializer is created whenever the type changes, because each XmlSerializer handles only
        /// the type it was built for.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            #region xml串行化
 
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strPaperRangeCode);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strCombinationCode);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strChapterCode);
 
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strMakeMan);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strEditMan);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);
 
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);
 
            xmlSerializer = new XmlSerializer(typeof(String));
            xmlSerializer.Serialize(writer, m_strRemark);
 
 
            #endregion
        }
 
        #endregion
 
 
        #region 方法 : Clone()克隆
 
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的句柄</returns>
        public override object Clone()
        {
            // Clone is a field-by-field copy made through the copy constructor, which gives a
            // separate object with the same values and string references.
            return new TBrCombinationPaperRange(this);
        }
 
        #endregion
 
 
       #region Json
 
       /// <summary>
       /// Each field is stored in the Hashtable under the same name that binary serialization uses,
       /// through the base-class helper chosen for its type (string, CoBooleanType or DateTime).
       /// </summary>
       protected override void SaveToJsonElement(Hashtable element)
        {
            #region 表中字段赋值给Json对象
 
            JsonSetString(element, "PaperRangeCode", m_strPaperRangeCode);
            JsonSetString(element, "CombinationCode", m_strCombinationCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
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
 
            #endregion
        }
 
        /// <summary>
        /// Reads back the keys that SaveToJsonElement writes and assigns the fields directly, so
        /// strings loaded here do not pass through the trimming setters.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            #region Json对象赋值给表中字段
 
            m_strPaperRangeCode = JsonGetString(element, "PaperRangeCode");
            m_strCombinationCode = JsonGetString(element, "CombinationCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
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
 
            #endregion
        }
 
        #endregion
    }
}
