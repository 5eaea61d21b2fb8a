/*
 * Holds a news record of 28 values and moves it in and out of binary, XML and Hashtable forms
 * through overrides of the base class. The values are: text codes and content, who published,
 * approved, made and edited it and when, an approval status, a discard flag, and a From/To pair of
 * dates beside each of the four timestamps. String properties trim on set, but the constructors
 * and every load method assign fields directly, so loaded text keeps its spacing. Binary and
 * Hashtable forms match values by key name, while XML matches them only by element order, so each
 * write method and its reader must change together. Clone copies through the reference
 * constructor.
 */
namespace Galnolor.EpsInterface.NewsInformation
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    /// <summary>
    /// 台账：新闻信息基本设置
    /// </summary>
    [Serializable()]
    public class TBrNewsInformation : TBoDatum
    {
        /// <summary>
        /// The text fields below start empty in the default constructor and are trimmed when set
        /// through their properties; every load path writes them without that trim.
        /// </summary>
        private string m_strNewsCode;
        private string m_strTopic;
        private string m_strContent;
        private string m_strTypeCode;
        private string m_strCategoryCode;
        private string m_strKeyWord;
        private string m_strPublisher;
        /// <summary>
        /// Each of the four timestamps has a matching From/To pair; the default constructor sets
        /// only the timestamp to DateTime.MinValue, but the pair fields start at default(DateTime),
        /// which is the same value.
        /// </summary>
        private DateTime m_PublishDate;
        private DateTime m_FromPublishDate;
        private DateTime m_ToPublishDate;
        private string m_strPublishCompany;
        private string m_strApprovalStaff;
        private DateTime m_ApprovalDate;
        private DateTime m_FromApprovalDate;
        private DateTime m_ToApprovalDate;
        /// <summary>
        /// Starts at CoEnumerateInteger.Unknown and is stored under the key ApprovalStatus in the
        /// binary and Hashtable forms.
        /// </summary>
        private CoEnumerateInteger m_ApprovalStatus;
        private string m_strPicture;
        private string m_strAttachment;
        /// <summary>
        /// Starts at CoBooleanType.Unknown rather than a plain true or false, so code that reads it
        /// has a third state to handle.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        /// <summary>
        /// Remark is the last value in every write and read sequence below; a new field added after
        /// it must be added at the end of each sequence.
        /// </summary>
        private string m_strRemark;

        /// <summary>
        /// 构造实例
        /// </summary>
        public TBrNewsInformation() : base()
        {
            // Strings start empty rather than null so that string methods can be called on any
            // text field of a freshly built record without a null check.
            m_strNewsCode = string.Empty;
            m_strTopic = string.Empty;
            m_strContent = string.Empty;
            m_strTypeCode = string.Empty;
            m_strCategoryCode = string.Empty;
            m_strKeyWord = string.Empty;
            m_strPublisher = string.Empty;
            // DateTime.MinValue is the not-set value here; the From/To pairs are not assigned and
            // keep default(DateTime), which equals DateTime.MinValue.
            m_PublishDate = DateTime.MinValue;
            m_strPublishCompany = string.Empty;
            m_strApprovalStaff = string.Empty;
            m_ApprovalDate = DateTime.MinValue;
            // Both status fields start at their Unknown members, so a new record carries no
            // approval or discard decision.
            m_ApprovalStatus = CoEnumerateInteger.Unknown;
            m_strPicture = string.Empty;
            m_strAttachment = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        
        /// <summary>
        /// 构造实例
        /// </summary>
        /// <param name="reference">参照用</param>
        public TBrNewsInformation(TBrNewsInformation reference) : base()
        {
            // A null reference returns before any assignment, which leaves strings null rather
            // than empty as in the default constructor, dates at DateTime.MinValue, and the two
            // status fields at their types' default values.
            if(reference == null) return;
            // Values come through the getters, which return the raw fields, so text is copied as
            // stored and is not trimmed a second time; strings are immutable, so sharing them with
            // the source has no effect on it.
            m_strNewsCode = reference.NewsCode;
            m_strTopic = reference.Topic;
            m_strContent = reference.Content;
            m_strTypeCode = reference.TypeCode;
            m_strCategoryCode = reference.CategoryCode;
            m_strKeyWord = reference.KeyWord;
            m_strPublisher = reference.Publisher;
            m_PublishDate = reference.PublishDate;
            // The From/To pairs are copied as well, so a copy carries the same date bounds as its
            // source.
            m_FromPublishDate = reference.FromPublishDate;
            m_ToPublishDate = reference.ToPublishDate;
            m_strPublishCompany = reference.PublishCompany;
            m_strApprovalStaff = reference.ApprovalStaff;
            m_ApprovalDate = reference.ApprovalDate;
            m_FromApprovalDate = reference.FromApprovalDate;
            m_ToApprovalDate = reference.ToApprovalDate;
            // The two status values are assigned as they are, with no check or conversion.
            m_ApprovalStatus = reference.ApprovalStatus;
            m_strPicture = reference.Picture;
            m_strAttachment = reference.Attachment;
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
        /// 构造实例
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrNewsInformation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base constructor has already run with the same info and context; each key read
            // here must match one written by Serialize, because SerializationInfo throws
            // SerializationException for a name it does not hold.
            m_strNewsCode = info.GetString("NewsCode");
            m_strTopic = info.GetString("Topic");
            m_strContent = info.GetString("Content");
            m_strTypeCode = info.GetString("TypeCode");
            m_strCategoryCode = info.GetString("CategoryCode");
            m_strKeyWord = info.GetString("KeyWord");
            m_strPublisher = info.GetString("Publisher");
            // GetDateTime matches the AddValue overload that takes a DateTime, which Serialize
            // uses for every date field.
            m_PublishDate = info.GetDateTime("PublishDate");
            m_FromPublishDate = info.GetDateTime("FromPublishDate");
            m_ToPublishDate = info.GetDateTime("ToPublishDate");
            m_strPublishCompany = info.GetString("PublishCompany");
            m_strApprovalStaff = info.GetString("ApprovalStaff");
            m_ApprovalDate = info.GetDateTime("ApprovalDate");
            m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
            m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
            // GetValue returns object and needs the target type, hence the cast; the type given
            // here matches the one Serialize passes to AddValue.
            m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
            m_strPicture = info.GetString("Picture");
            m_strAttachment = info.GetString("Attachment");
            // IsFail is read the same way as ApprovalStatus, with its own declared type.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Remark is the last of the 28 keys; together they match the keys read by Deserialize
            // and written by Serialize.
            m_strRemark = info.GetString("Remark");
        }
        
        /// <summary>
        /// 新闻编号
        /// </summary>
        public string NewsCode
        {
            set
            {
                // Trims leading and trailing whitespace, so "  N001 " is stored as "N001"; a null
                // value throws NullReferenceException from Trim instead of storing null.
                m_strNewsCode = value.Trim();
            }

            get
            {
                // Returns the stored field unchanged; the copy constructor relies on this to copy
                // text exactly as held.
                return m_strNewsCode;
            }
        }
        
        /// <summary>
        /// 主题
        /// </summary>
        public string Topic
        {
            set
            {
                // Only the ends are trimmed and inner spaces stay, so " Year end  notice " is
                // stored as "Year end  notice".
                m_strTopic = value.Trim();
            }

            get
            {
                return m_strTopic;
            }
        }
        
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            set
            {
                // Trim also removes leading and trailing tabs and line breaks, so a body that
                // begins or ends with blank lines loses them here.
                m_strContent = value.Trim();
            }

            get
            {
                return m_strContent;
            }
        }
        
        /// <summary>
        /// 新闻类型编码
        /// </summary>
        public string TypeCode
        {
            set
            {
                // Trimmed so that a code entered with surrounding spaces compares equal to the
                // same code without them.
                m_strTypeCode = value.Trim();
            }

            get
            {
                return m_strTypeCode;
            }
        }
        
        /// <summary>
        /// 新闻分类编码
        /// </summary>
        public string CategoryCode
        {
            set
            {
                // Same trimming rule as TypeCode; a null value throws rather than being stored.
                m_strCategoryCode = value.Trim();
            }

            get
            {
                return m_strCategoryCode;
            }
        }
        
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyWord
        {
            set
            {
                // Stored as one trimmed string; nothing here splits it into separate words.
                m_strKeyWord = value.Trim();
            }

            get
            {
                return m_strKeyWord;
            }
        }
        
        /// <summary>
        /// 发布人
        /// </summary>
        public string Publisher
        {
            set
            {
                // Trimmed like the other text fields, with no check of the content.
                m_strPublisher = value.Trim();
            }

            get
            {
                return m_strPublisher;
            }
        }
        
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime PublishDate
        {
            set
            {
                // Stored without any range or kind adjustment; DateTime.MinValue remains the
                // not-set value.
                m_PublishDate = value;
            }

            get
            {
                return m_PublishDate;
            }
        }

        /// <summary>
        /// 发布时间基准起点
        /// </summary>
        public DateTime FromPublishDate
        {
            set
            {
                // Neither this setter nor ToPublishDate's checks that the start is not later than
                // the end; both values are stored as given.
                m_FromPublishDate = value;
            }

            get
            {
                return m_FromPublishDate;
            }
        }

        /// <summary>
        /// 发布时间基准终点
        /// </summary>
        public DateTime ToPublishDate
        {
            set
            {
                // Accepts any DateTime, including one earlier than FromPublishDate.
                m_ToPublishDate = value;
            }

            get
            {
                return m_ToPublishDate;
            }
        }
        
        /// <summary>
        /// 发布单位
        /// </summary>
        public string PublishCompany
        {
            set
            {
                // Trimmed on set; a null value throws from Trim.
                m_strPublishCompany = value.Trim();
            }

            get
            {
                return m_strPublishCompany;
            }
        }
        
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovalStaff
        {
            set
            {
                // Trimmed on set; nothing here ties this value to ApprovalDate or ApprovalStatus
                // being set.
                m_strApprovalStaff = value.Trim();
            }

            get
            {
                return m_strApprovalStaff;
            }
        }
        
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApprovalDate
        {
            set
            {
                // Stored as given, with no adjustment to the date.
                m_ApprovalDate = value;
            }

            get
            {
                return m_ApprovalDate;
            }
        }

        /// <summary>
        /// 审批时间基准起点
        /// </summary>
        public DateTime FromApprovalDate
        {
            set
            {
                // Start of the approval-date pair, stored as given with no ordering check against
                // ToApprovalDate.
                m_FromApprovalDate = value;
            }

            get
            {
                return m_FromApprovalDate;
            }
        }

        /// <summary>
        /// 审批时间基准终点
        /// </summary>
        public DateTime ToApprovalDate
        {
            set
            {
                // End of the approval-date pair; any value is accepted.
                m_ToApprovalDate = value;
            }

            get
            {
                return m_ToApprovalDate;
            }
        }
        
        /// <summary>
        /// 审批状态
        /// </summary>
        public CoEnumerateInteger ApprovalStatus
        {
            set
            {
                // Any value is accepted, including Unknown, whether or not ApprovalStaff or
                // ApprovalDate have been filled in.
                m_ApprovalStatus = value;
            }

            get
            {
                return m_ApprovalStatus;
            }
        }
        
        /// <summary>
        /// 图片
        /// </summary>
        public string Picture
        {
            set
            {
                // Trimmed like the other text fields; the string's content is not checked here.
                m_strPicture = value.Trim();
            }

            get
            {
                return m_strPicture;
            }
        }
        
        /// <summary>
        /// 附件
        /// </summary>
        public string Attachment
        {
            set
            {
                // Trimmed on set; an all-whitespace value becomes an empty string.
                m_strAttachment = value.Trim();
            }

            get
            {
                return m_strAttachment;
            }
        }
        
        /// <summary>
        /// 是否废弃
        /// </summary>
        public CoBooleanType IsFail
        {
            set
            {
                // Stored as given; setting it changes no other field of the record.
                m_IsFail = value;
            }

            get
            {
                return m_IsFail;
            }
        }
        
        /// <summary>
        /// 制定人
        /// </summary>
        public string MakeMan
        {
            set
            {
                // Trimmed on set; nothing here fills it in automatically.
                m_strMakeMan = value.Trim();
            }

            get
            {
                return m_strMakeMan;
            }
        }
        
        /// <summary>
        /// 制定时间
        /// </summary>
        public DateTime MakeTime
        {
            set
            {
                // Not stamped automatically; the value is whatever the caller sets.
                m_MakeTime = value;
            }

            get
            {
                return m_MakeTime;
            }
        }

        /// <summary>
        /// 制定时间基准起点
        /// </summary>
        public DateTime FromMakeTime
        {
            set
            {
                // Start of the make-time pair, stored without any ordering check.
                m_FromMakeTime = value;
            }

            get
            {
                return m_FromMakeTime;
            }
        }

        /// <summary>
        /// 制定时间基准终点
        /// </summary>
        public DateTime ToMakeTime
        {
            set
            {
                // End of the make-time pair; any value is accepted.
                m_ToMakeTime = value;
            }

            get
            {
                return m_ToMakeTime;
            }
        }
        
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            set
            {
                // Trimmed on set; a null value throws from Trim.
                m_strEditMan = value.Trim();
            }

            get
            {
                return m_strEditMan;
            }
        }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            set
            {
                // Not updated automatically when other fields change; only this setter writes it
                // after construction.
                m_EditTime = value;
            }

            get
            {
                return m_EditTime;
            }
        }

        /// <summary>
        /// 修改时间基准起点
        /// </summary>
        public DateTime FromEditTime
        {
            set
            {
                // Start of the edit-time pair, stored as given.
                m_FromEditTime = value;
            }

            get
            {
                return m_FromEditTime;
            }
        }

        /// <summary>
        /// 修改时间基准终点
        /// </summary>
        public DateTime ToEditTime
        {
            set
            {
                // End of the edit-time pair; any value is accepted.
                m_ToEditTime = value;
            }

            get
            {
                return m_ToEditTime;
            }
        }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set
            {
                // Trimmed on set; like every text setter, a null value throws from Trim.
                m_strRemark = value.Trim();
            }

            get
            {
                // Returns the trimmed value when set through the property, or the value as loaded
                // when set by a constructor or load method.
                return m_strRemark;
            }
        }

        /// <summary>
        /// 二进制解序列化
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads the same 28 keys as the serialization constructor, in the same order; a key
            // added to Serialize must also be read here and in that constructor.
            m_strNewsCode = info.GetString("NewsCode");
            m_strTopic = info.GetString("Topic");
            m_strContent = info.GetString("Content");
            m_strTypeCode = info.GetString("TypeCode");
            m_strCategoryCode = info.GetString("CategoryCode");
            m_strKeyWord = info.GetString("KeyWord");
            m_strPublisher = info.GetString("Publisher");
            // Dates use GetDateTime to match the DateTime overload of AddValue in Serialize.
            m_PublishDate = info.GetDateTime("PublishDate");
            m_FromPublishDate = info.GetDateTime("FromPublishDate");
            m_ToPublishDate = info.GetDateTime("ToPublishDate");
            m_strPublishCompany = info.GetString("PublishCompany");
            m_strApprovalStaff = info.GetString("ApprovalStaff");
            m_ApprovalDate = info.GetDateTime("ApprovalDate");
            m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
            m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
            // The cast and declared type must match the type passed to AddValue for
            // ApprovalStatus, or reading fails.
            m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
            m_strPicture = info.GetString("Picture");
            m_strAttachment = info.GetString("Attachment");
            // IsFail uses CoBooleanType on both the write and the read side.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Text read here is not trimmed, because it is assigned to the field and not passed
            // through the Remark setter.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 二进制序列化
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Strings pass typeof(String) explicitly, so each one is recorded with a declared type
            // even when the field is null.
            info.AddValue("NewsCode", m_strNewsCode, typeof(String));
            info.AddValue("Topic", m_strTopic, typeof(String));
            info.AddValue("Content", m_strContent, typeof(String));
            info.AddValue("TypeCode", m_strTypeCode, typeof(String));
            info.AddValue("CategoryCode", m_strCategoryCode, typeof(String));
            info.AddValue("KeyWord", m_strKeyWord, typeof(String));
            info.AddValue("Publisher", m_strPublisher, typeof(String));
            // DateTime values use the overload that takes a DateTime, which records their type
            // without a third argument.
            info.AddValue("PublishDate", m_PublishDate);
            info.AddValue("FromPublishDate", m_FromPublishDate);
            info.AddValue("ToPublishDate", m_ToPublishDate);
            info.AddValue("PublishCompany", m_strPublishCompany, typeof(String));
            info.AddValue("ApprovalStaff", m_strApprovalStaff, typeof(String));
            info.AddValue("ApprovalDate", m_ApprovalDate);
            info.AddValue("FromApprovalDate", m_FromApprovalDate);
            info.AddValue("ToApprovalDate", m_ToApprovalDate);
            // The declared type is given so that the readers can pass the same type back to
            // GetValue.
            info.AddValue("ApprovalStatus", m_ApprovalStatus, typeof(CoEnumerateInteger));
            info.AddValue("Picture", m_strPicture, typeof(String));
            info.AddValue("Attachment", m_strAttachment, typeof(String));
            // IsFail is written with its own declared type, mirroring the read in Deserialize and
            // the serialization constructor.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime);
            info.AddValue("FromMakeTime", m_FromMakeTime);
            info.AddValue("ToMakeTime", m_ToMakeTime);
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime);
            info.AddValue("FromEditTime", m_FromEditTime);
            info.AddValue("ToEditTime", m_ToEditTime);
            // Remark is written last; key names, not order, link each value to its field in this
            // form.
            info.AddValue("Remark", m_strRemark, typeof(String));
        }

        /// <summary>
        /// xml解序列化
        /// </summary>
        /// <param name="reader">节点读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fields by position only: each Deserialize call consumes the next element from
            // the reader, so this sequence must match XmlSerialize line for line. Swapping two
            // fields of the same type would silently exchange their values, and a type mismatch
            // throws InvalidOperationException.
            XmlSerializer serializer = null;
            
            // A new XmlSerializer is built for each field; a string serializer expects a root
            // element named string, and a DateTime serializer expects one named dateTime.
            serializer = new XmlSerializer(typeof(String));
            m_strNewsCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strTopic = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strContent = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strTypeCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strCategoryCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strKeyWord = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strPublisher = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // The eighth element read lands in m_PublishDate; if XmlSerialize wrote a string in
            // that position, the dateTime serializer would find a string element and throw.
            m_PublishDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromPublishDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToPublishDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strPublishCompany = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strApprovalStaff = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToApprovalDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The serializer for CoEnumerateInteger reads the element that XmlSerialize wrote with
            // the same type.
            m_ApprovalStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strPicture = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strAttachment = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // Read in the same position in which XmlSerialize writes IsFail, straight after
            // Attachment.
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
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
            // The 28th and last read; text assigned here keeps any surrounding spaces that were
            // written.
            m_strRemark = (String)serializer.Deserialize(reader);
        }

        /// <summary>
        /// xml序列化
        /// </summary>
        /// <param name="writer">xml写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes each field as its own element through a separate XmlSerializer, in the order
            // XmlDeserialize reads them. The elements carry only type names, not field names, so
            // position is the only link back to a field.
            XmlSerializer serializer = null;
            
            serializer = new XmlSerializer(typeof(String));
            // For a string field, the element written is named string, whichever field it holds.
            serializer.Serialize(writer, m_strNewsCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strTopic);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strContent);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strTypeCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strCategoryCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strKeyWord);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strPublisher);
            serializer = new XmlSerializer(typeof(DateTime));
            // The first DateTime element comes eighth, after the seven text fields.
            serializer.Serialize(writer, m_PublishDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromPublishDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToPublishDate);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strPublishCompany);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strApprovalStaff);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromApprovalDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToApprovalDate);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // Written with the CoEnumerateInteger serializer so that XmlDeserialize can read it
            // back with the same type.
            serializer.Serialize(writer, m_ApprovalStatus);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strPicture);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strAttachment);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsFail follows Attachment here and in XmlDeserialize; that shared order is what
            // links the element to the field.
            serializer.Serialize(writer, m_IsFail);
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
            // Remark closes the sequence; a new field must be written and read at the same
            // position in both XML methods.
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实体</returns>
        public override Object Clone()
        {
            // The copy goes through the reference constructor.
            return new TBrNewsInformation(this);
        }

        /// <summary>
        /// 保存为InnerDatabase数据结构
        /// </summary>
        /// <param name="element">InnerDatabase节点</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Fills the Hashtable through typed JsonSet helpers from the base class, one key per
            // field, using the key names of the binary form. LoadFromJsonElement reads the same
            // keys back, so a rename must be made in both methods.
            JsonSetString(element, "NewsCode", m_strNewsCode);
            JsonSetString(element, "Topic", m_strTopic);
            JsonSetString(element, "Content", m_strContent);
            JsonSetString(element, "TypeCode", m_strTypeCode);
            JsonSetString(element, "CategoryCode", m_strCategoryCode);
            JsonSetString(element, "KeyWord", m_strKeyWord);
            JsonSetString(element, "Publisher", m_strPublisher);
            // Date fields go through JsonSetDateTime; the From/To pairs are written even when they
            // still hold default(DateTime).
            JsonSetDateTime(element, "PublishDate", m_PublishDate);
            JsonSetDateTime(element, "FromPublishDate", m_FromPublishDate);
            JsonSetDateTime(element, "ToPublishDate", m_ToPublishDate);
            JsonSetString(element, "PublishCompany", m_strPublishCompany);
            JsonSetString(element, "ApprovalStaff", m_strApprovalStaff);
            JsonSetDateTime(element, "ApprovalDate", m_ApprovalDate);
            JsonSetDateTime(element, "FromApprovalDate", m_FromApprovalDate);
            JsonSetDateTime(element, "ToApprovalDate", m_ToApprovalDate);
            // ApprovalStatus has its own typed helper, matched by JsonGetEnumerateInteger on load.
            JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
            JsonSetString(element, "Picture", m_strPicture);
            JsonSetString(element, "Attachment", m_strAttachment);
            // IsFail is written through the CoBooleanType helper and read back through
            // JsonGetBooleanType.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remark is the last of the 28 keys written here.
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从InnerDatabase数据结构加载
        /// </summary>
        /// <param name="element">InnerDatabase节点</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each key back through the typed JsonGet helper that matches the JsonSet call
            // used in SaveToJsonElement. Text is assigned straight to the fields, so the setters'
            // trimming does not apply.
            m_strNewsCode = JsonGetString(element, "NewsCode");
            m_strTopic = JsonGetString(element, "Topic");
            m_strContent = JsonGetString(element, "Content");
            m_strTypeCode = JsonGetString(element, "TypeCode");
            m_strCategoryCode = JsonGetString(element, "CategoryCode");
            m_strKeyWord = JsonGetString(element, "KeyWord");
            m_strPublisher = JsonGetString(element, "Publisher");
            // Dates come back through JsonGetDateTime, the counterpart of JsonSetDateTime.
            m_PublishDate = JsonGetDateTime(element, "PublishDate");
            m_FromPublishDate = JsonGetDateTime(element, "FromPublishDate");
            m_ToPublishDate = JsonGetDateTime(element, "ToPublishDate");
            m_strPublishCompany = JsonGetString(element, "PublishCompany");
            m_strApprovalStaff = JsonGetString(element, "ApprovalStaff");
            m_ApprovalDate = JsonGetDateTime(element, "ApprovalDate");
            m_FromApprovalDate = JsonGetDateTime(element, "FromApprovalDate");
            m_ToApprovalDate = JsonGetDateTime(element, "ToApprovalDate");
            // Uses the helper that matches JsonSetEnumerateInteger on the save side.
            m_ApprovalStatus = JsonGetEnumerateInteger(element, "ApprovalStatus");
            m_strPicture = JsonGetString(element, "Picture");
            m_strAttachment = JsonGetString(element, "Attachment");
            // Uses the CoBooleanType helper, matching JsonSetBooleanType.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last value loaded, so after this call all 28 fields hold the
            // Hashtable's values.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
