/*
 * Holds one teacher's wage change record. It keeps unit and teacher codes, two dates, and two
 * parallel blocks of fields, Old for before the change and New for after. Each block has a
 * teaching flag, rank type, duty code, and level, scale and subsidy amounts, each amount with a
 * From and To pair. The record moves through three formats: SerializationInfo (the protected
 * constructor, Deserialize and Serialize), positional XML (XmlDeserialize and XmlSerialize) and a
 * JSON Hashtable (SaveToJsonElement and LoadFromJsonElement). Each reader must match its writer in
 * key names or element order. A new field therefore needs a property and matching entries in every
 * constructor and every read and write method.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using Newtonsoft.Json;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 学校教职工调资信息类
	/// </summary>
	[Serializable]
	public class TBrWageChangeInstitutions : TBoDatum
	{
		/// <summary>
		/// Record identifier. It is trimmed only when set through ChangeId; the copy constructor
		/// and the load methods assign this field directly, so their values keep any surrounding
		/// spaces.
		/// </summary>
		private string m_strChangeId;
		private string m_strUnitCode;
		/// <summary>
		/// Unit category, kept as a CoEnumerateInteger and never checked against UnitCode.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		private string m_strTeacherCode;
		/// <summary>
		/// Two separate dates with no rule tying one to the other; nothing checks that one comes
		/// before the other.
		/// </summary>
		private DateTime m_OfficeDate;
		private DateTime m_DutyDate;
		/// <summary>
		/// The Old block starts here and runs through m_decToOldSubsidies. It describes the
		/// position before the change and lists its members in the same order as the New block.
		/// </summary>
		private CoBooleanType m_OldIsTeach;
		private CoEnumerateInteger m_OldRankType;
		private string m_strOldRankDutyCode;
		private string m_strOldRankLevelCode;
		/// <summary>
		/// Each amount is a triple: the figure itself plus a From and To pair. The pattern repeats
		/// for rank level, rank scale and subsidies in both blocks, nine triples or twenty-seven
		/// decimals in all.
		/// </summary>
		private decimal m_decOldRankLevelWage;
		private decimal m_decFromOldRankLevelWage;
		private decimal m_decToOldRankLevelWage;
		private string m_strOldRankScaleCode;
		private decimal m_decOldRankScaleWage;
		private decimal m_decFromOldRankScaleWage;
		private decimal m_decToOldRankScaleWage;
		private decimal m_decOldSubsidies;
		private decimal m_decFromOldSubsidies;
		private decimal m_decToOldSubsidies;
		/// <summary>
		/// The New block, a mirror of the Old block field for field, describes the position after
		/// the change.
		/// </summary>
		private CoBooleanType m_NewIsTeach;
		private CoEnumerateInteger m_NewRankType;
		private string m_strNewRankDutyCode;
		private string m_strNewRankLevelCode;
		private decimal m_decNewRankLevelWage;
		private decimal m_decFromNewRankLevelWage;
		private decimal m_decToNewRankLevelWage;
		private string m_strNewRankScaleCode;
		private decimal m_decNewRankScaleWage;
		private decimal m_decFromNewRankScaleWage;
		private decimal m_decToNewRankScaleWage;
		private decimal m_decNewSubsidies;
		private decimal m_decFromNewSubsidies;
		private decimal m_decToNewSubsidies;
		/// <summary>
		/// Free-text remark, stored last in every format.
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWageChangeInstitutions()
		{
			// Every string starts empty instead of null, so getters on a new instance return ""
			// and callers can call string methods on them without a null check.
			m_strChangeId = string.Empty;
			m_strUnitCode = string.Empty;
			// Both rank types and the unit type start as CoEnumerateInteger.Unknown rather than
			// any concrete category.
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strTeacherCode = string.Empty;
			// Both dates start at DateTime.MinValue. Code reading them can test for that value to
			// spot a date that was never assigned.
			m_OfficeDate = DateTime.MinValue;
			m_DutyDate = DateTime.MinValue;
			// Both teaching flags start as CoBooleanType.False.
			m_OldIsTeach = CoBooleanType.False;
			m_OldRankType = CoEnumerateInteger.Unknown;
			m_strOldRankDutyCode = string.Empty;
			m_strOldRankLevelCode = string.Empty;
			// Every amount starts at -1, not 0. Until a setter, copy or load path writes a figure,
			// readers see -1 here, while a real zero stays distinguishable.
			m_decOldRankLevelWage = -1.0M;
			m_decFromOldRankLevelWage = -1.0M;
			m_decToOldRankLevelWage = -1.0M;
			m_strOldRankScaleCode = string.Empty;
			m_decOldRankScaleWage = -1.0M;
			m_decFromOldRankScaleWage = -1.0M;
			m_decToOldRankScaleWage = -1.0M;
			m_decOldSubsidies = -1.0M;
			m_decFromOldSubsidies = -1.0M;
			m_decToOldSubsidies = -1.0M;
			m_NewIsTeach = CoBooleanType.False;
			m_NewRankType = CoEnumerateInteger.Unknown;
			m_strNewRankDutyCode = string.Empty;
			m_strNewRankLevelCode = string.Empty;
			m_decNewRankLevelWage = -1.0M;
			m_decFromNewRankLevelWage = -1.0M;
			m_decToNewRankLevelWage = -1.0M;
			m_strNewRankScaleCode = string.Empty;
			m_decNewRankScaleWage = -1.0M;
			m_decFromNewRankScaleWage = -1.0M;
			m_decToNewRankScaleWage = -1.0M;
			m_decNewSubsidies = -1.0M;
			m_decFromNewSubsidies = -1.0M;
			m_decToNewSubsidies = -1.0M;
			// The remark starts empty like the other strings.
			m_strRemark = string.Empty;
		}



		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">调资信息实例</param>
		public TBrWageChangeInstitutions(TBrWageChangeInstitutions reference)
		{
			// A null source makes the constructor return at once. Every field then keeps its
			// language default (strings null, decimals 0, dates DateTime.MinValue's underlying
			// default) instead of the empty strings and -1 amounts the parameterless constructor
			// sets.
			if (null == reference)
				return;

			// Values are read through the getters but written straight into the fields, so no Trim
			// runs. A null string in the source is copied as null instead of throwing. Strings are
			// immutable, so the copy and the source cannot change each other through them.
			m_strChangeId = reference.ChangeId;
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;
			m_strTeacherCode = reference.TeacherCode;
			m_OfficeDate = reference.OfficeDate;
			m_DutyDate = reference.DutyDate;
			m_OldIsTeach = reference.OldIsTeach;
			m_OldRankType = reference.OldRankType;
			m_strOldRankDutyCode = reference.OldRankDutyCode;
			m_strOldRankLevelCode = reference.OldRankLevelCode;
			m_decOldRankLevelWage = reference.OldRankLevelWage;
			m_decFromOldRankLevelWage = reference.FromOldRankLevelWage;
			m_decToOldRankLevelWage = reference.ToOldRankLevelWage;
			m_strOldRankScaleCode = reference.OldRankScaleCode;
			m_decOldRankScaleWage = reference.OldRankScaleWage;
			m_decFromOldRankScaleWage = reference.FromOldRankScaleWage;
			m_decToOldRankScaleWage = reference.ToOldRankScaleWage;
			m_decOldSubsidies = reference.OldSubsidies;
			m_decFromOldSubsidies = reference.FromOldSubsidies;
			m_decToOldSubsidies = reference.ToOldSubsidies;
			m_NewIsTeach = reference.NewIsTeach;
			m_NewRankType = reference.NewRankType;
			m_strNewRankDutyCode = reference.NewRankDutyCode;
			m_strNewRankLevelCode = reference.NewRankLevelCode;
			m_decNewRankLevelWage = reference.NewRankLevelWage;
			m_decFromNewRankLevelWage = reference.FromNewRankLevelWage;
			m_decToNewRankLevelWage = reference.ToNewRankLevelWage;
			m_strNewRankScaleCode = reference.NewRankScaleCode;
			m_decNewRankScaleWage = reference.NewRankScaleWage;
			m_decFromNewRankScaleWage = reference.FromNewRankScaleWage;
			m_decToNewRankScaleWage = reference.ToNewRankScaleWage;
			m_decNewSubsidies = reference.NewSubsidies;
			m_decFromNewSubsidies = reference.FromNewSubsidies;
			m_decToNewSubsidies = reference.ToNewSubsidies;
			m_strRemark = reference.Remark;
		}


		/*************************SerializationInfoConstructor*************************/
		/// <summary>
		/// Serialization info constructor
		/// </summary>
		/// <param name="info">序列化工具</param>
		/// <param name="context">上下文</param>
		protected TBrWageChangeInstitutions(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The runtime calls this constructor when it rebuilds an instance from a
			// SerializationInfo, after the base constructor has read its own part. Each key must
			// be present: SerializationInfo throws SerializationException for a name it does not
			// hold.
			m_strChangeId = info.GetString("ChangeId");
			m_strUnitCode = info.GetString("UnitCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_OfficeDate = info.GetDateTime("OfficeDate");
			m_DutyDate = info.GetDateTime("DutyDate");
			// GetValue returns object, so the flag and rank type need an explicit cast to their
			// types.
			m_OldIsTeach = (CoBooleanType)info.GetValue("OldIsTeach", typeof(CoBooleanType));
			m_OldRankType = (CoEnumerateInteger)info.GetValue("OldRankType", typeof(CoEnumerateInteger));
			m_strOldRankDutyCode = info.GetString("OldRankDutyCode");
			m_strOldRankLevelCode = info.GetString("OldRankLevelCode");
			// GetDecimal returns the stored decimal, including any -1 that was written for an
			// unset amount.
			m_decOldRankLevelWage = info.GetDecimal("OldRankLevelWage");
			m_decFromOldRankLevelWage = info.GetDecimal("FromOldRankLevelWage");
			m_decToOldRankLevelWage = info.GetDecimal("ToOldRankLevelWage");
			m_strOldRankScaleCode = info.GetString("OldRankScaleCode");
			m_decOldRankScaleWage = info.GetDecimal("OldRankScaleWage");
			m_decFromOldRankScaleWage = info.GetDecimal("FromOldRankScaleWage");
			m_decToOldRankScaleWage = info.GetDecimal("ToOldRankScaleWage");
			m_decOldSubsidies = info.GetDecimal("OldSubsidies");
			m_decFromOldSubsidies = info.GetDecimal("FromOldSubsidies");
			m_decToOldSubsidies = info.GetDecimal("ToOldSubsidies");
			m_NewIsTeach = (CoBooleanType)info.GetValue("NewIsTeach", typeof(CoBooleanType));
			m_NewRankType = (CoEnumerateInteger)info.GetValue("NewRankType", typeof(CoEnumerateInteger));
			m_strNewRankDutyCode = info.GetString("NewRankDutyCode");
			m_strNewRankLevelCode = info.GetString("NewRankLevelCode");
			m_decNewRankLevelWage = info.GetDecimal("NewRankLevelWage");
			m_decFromNewRankLevelWage = info.GetDecimal("FromNewRankLevelWage");
			m_decToNewRankLevelWage = info.GetDecimal("ToNewRankLevelWage");
			m_strNewRankScaleCode = info.GetString("NewRankScaleCode");
			m_decNewRankScaleWage = info.GetDecimal("NewRankScaleWage");
			m_decFromNewRankScaleWage = info.GetDecimal("FromNewRankScaleWage");
			m_decToNewRankScaleWage = info.GetDecimal("ToNewRankScaleWage");
			m_decNewSubsidies = info.GetDecimal("NewSubsidies");
			m_decFromNewSubsidies = info.GetDecimal("FromNewSubsidies");
			m_decToNewSubsidies = info.GetDecimal("ToNewSubsidies");
			// The remark is read last, matching its position in Serialize.
			m_strRemark = info.GetString("Remark");
		}


		/// <summary>
		/// 调资记录编号
		/// </summary>
		public string ChangeId
		{
			get { return m_strChangeId; }
			// Trims on set. A null value makes Trim throw NullReferenceException, so callers pass
			// an empty string when there is no identifier.
			set { m_strChangeId = value.Trim(); }
		}

		/// <summary>
		/// 单位代码
		/// </summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			// Trims the same way as ChangeId, with the same failure on null.
			set { m_strUnitCode = value.Trim(); }
		}

		/// <summary>
		/// 单位类别
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			// Stored as given; there is no trimming or validation for enumerated values.
			set { m_UnitType = value; }
		}

		/// <summary>
		/// 职工编码
		/// </summary>
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			// Trimmed like the other codes, so " T01 " is stored as "T01".
			set { m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// 任命日期
		/// </summary>
		public DateTime OfficeDate
		{
			get { return m_OfficeDate; }
			// No check against DutyDate; any DateTime, including MinValue, is accepted.
			set { m_OfficeDate = value; }
		}

		/// <summary>
		/// 任职日期
		/// </summary>
		public DateTime DutyDate
		{
			get { return m_DutyDate; }
			// Stored as given with no range check.
			set { m_DutyDate = value; }
		}

		/// <summary>
		/// 原岗位是否一线教师
		/// </summary>
		public CoBooleanType OldIsTeach
		{
			get { return m_OldIsTeach; }
			// Stored as given; this flag and NewIsTeach are independent.
			set { m_OldIsTeach = value; }
		}

		/// <summary>
		/// 原职务等级类别
		/// </summary>
		public CoEnumerateInteger OldRankType
		{
			get { return m_OldRankType; }
			// Stored as given; nothing checks that it fits the duty or level codes.
			set { m_OldRankType = value; }
		}

		/// <summary>
		/// 原职务名称
		/// </summary>
		public string OldRankDutyCode
		{
			get { return m_strOldRankDutyCode; }
			// Trimmed on set; a null value throws from Trim.
			set { m_strOldRankDutyCode = value.Trim(); }
		}

		/// <summary>
		/// 原岗位等级代码
		/// </summary>
		public string OldRankLevelCode
		{
			get { return m_strOldRankLevelCode; }
			// Trimmed on set. The code is not checked against OldRankLevelWage or its From and To
			// pair.
			set { m_strOldRankLevelCode = value.Trim(); }
		}

		/// <summary>
		/// 原岗位等级级别工资
		/// </summary>
		public decimal OldRankLevelWage
		{
			get { return m_decOldRankLevelWage; }
			// No range check: negative values, including the -1 start value, are stored exactly as
			// given.
			set { m_decOldRankLevelWage = value; }
		}

		/// <summary>
		/// 原岗位等级起只
		/// </summary>
		public decimal FromOldRankLevelWage
		{
			get { return m_decFromOldRankLevelWage; }
			// Nothing ties this to ToOldRankLevelWage or to OldRankLevelWage, so a From above its
			// To is accepted.
			set { m_decFromOldRankLevelWage = value; }
		}

		/// <summary>
		/// 原岗位等级止只
		/// </summary>
		public decimal ToOldRankLevelWage
		{
			get { return m_decToOldRankLevelWage; }
			// Stored as given, with no ordering check against FromOldRankLevelWage.
			set { m_decToOldRankLevelWage = value; }
		}

		/// <summary>
		/// 原岗位薪级代码
		/// </summary>
		public string OldRankScaleCode
		{
			get { return m_strOldRankScaleCode; }
			// Trimmed on set like the other codes.
			set { m_strOldRankScaleCode = value.Trim(); }
		}

		/// <summary>
		/// 原岗位薪级级别工资
		/// </summary>
		public decimal OldRankScaleWage
		{
			get { return m_decOldRankScaleWage; }
			// Stored as given; no check against its From and To pair.
			set { m_decOldRankScaleWage = value; }
		}

		/// <summary>
		/// 原岗位薪级起只
		/// </summary>
		public decimal FromOldRankScaleWage
		{
			get { return m_decFromOldRankScaleWage; }
			set { m_decFromOldRankScaleWage = value; }
		}

		/// <summary>
		/// 原岗位薪级止只
		/// </summary>
		public decimal ToOldRankScaleWage
		{
			get { return m_decToOldRankScaleWage; }
			set { m_decToOldRankScaleWage = value; }
		}

		/// <summary>
		/// 原单项补贴
		/// </summary>
		public decimal OldSubsidies
		{
			get { return m_decOldSubsidies; }
			// Stored as given. Negative values are accepted, so -1 cannot be told apart from a
			// value a caller set on purpose.
			set { m_decOldSubsidies = value; }
		}

		/// <summary>
		/// 原单项补贴起只
		/// </summary>
		public decimal FromOldSubsidies
		{
			get { return m_decFromOldSubsidies; }
			set { m_decFromOldSubsidies = value; }
		}

		/// <summary>
		/// 原单项补贴止只
		/// </summary>
		public decimal ToOldSubsidies
		{
			get { return m_decToOldSubsidies; }
			set { m_decToOldSubsidies = value; }
		}

		/// <summary>
		/// 新岗位是否一线教师
		/// </summary>
		public CoBooleanType NewIsTeach
		{
			get { return m_NewIsTeach; }
			// Stored as given; it does not have to equal OldIsTeach.
			set { m_NewIsTeach = value; }
		}

		/// <summary>
		/// 新职务等级类别
		/// </summary>
		public CoEnumerateInteger NewRankType
		{
			get { return m_NewRankType; }
			set { m_NewRankType = value; }
		}

		/// <summary>
		/// 新职务名称
		/// </summary>
		public string NewRankDutyCode
		{
			get { return m_strNewRankDutyCode; }
			// Trimmed on set; a null value throws from Trim.
			set { m_strNewRankDutyCode = value.Trim(); }
		}

		/// <summary>
		/// 新岗位等级代码
		/// </summary>
		public string NewRankLevelCode
		{
			get { return m_strNewRankLevelCode; }
			// Trimmed on set; not checked against NewRankType.
			set { m_strNewRankLevelCode = value.Trim(); }
		}

		/// <summary>
		/// 新岗位等级级别工资
		/// </summary>
		public decimal NewRankLevelWage
		{
			get { return m_decNewRankLevelWage; }
			// Stored as given, with no check against the Old figure or its From and To pair.
			set { m_decNewRankLevelWage = value; }
		}

		/// <summary>
		/// 新岗位等级起只
		/// </summary>
		public decimal FromNewRankLevelWage
		{
			get { return m_decFromNewRankLevelWage; }
			set { m_decFromNewRankLevelWage = value; }
		}

		/// <summary>
		/// 新岗位等级止只
		/// </summary>
		public decimal ToNewRankLevelWage
		{
			get { return m_decToNewRankLevelWage; }
			set { m_decToNewRankLevelWage = value; }
		}

		/// <summary>
		/// 新岗位薪级代码
		/// </summary>
		public string NewRankScaleCode
		{
			get { return m_strNewRankScaleCode; }
			// Trimmed on set like the Old scale code.
			set { m_strNewRankScaleCode = value.Trim(); }
		}

		/// <summary>
		/// 新岗位薪级级别工资
		/// </summary>
		public decimal NewRankScaleWage
		{
			get { return m_decNewRankScaleWage; }
			set { m_decNewRankScaleWage = value; }
		}

		/// <summary>
		/// 新岗位薪级起只
		/// </summary>
		public decimal FromNewRankScaleWage
		{
			get { return m_decFromNewRankScaleWage; }
			set { m_decFromNewRankScaleWage = value; }
		}

		/// <summary>
		/// 新岗位薪级止只
		/// </summary>
		public decimal ToNewRankScaleWage
		{
			get { return m_decToNewRankScaleWage; }
			set { m_decToNewRankScaleWage = value; }
		}

		/// <summary>
		/// 新单项补贴
		/// </summary>
		public decimal NewSubsidies
		{
			get { return m_decNewSubsidies; }
			// Stored as given; no link to OldSubsidies is enforced.
			set { m_decNewSubsidies = value; }
		}

		/// <summary>
		/// 新单项补贴起只
		/// </summary>
		public decimal FromNewSubsidies
		{
			get { return m_decFromNewSubsidies; }
			set { m_decFromNewSubsidies = value; }
		}

		/// <summary>
		/// 新单项补贴止只
		/// </summary>
		public decimal ToNewSubsidies
		{
			get { return m_decToNewSubsidies; }
			set { m_decToNewSubsidies = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Trims on set, so a remark of only spaces becomes an empty string. A null remark
			// throws.
			set { m_strRemark = value.Trim(); }
		}



		/*********************************SerializeAndDeserialize********************************/
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化工具</param>
		/// <param name="context">上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same keys Serialize writes, UnitType included, in the same order. Fields
			// are assigned directly, so the setters' Trim does not run and strings come back
			// exactly as stored. A missing key makes SerializationInfo throw
			// SerializationException.
			m_strChangeId = info.GetString("ChangeId");
			m_strUnitCode = info.GetString("UnitCode");
			// The enumerated value comes back as object and is cast to CoEnumerateInteger, the
			// type Serialize recorded.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strTeacherCode = info.GetString("TeacherCode");
			m_OfficeDate = info.GetDateTime("OfficeDate");
			m_DutyDate = info.GetDateTime("DutyDate");
			m_OldIsTeach = (CoBooleanType)info.GetValue("OldIsTeach", typeof(CoBooleanType));
			m_OldRankType = (CoEnumerateInteger)info.GetValue("OldRankType", typeof(CoEnumerateInteger));
			m_strOldRankDutyCode = info.GetString("OldRankDutyCode");
			m_strOldRankLevelCode = info.GetString("OldRankLevelCode");
			m_decOldRankLevelWage = info.GetDecimal("OldRankLevelWage");
			m_decFromOldRankLevelWage = info.GetDecimal("FromOldRankLevelWage");
			m_decToOldRankLevelWage = info.GetDecimal("ToOldRankLevelWage");
			m_strOldRankScaleCode = info.GetString("OldRankScaleCode");
			m_decOldRankScaleWage = info.GetDecimal("OldRankScaleWage");
			m_decFromOldRankScaleWage = info.GetDecimal("FromOldRankScaleWage");
			m_decToOldRankScaleWage = info.GetDecimal("ToOldRankScaleWage");
			m_decOldSubsidies = info.GetDecimal("OldSubsidies");
			m_decFromOldSubsidies = info.GetDecimal("FromOldSubsidies");
			m_decToOldSubsidies = info.GetDecimal("ToOldSubsidies");
			m_NewIsTeach = (CoBooleanType)info.GetValue("NewIsTeach", typeof(CoBooleanType));
			m_NewRankType = (CoEnumerateInteger)info.GetValue("NewRankType", typeof(CoEnumerateInteger));
			m_strNewRankDutyCode = info.GetString("NewRankDutyCode");
			m_strNewRankLevelCode = info.GetString("NewRankLevelCode");
			m_decNewRankLevelWage = info.GetDecimal("NewRankLevelWage");
			m_decFromNewRankLevelWage = info.GetDecimal("FromNewRankLevelWage");
			m_decToNewRankLevelWage = info.GetDecimal("ToNewRankLevelWage");
			m_strNewRankScaleCode = info.GetString("NewRankScaleCode");
			m_decNewRankScaleWage = info.GetDecimal("NewRankScaleWage");
			m_decFromNewRankScaleWage = info.GetDecimal("FromNewRankScaleWage");
			m_decToNewRankScaleWage = info.GetDecimal("ToNewRankScaleWage");
			m_decNewSubsidies = info.GetDecimal("NewSubsidies");
			m_decFromNewSubsidies = info.GetDecimal("FromNewSubsidies");
			m_decToNewSubsidies = info.GetDecimal("ToNewSubsidies");
			// The last key read, pairing with the last AddValue in Serialize.
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化工具</param>
		/// <param name="context">上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each field is written under its property name with an explicit type. These names are
			// the only link to Deserialize and the serialization constructor, so renaming a key on
			// one side alone leaves the other unable to find it.
			info.AddValue("ChangeId", m_strChangeId, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			// Written with its declared type so that GetValue can return it for the cast on read.
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("OfficeDate", m_OfficeDate, typeof(DateTime));
			info.AddValue("DutyDate", m_DutyDate, typeof(DateTime));
			info.AddValue("OldIsTeach", m_OldIsTeach, typeof(CoBooleanType));
			info.AddValue("OldRankType", m_OldRankType, typeof(CoEnumerateInteger));
			info.AddValue("OldRankDutyCode", m_strOldRankDutyCode, typeof(string));
			info.AddValue("OldRankLevelCode", m_strOldRankLevelCode, typeof(string));
			// Amounts are written unchanged, so an unset -1 comes back as -1 after a round trip.
			info.AddValue("OldRankLevelWage", m_decOldRankLevelWage, typeof(decimal));
			info.AddValue("FromOldRankLevelWage", m_decFromOldRankLevelWage, typeof(decimal));
			info.AddValue("ToOldRankLevelWage", m_decToOldRankLevelWage, typeof(decimal));
			info.AddValue("OldRankScaleCode", m_strOldRankScaleCode, typeof(string));
			info.AddValue("OldRankScaleWage", m_decOldRankScaleWage, typeof(decimal));
			info.AddValue("FromOldRankScaleWage", m_decFromOldRankScaleWage, typeof(decimal));
			info.AddValue("ToOldRankScaleWage", m_decToOldRankScaleWage, typeof(decimal));
			info.AddValue("OldSubsidies", m_decOldSubsidies, typeof(decimal));
			info.AddValue("FromOldSubsidies", m_decFromOldSubsidies, typeof(decimal));
			info.AddValue("ToOldSubsidies", m_decToOldSubsidies, typeof(decimal));
			info.AddValue("NewIsTeach", m_NewIsTeach, typeof(CoBooleanType));
			info.AddValue("NewRankType", m_NewRankType, typeof(CoEnumerateInteger));
			info.AddValue("NewRankDutyCode", m_strNewRankDutyCode, typeof(string));
			info.AddValue("NewRankLevelCode", m_strNewRankLevelCode, typeof(string));
			info.AddValue("NewRankLevelWage", m_decNewRankLevelWage, typeof(decimal));
			info.AddValue("FromNewRankLevelWage", m_decFromNewRankLevelWage, typeof(decimal));
			info.AddValue("ToNewRankLevelWage", m_decToNewRankLevelWage, typeof(decimal));
			info.AddValue("NewRankScaleCode", m_strNewRankScaleCode, typeof(string));
			info.AddValue("NewRankScaleWage", m_decNewRankScaleWage, typeof(decimal));
			info.AddValue("FromNewRankScaleWage", m_decFromNewRankScaleWage, typeof(decimal));
			info.AddValue("ToNewRankScaleWage", m_decToNewRankScaleWage, typeof(decimal));
			info.AddValue("NewSubsidies", m_decNewSubsidies, typeof(decimal));
			info.AddValue("FromNewSubsidies", m_decFromNewSubsidies, typeof(decimal));
			info.AddValue("ToNewSubsidies", m_decToNewSubsidies, typeof(decimal));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}


		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader">XmlReader</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads strictly by position. Each XmlSerializer takes the next element of its type
			// from the reader, so this order must equal the write order in XmlSerialize. If
			// ChangeId and UnitCode, both strings, were written in swapped order, each would
			// silently receive the other's value. A type mismatch, such as reading a decimal where
			// a string was written, throws InvalidOperationException.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strChangeId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The enumerated unit type sits third in the sequence, between the two string codes
			// and TeacherCode.
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			// The DateTime element is read back in the format XmlSerializer writes it, so MinValue
			// round-trips as MinValue.
			m_OfficeDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_DutyDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_OldIsTeach = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_OldRankType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strOldRankDutyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strOldRankLevelCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			// The first decimal of the Old level triple. The three reads must stay in amount,
			// From, To order to match the writer.
			m_decOldRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromOldRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToOldRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strOldRankScaleCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decOldRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromOldRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToOldRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decOldSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromOldSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToOldSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_NewIsTeach = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_NewRankType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strNewRankDutyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strNewRankLevelCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decNewRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromNewRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToNewRankLevelWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strNewRankScaleCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decNewRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromNewRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToNewRankScaleWage = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decNewSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromNewSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToNewSubsidies = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// The last element consumed; anything after it in the reader is left for the caller.
			m_strRemark = (string)serializer.Deserialize(reader);
		}
		
		
		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer">XmlWriter</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field, each with a serializer for that field's type. The
			// element name comes from the type, for example a string element for any string field,
			// not from the field name. Position in this sequence is therefore the only thing that
			// links an element to its field on read.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			// ChangeId is written first, so XmlDeserialize reads it first.
			serializer.Serialize(writer, m_strChangeId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(DateTime));
			// Dates are written as full DateTime values; a never-set MinValue is written too.
			serializer.Serialize(writer, m_OfficeDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_DutyDate);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_OldIsTeach);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_OldRankType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOldRankDutyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOldRankLevelCode);
			serializer = new XmlSerializer(typeof(decimal));
			// The Old level triple is written in amount, From, To order, the same order
			// XmlDeserialize expects.
			serializer.Serialize(writer, m_decOldRankLevelWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOldRankLevelWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOldRankLevelWage);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOldRankScaleCode);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decOldRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOldRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOldRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decOldSubsidies);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOldSubsidies);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOldSubsidies);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_NewIsTeach);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_NewRankType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNewRankDutyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNewRankLevelCode);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decNewRankLevelWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromNewRankLevelWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToNewRankLevelWage);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strNewRankScaleCode);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decNewRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromNewRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToNewRankScaleWage);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decNewSubsidies);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromNewSubsidies);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToNewSubsidies);
			serializer = new XmlSerializer(typeof(string));
			// The remark is the final element, matching the last read in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}


		/// <summary>
		/// 克隆对象。
		/// </summary>
		/// <returns>对象实例。</returns>
		public override object Clone()
		{
			// Returns a new instance filled by the copy constructor, so the clone carries exactly
			// the fields that constructor copies.
			return new TBrWageChangeInstitutions(this);
		}

		/// <summary>
		/// 将对象保存到JSON元素中
		/// </summary>
		/// <param name="element">元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Puts each field into the hashtable under the same key names used by Serialize. Each
			// JsonSet call uses the helper for the field's type, and LoadFromJsonElement must use
			// the matching JsonGet helper with the same key.
			JsonSetString(element, "ChangeId", m_strChangeId);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			// The enumerated unit type goes through the enumerate-integer helper, which
			// LoadFromJsonElement pairs with JsonGetEnumerateInteger.
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			// Both dates go through the DateTime helper, which pairs with JsonGetDateTime on load.
			JsonSetDateTime(element, "OfficeDate", m_OfficeDate);
			JsonSetDateTime(element, "DutyDate", m_DutyDate);
			JsonSetBooleanType(element, "OldIsTeach", m_OldIsTeach);
			JsonSetEnumerateInteger(element, "OldRankType", m_OldRankType);
			JsonSetString(element, "OldRankDutyCode", m_strOldRankDutyCode);
			JsonSetString(element, "OldRankLevelCode", m_strOldRankLevelCode);
			// Decimal amounts go in unchanged, including any -1 start value.
			JsonSetDecimal(element, "OldRankLevelWage", m_decOldRankLevelWage);
			JsonSetDecimal(element, "FromOldRankLevelWage", m_decFromOldRankLevelWage);
			JsonSetDecimal(element, "ToOldRankLevelWage", m_decToOldRankLevelWage);
			JsonSetString(element, "OldRankScaleCode", m_strOldRankScaleCode);
			JsonSetDecimal(element, "OldRankScaleWage", m_decOldRankScaleWage);
			JsonSetDecimal(element, "FromOldRankScaleWage", m_decFromOldRankScaleWage);
			JsonSetDecimal(element, "ToOldRankScaleWage", m_decToOldRankScaleWage);
			JsonSetDecimal(element, "OldSubsidies", m_decOldSubsidies);
			JsonSetDecimal(element, "FromOldSubsidies", m_decFromOldSubsidies);
			JsonSetDecimal(element, "ToOldSubsidies", m_decToOldSubsidies);
			JsonSetBooleanType(element, "NewIsTeach", m_NewIsTeach);
			JsonSetEnumerateInteger(element, "NewRankType", m_NewRankType);
			JsonSetString(element, "NewRankDutyCode", m_strNewRankDutyCode);
			JsonSetString(element, "NewRankLevelCode", m_strNewRankLevelCode);
			JsonSetDecimal(element, "NewRankLevelWage", m_decNewRankLevelWage);
			JsonSetDecimal(element, "FromNewRankLevelWage", m_decFromNewRankLevelWage);
			JsonSetDecimal(element, "ToNewRankLevelWage", m_decToNewRankLevelWage);
			JsonSetString(element, "NewRankScaleCode", m_strNewRankScaleCode);
			JsonSetDecimal(element, "NewRankScaleWage", m_decNewRankScaleWage);
			JsonSetDecimal(element, "FromNewRankScaleWage", m_decFromNewRankScaleWage);
			JsonSetDecimal(element, "ToNewRankScaleWage", m_decToNewRankScaleWage);
			JsonSetDecimal(element, "NewSubsidies", m_decNewSubsidies);
			JsonSetDecimal(element, "FromNewSubsidies", m_decFromNewSubsidies);
			JsonSetDecimal(element, "ToNewSubsidies", m_decToNewSubsidies);
			// The remark is the last key written; order does not matter here because the hashtable
			// is read by key.
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// 从JSON得到对象
		/// </summary>
		/// <param name="element">元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// The reverse of SaveToJsonElement, key by key, each with the getter that matches the
			// setter used there. Unlike the XML path, lookups are by key, so reordering these
			// lines changes nothing. Fields are assigned directly, so loaded strings are not
			// trimmed.
			m_strChangeId = JsonGetString(element, "ChangeId");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			// UnitType is read with the same enumerate-integer helper used to write it.
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_OfficeDate = JsonGetDateTime(element, "OfficeDate");
			m_DutyDate = JsonGetDateTime(element, "DutyDate");
			m_OldIsTeach = JsonGetBooleanType(element, "OldIsTeach");
			m_OldRankType = JsonGetEnumerateInteger(element, "OldRankType");
			m_strOldRankDutyCode = JsonGetString(element, "OldRankDutyCode");
			m_strOldRankLevelCode = JsonGetString(element, "OldRankLevelCode");
			// Amounts come back as decimals under the same keys used in SaveToJsonElement.
			m_decOldRankLevelWage = JsonGetDecimal(element, "OldRankLevelWage");
			m_decFromOldRankLevelWage = JsonGetDecimal(element, "FromOldRankLevelWage");
			m_decToOldRankLevelWage = JsonGetDecimal(element, "ToOldRankLevelWage");
			m_strOldRankScaleCode = JsonGetString(element, "OldRankScaleCode");
			m_decOldRankScaleWage = JsonGetDecimal(element, "OldRankScaleWage");
			m_decFromOldRankScaleWage = JsonGetDecimal(element, "FromOldRankScaleWage");
			m_decToOldRankScaleWage = JsonGetDecimal(element, "ToOldRankScaleWage");
			m_decOldSubsidies = JsonGetDecimal(element, "OldSubsidies");
			m_decFromOldSubsidies = JsonGetDecimal(element, "FromOldSubsidies");
			m_decToOldSubsidies = JsonGetDecimal(element, "ToOldSubsidies");
			m_NewIsTeach = JsonGetBooleanType(element, "NewIsTeach");
			m_NewRankType = JsonGetEnumerateInteger(element, "NewRankType");
			m_strNewRankDutyCode = JsonGetString(element, "NewRankDutyCode");
			m_strNewRankLevelCode = JsonGetString(element, "NewRankLevelCode");
			m_decNewRankLevelWage = JsonGetDecimal(element, "NewRankLevelWage");
			m_decFromNewRankLevelWage = JsonGetDecimal(element, "FromNewRankLevelWage");
			m_decToNewRankLevelWage = JsonGetDecimal(element, "ToNewRankLevelWage");
			m_strNewRankScaleCode = JsonGetString(element, "NewRankScaleCode");
			m_decNewRankScaleWage = JsonGetDecimal(element, "NewRankScaleWage");
			m_decFromNewRankScaleWage = JsonGetDecimal(element, "FromNewRankScaleWage");
			m_decToNewRankScaleWage = JsonGetDecimal(element, "ToNewRankScaleWage");
			m_decNewSubsidies = JsonGetDecimal(element, "NewSubsidies");
			m_decFromNewSubsidies = JsonGetDecimal(element, "FromNewSubsidies");
			m_decToNewSubsidies = JsonGetDecimal(element, "ToNewSubsidies");
			// The remark is read by the same key used in SaveToJsonElement.
			m_strRemark = JsonGetString(element, "Remark");
		}




	}
}
