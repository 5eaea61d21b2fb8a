/*
 * Holds one teacher contract record as private fields behind properties, and moves those fields
 * through the conversions it overrides from the base TBoDatum class: SerializationInfo keys, a
 * sequence of XmlSerializer elements, a Hashtable used as a JSON element, and a copy made by
 * Clone. Values enter either through the property setters, which trim each string, or through the
 * constructors and reader methods, which assign fields directly without trimming. Each reader has
 * a matching writer, and the two must agree. The SerializationInfo and JSON pairs match by key
 * name, while the XML pair matches only by position, so adding, renaming or reordering a field
 * means editing both methods of a pair together. The From and To dates beside SignDate, StartDate,
 * EndDate and RemoveDate are only stored and transported here; nothing in this class compares them
 * with the main date.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherContact
{
    /// <summary>
    /// 教师合同信息
    /// </summary>
	[Serializable]
	public class TBrContactInfo : TBoDatum
	{
		#region 构造体
		/// <summary>
		/// 新实例初始化
		/// </summary>
		public TBrContactInfo()
		{
			// fields
			m_strContactCode = string.Empty;
			// Each string field starts as an empty string rather than null, so code reading a
			// fresh instance can call string methods on any property without a null check.
			m_strUnitCode = string.Empty;
			// UnitType, State and EndFlag all start at CoEnumerateInteger.Unknown. No property or
			// reader in this class changes them on its own.
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strTeacherCode = string.Empty;
			m_strLegalPerson = string.Empty;
			m_strDeadlineCode = string.Empty;
			m_strPostCode = string.Empty;
			// The four main dates start at DateTime.MinValue. The From and To bounds are not
			// assigned here, but they keep default(DateTime), which is the same value, so on a new
			// instance every DateTime field equals DateTime.MinValue.
			m_SignDate = DateTime.MinValue;
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_strWorkPost = string.Empty;
			m_strWageLevelCode = string.Empty;
			m_strProessionalDutyCode = string.Empty;
			m_strDutyCode = string.Empty;
			m_strContent = string.Empty;
			m_State = CoEnumerateInteger.Unknown;
			// RenewNumber starts at int.MinValue, not at zero, so a test for zero renewals does
			// not match a freshly constructed instance.
			m_nRenewNumber = int.MinValue;
			// IsWarning starts as CoBooleanType.True, unlike IsFail, which starts as Unknown. Code
			// that builds a record and never sets IsWarning will therefore carry True through
			// serialization and JSON.
			m_IsWarning = CoBooleanType.True;
			m_IsFail = CoBooleanType.Unknown;
			m_EndFlag = CoEnumerateInteger.Unknown;
			m_strRemoveReasonCode = string.Empty;
			m_RemoveDate = DateTime.MinValue;
			m_strRemoveIntro = string.Empty;
			m_strRemark = string.Empty;
			// States starts as a zero-length array rather than null, so a loop over States on a
			// new instance runs zero times instead of throwing.
			m_States = new CoEnumerateInteger[0];
		}

		/// <summary>
		/// 新实例初始化
		/// </summary>
		/// <param name="reference">引用参数</param>
		public TBrContactInfo(TBrContactInfo reference)
		{
			// With a null reference the constructor returns before any assignment. Every field
			// then keeps its type default, so the strings are null here, unlike the empty strings
			// set by the parameterless constructor.
			if(reference == null)
				return;

			// field sets
			m_strContactCode = reference.ContactCode;
			// Values are read through the getters and written straight to the fields, so the
			// setters' Trim is not applied. Strings are copied exactly as the source holds them,
			// including null strings that came from a reader method.
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;
			m_strTeacherCode = reference.TeacherCode;
			m_strLegalPerson = reference.LegalPerson;
			m_strDeadlineCode = reference.DeadlineCode;
			m_strPostCode = reference.PostCode;
			m_SignDate = reference.SignDate;
			// The From and To bounds are copied as well. That way a clone keeps any range bounds
			// the source had, even though the parameterless constructor never sets them.
			m_FromSignDate = reference.FromSignDate;
			m_ToSignDate = reference.ToSignDate;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_strWorkPost = reference.WorkPost;
			m_strWageLevelCode = reference.WageLevelCode;
			m_strProessionalDutyCode = reference.ProessionalDutyCode;
			m_strDutyCode = reference.DutyCode;
			m_strContent = reference.Content;
			m_State = reference.State;
			m_nRenewNumber = reference.RenewNumber;
			m_IsWarning = reference.IsWarning;
			m_IsFail = reference.IsFail;
			m_EndFlag = reference.EndFlag;
			m_strRemoveReasonCode = reference.RemoveReasonCode;
			m_RemoveDate = reference.RemoveDate;
			m_FromRemoveDate = reference.FromRemoveDate;
			m_ToRemoveDate = reference.ToRemoveDate;
			m_strRemoveIntro = reference.RemoveIntro;
			// Remark is the last scalar field. The States assignment after it copies the array
			// reference, not the elements, so this instance and reference share one array and an
			// element changed through either is seen by both.
			m_strRemark = reference.Remark;
			// array sets
			m_States = reference.States;
		}

		/// <summary>
		/// 新实例初始化
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">上下文</param>
		protected TBrContactInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// fields
			m_strContactCode			= info.GetString("ContactCode");
			// Runs only after the base constructor has read its own part of info. Each key must
			// match a name written by Serialize; SerializationInfo throws SerializationException
			// when a requested key is absent.
			m_strUnitCode			= info.GetString("UnitCode");
			m_strTeacherCode			= info.GetString("TeacherCode");
			m_strLegalPerson			= info.GetString("LegalPerson");
			m_strDeadlineCode			= info.GetString("DeadlineCode");
			m_strPostCode			= info.GetString("PostCode");
			// GetDateTime returns the stored DateTime unchanged, so a MinValue written by
			// Serialize comes back as MinValue.
			m_SignDate			= info.GetDateTime("SignDate");
			m_FromSignDate			= info.GetDateTime("FromSignDate");
			m_ToSignDate			= info.GetDateTime("ToSignDate");
			m_StartDate			= info.GetDateTime("StartDate");
			m_FromStartDate			= info.GetDateTime("FromStartDate");
			m_ToStartDate			= info.GetDateTime("ToStartDate");
			m_EndDate			= info.GetDateTime("EndDate");
			m_FromEndDate			= info.GetDateTime("FromEndDate");
			m_ToEndDate			= info.GetDateTime("ToEndDate");
			m_strWorkPost			= info.GetString("WorkPost");
			m_strWageLevelCode			= info.GetString("WageLevelCode");
			m_strProessionalDutyCode			= info.GetString("ProessionalDutyCode");
			m_strDutyCode			= info.GetString("DutyCode");
			m_strContent			= info.GetString("Content");
			// Enum values are fetched with GetValue and the exact enum type, then cast, because
			// SerializationInfo has no typed getter for custom enums.
			m_State			= (CoEnumerateInteger)info.GetValue("State",typeof(CoEnumerateInteger));
			// GetInt32 restores RenewNumber as written, including the int.MinValue it has on a new
			// instance.
			m_nRenewNumber			= info.GetInt32("RenewNumber");
			m_IsWarning			= (CoBooleanType)info.GetValue("IsWarning",typeof(CoBooleanType));
			m_IsFail			= (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_EndFlag			= (CoEnumerateInteger)info.GetValue("EndFlag",typeof(CoEnumerateInteger));
			m_strRemoveReasonCode			= info.GetString("RemoveReasonCode");
			m_RemoveDate			= info.GetDateTime("RemoveDate");
			m_FromRemoveDate			= info.GetDateTime("FromRemoveDate");
			m_ToRemoveDate			= info.GetDateTime("ToRemoveDate");
			m_strRemoveIntro			= info.GetString("RemoveIntro");
			m_strRemark			= info.GetString("Remark");
			// array sets
			m_States			= (CoEnumerateInteger[])info.GetValue("States",typeof(CoEnumerateInteger[]));
		}
		#endregion

		#region 属性
        /// <summary>
        /// 获取或设置合同编码
        /// </summary>
		public string ContactCode
		{
			// Returns the stored field without adding a trim, so a value that arrived through a
			// constructor or reader may still carry surrounding whitespace or be null.
			get { return m_strContactCode; }
			// Trim strips leading and trailing whitespace, so " C01 " is stored as "C01". A null
			// value throws NullReferenceException, because Trim is called on it before the
			// assignment.
			set { m_strContactCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置单位编码
        /// </summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			// Same trimming as ContactCode: surrounding whitespace is removed and null throws.
			set { m_strUnitCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置单位类型
        /// </summary>
		public CoEnumerateInteger UnitType
		{
			// Any CoEnumerateInteger value is accepted as it is; nothing here checks it against a
			// list of unit types.
			get { return m_UnitType; }
			set { m_UnitType = value; }
		}

        /// <summary>
        /// 获取或设置教师编码
        /// </summary>
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			// Trimmed like the other code strings; a null value throws before the field changes.
			set { m_strTeacherCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置法定代表人
        /// </summary>
		public string LegalPerson
		{
			get { return m_strLegalPerson; }
			set { m_strLegalPerson = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置合同期限
        /// </summary>
		public string DeadlineCode
		{
			get { return m_strDeadlineCode; }
			set { m_strDeadlineCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置聘用形式
        /// </summary>
		public string PostCode
		{
			get { return m_strPostCode; }
			set { m_strPostCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置签署日期
        /// </summary>
		public DateTime SignDate
		{
			get { return m_SignDate; }
			// Stored unchanged. Dates are not trimmed, rounded to a day or checked against
			// StartDate or EndDate.
			set { m_SignDate = value; }
		}

        /// <summary>
        /// 获取或设置签署日期（起始）
        /// </summary>
		public DateTime FromSignDate
		{
			get { return m_FromSignDate; }
			// Lower bound beside SignDate. It is stored as given, and no check makes it precede
			// ToSignDate.
			set { m_FromSignDate = value; }
		}

        /// <summary>
        /// 获取或设置签署日期（截止）
        /// </summary>
		public DateTime ToSignDate
		{
			get { return m_ToSignDate; }
			// Upper bound beside SignDate. Like FromSignDate, it is never compared with another
			// field in this class.
			set { m_ToSignDate = value; }
		}

        /// <summary>
        /// 获取或设置起始日期
        /// </summary>
		public DateTime StartDate
		{
			get { return m_StartDate; }
			set { m_StartDate = value; }
		}

        /// <summary>
        /// 获取或设置起始日期（起始）
        /// </summary>
		public DateTime FromStartDate
		{
			get { return m_FromStartDate; }
			set { m_FromStartDate = value; }
		}

        /// <summary>
        /// 获取或设置起始日期（截止）
        /// </summary>
		public DateTime ToStartDate
		{
			get { return m_ToStartDate; }
			set { m_ToStartDate = value; }
		}

        /// <summary>
        /// 获取或设置终止日期
        /// </summary>
		public DateTime EndDate
		{
			get { return m_EndDate; }
			// No rule here keeps EndDate after StartDate; any DateTime is stored.
			set { m_EndDate = value; }
		}
        
        /// <summary>
        /// 获取或设置终止日期（起始）
        /// </summary>
		public DateTime FromEndDate
		{
			get { return m_FromEndDate; }
			set { m_FromEndDate = value; }
		}
		
		 /// <summary>
        /// 获取或设置终止日期（截止）
        /// </summary>
		public DateTime ToEndDate
		{
			get { return m_ToEndDate; }
			set { m_ToEndDate = value; }
		}

        /// <summary>
        /// 获取或设置工作岗位
        /// </summary>
		public string WorkPost
		{
			get { return m_strWorkPost; }
			// Trimmed on set; an all-whitespace value becomes an empty string.
			set { m_strWorkPost = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置工资待遇
        /// </summary>
		public string WageLevelCode
		{
			get { return m_strWageLevelCode; }
			set { m_strWageLevelCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置专业技术职务
        /// </summary>
		public string ProessionalDutyCode
		{
			get { return m_strProessionalDutyCode; }
			set { m_strProessionalDutyCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置其它职务
        /// </summary>
		public string DutyCode
		{
			get { return m_strDutyCode; }
			set { m_strDutyCode = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置其它聘用条件内容
        /// </summary>
		public string Content
		{
			get { return m_strContent; }
			set { m_strContent = value.Trim(); }
		}

        /// <summary>
        /// 获取或设置当前状态
        /// </summary>
        public CoEnumerateInteger State
        {
            get { return m_State; }
            // State is a single value, while States below holds an array of the same enum type.
            // The two are stored independently, and setting one does not change the other.
            set { m_State = value; }
        }

        /// <summary>
        /// 获取或设置续订次数
        /// </summary>
        public int RenewNumber
        {
            get { return m_nRenewNumber; }
            // Any int is stored, including negatives and the int.MinValue default.
            set { m_nRenewNumber = value; }
        }

        /// <summary>
        /// 获取或设置报警标志
        /// </summary>
        public CoBooleanType IsWarning
        {
            get { return m_IsWarning; }
            // Stored as given. CoBooleanType has an Unknown member besides True, so this is not a
            // two-valued flag.
            set { m_IsWarning = value; }
        }

        /// <summary>
        /// 获取或设置不及格标志
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Starts as Unknown on a new instance and can be set to any CoBooleanType value.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 获取或设置终止标志
        /// </summary>
        public CoEnumerateInteger EndFlag
        {
            get { return m_EndFlag; }
            // EndFlag is a CoEnumerateInteger like State, and it is stored without validation.
            set { m_EndFlag = value; }
        }

        /// <summary>
        /// 获取或设置解除原因
        /// </summary>
        public string RemoveReasonCode
        {
            get { return m_strRemoveReasonCode; }
            // Trimmed like the other code strings; a null value throws NullReferenceException.
            set { m_strRemoveReasonCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置解除日期
        /// </summary>
        public DateTime RemoveDate
        {
            get { return m_RemoveDate; }
            // Stored unchanged; no check ties it to EndDate or to the From and To removal bounds.
            set { m_RemoveDate = value; }
        }

        /// <summary>
        /// 获取或设置解除日期（起始）
        /// </summary>
        public DateTime FromRemoveDate
        {
            get { return m_FromRemoveDate; }
            set { m_FromRemoveDate = value; }
        }

        /// <summary>
        /// 获取或设置解除日期（截止）
        /// </summary>
        public DateTime ToRemoveDate
        {
            get { return m_ToRemoveDate; }
            set { m_ToRemoveDate = value; }
        }
		
		 /// <summary>
        /// 获取或设置解除说明
        /// </summary>
        public string RemoveIntro
        {
            get { return m_strRemoveIntro; }
            // Trimmed on set, so leading and trailing blank lines or spaces in the text are
            // removed.
            set { m_strRemoveIntro = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置状态数组
        /// </summary>
        public virtual CoEnumerateInteger[] States
        {
            // Virtual, so a derived class may replace how the array is kept. The base getter
            // returns the stored array itself, not a copy.
            get { return m_States; }
            // Stores the caller's array reference, so later changes the caller makes to its array
            // show up here. A null value is accepted, unlike the empty array the parameterless
            // constructor sets.
            set { m_States = value; }
        }

		#endregion
		
		#region 串行化与串值化
        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // fields
            m_strContactCode = info.GetString("ContactCode");
            // Reads the same keys that Serialize writes and assigns the fields directly, so
            // strings are not trimmed and a null string written by Serialize comes back null.
            m_strUnitCode = info.GetString("UnitCode");
            // UnitType is read here with GetValue and the enum type, then cast, in the same way as
            // State and EndFlag below.
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strLegalPerson = info.GetString("LegalPerson");
            m_strDeadlineCode = info.GetString("DeadlineCode");
            m_strPostCode = info.GetString("PostCode");
            m_SignDate = info.GetDateTime("SignDate");
            m_FromSignDate = info.GetDateTime("FromSignDate");
            m_ToSignDate = info.GetDateTime("ToSignDate");
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strWorkPost = info.GetString("WorkPost");
            m_strWageLevelCode = info.GetString("WageLevelCode");
            m_strProessionalDutyCode = info.GetString("ProessionalDutyCode");
            m_strDutyCode = info.GetString("DutyCode");
            m_strContent = info.GetString("Content");
            m_State = (CoEnumerateInteger)info.GetValue("State", typeof(CoEnumerateInteger));
            // RenewNumber round-trips exactly, so int.MinValue written by Serialize is restored as
            // int.MinValue.
            m_nRenewNumber = info.GetInt32("RenewNumber");
            // IsWarning is restored from the stored value; the True default from the parameterless
            // constructor plays no part here.
            m_IsWarning = (CoBooleanType)info.GetValue("IsWarning", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_EndFlag = (CoEnumerateInteger)info.GetValue("EndFlag", typeof(CoEnumerateInteger));
            m_strRemoveReasonCode = info.GetString("RemoveReasonCode");
            m_RemoveDate = info.GetDateTime("RemoveDate");
            m_FromRemoveDate = info.GetDateTime("FromRemoveDate");
            m_ToRemoveDate = info.GetDateTime("ToRemoveDate");
            m_strRemoveIntro = info.GetString("RemoveIntro");
            m_strRemark = info.GetString("Remark");
            // array sets
            m_States = (CoEnumerateInteger[])info.GetValue("States", typeof(CoEnumerateInteger[]));
        }

		/// <summary>
		/// 序列化对象
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// fields
			info.AddValue("ContactCode",m_strContactCode,typeof(string));
			// Each key equals its property name, and the readers look values up by these same
			// strings. A key renamed here must be renamed in Deserialize and in the serialization
			// constructor.
			info.AddValue("UnitCode",m_strUnitCode,typeof(string));
			info.AddValue("UnitType",m_UnitType,typeof(CoEnumerateInteger));
			info.AddValue("TeacherCode",m_strTeacherCode,typeof(string));
			info.AddValue("LegalPerson",m_strLegalPerson,typeof(string));
			info.AddValue("DeadlineCode",m_strDeadlineCode,typeof(string));
			info.AddValue("PostCode",m_strPostCode,typeof(string));
			// Passing typeof(DateTime) records the value under its declared type, which is the
			// type the readers ask for with GetDateTime.
			info.AddValue("SignDate",m_SignDate,typeof(DateTime));
			info.AddValue("FromSignDate",m_FromSignDate,typeof(DateTime));
			info.AddValue("ToSignDate",m_ToSignDate,typeof(DateTime));
			info.AddValue("StartDate",m_StartDate,typeof(DateTime));
			info.AddValue("FromStartDate",m_FromStartDate,typeof(DateTime));
			info.AddValue("ToStartDate",m_ToStartDate,typeof(DateTime));
			info.AddValue("EndDate",m_EndDate,typeof(DateTime));
			info.AddValue("FromEndDate",m_FromEndDate,typeof(DateTime));
			info.AddValue("ToEndDate",m_ToEndDate,typeof(DateTime));
			info.AddValue("WorkPost",m_strWorkPost,typeof(string));
			info.AddValue("WageLevelCode",m_strWageLevelCode,typeof(string));
			info.AddValue("ProessionalDutyCode",m_strProessionalDutyCode,typeof(string));
			info.AddValue("DutyCode",m_strDutyCode,typeof(string));
			info.AddValue("Content",m_strContent,typeof(string));
			info.AddValue("State",m_State,typeof(CoEnumerateInteger));
			// Written as a plain int; no unset marker is translated, so int.MinValue is stored as
			// it is.
			info.AddValue("RenewNumber",m_nRenewNumber,typeof(int));
			info.AddValue("IsWarning",m_IsWarning,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("EndFlag",m_EndFlag,typeof(CoEnumerateInteger));
			info.AddValue("RemoveReasonCode",m_strRemoveReasonCode,typeof(string));
			info.AddValue("RemoveDate",m_RemoveDate,typeof(DateTime));
			info.AddValue("FromRemoveDate",m_FromRemoveDate,typeof(DateTime));
			info.AddValue("ToRemoveDate",m_ToRemoveDate,typeof(DateTime));
			info.AddValue("RemoveIntro",m_strRemoveIntro,typeof(string));
			info.AddValue("Remark",m_strRemark,typeof(string));
			// The whole array is added under one key as a single object, and the readers take it
			// back with the array type.
			info.AddValue("States",m_States,typeof(CoEnumerateInteger[]));
		}

        /// <summary>
        /// 串行化向量读取对象
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // XML reading is purely positional: each XmlSerializer deserializes the next element
            // it finds, with nothing tying an element to a field name. The order of the reads
            // below must match XmlSerialize call for call, or values land in the wrong fields or
            // fail to convert.
            XmlSerializer xmlSerializer;
            // fields
            xmlSerializer = new XmlSerializer(typeof(string));
            // An XmlSerializer built for string expects a root element named string. If the reader
            // is positioned at any other element, Deserialize throws InvalidOperationException, so
            // ContactCode must be the first value in the stream.
            m_strContactCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // For an enum type, XmlSerializer expects a root element named after the enum and a
            // member name as its text.
            m_UnitType = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strLegalPerson = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strDeadlineCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strPostCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // An XmlSerializer built for DateTime reads a dateTime element. Each of the following
            // eight dates is read the same way, in the fixed order SignDate, StartDate, EndDate,
            // each followed by its From and To bounds.
            m_SignDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromSignDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToSignDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_StartDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromStartDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToStartDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strWorkPost = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strWageLevelCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strProessionalDutyCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strDutyCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strContent = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_State = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(int));
            // RenewNumber is read from an int element; text that does not parse as an int makes
            // Deserialize throw.
            m_nRenewNumber = (int)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            // IsWarning, IsFail and EndFlag follow in that order, each read with a serializer for
            // its own enum type.
            m_IsWarning = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_EndFlag = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strRemoveReasonCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_RemoveDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromRemoveDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToRemoveDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strRemoveIntro = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger[]));
            // States is the last value. Its serializer reads the whole array element, which
            // XmlSerializer names ArrayOfCoEnumerateInteger by default.
            m_States = (CoEnumerateInteger[])xmlSerializer.Deserialize(reader);
        }

		/// <summary>
		/// 串行化向量写入对象
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one self-contained element per field, in a fixed order, with no wrapper
			// naming the field. XmlDeserialize depends on exactly this sequence.
			XmlSerializer xmlSerializer;
			// fields
			xmlSerializer = new XmlSerializer(typeof(string));
            // ContactCode is written first, as a string element, because XmlDeserialize reads it
            // first.
            xmlSerializer.Serialize(writer, m_strContactCode);
			xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strUnitCode);
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The enum is written by member name under an element named after its type.
            xmlSerializer.Serialize(writer, m_UnitType);
			xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strTeacherCode);
			xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLegalPerson);
			xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strDeadlineCode);
			xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strPostCode);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
            // SignDate is followed by FromSignDate and ToSignDate, and the same triple pattern
            // repeats for StartDate and EndDate. The reader expects exactly this order.
            xmlSerializer.Serialize(writer, m_SignDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromSignDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToSignDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_StartDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromStartDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToStartDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EndDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEndDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEndDate);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strWorkPost);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strWageLevelCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strProessionalDutyCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strDutyCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strContent);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_State);
            xmlSerializer = new XmlSerializer(typeof(int));
            // Written as an int element; int.MinValue is written as its plain number.
            xmlSerializer.Serialize(writer, m_nRenewNumber);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsWarning);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_EndFlag);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRemoveReasonCode);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // RemoveDate and its two bounds come after RemoveReasonCode, matching the reader's
            // order.
            xmlSerializer.Serialize(writer, m_RemoveDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromRemoveDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToRemoveDate);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRemoveIntro);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRemark);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger[]));
            // States is written last as a single array element, which is the last read in
            // XmlDeserialize.
            xmlSerializer.Serialize(writer, m_States);
		}
		#endregion
		
		#region 字符串串行化
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象副本</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor. The clone therefore gets the From and To
            // bounds and untrimmed strings exactly as held, and it shares the same States array
            // instance with this object.
            return new TBrContactInfo(this);
        }
        #endregion
        
        #region Json串行化
		/// <summary>
        /// 保存数据到Json对象元素
        /// </summary>
        /// <param name="element">Json对象元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The keys here match the SerializationInfo keys and the property names. Since the
            // Hashtable is keyed by name, the order of these calls does not matter, unlike the XML
            // path. Each value goes through a base helper chosen by its type.
            JsonSetString(element, "ContactCode", m_strContactCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            // Enums go through the enum helper, not the string helper, so LoadFromJsonElement must
            // read them back with JsonGetEnumerateInteger.
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "LegalPerson", m_strLegalPerson);
            JsonSetString(element, "DeadlineCode", m_strDeadlineCode);
            JsonSetString(element, "PostCode", m_strPostCode);
            // Each DateTime field, bounds included, is stored under its own key by the date
            // helper.
            JsonSetDateTime(element, "SignDate", m_SignDate);
            JsonSetDateTime(element, "FromSignDate", m_FromSignDate);
            JsonSetDateTime(element, "ToSignDate", m_ToSignDate);
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
            JsonSetString(element, "WorkPost", m_strWorkPost);
            JsonSetString(element, "WageLevelCode", m_strWageLevelCode);
            JsonSetString(element, "ProessionalDutyCode", m_strProessionalDutyCode);
            JsonSetString(element, "DutyCode", m_strDutyCode);
            JsonSetString(element, "Content", m_strContent);
            JsonSetEnumerateInteger(element, "State", m_State);
            // RenewNumber uses the integer helper and is read back by JsonGetInteger under the
            // same key.
            JsonSetInteger(element, "RenewNumber", m_nRenewNumber);
            JsonSetBooleanType(element, "IsWarning", m_IsWarning);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetEnumerateInteger(element, "EndFlag", m_EndFlag);
            JsonSetString(element, "RemoveReasonCode", m_strRemoveReasonCode);
            JsonSetDateTime(element, "RemoveDate", m_RemoveDate);
            JsonSetDateTime(element, "FromRemoveDate", m_FromRemoveDate);
            JsonSetDateTime(element, "ToRemoveDate", m_ToRemoveDate);
            JsonSetString(element, "RemoveIntro", m_strRemoveIntro);
            JsonSetString(element, "Remark", m_strRemark);
            // The whole States array is stored under one key by the array helper.
            JsonSetEnumerateIntegerArray(element, "States", m_States);
        }

        /// <summary>
        /// 从Json对象元素取出数据
        /// </summary>
        /// <param name="element">Json对象元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads by the same keys SaveToJsonElement writes and assigns the fields directly, so
            // the setters' trimming is not applied to strings that come from JSON.
            m_strContactCode = JsonGetString(element, "ContactCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            // Each value is read with the helper that matches the one used to write it; here the
            // enum helper pairs with JsonSetEnumerateInteger.
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strLegalPerson = JsonGetString(element, "LegalPerson");
            m_strDeadlineCode = JsonGetString(element, "DeadlineCode");
            m_strPostCode = JsonGetString(element, "PostCode");
            // Dates are read one key at a time, so a date missing from the element depends only on
            // what JsonGetDateTime returns for that key.
            m_SignDate = JsonGetDateTime(element, "SignDate");
            m_FromSignDate = JsonGetDateTime(element, "FromSignDate");
            m_ToSignDate = JsonGetDateTime(element, "ToSignDate");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
            m_strWorkPost = JsonGetString(element, "WorkPost");
            m_strWageLevelCode = JsonGetString(element, "WageLevelCode");
            m_strProessionalDutyCode = JsonGetString(element, "ProessionalDutyCode");
            m_strDutyCode = JsonGetString(element, "DutyCode");
            m_strContent = JsonGetString(element, "Content");
            m_State = JsonGetEnumerateInteger(element, "State");
            // Paired with JsonSetInteger under the key RenewNumber.
            m_nRenewNumber = JsonGetInteger(element, "RenewNumber");
            m_IsWarning = JsonGetBooleanType(element, "IsWarning");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_EndFlag = JsonGetEnumerateInteger(element, "EndFlag");
            m_strRemoveReasonCode = JsonGetString(element, "RemoveReasonCode");
            m_RemoveDate = JsonGetDateTime(element, "RemoveDate");
            m_FromRemoveDate = JsonGetDateTime(element, "FromRemoveDate");
            m_ToRemoveDate = JsonGetDateTime(element, "ToRemoveDate");
            m_strRemoveIntro = JsonGetString(element, "RemoveIntro");
            m_strRemark = JsonGetString(element, "Remark");
            // States is replaced by whatever array the helper returns for the key, and the
            // previous array is not reused.
            m_States = JsonGetEnumerateIntegerArray(element, "States");
        }
		#endregion
		
		#region 成员变量
		/// <summary>
		/// 合同编码
		/// </summary>
		private string	m_strContactCode;

		/// <summary>
		/// 单位编码
		/// </summary>
		private string	m_strUnitCode;

		/// <summary>
		/// 单位类型
		/// </summary>
		private CoEnumerateInteger	m_UnitType;

		/// <summary>
		/// 教师编码
		/// </summary>
		private string	m_strTeacherCode;

		/// <summary>
		/// 法定代表人
		/// </summary>
		private string	m_strLegalPerson;

		/// <summary>
		/// 合同期限
		/// </summary>
		private string	m_strDeadlineCode;

		/// <summary>
		/// 聘用形式
		/// </summary>
		private string	m_strPostCode;

		/// <summary>
		/// 签署日期
		/// </summary>
		private DateTime	m_SignDate;

		/// <summary>
		/// 签署日期（起始）
		/// </summary>
		private DateTime	m_FromSignDate;

		/// <summary>
		/// 签署日期（截止）
		/// </summary>
		private DateTime	m_ToSignDate;

		/// <summary>
		/// 起始日期
		/// </summary>
		private DateTime	m_StartDate;

		/// <summary>
		/// 起始日期（起始）
		/// </summary>
		private DateTime	m_FromStartDate;

		/// <summary>
		/// 起始日期（截止）
		/// </summary>
		private DateTime	m_ToStartDate;

		/// <summary>
		/// 终止日期
		/// </summary>
		private DateTime	m_EndDate;

		/// <summary>
		/// 终止日期（起始）
		/// </summary>
		private DateTime	m_FromEndDate;

		/// <summary>
		/// 终止日期（截止）
		/// </summary>
		private DateTime	m_ToEndDate;

		/// <summary>
		/// 工作岗位
		/// </summary>
		private string	m_strWorkPost;

		/// <summary>
		/// 工资待遇
		/// </summary>
		private string	m_strWageLevelCode;

		/// <summary>
		/// 专业技术职务
		/// </summary>
		private string	m_strProessionalDutyCode;

		/// <summary>
		/// 其它职务
		/// </summary>
		private string	m_strDutyCode;

		/// <summary>
		/// 其它聘用条件内容
		/// </summary>
		private string	m_strContent;

		/// <summary>
		/// 当前状态
		/// </summary>
		private CoEnumerateInteger	m_State;

		/// <summary>
		/// 续订次数
		/// </summary>
		private int	m_nRenewNumber;

		/// <summary>
		/// 报警标志
		/// </summary>
		private CoBooleanType	m_IsWarning;

		/// <summary>
		/// 不及格标志
		/// </summary>
		private CoBooleanType	m_IsFail;

		/// <summary>
		/// 终止标志
		/// </summary>
		private CoEnumerateInteger	m_EndFlag;

		/// <summary>
		/// 解除原因
		/// </summary>
		private string	m_strRemoveReasonCode;

		/// <summary>
		/// 解除日期
		/// </summary>
		private DateTime	m_RemoveDate;

		/// <summary>
		/// 解除日期（起始）
		/// </summary>
		private DateTime	m_FromRemoveDate;

		/// <summary>
		/// 解除日期（截止）
		/// </summary>
		private DateTime	m_ToRemoveDate;

		/// <summary>
		/// 解除说明
		/// </summary>
		private string	m_strRemoveIntro;

		/// <summary>
		/// 备注
		/// </summary>
		private string	m_strRemark;

		/// <summary>
		/// 状态数组
		/// </summary>
		private CoEnumerateInteger[]	m_States;
		#endregion
	}
}
