/*
 * Holds one announcement record as a serializable business object and carries it through several
 * formats: a copy constructor, binary serialization through SerializationInfo, positional XML
 * serialization, and a Hashtable used as a JSON element. Every path reads or writes the same set
 * of private fields, so the fields are the only shared state. Serialize and the two binary readers
 * match values by key name. XmlSerialize and XmlDeserialize match values only by the order in
 * which they are written and read. A field added to one path must be added to every other path,
 * and in the same position for the XML pair.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Schema;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PostInfo
{   
    /// <summary>
    /// 查看公告信息业务数据对象。<br></br>
    /// 对应的数据库表名：t_br_postinfo
    /// </summary>
    [Serializable]
    public class TBrPostInfo : TBoDatum
    {       
        /// <summary>
        /// Backing fields for the public properties. The string fields are trimmed only when
        /// assigned through their property setters. Constructors, deserializers and the JSON loader
        /// write these fields directly, so values stored by those paths keep any surrounding
        /// whitespace.
        /// </summary>
        private string m_strPostId;
        private string m_strPostTitle;
        private string m_strPostContent;
        private string m_strPostTypeCode;
        private string m_strKindCode;
        private string m_strKeyWords;
        /// <summary>
        /// Kept as the CoBooleanType enum instead of bool, so it can hold more than two states,
        /// including the -1 the default constructor assigns.
        /// </summary>
        private CoBooleanType m_IsLimited;
        private DateTime m_StartDate;
        /// <summary>
        /// The From/To fields come in pairs around StartDate, EndDate, AuditDate, MakeTime and
        /// EditTime. They are copied and serialized together with the record fields, but no code in
        /// this class reads them to filter anything.
        /// </summary>
        private DateTime m_FromStartDate;
        private DateTime m_ToStartDate;
        private DateTime m_EndDate;
        private DateTime m_FromEndDate;
        private DateTime m_ToEndDate;
        private string m_strAuditorCode;
        private DateTime m_AuditDate;
        private DateTime m_FromAuditDate;
        private DateTime m_ToAuditDate;
        /// <summary>
        /// Publication state as a CoEnumerateInteger. The AuditState property summary lists -1, 0
        /// and 1 as its meanings, while a new object starts at CoEnumerateInteger.Unknown.
        /// </summary>
        private CoEnumerateInteger m_AuditState;
        /// <summary>
        /// Holds a semicolon-separated list of picture codes as one string, for example "P1;P2".
        /// Nothing in this class splits or validates the list.
        /// </summary>
        private string m_strPictureInfoCode;
        private string m_strAppendInfoCode;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrPostInfo()
        {
            // Every string field starts as string.Empty rather than null, so a freshly built
            // object can be trimmed, compared or serialized without null checks.
            m_strPostId = string.Empty;
            m_strPostTitle = string.Empty;
            m_strPostContent = string.Empty;
            m_strPostTypeCode = string.Empty;
            m_strKindCode = string.Empty;
            m_strKeyWords = string.Empty;
            // IsLimited starts at -1 cast to the enum, not at the database default of 0 noted on
            // the property.
            m_IsLimited = (CoBooleanType)(-1);
            // The From/To date fields are not assigned here. They keep default(DateTime), which
            // equals DateTime.MinValue, so every date field of a new object compares equal to
            // MinValue.
            m_StartDate = DateTime.MinValue;
            m_EndDate = DateTime.MinValue;
            m_strAuditorCode = string.Empty;
            m_AuditDate = DateTime.MinValue;
            // AuditState starts at Unknown instead of one of the -1/0/1 states listed on the
            // property, so an untouched object is not mistaken for a record with a set publication
            // state.
            m_AuditState = CoEnumerateInteger.Unknown;
            m_strPictureInfoCode = string.Empty;
            m_strAppendInfoCode = string.Empty;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">引用对象。</param>
        public TBrPostInfo(TBrPostInfo reference)
        {
            // With a null reference the constructor returns at once. All fields then keep CLR
            // defaults: strings are null, dates are MinValue and enums are 0. This differs from
            // the parameterless constructor, which sets strings to empty.
            if(reference == null)
                return;
            // Values are read through the source's getters but stored straight into the fields,
            // not through the setters. No Trim runs, so null strings in the source are copied
            // without throwing. Only the fields declared here are copied, because this constructor
            // chains to the base's parameterless constructor.
            m_strPostId = reference.PostId;
            m_strPostTitle = reference.PostTitle;
            m_strPostContent = reference.PostContent;
            m_strPostTypeCode = reference.PostTypeCode;
            m_strKindCode = reference.KindCode;
            m_strKeyWords = reference.KeyWords;
            // Enums and DateTime are value types and strings are immutable, so the copy shares no
            // mutable state with the reference. Changing either object afterwards does not affect
            // the other.
            m_IsLimited = reference.IsLimited;
            m_StartDate = reference.StartDate;
            // The From/To range fields are copied as well, so a cloned query object keeps its
            // search bounds.
            m_FromStartDate = reference.FromStartDate;
            m_ToStartDate = reference.ToStartDate;
            m_EndDate = reference.EndDate;
            m_FromEndDate = reference.FromEndDate;
            m_ToEndDate = reference.ToEndDate;
            m_strAuditorCode = reference.AuditorCode;
            m_AuditDate = reference.AuditDate;
            m_FromAuditDate = reference.FromAuditDate;
            m_ToAuditDate = reference.ToAuditDate;
            m_AuditState = reference.AuditState;
            m_strPictureInfoCode = reference.PictureInfoCode;
            m_strAppendInfoCode = reference.AppendInfoCode;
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
        /// 反序列化构造函数。
        /// </summary>
        /// <exception cref="ArgumentNullException">info 参数为空。</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">从序列化数据的值绑定新 TBrPostInfo 对象失败。</exception>
        /// <param name="info">包含序列化所需的数据的 SerializationInfo。</param>
        /// <param name="context">有关进行序列化操作的源和上下文的 StreamingContext。</param>
        protected TBrPostInfo(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        {
            // Each key must match the name Serialize writes. SerializationInfo throws
            // SerializationException when a key is missing, so renaming a key in only one method
            // breaks reading of data written with the other name.
            m_strPostId = info.GetString("PostId");
            m_strPostTitle = info.GetString("PostTitle");
            m_strPostContent = info.GetString("PostContent");
            m_strPostTypeCode = info.GetString("PostTypeCode");
            m_strKindCode = info.GetString("KindCode");
            m_strKeyWords = info.GetString("KeyWords");
            // Enums are not read with a typed getter. GetValue returns an object of the requested
            // type, which is then cast. For example, a stored IsLimited of -1 comes back as
            // (CoBooleanType)(-1).
            m_IsLimited = (CoBooleanType)info.GetValue("IsLimited", typeof(CoBooleanType));
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strAuditorCode = info.GetString("AuditorCode");
            m_AuditDate = info.GetDateTime("AuditDate");
            m_FromAuditDate = info.GetDateTime("FromAuditDate");
            m_ToAuditDate = info.GetDateTime("ToAuditDate");
            // The same GetValue-and-cast pattern as IsLimited, here keyed "AuditState" and typed
            // as CoEnumerateInteger.
            m_AuditState = (CoEnumerateInteger)info.GetValue("AuditState", typeof(CoEnumerateInteger));
            m_strPictureInfoCode = info.GetString("PictureInfoCode");
            m_strAppendInfoCode = info.GetString("AppendInfoCode");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Remark is read last here, matching its position in Serialize. Binary reading works
            // by key, though, so this order is kept only for readability.
            m_strRemark = info.GetString("Remark");
        }
        
        /// <summary>
        /// 获取或设置公告序号键 -- 30长度的字符串。
        /// </summary>
        public string PostId
        {
            get { return m_strPostId; }
            // Trim removes leading and trailing whitespace, so "  N001 " is stored as "N001".
            // Passing null throws NullReferenceException because Trim is called on the value.
            // Every string setter in this class follows this pattern.
            set { m_strPostId = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置公告标题 -- 100长度的字符串。
        /// </summary>
        public string PostTitle
        {
            get { return m_strPostTitle; }
            set { m_strPostTitle = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置公告内容 -- 无长度限制的字符串。
        /// </summary>
        public string PostContent
        {
            get { return m_strPostContent; }
            // Trim also strips line breaks at the ends, so content "\r\nText\r\n" is stored as
            // "Text". Line breaks inside the text are kept.
            set { m_strPostContent = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置公告类别代码 -- 20长度的字符串。
        /// </summary>
        public string PostTypeCode
        {
            get { return m_strPostTypeCode; }
            // The type code is trimmed but otherwise stored as given. The 20-character limit in
            // the summary is not checked here.
            set { m_strPostTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置公告分类代码 -- 20长度的字符串。
        /// </summary>
        public string KindCode
        {
            get { return m_strKindCode; }
            // Same trimming rule as PostTypeCode. No lookup or length check is done against the
            // limit in the summary.
            set { m_strKindCode = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置关键字 -- 200长度的字符串。
        /// </summary>
        public string KeyWords
        {
            get { return m_strKeyWords; }
            // Keywords are kept as one trimmed string. Any separators inside it pass through
            // unchanged.
            set { m_strKeyWords = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置公告是否限制 -- 数据库端默认值0。
        /// </summary>
        public CoBooleanType IsLimited
        {
            get { return m_IsLimited; }
            // Any CoBooleanType value is accepted, including values with no named member such as
            // the -1 set by the default constructor.
            set { m_IsLimited = value; }
        }
        
        /// <summary>
        /// 获取或设置公告开始日期。 
        /// </summary>
        public DateTime StartDate 
        {
            get { return m_StartDate; }
            // No check ties StartDate to EndDate, so a start after the end is stored as given.
            set { m_StartDate = value; }
        }
        
        /// <summary>
        /// 获取或设置起始公告开始日期。 
        /// </summary>
        public DateTime FromStartDate 
        {
            get { return m_FromStartDate; }
            // Lower bound of a StartDate search range. It holds DateTime.MinValue until set.
            set { m_FromStartDate = value; }
        }
        
        /// <summary>
        /// 获取或设置截至公告开始日期。 
        /// </summary>
        public DateTime ToStartDate 
        {
            get { return m_ToStartDate; }
            // Upper bound paired with FromStartDate. No check here keeps FromStartDate at or
            // before ToStartDate.
            set { m_ToStartDate = value; }
        }
        
        /// <summary>
        /// 获取或设置公告结束日期。 
        /// </summary>
        public DateTime EndDate 
        {
            // An unset end date reads as DateTime.MinValue, the value the default constructor
            // assigns.
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        
        /// <summary>
        /// 获取或设置起始公告结束日期。 
        /// </summary>
        public DateTime FromEndDate 
        {
            get { return m_FromEndDate; }
            // Lower bound of an EndDate range. It stays at MinValue unless assigned.
            set { m_FromEndDate = value; }
        }
        
        /// <summary>
        /// 获取或设置截至公告结束日期。 
        /// </summary>
        public DateTime ToEndDate 
        {
            get { return m_ToEndDate; }
            // Upper bound paired with FromEndDate, with no ordering check between the two.
            set { m_ToEndDate = value; }
        }
        
        /// <summary>
        /// 获取或设置发布人 -- 30长度的字符串。
        /// </summary>
        public string AuditorCode
        {
            get { return m_strAuditorCode; }
            // Stores the publisher code. Like other string setters it trims and does not enforce
            // the 30-character limit.
            set { m_strAuditorCode = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置发布日期。 
        /// </summary>
        public DateTime AuditDate 
        {
            get { return m_AuditDate; }
            // The publication date is stored independently of AuditState, so setting one does not
            // change the other.
            set { m_AuditDate = value; }
        }
        
        /// <summary>
        /// 获取或设置起始发布日期。 
        /// </summary>
        public DateTime FromAuditDate 
        {
            get { return m_FromAuditDate; }
            // Lower bound of an AuditDate range, left at MinValue unless set.
            set { m_FromAuditDate = value; }
        }
        
        /// <summary>
        /// 获取或设置截至发布日期。 
        /// </summary>
        public DateTime ToAuditDate 
        {
            get { return m_ToAuditDate; }
            // Upper bound paired with FromAuditDate.
            set { m_ToAuditDate = value; }
        }

      
        /// <summary>
        /// 获取或设置发布状态 -- -1 -- 不发布；0 -- 已取消发布；1 -- 已发布。
        /// </summary>
        public CoEnumerateInteger AuditState
        {
            get { return m_AuditState; }
            // Any CoEnumerateInteger value is accepted. The -1/0/1 meanings in the summary are not
            // enforced here.
            set { m_AuditState = value; }
        }
        
        /// <summary>
        /// 获取或设置图片信息号 -- 100长度的字符串，用分号隔开的图片序号编码。
        /// </summary>
        public string PictureInfoCode
        {
            get { return m_strPictureInfoCode; }
            // The whole semicolon-separated list is trimmed as one string. "  P1;P2  " becomes
            // "P1;P2", but spaces around an inner semicolon stay.
            set { m_strPictureInfoCode = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置附件信息号 -- 100长度的字符串，用分号隔开的附件序号编码。
        /// </summary>
        public string AppendInfoCode
        {
            get { return m_strAppendInfoCode; }
            // Same handling as PictureInfoCode, applied to attachment codes.
            set { m_strAppendInfoCode = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置建立人 -- 30长度的字符串。
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // The creator code is trimmed on assignment. Null throws, as with every string setter.
            set { m_strMakeMan = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置建立时间。 
        /// </summary>
        public DateTime MakeTime 
        {
            get { return m_MakeTime; }
            // The creation time is not filled in automatically. It stays MinValue until a caller
            // or deserializer sets it.
            set { m_MakeTime = value; }
        }
        
        /// <summary>
        /// 获取或设置起始建立时间。
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // Lower bound of a MakeTime range.
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 获取或设置截止建立时间。
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            // Upper bound paired with FromMakeTime.
            set { m_ToMakeTime = value; }
        }
        
        /// <summary>
        /// 获取或设置修改人 -- 30长度的字符串。
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // The editor code is trimmed on assignment.
            set { m_strEditMan = value.Trim(); }
        }
        
        /// <summary>
        /// 获取或设置修改时间。 
        /// </summary>
        public DateTime EditTime 
        {
            get { return m_EditTime; }
            // The edit time is not updated automatically when other properties change. Callers
            // must set it themselves.
            set { m_EditTime = value; }
        }
        
        /// <summary>
        /// 获取或设置起始修改时间。 
        /// </summary>
        public DateTime FromEditTime 
        {
            get { return m_FromEditTime; }
            // Lower bound of an EditTime range.
            set { m_FromEditTime = value; }
        }
        
        /// <summary>
        /// 获取或设置截至修改时间。 
        /// </summary>
        public DateTime ToEditTime 
        {
            get { return m_ToEditTime; }
            // Upper bound paired with ToEditTime's counterpart FromEditTime.
            set { m_ToEditTime = value; }
        }
        
        /// <summary>
        /// 获取或设置备注信息 -- 50长度的字符串。
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Trimmed only. A remark longer than the 50 characters in the summary is stored whole.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 利用反序列化上下文进行对象的反序列化操作。
        /// </summary>
        /// <exception cref="ArgumentNullException">info 参数为空。</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">从序列化数据的值绑定 TBrPostInfo 对象失败。</exception>
        /// <param name="info">包含序列化所需的数据的 SerializationInfo。</param>
        /// <param name="context">有关进行序列化操作的源和上下文的 StreamingContext。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads the same keys, in the same order and with the same types, as the
            // deserialization constructor. The two must be changed together, or objects filled by
            // one path will differ from objects filled by the other.
            m_strPostId = info.GetString("PostId");
            m_strPostTitle = info.GetString("PostTitle");
            m_strPostContent = info.GetString("PostContent");
            m_strPostTypeCode = info.GetString("PostTypeCode");
            m_strKindCode = info.GetString("KindCode");
            m_strKeyWords = info.GetString("KeyWords");
            // Enum read through GetValue and cast, as in the constructor.
            m_IsLimited = (CoBooleanType)info.GetValue("IsLimited", typeof(CoBooleanType));
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strAuditorCode = info.GetString("AuditorCode");
            m_AuditDate = info.GetDateTime("AuditDate");
            m_FromAuditDate = info.GetDateTime("FromAuditDate");
            m_ToAuditDate = info.GetDateTime("ToAuditDate");
            m_AuditState = (CoEnumerateInteger)info.GetValue("AuditState", typeof(CoEnumerateInteger));
            m_strPictureInfoCode = info.GetString("PictureInfoCode");
            m_strAppendInfoCode = info.GetString("AppendInfoCode");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Remark is the last key, matching the final AddValue in Serialize.
            m_strRemark = info.GetString("Remark");
        }
        
        /// <summary>
        /// 利用序列化上下文进行对象的序列化操作。
        /// </summary>
        /// <exception cref="ArgumentNullException">info 参数为空。</exception>
        /// <param name="info">包含序列化所需的数据的 SerializationInfo。</param>
        /// <param name="context">有关进行序列化操作的源和上下文的 StreamingContext。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is stored under its property name with an explicit type. The readers look
            // the value up by that same name and type, so renaming a key here breaks both the
            // constructor and Deserialize.
            info.AddValue("PostId", m_strPostId, typeof(string));
            info.AddValue("PostTitle", m_strPostTitle, typeof(string));
            info.AddValue("PostContent", m_strPostContent, typeof(string));
            info.AddValue("PostTypeCode", m_strPostTypeCode, typeof(string));
            info.AddValue("KindCode", m_strKindCode, typeof(string)); 
            info.AddValue("KeyWords", m_strKeyWords, typeof(string));
            // The enum is stored with its declared type, so the reader can ask for
            // typeof(CoBooleanType) and cast the result.
            info.AddValue("IsLimited", m_IsLimited, typeof(CoBooleanType));
            info.AddValue("StartDate", m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", m_FromStartDate,typeof(DateTime));
            info.AddValue("ToStartDate", m_ToStartDate,typeof(DateTime));
            info.AddValue("EndDate", m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", m_FromEndDate,typeof(DateTime));
            info.AddValue("ToEndDate", m_ToEndDate,typeof(DateTime));
            info.AddValue("AuditorCode", m_strAuditorCode, typeof(string));
            info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
            info.AddValue("FromAuditDate", m_FromAuditDate,typeof(DateTime));
            info.AddValue("ToAuditDate", m_ToAuditDate,typeof(DateTime));
            // Stored typed as CoEnumerateInteger to match the GetValue call in both readers.
            info.AddValue("AuditState", m_AuditState, typeof(CoEnumerateInteger));
            info.AddValue("PictureInfoCode", m_strPictureInfoCode, typeof(string));
            info.AddValue("AppendInfoCode", m_strAppendInfoCode, typeof(string));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime,typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime,typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime,typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime,typeof(DateTime));
            // Remark is written last. Only the XML pair depends on order, but keeping the same
            // order across all formats makes their field lists easy to compare.
            info.AddValue("Remark", m_strRemark, typeof(string));
        }
        
        /// <summary>
        /// 利用序列化上下文进行对象的反序列化操作。
        /// </summary>
        /// <param name="reader">用于XML反序列化的读取器。</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reading is purely positional. XmlSerializer for string writes a root element named
            // after the type, such as <string>, not after the field, so each Deserialize call
            // takes the next element. The order here must match XmlSerialize exactly, or values
            // land in the wrong fields or fail to parse.
            XmlSerializer xmlser;         
            xmlser = new XmlSerializer(typeof(string));
            // The first element read is PostId, because XmlSerialize writes PostId first.
            m_strPostId = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strPostTitle = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strPostContent = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strPostTypeCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strKindCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strKeyWords = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            // The seventh element is read as CoBooleanType, matching the seventh value
            // XmlSerialize writes. A shift in order here would try to parse a date or string as
            // this enum.
            m_IsLimited = (CoBooleanType)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            // DateTime elements follow, in the order StartDate, FromStartDate, ToStartDate,
            // EndDate, FromEndDate, ToEndDate.
            m_StartDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromStartDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToStartDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_EndDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromEndDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToEndDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strAuditorCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_AuditDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromAuditDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToAuditDate = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            // AuditState is read as CoEnumerateInteger, matching its position between ToAuditDate
            // and PictureInfoCode on the writing side.
            m_AuditState = (CoEnumerateInteger)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strPictureInfoCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strAppendInfoCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            // Remark is the final element. Reading stops here and leaves the reader after it.
            m_strRemark = (string)xmlser.Deserialize(reader);
        }
        
        /// <summary>
        /// 利用序列化上下文进行对象的XML序列化操作。 
        /// </summary>
        /// <param name="writer">用于XML序列化的写入器。</param>
        protected override void XmlSerialize(XmlWriter writer)
        {            	
            // Values are written one after another as separate root-type elements, with no field
            // names in the XML. XmlDeserialize depends on this exact sequence, so any field added
            // or moved here must be moved the same way there.
            XmlSerializer xmlser;               
            xmlser = new XmlSerializer(typeof(string));
            // A PostId of "N001" produces an element of the form <string>N001</string>. The reader
            // knows it is PostId only because it comes first.
            xmlser.Serialize(writer, m_strPostId);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strPostTitle);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strPostContent);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strPostTypeCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strKindCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strKeyWords);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            // IsLimited is written seventh, after the six leading strings, which is the position
            // XmlDeserialize expects for its CoBooleanType read.
            xmlser.Serialize(writer, m_IsLimited);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_StartDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromStartDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToStartDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_EndDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromEndDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToEndDate);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strAuditorCode);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_AuditDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromAuditDate);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToAuditDate);
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            // AuditState is written between ToAuditDate and PictureInfoCode, mirroring the reading
            // order.
            xmlser.Serialize(writer, m_AuditState);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strPictureInfoCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strAppendInfoCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strMakeMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_MakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromMakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToMakeTime);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strEditMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_EditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromEditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToEditTime);
            xmlser = new XmlSerializer(typeof(string));
            // Remark closes the sequence, the last element XmlDeserialize reads.
            xmlser.Serialize(writer, m_strRemark);
        }
            
        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <returns>克隆出的对象。</returns>
        public override object Clone()
        {
            // The clone is built with the copy constructor, so it has the same fields, including
            // the From/To range bounds. Because every field is a value type or an immutable
            // string, the clone is independent of this object.
            return new TBrPostInfo(this);
        }
        
        /// <summary>
        /// 保存到JSON。
        /// </summary>
        /// <param name="element">将本对象保存成的字典对象。</param>
        protected override void SaveToJsonElement(Hashtable element)
        {         
            // Each value is stored in the Hashtable under its property name through the base class
            // helpers. LoadFromJsonElement reads the same names back, so the two key lists must
            // stay in step.
            JsonSetString(element, "PostId", m_strPostId);
            JsonSetString(element, "PostTitle", m_strPostTitle);
            JsonSetString(element, "PostContent", m_strPostContent);
            JsonSetString(element, "PostTypeCode", m_strPostTypeCode);
            JsonSetString(element, "KindCode", m_strKindCode); 
            JsonSetString(element, "KeyWords", m_strKeyWords);
            // The enum goes through the boolean-type helper instead of JsonSetString, so it keeps
            // its CoBooleanType meaning.
            JsonSetBooleanType(element, "IsLimited", m_IsLimited);
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
            JsonSetString(element, "AuditorCode", m_strAuditorCode);
            JsonSetDateTime(element, "AuditDate", m_AuditDate);
            JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
            JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
            // AuditState uses the enumerate-integer helper, paired with JsonGetEnumerateInteger
            // when loading.
            JsonSetEnumerateInteger(element, "AuditState", m_AuditState);
            JsonSetString(element, "PictureInfoCode", m_strPictureInfoCode);
            JsonSetString(element, "AppendInfoCode", m_strAppendInfoCode);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remark is the last entry. Order does not matter for a Hashtable, but matching the
            // other formats keeps the lists easy to compare.
            JsonSetString(element, "Remark", m_strRemark);
        }
        
        /// <summary>
        /// 自字典内容数据载入。
        /// </summary>
        /// <param name="element">用于载入的字典数据对象。</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {          
            // Each field is assigned straight from the dictionary through the base class getters,
            // bypassing the property setters, so no trimming is applied to loaded strings.
            m_strPostId = JsonGetString(element, "PostId");
            m_strPostTitle = JsonGetString(element, "PostTitle");
            m_strPostContent = JsonGetString(element, "PostContent");
            m_strPostTypeCode = JsonGetString(element, "PostTypeCode");
            m_strKindCode = JsonGetString(element, "KindCode");
            m_strKeyWords = JsonGetString(element, "KeyWords");
            // Read with the boolean-type getter to mirror JsonSetBooleanType in SaveToJsonElement.
            m_IsLimited = JsonGetBooleanType(element, "IsLimited");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
            m_strAuditorCode = JsonGetString(element, "AuditorCode");
            m_AuditDate = JsonGetDateTime(element, "AuditDate");
            m_FromAuditDate = JsonGetDateTime(element, "FromAuditDate");
            m_ToAuditDate = JsonGetDateTime(element, "ToAuditDate");
            // Read with the enumerate-integer getter to mirror JsonSetEnumerateInteger.
            m_AuditState = JsonGetEnumerateInteger(element, "AuditState");
            m_strPictureInfoCode = JsonGetString(element, "PictureInfoCode");
            m_strAppendInfoCode = JsonGetString(element, "AppendInfoCode");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the final key, matching the last JsonSetString in SaveToJsonElement.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
