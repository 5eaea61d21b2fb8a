/*
 * Holds one staff study record as plain fields: codes and ids for staff, county, school, grade and
 * class, a school stage, four decimal amounts, an opening date, a fail flag, and maker and editor
 * stamps with their times. Each amount and each date also has a From and a To value stored beside
 * it. Values enter through property setters, which trim strings, or through three restore paths
 * that write fields directly: SerializationInfo by key, XML by position, and a JSON hashtable by
 * key. Each restore path pairs with a save method that must name or order the same 32 fields the
 * same way. The copy constructor reads every field of another instance through its getters.
 */
using System;
using Galnolor.CoDatabase;
using resource = Galnolor.EpsInterface.Resource.EpsInterfaceResource;

namespace Galnolor.EpsInterface.StudyInfo
{
	/// <summary>
	/// 员工学习信息
	/// </summary>
	[Serializable]
	public class TBrStudyInfo : Galnolor.CoBusiness.TBoDatum
	{
		/// <summary>
		/// The study, staff, county and school codes are trimmed only when set through their
		/// properties. The constructors and the three restore methods assign these fields directly,
		/// so a value that arrives by those routes keeps any surrounding white space it had.
		/// </summary>
		private string						m_strStudyCode;
		private string						m_strStaffCode;
		private string						m_strCountiesCode;
		private string						m_strSchoolCode;
		/// <summary>
		/// Because SchoolStage is typed CoEnumerateInteger rather than string, every save and load
		/// path handles it with type-specific calls. Deserialize uses GetValue with an explicit
		/// type, XML uses a serializer built for CoEnumerateInteger, and JSON uses the
		/// EnumerateInteger helpers.
		/// </summary>
		private CoEnumerateInteger			m_SchoolStage;			// 学校阶段
		private string						m_strGradeId;
		private string						m_strClassId;
		/// <summary>
		/// Each of the four amounts (integral, question, answer, adopted) is a decimal followed by
		/// a From and a To decimal. No code in this class compares a bound with its amount or
		/// checks that From is not above To, so a pair such as From 10 and To 5 is stored and saved
		/// exactly as given.
		/// </summary>
		private decimal						m_decIntegral;
		private decimal						m_decFromIntegral;
		private decimal						m_decToIntegral;
		private decimal						m_decQuestionAmount;
		private decimal						m_decFromQuestionAmount;
		private decimal						m_decToQuestionAmount;
		private decimal						m_decAnswerAmount;
		private decimal						m_decFromAnswerAmount;
		private decimal						m_decToAnswerAmount;
		private decimal						m_decAdoptedAmount;
		private decimal						m_decFromAdoptedAmount;
		private decimal						m_decToAdoptedAmount;
		/// <summary>
		/// Opening date, make time and edit time each come with a From and a To DateTime. The
		/// default constructor does not assign the six From/To dates, but they still start at
		/// default(DateTime), which equals DateTime.MinValue, the same value the constructor gives
		/// the three main dates.
		/// </summary>
		private DateTime					m_OpeningDate;
		private DateTime					m_FromOpeningDate;
		private DateTime					m_ToOpeningDate;
		/// <summary>
		/// Typed CoBooleanType rather than bool, so the field can hold Unknown, which is the value
		/// a new object starts with. It is saved and loaded through type-specific calls, in the
		/// same way as SchoolStage.
		/// </summary>
		private CoBooleanType				m_IsFail;
		private string						m_strMakeMan;
		private DateTime					m_MakeTime;
		private DateTime					m_FromMakeTime;
		private DateTime					m_ToMakeTime;
		/// <summary>
		/// MakeMan and EditMan are trimmed on set like the codes. MakeTime and EditTime are stored
		/// exactly as passed, with no conversion between local and UTC time.
		/// </summary>
		private string						m_strEditMan;
		private DateTime					m_EditTime;
		private DateTime					m_FromEditTime;
		private DateTime					m_ToEditTime;
		/// <summary>
		/// Remark is the last field in every save and load method. A new field needs matching lines
		/// in the default and copy constructors, in Serialize and Deserialize, in SaveToJsonElement
		/// and LoadFromJsonElement, and at the same position in both XmlSerialize and
		/// XmlDeserialize; otherwise the path that lacks it drops the value or misreads the XML
		/// stream.
		/// </summary>
		private string                      m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudyInfo()
		{
			// Strings start as empty rather than null, so the getters of a new object return ""
			// and callers can compare or trim them without a null check.
			m_strStudyCode				= string.Empty;
			m_strStaffCode				= string.Empty;
			m_strCountiesCode			= string.Empty;
			m_strSchoolCode				= string.Empty;
			// Both Co-typed fields start at their Unknown member, which a new object keeps until a
			// setter or a restore method replaces it.
			m_SchoolStage				= CoEnumerateInteger.Unknown;
			m_strGradeId				= string.Empty;
			m_strClassId				= string.Empty;
			// Every amount and its two bounds start at decimal.MinValue rather than 0. An amount
			// set explicitly to 0 therefore stays distinguishable from one never set: a new object
			// reports QuestionAmount == decimal.MinValue until QuestionAmount = 0 is assigned.
			m_decIntegral				= decimal.MinValue;
			m_decFromIntegral			= decimal.MinValue;
			m_decToIntegral				= decimal.MinValue;
			m_decQuestionAmount			= decimal.MinValue;
			m_decFromQuestionAmount		= decimal.MinValue;
			m_decToQuestionAmount		= decimal.MinValue;
			m_decAnswerAmount			= decimal.MinValue;
			m_decFromAnswerAmount		= decimal.MinValue;
			m_decToAnswerAmount			= decimal.MinValue;
			m_decAdoptedAmount			= decimal.MinValue;
			m_decFromAdoptedAmount		= decimal.MinValue;
			m_decToAdoptedAmount		= decimal.MinValue;
			m_OpeningDate				= DateTime.MinValue;
			m_IsFail					= CoBooleanType.Unknown;
			m_strMakeMan				= string.Empty;
			m_MakeTime					= DateTime.MinValue;
			m_strEditMan				= string.Empty;
			m_EditTime					= DateTime.MinValue;
			m_strRemark					= string.Empty;
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrStudyInfo(TBrStudyInfo reference)
		{
			// This constructor does not call this(), so a null reference returns an object whose
			// fields hold CLR defaults rather than the default constructor's values. Strings are
			// null instead of empty, decimals are 0 instead of decimal.MinValue, and the two
			// Co-typed fields hold their type's default, which need not be Unknown.
			if (reference == null)
			{
				return;
			}
			// Values are read through the reference's getters, which return the fields unchanged,
			// and are assigned straight to this object's fields without passing through the
			// trimming setters. String values end up shared with the source, which is harmless
			// because .NET strings are immutable.
			m_strStudyCode				= reference.StudyCode;
			m_strStaffCode				= reference.StaffCode;
			m_strCountiesCode			= reference.CountiesCode;
			m_strSchoolCode				= reference.SchoolCode;
			m_SchoolStage				= reference.SchoolStage;
			m_strGradeId				= reference.GradeId;
			m_strClassId				= reference.ClassId;
			m_decIntegral				= reference.Integral;
			m_decFromIntegral			= reference.FromIntegral;
			m_decToIntegral				= reference.ToIntegral;
			m_decQuestionAmount			= reference.QuestionAmount;
			m_decFromQuestionAmount		= reference.FromQuestionAmount;
			m_decToQuestionAmount		= reference.ToQuestionAmount;
			m_decAnswerAmount			= reference.AnswerAmount;
			m_decFromAnswerAmount		= reference.FromAnswerAmount;
			m_decToAnswerAmount			= reference.ToAnswerAmount;
			m_decAdoptedAmount			= reference.AdoptedAmount;
			m_decFromAdoptedAmount		= reference.FromAdoptedAmount;
			m_decToAdoptedAmount		= reference.ToAdoptedAmount;
			m_OpeningDate				= reference.OpeningDate;
			// Unlike the default constructor, the copy constructor assigns the six From/To dates
			// explicitly, so the copy keeps any bounds that were set on the source.
			m_FromOpeningDate			= reference.FromOpeningDate;
			m_ToOpeningDate				= reference.ToOpeningDate;
			m_IsFail					= reference.IsFail;
			m_strMakeMan				= reference.MakeMan;
			m_MakeTime					= reference.MakeTime;
			m_FromMakeTime				= reference.FromMakeTime;
			m_ToMakeTime				= reference.ToMakeTime;
			m_strEditMan				= reference.EditMan;
			m_EditTime					= reference.EditTime;
			m_FromEditTime				= reference.FromEditTime;
			m_ToEditTime				= reference.ToEditTime;
			m_strRemark					= reference.Remark;
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrStudyInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// 学习编码
		/// </summary>
		public string StudyCode
		{
			get { return m_strStudyCode; }
			// Trim removes leading and trailing white space, so StudyCode = "  S001 " stores
			// "S001". Assigning null throws a NullReferenceException from the Trim call instead of
			// storing null, and the same holds for all nine string properties in this class.
			set { m_strStudyCode = value.Trim(); }
		}

		/// <summary>
		/// 员工编码
		/// </summary>
		public string StaffCode
		{
			get { return m_strStaffCode; }
			set { m_strStaffCode = value.Trim(); }
		}

		/// <summary>
		/// 区县编码
		/// </summary>
		public string CountiesCode
		{
			get { return m_strCountiesCode; }
			set { m_strCountiesCode = value.Trim(); }
		}

		/// <summary>
		/// 学校编码
		/// </summary>
		public string SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		/// <summary>
		/// 学校阶段
		/// </summary>
		public CoEnumerateInteger SchoolStage
		{
			get { return m_SchoolStage; }
			// SchoolStage has no check, unlike the string setters that trim. Any
			// CoEnumerateInteger value, including Unknown, is stored exactly as passed.
			set { m_SchoolStage = value; }
		}

		/// <summary>
		/// 年级Id
		/// </summary>
		public string GradeId
		{
			get { return m_strGradeId; }
			set { m_strGradeId = value.Trim(); }
		}

		/// <summary>
		/// 班级ID
		/// </summary>
		public string ClassId
		{
			get { return m_strClassId; }
			set { m_strClassId = value.Trim(); }
		}

		/// <summary>
		/// 积分
		/// </summary>
		public decimal Integral
		{
			get { return m_decIntegral; }
			// The decimal and DateTime setters store the value unchanged with no range check. A
			// negative integral, or decimal.MinValue to restore the unset state, can be assigned
			// freely.
			set { m_decIntegral = value; }
		}

		/// <summary>
		/// 积分从
		/// </summary>
		public decimal FromIntegral
		{
			get { return m_decFromIntegral; }
			set { m_decFromIntegral = value; }
		}
		
		/// <summary>
		/// 积分到
		/// </summary>
		public decimal ToIntegral
		{
			get { return m_decToIntegral; }
			set { m_decToIntegral = value; }
		}

		/// <summary>
		/// 提问数量
		/// </summary>
		public decimal QuestionAmount
		{
			get { return m_decQuestionAmount; }
			set { m_decQuestionAmount = value; }
		}

		/// <summary>
		/// 提问数量从
		/// </summary>
		public decimal FromQuestionAmount
		{
			get { return m_decFromQuestionAmount; }
			set { m_decFromQuestionAmount = value; }
		}

		/// <summary>
		/// 提问数量到
		/// </summary>
		public decimal ToQuestionAmount
		{
			get { return m_decToQuestionAmount; }
			set { m_decToQuestionAmount = value; }
		}

		/// <summary>
		/// 回答数量
		/// </summary>
		public decimal AnswerAmount
		{
			get { return m_decAnswerAmount; }
			set { m_decAnswerAmount = value; }
		}

		/// <summary>
		/// 回答数量从
		/// </summary>
		public decimal FromAnswerAmount
		{
			get { return m_decFromAnswerAmount; }
			set { m_decFromAnswerAmount = value; }
		}

		/// <summary>
		/// 回答数量到
		/// </summary>
		public decimal ToAnswerAmount
		{
			get { return m_decToAnswerAmount; }
			set { m_decToAnswerAmount = value; }
		}

		/// <summary>
		/// 被采纳数量
		/// </summary>
		public decimal AdoptedAmount
		{
			get { return m_decAdoptedAmount; }
			set { m_decAdoptedAmount = value; }
		}

		/// <summary>
		/// 被采纳数量从
		/// </summary>
		public decimal FromAdoptedAmount
		{
			get { return m_decFromAdoptedAmount; }
			set { m_decFromAdoptedAmount = value; }
		}

		/// <summary>
		/// 被采纳数量到
		/// </summary>
		public decimal ToAdoptedAmount
		{
			get { return m_decToAdoptedAmount; }
			set { m_decToAdoptedAmount = value; }
		}

		/// <summary>
		/// 开通日期
		/// </summary>
		public DateTime OpeningDate
		{
			get { return m_OpeningDate; }
			set { m_OpeningDate = value; }
		}

		/// <summary>
		/// 开通日期从
		/// </summary>
		public DateTime FromOpeningDate
		{
			get { return m_FromOpeningDate; }
			set { m_FromOpeningDate = value; }
		}

		/// <summary>
		/// 开通日期到
		/// </summary>
		public DateTime ToOpeningDate
		{
			get { return m_ToOpeningDate; }
			set { m_ToOpeningDate = value; }
		}

		/// <summary>
		/// 是否不及格
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 制表人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制表时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 制表时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 制表时间到
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间从
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间到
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
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Deserialize reads each field by the key Serialize wrote it under, so entries are
			// matched by name and the order of these lines does not matter. SerializationInfo
			// throws a SerializationException when a key is absent, so a stream lacking any of the
			// 32 keys cannot be read by this method.
			m_strStudyCode				= info.GetString("StudyCode");
			m_strStaffCode				= info.GetString("StaffCode");
			m_strCountiesCode			= info.GetString("CountiesCode");
			m_strSchoolCode				= info.GetString("SchoolCode");
			// SerializationInfo has no dedicated getter for the Co types, so the two Co-typed
			// fields come back through GetValue with an explicit type and a cast. The type given
			// must match the one passed to AddValue in Serialize.
			m_SchoolStage				= (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
			m_strGradeId				= info.GetString("GradeId");
			m_strClassId				= info.GetString("ClassId");
			m_decIntegral				= info.GetDecimal("Integral");
			m_decFromIntegral			= info.GetDecimal("FromIntegral");
			m_decToIntegral				= info.GetDecimal("ToIntegral");
			m_decQuestionAmount			= info.GetDecimal("QuestionAmount");
			m_decFromQuestionAmount		= info.GetDecimal("FromQuestionAmount");
			m_decToQuestionAmount		= info.GetDecimal("ToQuestionAmount");
			m_decAnswerAmount			= info.GetDecimal("AnswerAmount");
			m_decFromAnswerAmount		= info.GetDecimal("FromAnswerAmount");
			m_decToAnswerAmount			= info.GetDecimal("ToAnswerAmount");
			m_decAdoptedAmount			= info.GetDecimal("AdoptedAmount");
			m_decFromAdoptedAmount		= info.GetDecimal("FromAdoptedAmount");
			m_decToAdoptedAmount		= info.GetDecimal("ToAdoptedAmount");
			m_OpeningDate				= info.GetDateTime("OpeningDate");
			m_FromOpeningDate			= info.GetDateTime("FromOpeningDate");
			m_ToOpeningDate				= info.GetDateTime("ToOpeningDate");
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan				= info.GetString("MakeMan");
			m_MakeTime					= info.GetDateTime("MakeTime");
			m_FromMakeTime				= info.GetDateTime("FromMakeTime");
			m_ToMakeTime				= info.GetDateTime("ToMakeTime");
			m_strEditMan				= info.GetString("EditMan");
			m_EditTime					= info.GetDateTime("EditTime");
			m_FromEditTime				= info.GetDateTime("FromEditTime");
			m_ToEditTime				= info.GetDateTime("ToEditTime");
			m_strRemark					= info.GetString("Remark");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Serialize writes all 32 fields under keys equal to their property names, each with
			// its declared type. Renaming a key here without the same change in Deserialize makes
			// every later read throw. The unset markers decimal.MinValue and DateTime.MinValue are
			// written as ordinary values and come back unchanged.
			info.AddValue("StudyCode",				m_strStudyCode,				typeof(string));
			info.AddValue("StaffCode",				m_strStaffCode,				typeof(string));
			info.AddValue("CountiesCode",			m_strCountiesCode,			typeof(string));
			info.AddValue("SchoolCode",				m_strSchoolCode,			typeof(string));
			info.AddValue("SchoolStage",			m_SchoolStage,				typeof(CoEnumerateInteger));
			info.AddValue("GradeId",				m_strGradeId,				typeof(string));
			info.AddValue("ClassId",				m_strClassId,				typeof(string));
			info.AddValue("Integral",				m_decIntegral,				typeof(decimal));
			info.AddValue("FromIntegral",			m_decFromIntegral,			typeof(decimal));
			info.AddValue("ToIntegral",				m_decToIntegral,			typeof(decimal));
			info.AddValue("QuestionAmount",			m_decQuestionAmount,		typeof(decimal));
			info.AddValue("FromQuestionAmount",		m_decFromQuestionAmount,	typeof(decimal));
			info.AddValue("ToQuestionAmount",		m_decToQuestionAmount,		typeof(decimal));
			info.AddValue("AnswerAmount",			m_decAnswerAmount,			typeof(decimal));
			info.AddValue("FromAnswerAmount",		m_decFromAnswerAmount,		typeof(decimal));
			info.AddValue("ToAnswerAmount",			m_decToAnswerAmount,		typeof(decimal));
			info.AddValue("AdoptedAmount",			m_decAdoptedAmount,			typeof(decimal));
			info.AddValue("FromAdoptedAmount",		m_decFromAdoptedAmount,		typeof(decimal));
			info.AddValue("ToAdoptedAmount",		m_decToAdoptedAmount,		typeof(decimal));
			info.AddValue("OpeningDate",			m_OpeningDate,				typeof(DateTime));
			info.AddValue("FromOpeningDate",		m_FromOpeningDate,			typeof(DateTime));
			info.AddValue("ToOpeningDate",			m_ToOpeningDate,			typeof(DateTime));
			info.AddValue("IsFail",					m_IsFail,					typeof(CoBooleanType));
			info.AddValue("MakeMan",				m_strMakeMan,				typeof(string));
			info.AddValue("MakeTime",				m_MakeTime,					typeof(DateTime));
			info.AddValue("FromMakeTime",			m_FromMakeTime,				typeof(DateTime));
			info.AddValue("ToMakeTime",				m_ToMakeTime,				typeof(DateTime));
			info.AddValue("EditMan",				m_strEditMan,				typeof(string));
			info.AddValue("EditTime",				m_EditTime,					typeof(DateTime));
			info.AddValue("FromEditTime",			m_FromEditTime,				typeof(DateTime));
			info.AddValue("ToEditTime",				m_ToEditTime,				typeof(DateTime));
			info.AddValue("Remark",					m_strRemark,				typeof(string));
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="reader">XML读取器</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// XmlDeserialize reads values by position, not by name. Each serializer built for one
			// type expects the next element to be that type's root element, such as string,
			// decimal or dateTime. The 32 reads must therefore follow exactly the order
			// XmlSerialize writes them.
			System.Xml.Serialization.XmlSerializer xs;

			// Reordering two neighbours of the same type, such as FromIntegral and ToIntegral,
			// would swap their values silently. A type mismatch instead makes Deserialize throw an
			// InvalidOperationException when it meets an element of the wrong name.
			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strStudyCode				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strStaffCode				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCountiesCode			= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolCode				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_SchoolStage				= (CoEnumerateInteger)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strGradeId				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassId				= (string)xs.Deserialize(reader);

			// The integral, question, answer and adopted blocks each read three decimals in the
			// order amount, From, To. This matches the order in XmlSerialize, so a value written
			// as ToIntegral is read back into ToIntegral.
			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decIntegral				= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromIntegral			= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToIntegral				= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decQuestionAmount			= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromQuestionAmount		= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToQuestionAmount		= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decAnswerAmount			= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromAnswerAmount		= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToAnswerAmount			= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decAdoptedAmount			= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromAdoptedAmount		= (decimal)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToAdoptedAmount		= (decimal)xs.Deserialize(reader);

			// Dates are parsed from XmlSerializer's dateTime text form. DateTime.MinValue, set by
			// the default constructor, round-trips like any other date.
			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_OpeningDate				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromOpeningDate			= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToOpeningDate				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// IsFail uses a serializer built for CoBooleanType, so its element must appear here,
			// between the three opening dates and MakeMan, as it does in XmlSerialize.
			m_IsFail					= (CoBooleanType)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime					= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan				= (string)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime					= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime				= (DateTime)xs.Deserialize(reader);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark					= (string)xs.Deserialize(reader);
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer">XML写入器</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// XmlSerialize writes one root element per field straight onto the caller's writer,
			// with no wrapping element and no field names. Inserting a field means inserting its
			// write here and its read in XmlDeserialize at the same index.
			System.Xml.Serialization.XmlSerializer xs;

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Each Serialize call adds exactly one element. That one-to-one pairing keeps the 32
			// values aligned with the 32 reads in XmlDeserialize.
			xs.Serialize(writer, m_strStudyCode);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strStaffCode);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strCountiesCode);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strSchoolCode);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			xs.Serialize(writer, m_SchoolStage);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strGradeId);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strClassId);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decIntegral);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decFromIntegral);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decToIntegral);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decQuestionAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decFromQuestionAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decToQuestionAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decAnswerAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decFromAnswerAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decToAnswerAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decAdoptedAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decFromAdoptedAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xs.Serialize(writer, m_decToAdoptedAmount);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// The three opening dates are written in the order main, From, To. Make time and edit
			// time later follow the same order, and XmlDeserialize depends on it.
			xs.Serialize(writer, m_OpeningDate);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromOpeningDate);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToOpeningDate);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xs.Serialize(writer, m_IsFail);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strMakeMan);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_MakeTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromMakeTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToMakeTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strEditMan);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_EditTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromEditTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToEditTime);

			xs = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>返回自身类型</returns>
		public override object Clone()
		{
			// The clone comes from the copy constructor.
			return new TBrStudyInfo(this);
		}

		/// <summary>
		/// 序列化成Json对象
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// SaveToJsonElement stores each field in the hashtable under its property name, using
			// the JsonSet helper that matches the field's type. LoadFromJsonElement must read the
			// same key with the helper for the same type, or the value will not come back as
			// written.
			JsonSetString(element, "StudyCode"				, m_strStudyCode			);
			JsonSetString(element, "StaffCode"				, m_strStaffCode			);
			JsonSetString(element, "CountiesCode"			, m_strCountiesCode			);
			JsonSetString(element, "SchoolCode"				, m_strSchoolCode			);
			// SchoolStage and IsFail use helpers dedicated to their Co types rather than the
			// string helper. Any change to how one of these fields is saved needs the matching
			// change in LoadFromJsonElement.
			JsonSetEnumerateInteger(element, "SchoolStage"	, m_SchoolStage				);
			JsonSetString(element, "GradeId"				, m_strGradeId				);
			JsonSetString(element, "ClassId"				, m_strClassId				);
			JsonSetDecimal(element, "Integral"				, m_decIntegral				);
			JsonSetDecimal(element, "FromIntegral"			, m_decFromIntegral			);
			JsonSetDecimal(element, "ToIntegral"			, m_decToIntegral			);
			JsonSetDecimal(element, "QuestionAmount"		, m_decQuestionAmount		);
			JsonSetDecimal(element, "FromQuestionAmount"	, m_decFromQuestionAmount	);
			JsonSetDecimal(element, "ToQuestionAmount"		, m_decToQuestionAmount		);
			JsonSetDecimal(element, "AnswerAmount"			, m_decAnswerAmount			);
			JsonSetDecimal(element, "FromAnswerAmount"		, m_decFromAnswerAmount		);
			JsonSetDecimal(element, "ToAnswerAmount"		, m_decToAnswerAmount		);
			JsonSetDecimal(element, "AdoptedAmount"			, m_decAdoptedAmount		);
			JsonSetDecimal(element, "FromAdoptedAmount"		, m_decFromAdoptedAmount	);
			JsonSetDecimal(element, "ToAdoptedAmount"		, m_decToAdoptedAmount		);
			JsonSetDateTime(element, "OpeningDate"			, m_OpeningDate				);
			JsonSetDateTime(element, "FromOpeningDate"		, m_FromOpeningDate			);
			JsonSetDateTime(element, "ToOpeningDate"		, m_ToOpeningDate			);
			JsonSetBooleanType(element, "IsFail"			, m_IsFail					);
			JsonSetString(element, "MakeMan"				, m_strMakeMan				);
			JsonSetDateTime(element, "MakeTime"				, m_MakeTime				);
			JsonSetDateTime(element, "FromMakeTime"			, m_FromMakeTime			);
			JsonSetDateTime(element, "ToMakeTime"			, m_ToMakeTime				);
			JsonSetString(element, "EditMan"				, m_strEditMan				);
			JsonSetDateTime(element, "EditTime"				, m_EditTime				);
			JsonSetDateTime(element, "FromEditTime"			, m_FromEditTime			);
			JsonSetDateTime(element, "ToEditTime"			, m_ToEditTime				);
			JsonSetString(element, "Remark"					, m_strRemark				);
		}

		/// <summary>
		/// 从Json对象中反序列化
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// LoadFromJsonElement assigns fields directly from the hashtable, so strings loaded
			// here are not trimmed by the property setters. What a missing key or a value of
			// another type produces depends on the inherited JsonGet helpers, which are not part
			// of this class.
			m_strStudyCode				= JsonGetString(element, "StudyCode"					);
			m_strStaffCode				= JsonGetString(element, "StaffCode"					);
			m_strCountiesCode			= JsonGetString(element, "CountiesCode"					);
			m_strSchoolCode				= JsonGetString(element, "SchoolCode"					);
			m_SchoolStage				= JsonGetEnumerateInteger(element, "SchoolStage"		);
			m_strGradeId				= JsonGetString(element, "GradeId"						);
			m_strClassId				= JsonGetString(element, "ClassId"						);
			m_decIntegral				= JsonGetDecimal(element, "Integral"					);
			m_decFromIntegral			= JsonGetDecimal(element, "FromIntegral"				);
			m_decToIntegral				= JsonGetDecimal(element, "ToIntegral"					);
			m_decQuestionAmount			= JsonGetDecimal(element, "QuestionAmount"				);
			m_decFromQuestionAmount		= JsonGetDecimal(element, "FromQuestionAmount"			);
			m_decToQuestionAmount		= JsonGetDecimal(element, "ToQuestionAmount"			);
			m_decAnswerAmount			= JsonGetDecimal(element, "AnswerAmount"				);
			m_decFromAnswerAmount		= JsonGetDecimal(element, "FromAnswerAmount"			);
			m_decToAnswerAmount			= JsonGetDecimal(element, "ToAnswerAmount"				);
			m_decAdoptedAmount			= JsonGetDecimal(element, "AdoptedAmount"				);
			m_decFromAdoptedAmount		= JsonGetDecimal(element, "FromAdoptedAmount"			);
			m_decToAdoptedAmount		= JsonGetDecimal(element, "ToAdoptedAmount"				);
			m_OpeningDate				= JsonGetDateTime(element, "OpeningDate"				);
			m_FromOpeningDate			= JsonGetDateTime(element, "FromOpeningDate"			);
			m_ToOpeningDate				= JsonGetDateTime(element, "ToOpeningDate"				);
			// IsFail is read with the boolean-type helper, mirroring the JsonSetBooleanType call
			// used to save it.
			m_IsFail					= JsonGetBooleanType(element, "IsFail"					);
			m_strMakeMan				= JsonGetString(element, "MakeMan"						);
			m_MakeTime					= JsonGetDateTime(element, "MakeTime"					);
			m_FromMakeTime				= JsonGetDateTime(element, "FromMakeTime"				);
			m_ToMakeTime				= JsonGetDateTime(element, "ToMakeTime"					);
			m_strEditMan				= JsonGetString(element, "EditMan"						);
			m_EditTime					= JsonGetDateTime(element, "EditTime"					);
			m_FromEditTime				= JsonGetDateTime(element, "FromEditTime"				);
			m_ToEditTime				= JsonGetDateTime(element, "ToEditTime"					);
			// Remark is the last key read. The keys in this method mirror those in
			// SaveToJsonElement entry for entry, so a key added to one method needs the same key
			// in the other.
			m_strRemark					= JsonGetString(element, "Remark"						);
		}
	}
}
