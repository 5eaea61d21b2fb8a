/*
 * Carries one resource record in 31 private fields, each behind a get/set property, and converts
 * it to and from binary SerializationInfo data, an XML stream and a JSON Hashtable. It also
 * supports a field-by-field Clone. The binary and JSON pairs match values by keys equal to the
 * property names, while the XML pair matches them only by element order. String setters trim their
 * input, but the constructors and every load path assign fields directly, so loaded text is kept
 * as read. A new field must be added to both constructors, a property and all six serialization
 * overrides, in matching order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceData
{
    // 资源的数据结构。
    [Serializable]
    public class TBrResourceData : TBoDatum
    {
        /// <summary>
        /// There are sixteen text fields, two CoEnumerateInteger fields, twelve DateTime fields and
        /// one CoBooleanType field. The copy constructor and every serializer visit them in this
        /// same sequence, and the XML pair depends on that sequence.
        /// </summary>
        private String      m_strResourceCode;          // 资源编码
        private String      m_strDirCode;               // 目录编码
        private String      m_strResourceNumber;        // 资源编号
        private String      m_strResourceName;          // 资源名称
        private String      m_strResourceSummary;       // 资源摘要
        private String      m_strResourceDetail;        // 资源详述
        private String      m_strResourceKeyWord;       // 资源关键字
        /// <summary>
        /// Like m_ResourceProperty, this starts as CoEnumerateInteger.Unknown. It is stored, copied
        /// and serialized as one value, with no range check anywhere in this class.
        /// </summary>
        private CoEnumerateInteger m_ResourceFormat;    // 资源形式
        private String      m_strResourceContent;       // 资源内容
        private String      m_strResourceSource;        // 资源来源
        private DateTime    m_StartValidity;            // 起效日期期
        /// <summary>
        /// StartValidity, EndValidity, MakeTime and EditTime each have a From/To pair beside them.
        /// No code here compares or checks these pairs; they are only stored, copied and
        /// serialized.
        /// </summary>
        private DateTime    m_FromStartValidity;        // 起效日期期从
        private DateTime    m_ToStartValidity;          // 起效日期期到
        private DateTime    m_EndValidity;              // 截止日期
        private DateTime    m_FromEndValidity;          // 截止日期从
        private DateTime    m_ToEndValidity;            // 截止日期到
        private String      m_strResourceRange;         // 资源范围
        private String      m_strSystemCode;            // 系统编码
        private CoEnumerateInteger m_ResourceProperty;  // 资源属性
        private String      m_strSecrecyLevel;          // 保密级别
        private String      m_strUpdateCycle;           // 更新周期
        private String      m_strMakeMan;               // 制定人
        private DateTime    m_MakeTime;                 // 制定时间
        private DateTime    m_FromMakeTime;             // 制定时间从
        private DateTime    m_ToMakeTime;               // 制定时间到
        private String      m_strEditMan;               // 编制人
        private DateTime    m_EditTime;                 // 编制时间
        private DateTime    m_FromEditTime;             // 编制时间从
        private DateTime    m_ToEditTime;               // 编制时间到
        private String      m_strRemark;                // 备注
        private CoBooleanType m_IsDelete;               // 是否删除


        /// <summary>
        /// Sets every text field to String.Empty, the two CoEnumerateInteger fields and IsDelete to
        /// their Unknown member, and the four main dates to DateTime.MinValue. The eight From/To
        /// dates are not assigned and keep default(DateTime), which is the same instant as
        /// DateTime.MinValue, so all twelve dates start equal.
        /// </summary>
        public TBrResourceData()
        {
            // The text fields start as Empty rather than null, so string methods can be called on
            // a new object's getters without a null check.
            m_strResourceCode = String.Empty;
            m_strDirCode = String.Empty;
            m_strResourceNumber = String.Empty;
            m_strResourceName = String.Empty;
            m_strResourceSummary = String.Empty;
            m_strResourceDetail = String.Empty;
            m_strResourceKeyWord = String.Empty;
            m_ResourceFormat = CoEnumerateInteger.Unknown;
            m_strResourceContent = String.Empty;
            m_strResourceSource = String.Empty;
            m_StartValidity = DateTime.MinValue;
            m_EndValidity = DateTime.MinValue;
            m_strResourceRange = String.Empty;
            m_strSystemCode = String.Empty;
            m_ResourceProperty = CoEnumerateInteger.Unknown;
            m_strSecrecyLevel = String.Empty;
            m_strUpdateCycle = String.Empty;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies all 31 fields through the source's getters. Strings are immutable and DateTime is
        /// a value type, so later changes to the source's text and date fields do not reach the new
        /// object. This constructor does not chain to this(), so fields are set only by the
        /// assignments below.
        /// </summary>
        public TBrResourceData(TBrResourceData reference)
        {
            // With a null source the constructor returns before any assignment. Text fields then
            // stay null instead of String.Empty, and the other fields keep their type defaults,
            // unlike with the parameterless constructor.
            if (reference == null)
                return;

            // Values are copied exactly as the source stores them; the setters' Trim is not
            // applied again.
            m_strResourceCode = reference.ResourceCode;
            m_strDirCode = reference.DirCode;
            m_strResourceNumber = reference.ResourceNumber;
            m_strResourceName = reference.ResourceName;
            m_strResourceSummary = reference.ResourceSummary;
            m_strResourceDetail = reference.ResourceDetail;
            m_strResourceKeyWord = reference.ResourceKeyWord;
            m_ResourceFormat = reference.ResourceFormat;
            m_strResourceContent = reference.ResourceContent;
            m_strResourceSource = reference.ResourceSource;
            m_StartValidity = reference.StartValidity;
            m_FromStartValidity = reference.FromStartValidity;
            m_ToStartValidity = reference.ToStartValidity;
            m_EndValidity = reference.EndValidity;
            m_FromEndValidity = reference.FromEndValidity;
            m_ToEndValidity = reference.ToEndValidity;
            m_strResourceRange = reference.ResourceRange;
            m_strSystemCode = reference.SystemCode;
            m_ResourceProperty = reference.ResourceProperty;
            m_strSecrecyLevel = reference.SecrecyLevel;
            m_strUpdateCycle = reference.UpdateCycle;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// The body assigns nothing itself; the code that reads the stored keys back into the
        /// fields is the Deserialize override below.
        /// </summary>
        protected TBrResourceData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Every String property follows this pattern: the getter returns the field as stored, and
        /// the setter trims.
        /// </summary>
        public String ResourceCode
        {
            get { return m_strResourceCode; }
            // The setter trims surrounding whitespace, e.g. "  R-01 " is stored as "R-01". A null
            // value throws NullReferenceException from Trim, so a field is cleared with
            // String.Empty.
            set { m_strResourceCode = value.Trim(); }
        }

        public String DirCode
        {
            get { return m_strDirCode; }
            set { m_strDirCode = value.Trim(); }
        }

        public String ResourceNumber
        {
            get { return m_strResourceNumber; }
            set { m_strResourceNumber = value.Trim(); }
        }

        public String ResourceName
        {
            get { return m_strResourceName; }
            set { m_strResourceName = value.Trim(); }
        }

        public String ResourceSummary
        {
            get { return m_strResourceSummary; }
            set { m_strResourceSummary = value.Trim(); }
        }

        public String ResourceDetail
        {
            get { return m_strResourceDetail; }
            set { m_strResourceDetail = value.Trim(); }
        }

        public String ResourceKeyWord
        {
            get { return m_strResourceKeyWord; }
            set { m_strResourceKeyWord = value.Trim(); }
        }

        /// <summary>
        /// Enumerate, date and boolean properties store the value exactly as given, with no
        /// trimming or validation.
        /// </summary>
        public CoEnumerateInteger ResourceFormat
        {
            get { return m_ResourceFormat; }
            set { m_ResourceFormat = value; }
        }

        public String ResourceContent
        {
            get { return m_strResourceContent; }
            set { m_strResourceContent = value.Trim(); }
        }

        public String ResourceSource
        {
            get { return m_strResourceSource; }
            set { m_strResourceSource = value.Trim(); }
        }

        /// <summary>
        /// No ordering is enforced between StartValidity and EndValidity or within the From/To
        /// pairs; any DateTime, including MinValue, is accepted.
        /// </summary>
        public DateTime StartValidity
        {
            get { return m_StartValidity; }
            set { m_StartValidity = value; }
        }

        public DateTime FromStartValidity
        {
            get { return m_FromStartValidity; }
            set { m_FromStartValidity = value; }
        }

        public DateTime ToStartValidity
        {
            get { return m_ToStartValidity; }
            set { m_ToStartValidity = value; }
        }

        public DateTime EndValidity
        {
            get { return m_EndValidity; }
            set { m_EndValidity = value; }
        }

        public DateTime FromEndValidity
        {
            get { return m_FromEndValidity; }
            set { m_FromEndValidity = value; }
        }

        public DateTime ToEndValidity
        {
            get { return m_ToEndValidity; }
            set { m_ToEndValidity = value; }
        }

        public String ResourceRange
        {
            get { return m_strResourceRange; }
            set { m_strResourceRange = value.Trim(); }
        }

        public String SystemCode
        {
            get { return m_strSystemCode; }
            set { m_strSystemCode = value.Trim(); }
        }

        public CoEnumerateInteger ResourceProperty
        {
            get { return m_ResourceProperty; }
            set { m_ResourceProperty = value; }
        }

        public String SecrecyLevel
        {
            get { return m_strSecrecyLevel; }
            set { m_strSecrecyLevel = value.Trim(); }
        }

        public String UpdateCycle
        {
            get { return m_strUpdateCycle; }
            set { m_strUpdateCycle = value.Trim(); }
        }

        public String MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        public String EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        public String Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// The value is only stored; nothing in this class filters or acts on it.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// Reads each field back from the SerializationInfo key that Serialize wrote, e.g. key
        /// "DirCode" into m_strDirCode. SerializationInfo throws SerializationException when a
        /// requested key is missing, so renaming a key here or in Serialize makes data written
        /// under the old name unreadable.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // 不调用父类的反序列化方法以避免错误.

            m_strResourceCode = info.GetString("ResourceCode");
            // SerializationInfo looks values up by name, so the order of these statements does not
            // matter, unlike in XmlDeserialize.
            m_strDirCode = info.GetString("DirCode");
            m_strResourceNumber = info.GetString("ResourceNumber");
            m_strResourceName = info.GetString("ResourceName");
            m_strResourceSummary = info.GetString("ResourceSummary");
            m_strResourceDetail = info.GetString("ResourceDetail");
            m_strResourceKeyWord = info.GetString("ResourceKeyWord");
            // Enumerate values are read with GetValue and cast back, and the type passed here must
            // match the one given to AddValue in Serialize.
            m_ResourceFormat = (CoEnumerateInteger)info.GetValue("ResourceFormat", typeof(CoEnumerateInteger));
            m_strResourceContent = info.GetString("ResourceContent");
            m_strResourceSource = info.GetString("ResourceSource");
            m_StartValidity = info.GetDateTime("StartValidity");
            m_FromStartValidity = info.GetDateTime("FromStartValidity");
            m_ToStartValidity = info.GetDateTime("ToStartValidity");
            m_EndValidity = info.GetDateTime("EndValidity");
            m_FromEndValidity = info.GetDateTime("FromEndValidity");
            m_ToEndValidity = info.GetDateTime("ToEndValidity");
            m_strResourceRange = info.GetString("ResourceRange");
            m_strSystemCode = info.GetString("SystemCode");
            m_ResourceProperty = (CoEnumerateInteger)info.GetValue("ResourceProperty", typeof(CoEnumerateInteger));
            m_strSecrecyLevel = info.GetString("SecrecyLevel");
            m_strUpdateCycle = info.GetString("UpdateCycle");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));

        }

        /// <summary>
        /// Writes one entry per field, keyed by the property name rather than the field name, e.g.
        /// m_strResourceCode under "ResourceCode". Deserialize and the JSON pair use the same 31
        /// key strings.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // 不调用父类的序列化方法以避免错误.
            
            info.AddValue("ResourceCode", m_strResourceCode, typeof(String));
            // The order of AddValue calls does not matter to Deserialize, but each name may be
            // added only once: SerializationInfo.AddValue throws SerializationException on a
            // duplicate name.
            info.AddValue("DirCode", m_strDirCode, typeof(String));
            info.AddValue("ResourceNumber", m_strResourceNumber, typeof(String));
            info.AddValue("ResourceName", m_strResourceName, typeof(String));
            info.AddValue("ResourceSummary", m_strResourceSummary, typeof(String));
            info.AddValue("ResourceDetail", m_strResourceDetail, typeof(String));
            info.AddValue("ResourceKeyWord", m_strResourceKeyWord, typeof(String));
            info.AddValue("ResourceFormat", m_ResourceFormat, typeof(CoEnumerateInteger));
            info.AddValue("ResourceContent", m_strResourceContent, typeof(String));
            info.AddValue("ResourceSource", m_strResourceSource, typeof(String));
            // DateTime values use the AddValue overload without an explicit type, and Deserialize
            // reads them back with GetDateTime.
            info.AddValue("StartValidity", m_StartValidity);
            info.AddValue("FromStartValidity", m_FromStartValidity);
            info.AddValue("ToStartValidity", m_ToStartValidity);
            info.AddValue("EndValidity", m_EndValidity);
            info.AddValue("FromEndValidity", m_FromEndValidity);
            info.AddValue("ToEndValidity", m_ToEndValidity);
            info.AddValue("ResourceRange", m_strResourceRange, typeof(String));
            info.AddValue("SystemCode", m_strSystemCode, typeof(String));
            info.AddValue("ResourceProperty", m_ResourceProperty, typeof(CoEnumerateInteger));
            info.AddValue("SecrecyLevel", m_strSecrecyLevel, typeof(String));
            info.AddValue("UpdateCycle", m_strUpdateCycle, typeof(String));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime);
            info.AddValue("FromMakeTime", m_FromMakeTime);
            info.AddValue("ToMakeTime", m_ToMakeTime);
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime);
            info.AddValue("FromEditTime", m_FromEditTime);
            info.AddValue("ToEditTime", m_ToEditTime);
            info.AddValue("Remark", m_strRemark, typeof(String));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// Reads 31 consecutive XML elements, one per field, each through a new XmlSerializer for
        /// the field's type; each Deserialize call moves the reader past one element. Nothing
        /// matches element names to fields, so the sequence must equal XmlSerialize's. If one field
        /// were read a step early, every later field would get its neighbour's element, and a type
        /// mismatch such as a string element where a DateTime is expected would throw
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // 不调用父类的反序列化方法以避免错误.

            XmlSerializer serializer = new XmlSerializer(typeof(String));
            // Each text field is read from a string root element, the default root name
            // XmlSerializer uses for System.String.
            m_strResourceCode = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strDirCode = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceNumber = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceName = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceSummary = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceDetail = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceKeyWord = (String)serializer.Deserialize(reader);
            
            // Here the serializer switches to CoEnumerateInteger, so the 8th element must be the
            // one XmlSerialize wrote for m_ResourceFormat.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourceFormat = (CoEnumerateInteger)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceContent = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceSource = (String)serializer.Deserialize(reader);
            
            // Dates come in groups of three, value then From then To: here for StartValidity and
            // EndValidity, and further down for MakeTime and EditTime.
            serializer = new XmlSerializer(typeof(DateTime));
            m_StartValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromStartValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToStartValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_EndValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEndValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEndValidity = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strResourceRange = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strSystemCode = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourceProperty = (CoEnumerateInteger)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strSecrecyLevel = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strUpdateCycle = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strEditMan = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(String));
            m_strRemark = (String)serializer.Deserialize(reader);
            
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsDelete is the 31st and last element read; nothing after it in the stream is
            // consumed here.
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);

        }

        /// <summary>
        /// Writes the same 31 values in the order XmlDeserialize reads them. Each value is its own
        /// root element from a new XmlSerializer for the field's type, and no element carrying the
        /// field or property name wraps it.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // 不调用父类的序列化方法以避免错误.
            XmlSerializer serializer = new XmlSerializer(typeof(String));
            // A null text field, possible after a null-source copy or a load path, is handed to
            // XmlSerializer as it is, because nothing here substitutes String.Empty.
            serializer.Serialize(writer, m_strResourceCode);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strDirCode);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceNumber);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceName);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceSummary);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceDetail);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceKeyWord);

            // Enumerate values are written with a serializer built for their own type, mirroring
            // XmlDeserialize at the same position.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ResourceFormat);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceContent);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceSource);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_StartValidity);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromStartValidity);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToStartValidity);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EndValidity);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEndValidity);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEndValidity);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strResourceRange);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strSystemCode);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ResourceProperty);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strSecrecyLevel);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strUpdateCycle);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strMakeMan);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strEditMan);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);

            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strRemark);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            // This is the last of the 31 elements, and XmlDeserialize stops after reading it.
            serializer.Serialize(writer, m_IsDelete);

        }

        /// <summary>
        /// Returns a new object through the copy constructor, so the clone gets all 31 fields,
        /// including the From/To dates that the parameterless constructor leaves at their default.
        /// </summary>
        public override Object Clone()
        {
            return new TBrResourceData(this);
        }

        // 将数据对象保存到Json节点。
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under its property name through the typed JsonSet
            // helpers. These are the same keys Serialize uses, and LoadFromJsonElement reads them
            // back.
            JsonSetString(element, "ResourceCode", m_strResourceCode);
            JsonSetString(element, "DirCode", m_strDirCode);
            JsonSetString(element, "ResourceNumber", m_strResourceNumber);
            JsonSetString(element, "ResourceName", m_strResourceName);
            JsonSetString(element, "ResourceSummary", m_strResourceSummary);
            JsonSetString(element, "ResourceDetail", m_strResourceDetail);
            JsonSetString(element, "ResourceKeyWord", m_strResourceKeyWord);
            // The two CoEnumerateInteger fields and IsDelete use their own typed setters rather
            // than JsonSetString, so LoadFromJsonElement must use the matching typed getters.
            JsonSetEnumerateInteger(element, "ResourceFormat", m_ResourceFormat);
            JsonSetString(element, "ResourceContent", m_strResourceContent);
            JsonSetString(element, "ResourceSource", m_strResourceSource);
            // All twelve dates, including the From/To pairs, are written even when they still hold
            // DateTime.MinValue.
            JsonSetDateTime(element, "StartValidity", m_StartValidity);
            JsonSetDateTime(element, "FromStartValidity", m_FromStartValidity);
            JsonSetDateTime(element, "ToStartValidity", m_ToStartValidity);
            JsonSetDateTime(element, "EndValidity", m_EndValidity);
            JsonSetDateTime(element, "FromEndValidity", m_FromEndValidity);
            JsonSetDateTime(element, "ToEndValidity", m_ToEndValidity);
            JsonSetString(element, "ResourceRange", m_strResourceRange);
            JsonSetString(element, "SystemCode", m_strSystemCode);
            JsonSetEnumerateInteger(element, "ResourceProperty", m_ResourceProperty);
            JsonSetString(element, "SecrecyLevel", m_strSecrecyLevel);
            JsonSetString(element, "UpdateCycle", m_strUpdateCycle);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        // 将Json节点加载到数据对象。
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Keys must match SaveToJsonElement exactly; renaming "DirCode" in only one of the two
            // methods would stop m_strDirCode from surviving a save and load.
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            m_strDirCode = JsonGetString(element, "DirCode");
            m_strResourceNumber = JsonGetString(element, "ResourceNumber");
            m_strResourceName = JsonGetString(element, "ResourceName");
            m_strResourceSummary = JsonGetString(element, "ResourceSummary");
            m_strResourceDetail = JsonGetString(element, "ResourceDetail");
            m_strResourceKeyWord = JsonGetString(element, "ResourceKeyWord");
            // JsonGetEnumerateInteger pairs with JsonSetEnumerateInteger on the save side.
            m_ResourceFormat = JsonGetEnumerateInteger(element, "ResourceFormat");
            m_strResourceContent = JsonGetString(element, "ResourceContent");
            m_strResourceSource = JsonGetString(element, "ResourceSource");
            // Dates are read back with JsonGetDateTime, including the eight From/To fields.
            m_StartValidity = JsonGetDateTime(element, "StartValidity");
            m_FromStartValidity = JsonGetDateTime(element, "FromStartValidity");
            m_ToStartValidity = JsonGetDateTime(element, "ToStartValidity");
            m_EndValidity = JsonGetDateTime(element, "EndValidity");
            m_FromEndValidity = JsonGetDateTime(element, "FromEndValidity");
            m_ToEndValidity = JsonGetDateTime(element, "ToEndValidity");
            m_strResourceRange = JsonGetString(element, "ResourceRange");
            m_strSystemCode = JsonGetString(element, "SystemCode");
            m_ResourceProperty = JsonGetEnumerateInteger(element, "ResourceProperty");
            m_strSecrecyLevel = JsonGetString(element, "SecrecyLevel");
            m_strUpdateCycle = JsonGetString(element, "UpdateCycle");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
            // The boolean-type getter matches JsonSetBooleanType on the save side.
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }
    }

}
