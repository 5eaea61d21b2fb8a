/*
 * Carries one asset upgrade record: codes for the upgrade, card and configuration, old and new
 * asset numbers and models, handler, school year and term, a fault flag, maker and editor with
 * their times, and a remark, plus From/To companions for each of the three dates. String setters
 * trim their input, while dates and the fault flag are stored as given. Three paired routines
 * write and read the same 24 fields: binary Serialize with the deserializing constructor and
 * Deserialize, XmlSerialize with XmlDeserialize, and SaveToJsonElement with LoadFromJsonElement. A
 * field added or renamed must change in every one of them and in the copy constructor that Clone
 * uses.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetUpgrade
{
    /// <summary>
    ///功能说明：资产类型实例-升级
    /// </summary>
    [Serializable]
    public class TBrAssetUpgrade : TBoDatum
    {
		/// <summary>
		/// 升级编码
		/// </summary>
        private string m_strUpgradeCode;
		/// <summary>
		/// 卡片编码
		/// </summary>
        private string m_strCardCode;
		/// <summary>
		/// 配置种类编码
		/// </summary>
        private string m_strConfigClassCode;
		/// <summary>
		/// 配置类型编码
		/// </summary>
        private string m_strConfigTypeCode;
		/// <summary>
		/// 旧资产标识
		/// </summary>
        private string m_strOldNumber;
		/// <summary>
		/// 新资产标识
		/// </summary>
        private string m_strNewNumber;
		/// <summary>
		/// 旧型号
		/// </summary>
        private string m_strOldModel;
		/// <summary>
		/// 新型号
		/// </summary>
        private string m_strNewModel;
		/// <summary>
		/// 经办人编码
		/// </summary>
        private string m_strHandlerCode;
        /// <summary>
        /// 升级日期
        /// </summary>
        private DateTime m_UpgradeDate;
        /// <summary>
        /// 升级日期
        /// </summary>
        private DateTime m_FromUpgradeDate;
        /// <summary>
        /// 升级日期
        /// </summary>
        private DateTime m_ToUpgradeDate;
		/// <summary>
		/// 学年
		/// </summary>
        private string m_strSchoolYear;
		/// <summary>
		/// 学期
		/// </summary>
        private string m_strSchoolTerm;
		/// <summary>
		/// 是否故障
		/// </summary>
        private CoBooleanType m_IsFail;
		/// <summary>
		/// 制卡人
		/// </summary>
        private string m_strMakeMan;
        /// <summary>
        /// 制卡时间
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// 制卡时间
        /// </summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 制卡时间
        /// </summary>
        private DateTime m_ToMakeTime;
		/// <summary>
		/// 修改人
		/// </summary>
        private string m_strEditMan;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_EditTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_FromEditTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
        private string m_strRemark;

        /// <summary>
        /// Construct 构造函数
        /// </summary>
        public TBrAssetUpgrade()
			: base()
        {
			// Every string field starts as an empty string rather than null, so a new object's
			// getters return "" and its string values can be passed to Trim or serialized without
			// a null check.
			m_strUpgradeCode = string.Empty;
			m_strCardCode = string.Empty;
			m_strConfigClassCode = string.Empty;
			m_strConfigTypeCode = string.Empty;
			m_strOldNumber = string.Empty;
			m_strNewNumber = string.Empty;
			m_strOldModel = string.Empty;
			m_strNewModel = string.Empty;
			m_strHandlerCode = string.Empty;
            // The From/To date fields are not assigned here, but an unassigned DateTime field
            // already equals DateTime.MinValue, so all nine date fields start at the same value.
            m_UpgradeDate = DateTime.MinValue;
			m_strSchoolYear = string.Empty;
			m_strSchoolTerm = string.Empty;
            // IsFail starts as CoBooleanType.Unknown, meaning not yet known, instead of true or
            // false.
            m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
        }

        /// <summary>
        /// 参照拷贝构造函数
        /// </summary>
        public TBrAssetUpgrade(TBrAssetUpgrade reference)
        {
            if (reference == null) return;
            // Fields are assigned directly rather than through the setters, so no Trim runs again
            // and a null string held by the reference is copied instead of throwing. Strings are
            // immutable and DateTime is a value type, so later edits to either object's string or
            // date fields don't reach the other.
            m_strUpgradeCode = reference.UpgradeCode;
            m_strCardCode = reference.CardCode;
            m_strConfigClassCode = reference.ConfigClassCode;
            m_strConfigTypeCode = reference.ConfigTypeCode;
            m_strOldNumber = reference.OldNumber;
            m_strNewNumber = reference.NewNumber;
            m_strOldModel = reference.OldModel;
            m_strNewModel = reference.NewModel;
            m_strHandlerCode = reference.HandlerCode;
            m_UpgradeDate = reference.UpgradeDate;
            m_FromUpgradeDate = reference.FromUpgradeDate;
            m_ToUpgradeDate = reference.ToUpgradeDate;
            m_strSchoolYear = reference.SchoolYear;
            m_strSchoolTerm = reference.SchoolTerm;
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

        protected TBrAssetUpgrade(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already read its own entries from the same info. The keys
            // here must match the names Serialize writes; SerializationInfo throws
            // SerializationException when a requested name is missing, so a key renamed in only
            // one place breaks reading back. This body matches Deserialize line for line, and the
            // two must change together.
            m_strUpgradeCode = info.GetString("UpgradeCode");
            m_strCardCode = info.GetString("CardCode");
            m_strConfigClassCode = info.GetString("ConfigClassCode");
            m_strConfigTypeCode = info.GetString("ConfigTypeCode");
            m_strOldNumber = info.GetString("OldNumber");
            m_strNewNumber = info.GetString("NewNumber");
            m_strOldModel = info.GetString("OldModel");
            m_strNewModel = info.GetString("NewModel");
            m_strHandlerCode = info.GetString("HandlerCode");
            m_UpgradeDate = info.GetDateTime("UpgradeDate");
            m_FromUpgradeDate = info.GetDateTime("FromUpgradeDate");
            m_ToUpgradeDate = info.GetDateTime("ToUpgradeDate");
            m_strSchoolYear = info.GetString("SchoolYear");
            m_strSchoolTerm = info.GetString("SchoolTerm");
            // SerializationInfo has no typed getter for CoBooleanType, so the value is fetched
            // with GetValue and cast; the type passed must match the typeof(CoBooleanType) that
            // Serialize records.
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
        /// 升级编码
        /// </summary>
        public string UpgradeCode
        {
            get { return m_strUpgradeCode; }
            // Trim removes leading and trailing whitespace, so " U01 " is stored as "U01". A null
            // value makes Trim throw NullReferenceException, so this and the other string setters
            // accept only non-null strings.
            set { m_strUpgradeCode = value.Trim(); }
        }

		/// <summary>
        /// 卡片编码
        /// </summary>
        public string CardCode
        {
            get { return m_strCardCode; }
            // Like the other codes, the stored card code can be shorter than the string passed in,
            // so compare against the trimmed form when matching.
            set { m_strCardCode = value.Trim(); }
        }

		/// <summary>
        /// 配置种类编码
        /// </summary>
        public string ConfigClassCode
        {
            get { return m_strConfigClassCode; }
            set { m_strConfigClassCode = value.Trim(); }
        }

		/// <summary>
        /// 配置类型编码
        /// </summary>
        public string ConfigTypeCode
        {
            get { return m_strConfigTypeCode; }
            set { m_strConfigTypeCode = value.Trim(); }
        }

		/// <summary>
        /// 旧资产标识
        /// </summary>
        public string OldNumber
        {
            get { return m_strOldNumber; }
            set { m_strOldNumber = value.Trim(); }
        }

		/// <summary>
        /// 新资产标识
        /// </summary>
        public string NewNumber
        {
            get { return m_strNewNumber; }
            set { m_strNewNumber = value.Trim(); }
        }

		/// <summary>
        /// 旧型号
        /// </summary>
        public string OldModel
        {
            get { return m_strOldModel; }
            set { m_strOldModel = value.Trim(); }
        }

		/// <summary>
        /// 新型号
        /// </summary>
        public string NewModel
        {
            get { return m_strNewModel; }
            // Trimmed as well, so "  X2 " becomes "X2"; the old model and new model are never
            // checked against each other here.
            set { m_strNewModel = value.Trim(); }
        }

		/// <summary>
        /// 经办人编码
        /// </summary>
        public string HandlerCode
        {
            get { return m_strHandlerCode; }
            // The handler code is trimmed but not checked for emptiness, so an empty string is
            // accepted.
            set { m_strHandlerCode = value.Trim(); }
        }

        /// <summary>
        /// 升级日期
        /// </summary>
        public DateTime UpgradeDate
        {
            get { return m_UpgradeDate; }
            // Dates go in unchanged, with no trimming, rounding or range check; DateTime.MinValue
            // is accepted and is also the starting value.
            set { m_UpgradeDate = value;}
        }

        /// <summary>
        /// 升级日期（起始）
        /// </summary>
        public DateTime FromUpgradeDate
        {
            get { return m_FromUpgradeDate; }
            // FromUpgradeDate and ToUpgradeDate are set independently; nothing in this class
            // relates either one to UpgradeDate or to the other.
            set { m_FromUpgradeDate = value;}
        }

        /// <summary>
        /// 升级日期（截止）
        /// </summary>
        public DateTime ToUpgradeDate
        {
            get { return m_ToUpgradeDate; }
            set { m_ToUpgradeDate = value;}
        }

		/// <summary>
        /// 学年
        /// </summary>
        public string SchoolYear
        {
            get { return m_strSchoolYear; }
            // Trimmed like the other strings, so " 2 " is kept as "2".
            set { m_strSchoolYear = value.Trim(); }
        }

		/// <summary>
        /// 学期
        /// </summary>
        public string SchoolTerm
        {
            get { return m_strSchoolTerm; }
            set { m_strSchoolTerm = value.Trim(); }
        }

		/// <summary>
        /// 是否故障
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Any CoBooleanType is accepted, including Unknown, the value the parameterless
            // constructor starts with.
            set { m_IsFail = value;}
        }

		/// <summary>
        /// 制卡人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // The maker's name is trimmed before it is stored.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制卡时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // No constructor but the copy and deserializing ones sets anything other than
            // DateTime.MinValue here, so MinValue is what a fresh object reports until this setter
            // is used.
            set { m_MakeTime = value;}
        }

        /// <summary>
        /// 制卡时间（起始）
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // Holds the start of the card-making time range.
            set { m_FromMakeTime = value;}
        }

        /// <summary>
        /// 制卡时间（截止）
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            // Stored as given, like FromMakeTime; no constructor assigns it, so it reads
            // DateTime.MinValue until set.
            set { m_ToMakeTime = value;}
        }

		/// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // The editor's name is trimmed like the maker's name.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // Set only by the caller; nothing here updates EditTime when another property changes.
            set { m_EditTime = value;}
        }

        /// <summary>
        /// 修改时间（起始）
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            // Holds the start of the edit time range.
            set { m_FromEditTime = value;}
        }

        /// <summary>
        /// 修改时间（截止）
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            // Stored unchanged; nothing here keeps ToEditTime at or after FromEditTime.
            set { m_ToEditTime = value;}
        }

		/// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Whitespace-only input ends up empty, for example "   " is stored as "".
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Loads every field from a SerializationInfo by key name, in the same way as the
        /// deserializing constructor. Entries are looked up by name, so the order of these reads
        /// need not match Serialize; only the names and types must agree. Fields are assigned
        /// directly, so strings are not trimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strUpgradeCode = info.GetString("UpgradeCode");
            m_strCardCode = info.GetString("CardCode");
            m_strConfigClassCode = info.GetString("ConfigClassCode");
            m_strConfigTypeCode = info.GetString("ConfigTypeCode");
            m_strOldNumber = info.GetString("OldNumber");
            m_strNewNumber = info.GetString("NewNumber");
            m_strOldModel = info.GetString("OldModel");
            m_strNewModel = info.GetString("NewModel");
            m_strHandlerCode = info.GetString("HandlerCode");
            m_UpgradeDate = info.GetDateTime("UpgradeDate");
            m_FromUpgradeDate = info.GetDateTime("FromUpgradeDate");
            m_ToUpgradeDate = info.GetDateTime("ToUpgradeDate");
            m_strSchoolYear = info.GetString("SchoolYear");
            m_strSchoolTerm = info.GetString("SchoolTerm");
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
        /// Writes each field under its property name with an explicit type. These names are the
        /// contract that Deserialize and the deserializing constructor read, so renaming a key here
        /// means renaming it there too.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("UpgradeCode", m_strUpgradeCode, typeof(string));
            info.AddValue("CardCode", m_strCardCode, typeof(string));
            info.AddValue("ConfigClassCode", m_strConfigClassCode, typeof(string));
            info.AddValue("ConfigTypeCode", m_strConfigTypeCode, typeof(string));
            info.AddValue("OldNumber", m_strOldNumber, typeof(string));
            info.AddValue("NewNumber", m_strNewNumber, typeof(string));
            info.AddValue("OldModel", m_strOldModel, typeof(string));
            info.AddValue("NewModel", m_strNewModel, typeof(string));
            info.AddValue("HandlerCode", m_strHandlerCode, typeof(string));
            info.AddValue("UpgradeDate", m_UpgradeDate, typeof(DateTime));
            info.AddValue("FromUpgradeDate", m_FromUpgradeDate, typeof(DateTime));
            info.AddValue("ToUpgradeDate", m_ToUpgradeDate, typeof(DateTime));
            info.AddValue("SchoolYear", m_strSchoolYear, typeof(string));
            info.AddValue("SchoolTerm", m_strSchoolTerm, typeof(string));
            // IsFail is recorded with its own type, which is why the readers fetch it with
            // GetValue and typeof(CoBooleanType).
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
        /// Reads the fields back strictly in the order XmlSerialize wrote them. Each call consumes
        /// the next element from the reader, and no field name ties a value to its field, so
        /// swapping two lines or adding a field to only one of the two methods puts values in the
        /// wrong fields or fails on a type mismatch.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            // Values land in the fields directly, skipping the setters, so strings read from XML
            // keep any surrounding whitespace.
            this.m_strUpgradeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strCardCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strConfigClassCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strConfigTypeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strOldNumber = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strNewNumber = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strOldModel = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strNewModel = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strHandlerCode = (string)serializer.Deserialize(reader);
            // The 10th to 12th values are the three upgrade dates, read with DateTime serializers
            // to match the writer's 10th to 12th calls.
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_UpgradeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromUpgradeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToUpgradeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strSchoolYear = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strSchoolTerm = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The 15th value, IsFail, needs a CoBooleanType serializer because XmlSerialize writes
            // it with one at the same position.
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes all 24 fields as consecutive elements, one serializer call each. Each element is
        /// named after its value's type rather than the field, so this fixed order, replayed by
        /// XmlDeserialize, is the only thing that maps values back to fields.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            // A new serializer is built for each value, and only its type argument matters; the
            // type at each position must equal the type XmlDeserialize uses at the same position.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUpgradeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCardCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConfigClassCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConfigTypeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldNumber);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strNewNumber);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOldModel);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strNewModel);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strHandlerCode);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_UpgradeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromUpgradeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToUpgradeDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYear);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolTerm);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// The clone comes from the copy constructor.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetUpgrade(this);
        }

        /// <summary>
        /// Puts each field into the Hashtable under its property name through the base type's typed
        /// JsonSet helpers; LoadFromJsonElement reads the same keys, so a key must change in both.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "UpgradeCode", m_strUpgradeCode);
            JsonSetString(element, "CardCode", m_strCardCode);
            JsonSetString(element, "ConfigClassCode", m_strConfigClassCode);
            JsonSetString(element, "ConfigTypeCode", m_strConfigTypeCode);
            JsonSetString(element, "OldNumber", m_strOldNumber);
            JsonSetString(element, "NewNumber", m_strNewNumber);
            JsonSetString(element, "OldModel", m_strOldModel);
            JsonSetString(element, "NewModel", m_strNewModel);
            JsonSetString(element, "HandlerCode", m_strHandlerCode);
            JsonSetDateTime(element, "UpgradeDate", m_UpgradeDate);
            JsonSetDateTime(element, "FromUpgradeDate", m_FromUpgradeDate);
            JsonSetDateTime(element, "ToUpgradeDate", m_ToUpgradeDate);
            JsonSetString(element, "SchoolYear", m_strSchoolYear);
            JsonSetString(element, "SchoolTerm", m_strSchoolTerm);
            // The fault flag uses the CoBooleanType helper rather than a string one, matching
            // JsonGetBooleanType on load.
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
        /// Assigns fields directly from the Hashtable, skipping the setters, so loaded strings are
        /// not trimmed. Each key and typed getter must match what SaveToJsonElement wrote.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strUpgradeCode = JsonGetString(element, "UpgradeCode");
            m_strCardCode = JsonGetString(element, "CardCode");
            m_strConfigClassCode = JsonGetString(element, "ConfigClassCode");
            m_strConfigTypeCode = JsonGetString(element, "ConfigTypeCode");
            m_strOldNumber = JsonGetString(element, "OldNumber");
            m_strNewNumber = JsonGetString(element, "NewNumber");
            m_strOldModel = JsonGetString(element, "OldModel");
            m_strNewModel = JsonGetString(element, "NewModel");
            m_strHandlerCode = JsonGetString(element, "HandlerCode");
            m_UpgradeDate = JsonGetDateTime(element, "UpgradeDate");
            m_FromUpgradeDate = JsonGetDateTime(element, "FromUpgradeDate");
            m_ToUpgradeDate = JsonGetDateTime(element, "ToUpgradeDate");
            m_strSchoolYear = JsonGetString(element, "SchoolYear");
            m_strSchoolTerm = JsonGetString(element, "SchoolTerm");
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
    }
}
