/*
 * Holds one exam score change record as a TBoDatum, with twenty private fields: the change, score,
 * exam, county, school, class and student codes; the handler, result, info and failure flag; the
 * creator and editor names with their times and From/To time bounds; and a remark. Callers set
 * values through properties, where every string setter trims its input, and Clone goes through the
 * copy constructor. Three read/write pairs move all twenty fields: keyed SerializationInfo
 * entries, a positional run of XmlSerializer elements, and a JSON Hashtable filled through the
 * base class's JsonSet/JsonGet helpers. Each read method mirrors its write method, and the XML
 * pair depends strictly on order, so a new field must go into both methods of every pair at the
 * same position.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScoreChange
{
    /// <summary>
    /// 考试成绩变更数据对象。
    /// </summary>
    [Serializable]
    public class TBrScorExamScoreChange : TBoDatum
    {
        /// <summary>
        /// These fields hold trimmed text when written through the properties. The serialization,
        /// XML and JSON load methods assign the fields directly, so values loaded that way keep
        /// whatever whitespace they carried.
        /// </summary>
        private string                      m_strChangeCode;
        private string                      m_strScoreCode;
        private string                      m_strExamCode;
        private string                      m_strCountyCode;
        private string                      m_strSchoolCode;
        private string                      m_strClassCode;
        private string                      m_strStudentCode;
        private string                      m_strHandler;
        private string                      m_strChangeResult;
        private string                      m_strChangeInfo;
        /// <summary>
        /// The failure flag is a CoBooleanType rather than a bool. The default constructor starts
        /// it at CoBooleanType.Unknown, and every serializer carries it as that enum type.
        /// </summary>
        private CoBooleanType               m_IsFail;
        private string                      m_strMakeMan;
        private DateTime                    m_MakeTime;
        /// <summary>
        /// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime are the only fields the default
        /// constructor leaves unassigned. As DateTime fields they start at default(DateTime), which
        /// equals DateTime.MinValue, so they match MakeTime and EditTime anyway.
        /// </summary>
        private DateTime                    m_FromMakeTime;
        private DateTime                    m_ToMakeTime;
        private string                      m_strEditMan;
        private DateTime                    m_EditTime;
        private DateTime                    m_FromEditTime;
        private DateTime                    m_ToEditTime;
        private string                      m_strRemark;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamScoreChange()
            : base()
        { 
            // Every string starts empty rather than null, so the getters of a freshly built object
            // can be compared or trimmed without a null check.
            m_strChangeCode                 = string.Empty;
            m_strScoreCode                  = string.Empty;
            m_strExamCode                   = string.Empty;
            m_strCountyCode                 = string.Empty;
            m_strSchoolCode                 = string.Empty;
            m_strClassCode                  = string.Empty;
            m_strStudentCode                = string.Empty;
            m_strHandler                    = string.Empty;
            m_strChangeResult               = string.Empty;
            m_strChangeInfo                 = string.Empty;
            m_IsFail                        = CoBooleanType.Unknown;
            m_strMakeMan                    = string.Empty;
            // DateTime.MinValue serves as the not-set value for both recorded times.
            m_MakeTime                      = DateTime.MinValue;
            m_strEditMan                    = string.Empty;
            m_EditTime                      = DateTime.MinValue;
            m_strRemark                     = string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamScoreChange(TBrScorExamScoreChange reference)
            : base()
        {
            // With a null reference the constructor returns before any assignment. It does not
            // repeat the default constructor's initialisation, so the string fields stay null and
            // IsFail holds default(CoBooleanType) instead of the empty strings and Unknown of a
            // new object.
            if (reference == null)  return;

            // Values are read through the getters and stored straight into the fields, so the
            // setters' Trim is not run again. All twenty fields are copied, including the From/To
            // bounds. Strings are immutable and the rest are value types, so the copy shares no
            // mutable state with the source.
            this.m_strChangeCode            = reference.ChangeCode;
            this.m_strScoreCode             = reference.ScoreCode;
            this.m_strExamCode              = reference.ExamCode;
            this.m_strCountyCode            = reference.CountyCode;
            this.m_strSchoolCode            = reference.SchoolCode;
            this.m_strClassCode             = reference.ClassCode;
            this.m_strStudentCode           = reference.StudentCode;
            this.m_strHandler               = reference.Handler;
            this.m_strChangeResult          = reference.ChangeResult;
            this.m_strChangeInfo            = reference.ChangeInfo;
            this.m_IsFail                   = reference.IsFail;
            this.m_strMakeMan               = reference.MakeMan;
            this.m_MakeTime                 = reference.MakeTime;
            this.m_FromMakeTime             = reference.FromMakeTime;
            this.m_ToMakeTime               = reference.ToMakeTime;
            this.m_strEditMan               = reference.EditMan;
            this.m_EditTime                 = reference.EditTime;
            this.m_FromEditTime             = reference.FromEditTime;
            this.m_ToEditTime               = reference.ToEditTime;
            this.m_strRemark                = reference.Remark;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrScorExamScoreChange(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// 获取或设置：变更编码
        /// </summary>
        public string ChangeCode
        {
            get { return m_strChangeCode; }
            // Trim removes leading and trailing whitespace, so ' S001 ' is stored as 'S001'. A
            // null value throws NullReferenceException here, so callers must pass an empty string
            // instead of null. Every other string setter in the class follows the same rule.
            set { m_strChangeCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：成绩编码
        /// </summary>
        public string ScoreCode
        {
            get { return m_strScoreCode; }
            set { m_strScoreCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：考试编码
        /// </summary>
        public string ExamCode
        {
            get { return m_strExamCode; }
            set { m_strExamCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：区县编码
        /// </summary>
        public string CountyCode
        {
            get { return m_strCountyCode; }
            set { m_strCountyCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：学校编码
        /// </summary>
        public string SchoolCode
        {
            get { return m_strSchoolCode; }
            set { m_strSchoolCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：班级编码
        /// </summary>
        public string ClassCode
        {
            get { return m_strClassCode; }
            set { m_strClassCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：学生编码
        /// </summary>
        public string StudentCode
        {
            get { return m_strStudentCode; }
            set { m_strStudentCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：处理人
        /// </summary>
        public string Handler
        {
            get { return m_strHandler; }
            set { m_strHandler = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：变更结果
        /// </summary>
        public string ChangeResult
        {
            get { return m_strChangeResult; }
            set { m_strChangeResult = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：变更信息
        /// </summary>
        public string ChangeInfo
        {
            get { return m_strChangeInfo; }
            set { m_strChangeInfo = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：是否失败
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Non-string setters, such as this one and the DateTime properties, store the value
            // unchanged.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 获取或设置：制单人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 获取或设置：制单时间（起）
        /// </summary>
        public DateTime FromMakeTime
        {
            // The class keeps the From and To values as given. It does not compare them with each
            // other or with MakeTime.
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 获取或设置：制单时间（止）
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 获取或设置：修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置：修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 获取或设置：修改时间（起）
        /// </summary>
        public DateTime FromEditTime
        {
            // Like the make-time pair, FromEditTime and ToEditTime are stored independently with
            // no ordering applied here.
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 获取或设置：修改时间（止）
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 获取或设置：备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed like the other strings, so free text loses its outer whitespace
            // when set through this property.
            set { m_strRemark = value.Trim(); }
        }


        /// <summary>
        /// 对象反序列化。
        /// </summary>
        /// <param name="info">要填充数据的 SerializationInfo。</param>
        /// <param name="context">此序列化的目标。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads each key that Serialize writes, under the same name. SerializationInfo getters
            // throw SerializationException when a name is absent, so a stream missing any of these
            // twenty entries cannot be restored by this method.
            m_strChangeCode                 = info.GetString("ChangeCode");
            m_strScoreCode                  = info.GetString("ScoreCode");
            m_strExamCode                   = info.GetString("ExamCode");
            m_strCountyCode                 = info.GetString("CountyCode");
            m_strSchoolCode                 = info.GetString("SchoolCode");
            m_strClassCode                  = info.GetString("ClassCode");
            m_strStudentCode                = info.GetString("StudentCode");
            m_strHandler                    = info.GetString("Handler");
            m_strChangeResult               = info.GetString("ChangeResult");
            m_strChangeInfo                 = info.GetString("ChangeInfo");
            // IsFail is stored as an object of type CoBooleanType, so it is read with GetValue for
            // that type and then cast from object.
            m_IsFail                        = (CoBooleanType)(info.GetValue("IsFail", typeof(CoBooleanType)));
            m_strMakeMan                    = info.GetString("MakeMan");
            m_MakeTime                      = info.GetDateTime("MakeTime");
            m_FromMakeTime                  = info.GetDateTime("FromMakeTime");
            m_ToMakeTime                    = info.GetDateTime("ToMakeTime");
            m_strEditMan                    = info.GetString("EditMan");
            m_EditTime                      = info.GetDateTime("EditTime");
            m_FromEditTime                  = info.GetDateTime("FromEditTime");
            m_ToEditTime                    = info.GetDateTime("ToEditTime");
            m_strRemark                     = info.GetString("Remark");
        }
        
        /// <summary>
        /// 对象序列化。
        /// </summary>
        /// <param name="info">要填充数据的 SerializationInfo。</param>
        /// <param name="context">此序列化的目标。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Key names equal the property names and must stay identical to those read in
            // Deserialize. The explicit type argument records each value's declared type, which
            // matters for null strings and for the enum.
            info.AddValue("ChangeCode", m_strChangeCode, typeof(string));
            info.AddValue("ScoreCode", m_strScoreCode, typeof(string));
            info.AddValue("ExamCode", m_strExamCode, typeof(string));
            info.AddValue("CountyCode", m_strCountyCode, typeof(string));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
            info.AddValue("ClassCode", m_strClassCode, typeof(string));
            info.AddValue("StudentCode", m_strStudentCode, typeof(string));
            info.AddValue("Handler", m_strHandler, typeof(string));
            info.AddValue("ChangeResult", m_strChangeResult, typeof(string));
            info.AddValue("ChangeInfo", m_strChangeInfo, typeof(string));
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
        /// xml反序列化
        /// </summary>
        /// <param name="reader">reader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML form has no field names. Each value is written as its own root element by a
            // serializer for its type, and this method reads the values back strictly by position.
            // The sequence must match XmlSerialize one for one; for example, reading a DateTime
            // where a string was written makes Deserialize fail.
            XmlSerializer xmlFormatter = null;

            // A new XmlSerializer is built for each value even when the type repeats. The local is
            // only reassigned, never reused across types.
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strChangeCode                 = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strScoreCode                  = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strExamCode                   = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strCountyCode                 = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strSchoolCode                 = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strClassCode                  = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strStudentCode                = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strHandler                    = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strChangeResult               = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strChangeInfo                 = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(CoBooleanType));
            // The eleventh value is the enum, between ChangeInfo and MakeMan. Its position must
            // agree with the IsFail write in XmlSerialize.
            m_IsFail                        = (CoBooleanType)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strMakeMan                    = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            // The five DateTime values follow in this order: MakeTime, FromMakeTime and
            // ToMakeTime, then EditTime, FromEditTime and ToEditTime, with EditMan between the two
            // groups.
            m_MakeTime                      = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime                  = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime                    = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strEditMan                    = (string)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            m_EditTime                      = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            m_FromEditTime                  = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            m_ToEditTime                    = (DateTime)xmlFormatter.Deserialize(reader);
            xmlFormatter = new XmlSerializer(typeof(string));
            m_strRemark                     = (string)xmlFormatter.Deserialize(reader);
        }

        /// <summary>
        /// xml序列化
        /// </summary>
        /// <param name="writer">writer</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer xmlFormatter = null;

            // Writes the twenty values in the order the fields are declared, each through a
            // serializer of its declared type, so XmlDeserialize can rebuild them by position
            // alone.
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strChangeCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strScoreCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strExamCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strCountyCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strSchoolCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strClassCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strStudentCode);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strHandler);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strChangeResult);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strChangeInfo);
            xmlFormatter = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is written with a CoBooleanType serializer, which matches the type
            // XmlDeserialize expects at this position.
            xmlFormatter.Serialize(writer, m_IsFail);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strMakeMan);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_MakeTime);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_FromMakeTime);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_ToMakeTime);
            xmlFormatter = new XmlSerializer(typeof(string));
            xmlFormatter.Serialize(writer, m_strEditMan);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_EditTime);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_FromEditTime);
            xmlFormatter = new XmlSerializer(typeof(DateTime));
            xmlFormatter.Serialize(writer, m_ToEditTime);
            xmlFormatter = new XmlSerializer(typeof(string));
            // Remark is the last element written, and XmlDeserialize likewise reads it last.
            xmlFormatter.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 复制。
        /// </summary>
        /// <returns>原对象的副本。</returns>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so it carries all twenty fields, including
            // the From/To bounds. The result is typed object, so callers need a cast.
            return new TBrScorExamScoreChange(this);
        }

        /// <summary>
        /// 保存值到JSON元素中。
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under its property name through the base class
            // helpers, choosing the string, boolean-type or DateTime setter by field type.
            // LoadFromJsonElement reads the same keys with the matching getters.
            JsonSetString(element, "ChangeCode", m_strChangeCode);
            JsonSetString(element, "ScoreCode", m_strScoreCode);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "CountyCode", m_strCountyCode);
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "StudentCode", m_strStudentCode);
            JsonSetString(element, "Handler", m_strHandler);
            JsonSetString(element, "ChangeResult", m_strChangeResult);
            JsonSetString(element, "ChangeInfo", m_strChangeInfo);
            // IsFail uses the boolean-type helper pair, so LoadFromJsonElement must read the same
            // key with JsonGetBooleanType.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // Times use the DateTime helper on both sides. MakeTime, EditTime and the four From/To
            // bounds all round-trip this way.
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
        /// 从JSON元素中加载值。
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Mirrors SaveToJsonElement key for key. Values go straight into the fields, so
            // strings loaded here are not trimmed the way the property setters would trim them.
            m_strChangeCode                 = JsonGetString(element, "ChangeCode");
            m_strScoreCode                  = JsonGetString(element, "ScoreCode");
            m_strExamCode                   = JsonGetString(element, "ExamCode");
            m_strCountyCode                 = JsonGetString(element, "CountyCode");
            m_strSchoolCode                 = JsonGetString(element, "SchoolCode");
            m_strClassCode                  = JsonGetString(element, "ClassCode");
            m_strStudentCode                = JsonGetString(element, "StudentCode");
            m_strHandler                    = JsonGetString(element, "Handler");
            m_strChangeResult               = JsonGetString(element, "ChangeResult");
            m_strChangeInfo                 = JsonGetString(element, "ChangeInfo");
            m_IsFail                        = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan                    = JsonGetString(element, "MakeMan");
            m_MakeTime                      = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime                  = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime                    = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan                    = JsonGetString(element, "EditMan");
            m_EditTime                      = JsonGetDateTime(element, "EditTime");
            m_FromEditTime                  = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime                    = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last key read, matching the last one written in SaveToJsonElement. A
            // new field needs a line in both methods under the same key.
            m_strRemark                     = JsonGetString(element, "Remark");
        }

    }
}
