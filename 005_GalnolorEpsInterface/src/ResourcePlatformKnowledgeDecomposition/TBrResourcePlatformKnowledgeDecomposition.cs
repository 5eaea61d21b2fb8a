/*
 * Holds one record of sixteen values: code strings, start and end times kept as text, a
 * CoBooleanType failure flag, and creator and editor names with their times plus From/To time
 * pairs. Properties expose each field, and string setters trim their input. A copy constructor
 * feeds Clone. The same fields travel through three formats via base-class overrides: keyed
 * SerializationInfo, positional XML and a keyed Hashtable for JSON. In each format the reading and
 * writing methods must use the same key names, and for XML the same field order, or a round trip
 * breaks.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.Text;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
    /// <summary>
    /// Marked Serializable and given a protected (SerializationInfo, StreamingContext) constructor
    /// so the runtime can rebuild it; the Serialize and Deserialize overrides below hold the
    /// matching sixteen keys.
    /// </summary>
    [Serializable]
    public class TBrResourcePlatformKnowledgeDecomposition : TBoDatum
    {
        #region 字段

        /// <summary>
        /// In the parameterless constructor the code strings start as empty strings, and any later
        /// assignment through their properties stores a trimmed copy.
        /// </summary>
        private string m_strDecompositionCode;
        private string m_strResourceCode;
        private string m_strFileCode;
        private string m_strKnowledgeCode;
        /// <summary>
        /// Start and end times are plain strings, unlike MakeTime and EditTime, so nothing in this
        /// class parses them or checks their order.
        /// </summary>
        private string m_strStartTime;
        private string m_strEndTime;
        /// <summary>
        /// Set to CoBooleanType.Unknown by the parameterless constructor rather than to a true or
        /// false value.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To pairs are not assigned in the parameterless constructor; they keep
        /// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
        /// are given explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造一个全新的实例
        /// </summary>
        public TBrResourcePlatformKnowledgeDecomposition()
            : base()
        {
            // With these assignments, every string getter returns an empty string instead of null
            // on a new instance.
            m_strDecompositionCode = string.Empty;
            m_strResourceCode = string.Empty;
            m_strFileCode = string.Empty;
            m_strKnowledgeCode = string.Empty;
            m_strStartTime = string.Empty;
            m_strEndTime = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
       
        /// <summary>
        /// 新对象复制后返回Clone对象
        /// </summary>
        /// <param name="reference"></param>
        public TBrResourcePlatformKnowledgeDecomposition(TBrResourcePlatformKnowledgeDecomposition reference) 
        {
            // With a null reference the fields keep their language defaults, so the string
            // properties return null here, unlike the empty strings set by the parameterless
            // constructor.
            if (reference == null)
                return;
            // Values are read through the getters and stored straight into the fields, so no
            // second trim happens. Strings are immutable and DateTime is a value type, so a later
            // change to either object's string or date fields does not reach the other.
            m_strDecompositionCode = reference.DecompositionCode;
            m_strResourceCode = reference.ResourceCode;
            m_strFileCode = reference.FileCode;
            m_strKnowledgeCode = reference.KnowledgeCode;
            m_strStartTime = reference.StartTime;
            m_strEndTime = reference.EndTime;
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
        }
       

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrResourcePlatformKnowledgeDecomposition(SerializationInfo info, StreamingContext context):base(info,context)
        {
           
        }
        #endregion

        #region 属性获取与读取

        /// <summary>
        /// 分解任务编码
        /// </summary>
        public string DecompositionCode
        {
            get { return m_strDecompositionCode; }
            // Trim drops leading and trailing whitespace, so " R-01 " is stored as "R-01". Because
            // Trim is called on the value, assigning null throws NullReferenceException. Every
            // string setter in this class works the same way.
            set { m_strDecompositionCode = value.Trim(); }
        }
         
        /// <summary>
        /// 资源编码
        /// </summary>
        public string ResourceCode
        {
            get { return m_strResourceCode; }
            set { m_strResourceCode = value.Trim(); }
        }
         
        /// <summary>
        /// 文件编码
        /// </summary>
        public string FileCode
        {
            get { return m_strFileCode; }
            set { m_strFileCode = value.Trim(); }
        }
         
        /// <summary>
        /// 知识分解编码
        /// </summary>
        public string KnowledgeCode
        {
            get { return m_strKnowledgeCode; }
            set { m_strKnowledgeCode = value.Trim(); }
        }
         
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime
        {
            get { return m_strStartTime; }
            // Only whitespace is removed; the text is not checked to be a valid time.
            set { m_strStartTime = value.Trim(); }
        }
         
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return m_strEndTime; }
            set { m_strEndTime = value.Trim(); }
        }
         
        /// <summary>
        /// 是否失败
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored as given, with no trimming or validation.
            set { m_IsFail = value; }
        }
         
        /// <summary>
        /// 创建人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }
         
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Stored unchanged; no conversion between local and universal time is made here.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 创建开始时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // FromMakeTime and ToMakeTime are separate fields; nothing here checks that From is
            // not later than To. The same holds for the edit pair.
            set { m_FromMakeTime = value; }
        }
         
        /// <summary>
        /// 创建结束时间
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
   
        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }
         
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 编辑开始时间
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
         
        /// <summary>
        /// 编辑结束时间
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
         
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // An empty remark is accepted; only null fails, as with the other string setters.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 序列化及反序列化处理
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            
            // Each key must match a key written in Serialize. SerializationInfo.GetString throws
            // SerializationException for a missing key, so a stream lacking any of these keys
            // cannot be loaded. Values go straight into the fields, bypassing the trimming
            // setters.
            m_strDecompositionCode = info.GetString("DecompositionCode");
            m_strResourceCode = info.GetString("ResourceCode");
            m_strFileCode = info.GetString("FileCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            m_strStartTime = info.GetString("StartTime");
            m_strEndTime = info.GetString("EndTime");
            // GetValue returns object, so the flag needs the explicit cast to CoBooleanType.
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
        /// 序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Keys equal the property names and must stay in step with Deserialize. The explicit
            // type argument records each value under its declared type.
            info.AddValue("DecompositionCode", m_strDecompositionCode, typeof(string));
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            info.AddValue("FileCode", m_strFileCode, typeof(string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
            info.AddValue("StartTime", m_strStartTime, typeof(string));
            info.AddValue("EndTime", m_strEndTime, typeof(string));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// 从XML反序列化
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // One variable is reused; a new XmlSerializer is built for each field's type before
            // each read.
            System.Xml.Serialization.XmlSerializer sz;
            
            // The XML carries no field names, only one element per value named after its type
            // (string for text). Values are matched purely by position, so this sequence must
            // mirror XmlSerialize exactly. If IsFail were written before EndTime, the string
            // serializer here would meet the IsFail element and throw InvalidOperationException.
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDecompositionCode = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strResourceCode = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFileCode = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strStartTime = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEndTime = (string)sz.Deserialize(reader);
            // This is the only field of a type other than string or DateTime, so its serializer
            // must be built for the same type as the one in XmlSerialize.
            sz = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)sz.Deserialize(reader);
            // The first of five DateTime reads, each expecting one dateTime element in the written
            // order: MakeTime, FromMakeTime, ToMakeTime, then EditTime, FromEditTime and
            // ToEditTime.
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)sz.Deserialize(reader);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is read last because it is written last; adding a field means adding it at
            // the same position in both XML methods.
            m_strRemark = (string)sz.Deserialize(reader);
        }

        /// <summary>
        /// 序列化成XML
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer sz;
            
            // Each Serialize call writes one complete element, so the writer receives sixteen
            // sibling elements in this fixed order, which XmlDeserialize reads back by position.
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strDecompositionCode);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strResourceCode);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strFileCode);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strKnowledgeCode);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strStartTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strEndTime);
            // The type given here must match the one used when reading the flag, or the element
            // name will not match on load.
            sz = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            sz.Serialize(writer, m_IsFail);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strMakeMan);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_MakeTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_FromMakeTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_ToMakeTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sz.Serialize(writer, m_strEditMan);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_EditTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_FromEditTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sz.Serialize(writer, m_ToEditTime);
            sz = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // The last element written; XmlDeserialize ends with the same string read.
            sz.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// Delegates to the copy constructor, so a clone holds the same sixteen field values as the
        /// source. The return type is object, so callers cast it back.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformKnowledgeDecomposition(this);
        }

        #endregion

        #region 为Json的序列化而设立的函数
        /// <summary>
        /// 序列化成Json
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys are the same names used for SerializationInfo. Each base helper is
            // chosen by field type: strings, the failure flag and dates each have their own
            // setter.
            JsonSetString(element, "DecompositionCode", m_strDecompositionCode);
            JsonSetString(element, "ResourceCode", m_strResourceCode);
            JsonSetString(element, "FileCode", m_strFileCode);
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            JsonSetString(element, "StartTime", m_strStartTime);
            JsonSetString(element, "EndTime", m_strEndTime);
            // The flag goes through the boolean-type helper, and the six DateTime fields go
            // through the date helper.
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
        /// 从Json反序列化
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Keys must match SaveToJsonElement. Values are assigned to the fields directly, so
            // whitespace in the JSON text is kept, unlike assignments made through the properties.
            m_strDecompositionCode = JsonGetString(element, "DecompositionCode");
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            m_strFileCode = JsonGetString(element, "FileCode");
            m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
            m_strStartTime = JsonGetString(element, "StartTime");
            m_strEndTime = JsonGetString(element, "EndTime");
            // Read with the boolean-type helper that mirrors JsonSetBooleanType in
            // SaveToJsonElement.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // The last of the sixteen keys; a new field needs a matching line here and in
            // SaveToJsonElement.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
