/*
 * Holds one performance appraisal template record as a TBoDatum subclass: sixteen private fields
 * exposed through properties, with string setters trimming input. Instances are built empty,
 * copied field by field, or restored from one of three formats: binary SerializationInfo keyed by
 * name, positional XML written one value per element, and a JSON Hashtable filled through
 * inherited helpers. Each format lists the same sixteen fields, and the XML pair depends on
 * reading them in exactly the order they were written. A new field therefore has to be added to
 * the copy constructor and to all six serialize and deserialize overrides together.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppTemplate
{
    /// <summary>
    /// 绩效考核表的表，继承TBoDatum类
    /// </summary>
    [Serializable]
    public class TBrPerAppTemplate : TBoDatum
    {
        #region 绩效考核表的表的字段

        #region 字段变量
        /// <summary>
        /// 模板编码
        /// </summary>
        private string m_strTemplateCode = null;

        /// <summary>
        /// 模板名称
        /// </summary>
        private string m_strTemplateName = null;

        /// <summary>
        /// 评估方式   职责项考核,结果项考核
        /// </summary>
        private CoEnumerateInteger m_PerformanceAppraisalType;

        /// <summary>
        /// 模板内容
        /// </summary>
        private string m_strTemplateContent = null;

        /// <summary>
        /// 模板文件
        /// </summary>
        private string m_strTemplateFileList = null;

        /// <summary>
        /// 对应的表名
        /// </summary>
        private string m_strTableName = null;

        /// <summary>
        /// 是否失效
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 创建人
        /// </summary>
        private string m_strMakeMan = null;

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime m_MakeTime = DateTime.MinValue;

        /// <summary>
        /// 创建时间范围从
        /// </summary>
        private DateTime m_FromMakeTime = DateTime.MinValue;

        /// <summary>
        /// 创建时间范围到
        /// </summary>
        private DateTime m_ToMakeTime = DateTime.MinValue;

        /// <summary>
        /// 修改人
        /// </summary>
        private string m_strEditMan = null;

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_EditTime = DateTime.MinValue;

        /// <summary>
        /// 修改时间范围从
        /// </summary>
        private DateTime m_FromEditTime = DateTime.MinValue;

        /// <summary>
        /// 修改时间范围到
        /// </summary>
        private DateTime m_ToEditTime = DateTime.MinValue;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark = null;

        #endregion

        #region 属性
        /// <summary>
        /// 模板编码
        /// </summary>
        public string TemplateCode
        {
            get
            {
                // Can return null when the instance came from the copy constructor with a null
                // reference, where the field keeps its null initializer, or when a deserializer
                // stored null.
                return m_strTemplateCode;
            }
            set
            {
                // Trim removes leading and trailing whitespace, so "  T001 " is stored as "T001".
                // Assigning null throws NullReferenceException, so a caller that wants no code
                // must pass string.Empty. The serialization and copy paths write the field
                // directly and never pass through this trim.
                m_strTemplateCode = value.Trim();
            }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName
        {
            get
            {
                return m_strTemplateName;
            }
            set
            {
                // The same rule as TemplateCode applies here and to every other string setter in
                // the class: the value is trimmed, and null throws.
                m_strTemplateName = value.Trim();
            }
        }

        /// <summary>
        /// 评估方式   职责项考核,结果项考核
        /// </summary>
        public CoEnumerateInteger PerformanceAppraisalType
        {
            get
            {
                return m_PerformanceAppraisalType;
            }
            set
            {
                // Enum-like values are stored as given with no normalization; the default
                // constructor starts this at CoEnumerateInteger.Unknown.
                m_PerformanceAppraisalType = value;
            }
        }

        /// <summary>
        /// 模板内容
        /// </summary>
        public string TemplateContent
        {
            get
            {
                return m_strTemplateContent;
            }
            set
            {
                // Trimming also applies to the full content text, so leading indentation or
                // trailing newlines in a template body are lost on assignment.
                m_strTemplateContent = value.Trim();
            }
        }

        /// <summary>
        /// 模板文件
        /// </summary>
        public string TemplateFileList
        {
            get
            {
                return m_strTemplateFileList;
            }
            set
            {
                // The whole list string is trimmed as one value; any separators inside it are left
                // untouched.
                m_strTemplateFileList = value.Trim();
            }
        }

        /// <summary>
        /// 对应的表名
        /// </summary>
        public string TableName
        {
            get
            {
                return m_strTableName;
            }
            set
            {
                m_strTableName = value.Trim();
            }
        }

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
                // Like PerformanceAppraisalType, this is a CoBooleanType rather than a bool, and
                // the default constructor sets it to its Unknown state.
                m_IsFail = value;
            }
        }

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
                // DateTime setters keep the value unchanged. DateTime.MinValue is what the field
                // initializer and the default constructor leave here when nothing is assigned.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 创建时间范围从
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // The From/To pairs are ordinary stored values. Nothing here checks that
                // FromMakeTime is not later than ToMakeTime, and they are copied and serialized
                // like every other field.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 创建时间范围到
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                // No validation ties this to MakeTime; a record may hold any combination of the
                // three creation times.
                m_ToMakeTime = value;
            }
        }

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
                // Same trim rule as the other string setters; a null editor name throws instead of
                // clearing the field.
                m_strEditMan = value.Trim();
            }
        }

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

        /// <summary>
        /// 修改时间范围从
        /// </summary>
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

        /// <summary>
        /// 修改时间范围到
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
                // A remark made only of spaces, such as "   ", is trimmed and stored as an empty
                // string.
                m_strRemark = value.Trim();
            }
        }

        #endregion
        #endregion
        #region 构造方法

        /// <summary>
        /// 绩效考核表的空构造函数
        /// </summary>
        public TBrPerAppTemplate()
        {
            // Strings start as empty rather than null, overriding the null field initializers, so
            // getters on a fresh instance return "".
            m_strTemplateCode = string.Empty;
            m_strTemplateName = string.Empty;
            // Both enum-typed fields are set to Unknown explicitly rather than left at their
            // type's default value.
            m_PerformanceAppraisalType = CoEnumerateInteger.Unknown;
            m_strTemplateContent = string.Empty;
            m_strTemplateFileList = string.Empty;
            m_strTableName = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not assigned here; they
            // keep DateTime.MinValue from their field initializers.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 绩效考核表的复制构造函数
        /// </summary>
        /// <param name="reference">绩效考核表</param>
        public TBrPerAppTemplate(TBrPerAppTemplate reference)
        {
            // With a null reference the constructor returns at once. String fields then stay null
            // from their initializers instead of the empty strings the default constructor sets,
            // and the two enum fields stay at their type's default.
            if (reference == null) return;
            // Values are read through the getters and written straight to the fields, so they are
            // not trimmed again. Strings are immutable, so sharing them with the source does not
            // couple the two objects.
            m_strTemplateCode = reference.TemplateCode;
            m_strTemplateName = reference.TemplateName;
            m_PerformanceAppraisalType = reference.PerformanceAppraisalType;
            m_strTemplateContent = reference.TemplateContent;
            m_strTemplateFileList = reference.TemplateFileList;
            m_strTableName = reference.TableName;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // Unlike the default constructor, this copies the range fields too, so a clone carries
            // the source's From/To times.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 序列化反序
        /// </summary>
        protected TBrPerAppTemplate(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region 方法
        #region 重写序列化反序列化方法
        /// <summary>
        /// Reads back every field that Serialize writes, using the same sixteen key names.
        /// GetString, GetValue and GetDateTime throw SerializationException when a key is absent,
        /// so data saved before a field was added cannot be read unless this method changes as
        /// well.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strTemplateCode = info.GetString("TemplateCode");
            m_strTemplateName = info.GetString("TemplateName");
            // GetValue returns object, so the enum-like values need an explicit cast to their
            // types.
            m_PerformanceAppraisalType = (CoEnumerateInteger)info.GetValue("PerformanceAppraisalType", typeof(CoEnumerateInteger));
            m_strTemplateContent = info.GetString("TemplateContent");
            m_strTemplateFileList = info.GetString("TemplateFileList");
            m_strTableName = info.GetString("TableName");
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
        /// Writes each field under a key equal to its property name. The key strings here and in
        /// Deserialize must stay identical, while their order does not matter for this format.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));
            info.AddValue("TemplateName", m_strTemplateName, typeof(string));
            info.AddValue("PerformanceAppraisalType", m_PerformanceAppraisalType, typeof(CoEnumerateInteger));
            info.AddValue("TemplateContent", m_strTemplateContent, typeof(string));
            info.AddValue("TemplateFileList", m_strTemplateFileList, typeof(string));
            info.AddValue("TableName", m_strTableName, typeof(string));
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
        /// Reads values strictly by position: each Deserialize call consumes the next element from
        /// the reader. The sequence of types here must match XmlSerialize exactly. For example,
        /// swapping the TemplateName and PerformanceAppraisalType lines would try to read a string
        /// element as a CoEnumerateInteger and fail.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is created for each value, even when the type repeats; each one
            // handles a single top-level element of its type.
            XmlSerializer xmlSerialzer = new XmlSerializer(typeof(string));
            m_strTemplateCode = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strTemplateName = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_PerformanceAppraisalType = (CoEnumerateInteger)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strTemplateContent = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strTemplateFileList = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strTableName = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSerialzer.Deserialize(reader);
            xmlSerialzer = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlSerialzer.Deserialize(reader);
        }

        /// <summary>
        /// Emits the sixteen values as consecutive standalone elements with no field names, in the
        /// order XmlDeserialize expects.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strTemplateCode);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strTemplateName);
            xmlSerialzer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerialzer.Serialize(writer, m_PerformanceAppraisalType);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strTemplateContent);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strTemplateFileList);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strTableName);
            xmlSerialzer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerialzer.Serialize(writer, m_IsFail);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strMakeMan);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_MakeTime);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_FromMakeTime);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_ToMakeTime);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strEditMan);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_EditTime);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_FromEditTime);
            xmlSerialzer = new XmlSerializer(typeof(DateTime));
            xmlSerialzer.Serialize(writer, m_ToEditTime);
            xmlSerialzer = new XmlSerializer(typeof(string));
            xmlSerialzer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 绩效考核表的克隆方法
        /// </summary>
        /// <returns>绩效考核表</returns>
        public override object Clone()
        {
            // Delegates to the copy constructor, so it copies the same sixteen fields. The result
            // is typed as object, so callers cast it back to TBrPerAppTemplate.
            return new TBrPerAppTemplate(this);
        }
        #endregion

        #region 重写对象序列化方法
        /// <summary>
        /// Stores each field in the Hashtable under its property name through the inherited JsonSet
        /// helpers. The helper is chosen by field type, so the base class handles conversion of
        /// enum-like and date values.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "TemplateCode", m_strTemplateCode);
            JsonSetString(element, "TemplateName", m_strTemplateName);
            JsonSetEnumerateInteger(element, "PerformanceAppraisalType", m_PerformanceAppraisalType);
            JsonSetString(element, "TemplateContent", m_strTemplateContent);
            JsonSetString(element, "TemplateFileList", m_strTemplateFileList);
            JsonSetString(element, "TableName", m_strTableName);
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

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Keys must match those used in SaveToJsonElement. What a helper returns for a missing
            // key is decided by the inherited JsonGet methods.
            m_strTemplateCode = JsonGetString(element, "TemplateCode");
            m_strTemplateName = JsonGetString(element, "TemplateName");
            // The getter used must match the setter used when saving: JsonGetEnumerateInteger here
            // pairs with JsonSetEnumerateInteger, JsonGetBooleanType with JsonSetBooleanType
            // below.
            m_PerformanceAppraisalType = JsonGetEnumerateInteger(element, "PerformanceAppraisalType");
            m_strTemplateContent = JsonGetString(element, "TemplateContent");
            m_strTemplateFileList = JsonGetString(element, "TemplateFileList");
            m_strTableName = JsonGetString(element, "TableName");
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
        #endregion    
    }
}
