/*
 * Holds one unit's profile record as private fields with public properties, and plugs into the
 * TBoDatum base by overriding its binary, XML and JSON hooks and Clone. A new instance starts each
 * field at a sentinel: string.Empty, the type's MinValue, Unknown, or an empty array. String
 * setters trim their input, while number, date, enum and array setters store the value as given.
 * The field list is repeated in the copy constructor, the serialization constructor and three
 * save/load pairs: SerializationInfo by key, XML by position, and a Hashtable by key. Adding or
 * renaming a field means changing each of these paths, and the XML pair must keep one shared
 * order.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssistantTeaching
{
	/// <summary>
	/// 单位资料信息
	/// </summary>
	[Serializable]
	public class TBrAssistantTeachingInfo : TBoDatum
	{
		#region 字段...
		/// <summary>
		/// 单位编号
		/// </summary>
		private string m_strUnitCode;

		/// <summary>
		/// 单位名称
		/// </summary>
		private string m_strUnitName;

		/// <summary>
		/// 单位简称
		/// </summary>
		private string m_strShortName;

		/// <summary>
		/// 学校英文名
		/// </summary>
		private string m_strEnglishName;

		/// <summary>
		/// 省级代码
		/// </summary>
		private string m_strProvinceCode;

		/// <summary>
		/// 地市代码
		/// </summary>
		private string m_strCityCode;

		/// <summary>
		/// 县区代码
		/// </summary>
		private string m_strCountyCode;

		/// <summary>
		/// 邮政编码
		/// </summary>
		private string m_strZipCode;

		/// <summary>
		/// 法人代表
		/// </summary>
		private string m_strLegalRepresentative;

		/// <summary>
		/// 编制人数
		/// </summary>
		private int m_nStaffingNumber;

		/// <summary>
		/// 编制人数索引起始值
		/// </summary>
		private int m_nFromStaffingNumber;

		/// <summary>
		/// 编制人数索引终止值
		/// </summary>
		private int m_nToStaffingNumber;

		/// <summary>
		/// 法定代表人学历
		/// </summary>
		private CoEnumerateInteger m_EducationCompliance;

		/// <summary>
		/// 事业编号起始
		/// </summary>
		private string m_strAgencyStaffingSymbol;

		/// <summary>
		/// 法人证书
		/// </summary>
		private string m_strCorporateCertificate;

		/// <summary>
		/// 学校类型
		/// </summary>
		private int m_nUnitChiefs;

		/// <summary>
		/// 学校类型索引起始值
		/// </summary>
		private int m_nFromUnitChiefs;

		/// <summary>
		/// 学校类型索引终止值
		/// </summary>
		private int m_nToUnitChiefs;

		/// <summary>
		/// 是否部属
		/// </summary>
		private CoBooleanType m_IsPublic;

		/// <summary>
		/// 是否公办
		/// </summary>
		private CoBooleanType m_IsFull;

		/// <summary>
		/// 单位代码
		/// </summary>
		private string m_strOrganizationCode;

		/// <summary>
		/// 校园面积
		/// </summary>
		private decimal m_decCoverArea;

		/// <summary>
		/// 校园面积索引起始值
		/// </summary>
		private decimal m_decFromCoverArea;

		/// <summary>
		/// 校园面积索引终止值
		/// </summary>
		private decimal m_decToCoverArea;

		/// <summary>
		/// 学校地址
		/// </summary>
		private string m_strAddress;

		/// <summary>
		/// 联系人
		/// </summary>
		private string m_strLinkMan;

		/// <summary>
		/// 联系人电话
		/// </summary>
		private string m_strLinkPhone;

		/// <summary>
		/// 学校网址
		/// </summary>
		private string m_strWebsite;

		/// <summary>
		/// 学校简介
		/// </summary>
		private string m_strIntro;

		/// <summary>
		/// 主管单位代码
		/// </summary>
		private string m_strEducationBureauCode;

		/// <summary>
		/// 是否实体
		/// </summary>
		private CoBooleanType m_IsEntity;

		/// <summary>
		/// 审核状态
		/// </summary>
		private CoEnumerateInteger m_CheckState;

		/// <summary>
		/// 审核未通过
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 制作人
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// 制作时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 制作时间索引起始值
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 制作时间索引终止值
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 编辑人
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// 编辑时间
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 编辑时间索引起始值
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 编辑时间索引终止值
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 是否已经删除
		/// </summary>
		private CoBooleanType m_IsDelete;

		/// <summary>
		/// 查询名称
		/// </summary>
		private string m_strQueryName;

		/// <summary>
		/// 单位编号列表
		/// </summary>
		private string[] m_UnitCodes;
		#endregion
		#region 构造方法...
		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrAssistantTeachingInfo()
		{
			// Every string field starts as string.Empty rather than null, so a freshly built
			// instance can have Length or Trim called on any string property without a null check.
			m_strUnitCode = string.Empty;
			m_strUnitName = string.Empty;
			m_strShortName = string.Empty;
			m_strEnglishName = string.Empty;
			m_strProvinceCode = string.Empty;
			m_strCityCode = string.Empty;
			m_strCountyCode = string.Empty;
			m_strZipCode = string.Empty;
			m_strLegalRepresentative = string.Empty;
			// Whole-number fields start at int.MinValue instead of 0. A value set through a
			// setter, including 0, stays distinct from the untouched default: after StaffingNumber
			// = 0 the getter returns 0, while a fresh instance returns -2147483648.
			m_nStaffingNumber = int.MinValue;
			m_nFromStaffingNumber = int.MinValue;
			m_nToStaffingNumber = int.MinValue;
			// The enum-like fields all start at Unknown rather than at a concrete member, so an
			// instance never filled in reads as Unknown, not as any concrete member.
			m_EducationCompliance = CoEnumerateInteger.Unknown;
			m_strAgencyStaffingSymbol = string.Empty;
			m_strCorporateCertificate = string.Empty;
			m_nUnitChiefs = int.MinValue;
			m_nFromUnitChiefs = int.MinValue;
			m_nToUnitChiefs = int.MinValue;
			m_IsPublic = CoBooleanType.Unknown;
			m_IsFull = CoBooleanType.Unknown;
			m_strOrganizationCode = string.Empty;
			// Decimal fields use decimal.MinValue (-79228162514264337593543950335) as their
			// starting value, which follows the same pattern as the int.MinValue fields above.
			m_decCoverArea = decimal.MinValue;
			m_decFromCoverArea = decimal.MinValue;
			m_decToCoverArea = decimal.MinValue;
			m_strAddress = string.Empty;
			m_strLinkMan = string.Empty;
			m_strLinkPhone = string.Empty;
			m_strWebsite = string.Empty;
			m_strIntro = string.Empty;
			m_strEducationBureauCode = string.Empty;
			m_IsEntity = CoBooleanType.Unknown;
			// Check state starts as Unknown, independent of IsFail below. Nothing in this class
			// keeps the two in step when either one is later set.
			m_CheckState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// m_FromMakeTime, m_ToMakeTime, m_FromEditTime and m_ToEditTime are not assigned in
			// this constructor. They keep default(DateTime), which is the same value as
			// DateTime.MinValue, so all six time fields begin equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_strQueryName = string.Empty;
			// A zero-length array rather than null, so UnitCodes on a fresh instance can be
			// enumerated at once and reports Length 0.
			m_UnitCodes = new string [0];
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssistantTeachingInfo(TBrAssistantTeachingInfo reference)
		{
			// On a null reference the constructor returns before assigning anything. Because it
			// does not chain to the parameterless constructor, the fields then hold their CLR
			// defaults (null strings, 0, 0m, DateTime.MinValue, an empty enum value) rather than
			// the sentinels set there.
			if(reference == null) return;
			// Values are read through the public getters but written straight into the fields, so
			// no setter runs and no Trim is applied. A string that reached the source untrimmed,
			// for example through one of the deserialization paths, is copied untrimmed.
			m_strUnitCode = reference.UnitCode;
			m_strUnitName = reference.UnitName;
			m_strShortName = reference.ShortName;
			m_strEnglishName = reference.EnglishName;
			m_strProvinceCode = reference.ProvinceCode;
			m_strCityCode = reference.CityCode;
			m_strCountyCode = reference.CountyCode;
			m_strZipCode = reference.ZipCode;
			m_strLegalRepresentative = reference.LegalRepresentative;
			// The int, decimal, DateTime and enum-like values are taken exactly as the source
			// holds them, sentinels included. A source with StaffingNumber at int.MinValue yields
			// a copy at int.MinValue.
			m_nStaffingNumber = reference.StaffingNumber;
			m_nFromStaffingNumber = reference.FromStaffingNumber;
			m_nToStaffingNumber = reference.ToStaffingNumber;
			m_EducationCompliance = reference.EducationCompliance;
			m_strAgencyStaffingSymbol = reference.AgencyStaffingSymbol;
			m_strCorporateCertificate = reference.CorporateCertificate;
			m_nUnitChiefs = reference.UnitChiefs;
			m_nFromUnitChiefs = reference.FromUnitChiefs;
			m_nToUnitChiefs = reference.ToUnitChiefs;
			m_IsPublic = reference.IsPublic;
			m_IsFull = reference.IsFull;
			m_strOrganizationCode = reference.OrganizationCode;
			m_decCoverArea = reference.CoverArea;
			m_decFromCoverArea = reference.FromCoverArea;
			m_decToCoverArea = reference.ToCoverArea;
			m_strAddress = reference.Address;
			m_strLinkMan = reference.LinkMan;
			m_strLinkPhone = reference.LinkPhone;
			m_strWebsite = reference.Website;
			m_strIntro = reference.Intro;
			m_strEducationBureauCode = reference.EducationBureauCode;
			m_IsEntity = reference.IsEntity;
			m_CheckState = reference.CheckState;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To time fields are copied here as well, so a copy has the same time bounds
			// as its source even though the parameterless constructor never sets them.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
			m_strQueryName = reference.QueryName;
			// Only the array reference is copied, so source and copy share one string[]. Writing
			// UnitCodes[0] on either object changes both, while assigning a whole new array to one
			// leaves the other unchanged.
			m_UnitCodes = reference.UnitCodes;
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrAssistantTeachingInfo( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			// Runs after base(info, context) has restored the base part. Each getter looks its key
			// up by name, so the order of these lines does not matter, but a key missing from info
			// makes SerializationInfo throw SerializationException.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			// Values read here are assigned straight to the fields, so the Trim in the property
			// setters is not applied to them.
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strEducationBureauCode = info.GetString("EducationBureauCode");
			// CoBooleanType and CoEnumerateInteger have no typed getter on SerializationInfo, so
			// they are fetched with GetValue and an explicit type, then cast back.
			m_IsEntity = (CoBooleanType) info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger) info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// GetDateTime returns the stored DateTime as it is, with no conversion done by this
			// class.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType) info.GetValue("IsDelete", typeof(CoBooleanType));
			m_strQueryName = info.GetString("QueryName");
			// The array comes back through GetValue and a cast. If a null array was stored, the
			// cast gives null and UnitCodes will then be null.
			m_UnitCodes = (string[]) info.GetValue("UnitCodes", typeof(string[]));
		}
		#endregion
		#region 属性...
		/// <summary>
		/// 单位编号
		/// </summary>
		public string UnitCode
		{
			// Returns the stored text: the trimmed value when it was set through the setter, or
			// the raw value when it came from a constructor or a load method.
			get
			{
				return m_strUnitCode;
			}
			set
			{
				// Trim strips leading and trailing white space only, so "  A01 " is stored as
				// "A01". A null value throws NullReferenceException, because Trim is called on it
				// before anything is stored.
				m_strUnitCode = value.Trim();
			}
		}
		/// <summary>
		/// 单位名称
		/// </summary>
		public string UnitName
		{
			get
			{
				return m_strUnitName;
			}
			set
			{
				// Trimmed the same way as UnitCode. Inner spaces such as the gap in "Second
				// Campus" are kept as they are.
				m_strUnitName = value.Trim();
			}
		}
		/// <summary>
		/// 单位简称
		/// </summary>
		public string ShortName
		{
			get
			{
				return m_strShortName;
			}
			set
			{
				m_strShortName = value.Trim();
			}
		}
		/// <summary>
		/// 学校英文名
		/// </summary>
		public string EnglishName
		{
			get
			{
				return m_strEnglishName;
			}
			set
			{
				m_strEnglishName = value.Trim();
			}
		}
		/// <summary>
		/// 省级代码
		/// </summary>
		public string ProvinceCode
		{
			get
			{
				return m_strProvinceCode;
			}
			set
			{
				// Region codes are trimmed only and not checked for length or content, so any
				// string of any length is accepted.
				m_strProvinceCode = value.Trim();
			}
		}
		/// <summary>
		/// 地市代码
		/// </summary>
		public string CityCode
		{
			get
			{
				return m_strCityCode;
			}
			set
			{
				m_strCityCode = value.Trim();
			}
		}
		/// <summary>
		/// 县区代码
		/// </summary>
		public string CountyCode
		{
			get
			{
				return m_strCountyCode;
			}
			set
			{
				m_strCountyCode = value.Trim();
			}
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string ZipCode
		{
			get
			{
				return m_strZipCode;
			}
			set
			{
				// Postal code is trimmed only, so a value like " 100000 " is stored as "100000"
				// and letters or wrong lengths pass through unchanged.
				m_strZipCode = value.Trim();
			}
		}
		/// <summary>
		/// 法人代表
		/// </summary>
		public string LegalRepresentative
		{
			get
			{
				return m_strLegalRepresentative;
			}
			set
			{
				m_strLegalRepresentative = value.Trim();
			}
		}
		/// <summary>
		/// 编制人数
		/// </summary>
		public int StaffingNumber
		{
			// On a fresh instance this returns int.MinValue, not 0.
			get
			{
				return m_nStaffingNumber;
			}
			set
			{
				// Stored as given, with no range check. Negative values and int.MinValue are
				// accepted like any other number.
				m_nStaffingNumber = value;
			}
		}
		/// <summary>
		/// 编制人数索引起始值
		/// </summary>
		public int FromStaffingNumber
		{
			get
			{
				return m_nFromStaffingNumber;
			}
			set
			{
				// Nothing in this class compares FromStaffingNumber with ToStaffingNumber or with
				// StaffingNumber, so a From of 50 with a To of 10 is stored as is.
				m_nFromStaffingNumber = value;
			}
		}
		/// <summary>
		/// 编制人数索引终止值
		/// </summary>
		public int ToStaffingNumber
		{
			get
			{
				return m_nToStaffingNumber;
			}
			set
			{
				m_nToStaffingNumber = value;
			}
		}
		/// <summary>
		/// 法定代表人学历
		/// </summary>
		public CoEnumerateInteger EducationCompliance
		{
			get
			{
				return m_EducationCompliance;
			}
			set
			{
				// Replaces the stored value outright. Setting Unknown puts the field back in its
				// starting state.
				m_EducationCompliance = value;
			}
		}
		/// <summary>
		/// 事业编号起始
		/// </summary>
		public string AgencyStaffingSymbol
		{
			get
			{
				return m_strAgencyStaffingSymbol;
			}
			set
			{
				// Trimmed like the other string properties. An all-space input becomes
				// string.Empty, the same value a fresh instance holds.
				m_strAgencyStaffingSymbol = value.Trim();
			}
		}
		/// <summary>
		/// 法人证书
		/// </summary>
		public string CorporateCertificate
		{
			get
			{
				return m_strCorporateCertificate;
			}
			set
			{
				m_strCorporateCertificate = value.Trim();
			}
		}
		/// <summary>
		/// 学校类型
		/// </summary>
		public int UnitChiefs
		{
			get
			{
				return m_nUnitChiefs;
			}
			set
			{
				// A plain int with the same int.MinValue starting value as StaffingNumber. No
				// check limits it to any set of values.
				m_nUnitChiefs = value;
			}
		}
		/// <summary>
		/// 学校类型索引起始值
		/// </summary>
		public int FromUnitChiefs
		{
			get
			{
				return m_nFromUnitChiefs;
			}
			set
			{
				// Like the staffing pair, the From and To values here are stored without any
				// ordering check.
				m_nFromUnitChiefs = value;
			}
		}
		/// <summary>
		/// 学校类型索引终止值
		/// </summary>
		public int ToUnitChiefs
		{
			get
			{
				return m_nToUnitChiefs;
			}
			set
			{
				m_nToUnitChiefs = value;
			}
		}
		/// <summary>
		/// 是否部属
		/// </summary>
		public CoBooleanType IsPublic
		{
			get
			{
				return m_IsPublic;
			}
			set
			{
				// The three-state type lets Unknown stay apart from either definite answer. The
				// setter accepts any value of the type.
				m_IsPublic = value;
			}
		}
		/// <summary>
		/// 是否公办
		/// </summary>
		public CoBooleanType IsFull
		{
			get
			{
				return m_IsFull;
			}
			set
			{
				m_IsFull = value;
			}
		}
		/// <summary>
		/// 单位代码
		/// </summary>
		public string OrganizationCode
		{
			get
			{
				return m_strOrganizationCode;
			}
			set
			{
				// Trimmed only. Nothing checks it against UnitCode, so the two codes can hold
				// unrelated values.
				m_strOrganizationCode = value.Trim();
			}
		}
		/// <summary>
		/// 校园面积
		/// </summary>
		public decimal CoverArea
		{
			get
			{
				return m_decCoverArea;
			}
			set
			{
				// Stored exactly as passed: no rounding, no scale change and no sign check, so a
				// negative area is accepted.
				m_decCoverArea = value;
			}
		}
		/// <summary>
		/// 校园面积索引起始值
		/// </summary>
		public decimal FromCoverArea
		{
			get
			{
				return m_decFromCoverArea;
			}
			set
			{
				// FromCoverArea and ToCoverArea keep decimal.MinValue until set, and nothing here
				// orders them against each other.
				m_decFromCoverArea = value;
			}
		}
		/// <summary>
		/// 校园面积索引终止值
		/// </summary>
		public decimal ToCoverArea
		{
			get
			{
				return m_decToCoverArea;
			}
			set
			{
				m_decToCoverArea = value;
			}
		}
		/// <summary>
		/// 学校地址
		/// </summary>
		public string Address
		{
			get
			{
				return m_strAddress;
			}
			set
			{
				// Only outer white space is removed, so "  No. 1  Road " becomes "No. 1  Road"
				// with its inner double space kept.
				m_strAddress = value.Trim();
			}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkMan
		{
			get
			{
				return m_strLinkMan;
			}
			set
			{
				m_strLinkMan = value.Trim();
			}
		}
		/// <summary>
		/// 联系人电话
		/// </summary>
		public string LinkPhone
		{
			get
			{
				return m_strLinkPhone;
			}
			set
			{
				// Phone text is trimmed but not parsed, so separators and extension text stay in
				// the stored value.
				m_strLinkPhone = value.Trim();
			}
		}
		/// <summary>
		/// 学校网址
		/// </summary>
		public string Website
		{
			get
			{
				return m_strWebsite;
			}
			set
			{
				// Trimmed only. The address is not parsed or checked as a URI.
				m_strWebsite = value.Trim();
			}
		}
		/// <summary>
		/// 学校简介
		/// </summary>
		public string Intro
		{
			get
			{
				return m_strIntro;
			}
			set
			{
				// Trim also removes leading and trailing line breaks and tabs, so a multi-line
				// introduction loses blank lines at its ends but keeps those inside.
				m_strIntro = value.Trim();
			}
		}
		/// <summary>
		/// 主管单位代码
		/// </summary>
		public string EducationBureauCode
		{
			get
			{
				return m_strEducationBureauCode;
			}
			set
			{
				m_strEducationBureauCode = value.Trim();
			}
		}
		/// <summary>
		/// 是否实体
		/// </summary>
		public CoBooleanType IsEntity
		{
			get
			{
				return m_IsEntity;
			}
			set
			{
				// A plain flag store, with no link to any other field of this class.
				m_IsEntity = value;
			}
		}
		/// <summary>
		/// 审核状态
		/// </summary>
		public CoEnumerateInteger CheckState
		{
			get
			{
				return m_CheckState;
			}
			set
			{
				// Set independently of IsFail. Setting one does not change the other.
				m_CheckState = value;
			}
		}
		/// <summary>
		/// 审核未通过
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		/// <summary>
		/// 制作人
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// The maker name is trimmed like the other strings. MakeTime is not set along with
				// it, so each one must be assigned on its own.
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Stored as given, including its DateTimeKind. No conversion to local or UTC time
				// takes place here.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 制作时间索引起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Starts at default(DateTime) rather than being set explicitly, which gives the
				// same value as DateTime.MinValue.
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// 制作时间索引终止值
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// Trimmed like MakeMan. Setting the editor does not update EditTime.
				m_strEditMan = value.Trim();
			}
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// Like MakeTime, stored without a Kind conversion, and not touched when other
				// properties change.
				m_EditTime = value;
			}
		}
		/// <summary>
		/// 编辑时间索引起始值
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
		/// 编辑时间索引终止值
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				// Nothing here checks FromEditTime against ToEditTime, so a reversed pair is
				// stored unchanged.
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
				// The remark is trimmed at both ends. White space inside it, including line
				// breaks, is kept.
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// 是否已经删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				// Setting this flag only changes this field. Nothing in this class removes or
				// hides data when it is set.
				m_IsDelete = value;
			}
		}
		/// <summary>
		/// 查询名称
		/// </summary>
		public string QueryName
		{
			get
			{
				return m_strQueryName;
			}
			set
			{
				// Trimmed like the other strings. It has no link to UnitName or ShortName.
				m_strQueryName = value.Trim();
			}
		}
		/// <summary>
		/// 单位编号列表
		/// </summary>
		public string[] UnitCodes
		{
			get
			{
				// Returns the stored array itself, not a copy. A caller that writes into its
				// elements changes this object, and any copy made by the copy constructor, too.
				return m_UnitCodes;
			}
			set
			{
				// Stores the reference without a copy or a null check, so UnitCodes can become
				// null, unlike after the parameterless constructor. The elements are not trimmed.
				m_UnitCodes = value;
			}
		}
		#endregion
		#region 方法...
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Mirrors Serialize: each key written there is read here by the same name and the
			// matching getter. Because lookup is by name the order is free, but renaming a key on
			// one side only makes the getter throw SerializationException.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			m_strLegalRepresentative = info.GetString("LegalRepresentative");
			// GetInt32 returns the stored int unchanged, so an int.MinValue starting value written
			// by Serialize comes back as int.MinValue.
			m_nStaffingNumber = info.GetInt32("StaffingNumber");
			m_nFromStaffingNumber = info.GetInt32("FromStaffingNumber");
			m_nToStaffingNumber = info.GetInt32("ToStaffingNumber");
			// The enum-like types go through GetValue with the same Type that Serialize passed to
			// AddValue, then are cast back.
			m_EducationCompliance = (CoEnumerateInteger) info.GetValue("EducationCompliance", typeof(CoEnumerateInteger));
			m_strAgencyStaffingSymbol = info.GetString("AgencyStaffingSymbol");
			m_strCorporateCertificate = info.GetString("CorporateCertificate");
			m_nUnitChiefs = info.GetInt32("UnitChiefs");
			m_nFromUnitChiefs = info.GetInt32("FromUnitChiefs");
			m_nToUnitChiefs = info.GetInt32("ToUnitChiefs");
			m_IsPublic = (CoBooleanType) info.GetValue("IsPublic", typeof(CoBooleanType));
			m_IsFull = (CoBooleanType) info.GetValue("IsFull", typeof(CoBooleanType));
			m_strOrganizationCode = info.GetString("OrganizationCode");
			// GetDecimal round-trips the exact value, so decimal.MinValue survives a serialize and
			// deserialize pass.
			m_decCoverArea = info.GetDecimal("CoverArea");
			m_decFromCoverArea = info.GetDecimal("FromCoverArea");
			m_decToCoverArea = info.GetDecimal("ToCoverArea");
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strEducationBureauCode = info.GetString("EducationBureauCode");
			m_IsEntity = (CoBooleanType) info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger) info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// The time fields, including all four From/To bounds, are read back with GetDateTime
			// under the keys Serialize writes.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType) info.GetValue("IsDelete", typeof(CoBooleanType));
			m_strQueryName = info.GetString("QueryName");
			// The array is restored from the stored object graph. A null written by Serialize
			// comes back as null, not as an empty array.
			m_UnitCodes = (string[]) info.GetValue("UnitCodes", typeof(string[]));
		}
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Each AddValue names the declared type explicitly, so the entry matches what the
			// typed getters above ask for. Adding the same name twice in this method makes
			// SerializationInfo throw SerializationException.
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("UnitName", m_strUnitName, typeof(string));
			info.AddValue("ShortName", m_strShortName, typeof(string));
			info.AddValue("EnglishName", m_strEnglishName, typeof(string));
			info.AddValue("ProvinceCode", m_strProvinceCode, typeof(string));
			info.AddValue("CityCode", m_strCityCode, typeof(string));
			info.AddValue("CountyCode", m_strCountyCode, typeof(string));
			info.AddValue("ZipCode", m_strZipCode, typeof(string));
			info.AddValue("LegalRepresentative", m_strLegalRepresentative, typeof(string));
			// Sentinels such as int.MinValue are written like any other value, with no special
			// marker for a field that was never set.
			info.AddValue("StaffingNumber", m_nStaffingNumber, typeof(int));
			info.AddValue("FromStaffingNumber", m_nFromStaffingNumber, typeof(int));
			info.AddValue("ToStaffingNumber", m_nToStaffingNumber, typeof(int));
			// The CoEnumerateInteger value is written under its own type so that GetValue with the
			// same type can read it back.
			info.AddValue("EducationCompliance", m_EducationCompliance, typeof(CoEnumerateInteger));
			info.AddValue("AgencyStaffingSymbol", m_strAgencyStaffingSymbol, typeof(string));
			info.AddValue("CorporateCertificate", m_strCorporateCertificate, typeof(string));
			info.AddValue("UnitChiefs", m_nUnitChiefs, typeof(int));
			info.AddValue("FromUnitChiefs", m_nFromUnitChiefs, typeof(int));
			info.AddValue("ToUnitChiefs", m_nToUnitChiefs, typeof(int));
			info.AddValue("IsPublic", m_IsPublic, typeof(CoBooleanType));
			info.AddValue("IsFull", m_IsFull, typeof(CoBooleanType));
			info.AddValue("OrganizationCode", m_strOrganizationCode, typeof(string));
			// The decimal type given here pairs with GetDecimal in Deserialize and the
			// serialization constructor.
			info.AddValue("CoverArea", m_decCoverArea, typeof(decimal));
			info.AddValue("FromCoverArea", m_decFromCoverArea, typeof(decimal));
			info.AddValue("ToCoverArea", m_decToCoverArea, typeof(decimal));
			info.AddValue("Address", m_strAddress, typeof(string));
			info.AddValue("LinkMan", m_strLinkMan, typeof(string));
			info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));
			info.AddValue("Website", m_strWebsite, typeof(string));
			info.AddValue("Intro", m_strIntro, typeof(string));
			info.AddValue("EducationBureauCode", m_strEducationBureauCode, typeof(string));
			info.AddValue("IsEntity", m_IsEntity, typeof(CoBooleanType));
			info.AddValue("CheckState", m_CheckState, typeof(CoEnumerateInteger));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			// DateTime values are stored as they are, and the From/To pairs use keys of their own.
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("QueryName", m_strQueryName, typeof(string));
			// The array goes in as one entry under a single key, whether it is empty, filled or
			// null.
			info.AddValue("UnitCodes", m_UnitCodes, typeof(string[]));
		}
		/// <summary>
		/// XML反序列化
		/// </summary>
		/// <param name="reader">XML读取器</param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Each field gets its own XmlSerializer, whose root element is named after the CLR
			// type (string, int, decimal, dateTime, ArrayOfString) and not after the field. Values
			// are therefore matched purely by position: this sequence must equal XmlSerialize's
			// exactly, or values land in the wrong fields or a type mismatch throws
			// InvalidOperationException.
			System.Xml.Serialization.XmlSerializer UnitCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Example: if XmlSerialize wrote <string>A01</string><string>First School</string>,
			// this call consumes the first element into m_strUnitCode. The next call then reads
			// the second element into m_strUnitName. The values are assigned directly, so Trim
			// does not run.
			m_strUnitCode = (string) UnitCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer UnitNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUnitName = (string) UnitNameSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ShortNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strShortName = (string) ShortNameSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer EnglishNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEnglishName = (string) EnglishNameSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ProvinceCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strProvinceCode = (string) ProvinceCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer CityCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCityCode = (string) CityCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer CountyCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCountyCode = (string) CountyCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ZipCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strZipCode = (string) ZipCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer LegalRepresentativeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLegalRepresentative = (string) LegalRepresentativeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer StaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// The first <int> element after the string run goes into StaffingNumber. Swapping this
			// line with a string line would make it try to read a <string> element as int.
			m_nStaffingNumber = (int) StaffingNumberSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer FromStaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromStaffingNumber = (int) FromStaffingNumberSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ToStaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToStaffingNumber = (int) ToStaffingNumberSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer EducationComplianceSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// Read with a serializer built for CoEnumerateInteger, matching the serializer
			// XmlSerialize used at the same position.
			m_EducationCompliance = (CoEnumerateInteger) EducationComplianceSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer AgencyStaffingSymbolSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAgencyStaffingSymbol = (string) AgencyStaffingSymbolSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer CorporateCertificateSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCorporateCertificate = (string) CorporateCertificateSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer UnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nUnitChiefs = (int) UnitChiefsSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer FromUnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromUnitChiefs = (int) FromUnitChiefsSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ToUnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToUnitChiefs = (int) ToUnitChiefsSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IsPublicSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsPublic = (CoBooleanType) IsPublicSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IsFullSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFull = (CoBooleanType) IsFullSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer OrganizationCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strOrganizationCode = (string) OrganizationCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer CoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			// A <decimal> element is read here. The decimal.MinValue starting value round-trips
			// through its text form unchanged.
			m_decCoverArea = (decimal) CoverAreaSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer FromCoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromCoverArea = (decimal) FromCoverAreaSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ToCoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToCoverArea = (decimal) ToCoverAreaSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer AddressSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAddress = (string) AddressSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer LinkManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkMan = (string) LinkManSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer LinkPhoneSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkPhone = (string) LinkPhoneSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer WebsiteSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strWebsite = (string) WebsiteSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IntroSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strIntro = (string) IntroSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer EducationBureauCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEducationBureauCode = (string) EducationBureauCodeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IsEntitySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsEntity = (CoBooleanType) IsEntitySerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer CheckStateSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_CheckState = (CoEnumerateInteger) CheckStateSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IsFailSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) IsFailSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer MakeManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string) MakeManSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer MakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// DateTime values pass through XmlSerializer's own dateTime text format in both
			// directions.
			m_MakeTime = (DateTime) MakeTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer FromMakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) FromMakeTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ToMakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) ToMakeTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer EditManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string) EditManSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer EditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) EditTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer FromEditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) FromEditTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer ToEditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) ToEditTimeSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer RemarkSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string) RemarkSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer IsDeleteSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) IsDeleteSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer QueryNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strQueryName = (string) QueryNameSerializer.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer UnitCodesSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string[]));
			// The array is the last element in the sequence. Any field added after it must be
			// added at the same place in XmlSerialize.
			m_UnitCodes = (string[]) UnitCodesSerializer.Deserialize(reader);
		}
		/// <summary>
		/// XML序列化
		/// </summary>
		/// <param name="writer">XML写入器</param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes one element per field to the given writer, in the same order XmlDeserialize
			// reads them. Because these are sibling elements with no wrapper of their own, the
			// writer has to allow several elements at this level.
			System.Xml.Serialization.XmlSerializer UnitCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// The element carries the type name, not "UnitCode", so its position in this sequence
			// is the only thing that identifies the field.
			UnitCodeSerializer.Serialize(writer, m_strUnitCode);
			System.Xml.Serialization.XmlSerializer UnitNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			UnitNameSerializer.Serialize(writer, m_strUnitName);
			System.Xml.Serialization.XmlSerializer ShortNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ShortNameSerializer.Serialize(writer, m_strShortName);
			System.Xml.Serialization.XmlSerializer EnglishNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			EnglishNameSerializer.Serialize(writer, m_strEnglishName);
			System.Xml.Serialization.XmlSerializer ProvinceCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ProvinceCodeSerializer.Serialize(writer, m_strProvinceCode);
			System.Xml.Serialization.XmlSerializer CityCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			CityCodeSerializer.Serialize(writer, m_strCityCode);
			System.Xml.Serialization.XmlSerializer CountyCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			CountyCodeSerializer.Serialize(writer, m_strCountyCode);
			System.Xml.Serialization.XmlSerializer ZipCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ZipCodeSerializer.Serialize(writer, m_strZipCode);
			System.Xml.Serialization.XmlSerializer LegalRepresentativeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			LegalRepresentativeSerializer.Serialize(writer, m_strLegalRepresentative);
			System.Xml.Serialization.XmlSerializer StaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// The int sentinel is written as its number, -2147483648, with nothing to show that
			// the field was never set.
			StaffingNumberSerializer.Serialize(writer, m_nStaffingNumber);
			System.Xml.Serialization.XmlSerializer FromStaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			FromStaffingNumberSerializer.Serialize(writer, m_nFromStaffingNumber);
			System.Xml.Serialization.XmlSerializer ToStaffingNumberSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			ToStaffingNumberSerializer.Serialize(writer, m_nToStaffingNumber);
			System.Xml.Serialization.XmlSerializer EducationComplianceSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// Serialized with a serializer for CoEnumerateInteger, which XmlDeserialize must
			// mirror at the same position.
			EducationComplianceSerializer.Serialize(writer, m_EducationCompliance);
			System.Xml.Serialization.XmlSerializer AgencyStaffingSymbolSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			AgencyStaffingSymbolSerializer.Serialize(writer, m_strAgencyStaffingSymbol);
			System.Xml.Serialization.XmlSerializer CorporateCertificateSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			CorporateCertificateSerializer.Serialize(writer, m_strCorporateCertificate);
			System.Xml.Serialization.XmlSerializer UnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			UnitChiefsSerializer.Serialize(writer, m_nUnitChiefs);
			System.Xml.Serialization.XmlSerializer FromUnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			FromUnitChiefsSerializer.Serialize(writer, m_nFromUnitChiefs);
			System.Xml.Serialization.XmlSerializer ToUnitChiefsSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			ToUnitChiefsSerializer.Serialize(writer, m_nToUnitChiefs);
			System.Xml.Serialization.XmlSerializer IsPublicSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			IsPublicSerializer.Serialize(writer, m_IsPublic);
			System.Xml.Serialization.XmlSerializer IsFullSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			IsFullSerializer.Serialize(writer, m_IsFull);
			System.Xml.Serialization.XmlSerializer OrganizationCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			OrganizationCodeSerializer.Serialize(writer, m_strOrganizationCode);
			System.Xml.Serialization.XmlSerializer CoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			// The decimal value is written in full, without rounding, so the reader gets back the
			// same value.
			CoverAreaSerializer.Serialize(writer, m_decCoverArea);
			System.Xml.Serialization.XmlSerializer FromCoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			FromCoverAreaSerializer.Serialize(writer, m_decFromCoverArea);
			System.Xml.Serialization.XmlSerializer ToCoverAreaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			ToCoverAreaSerializer.Serialize(writer, m_decToCoverArea);
			System.Xml.Serialization.XmlSerializer AddressSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			AddressSerializer.Serialize(writer, m_strAddress);
			System.Xml.Serialization.XmlSerializer LinkManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			LinkManSerializer.Serialize(writer, m_strLinkMan);
			System.Xml.Serialization.XmlSerializer LinkPhoneSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			LinkPhoneSerializer.Serialize(writer, m_strLinkPhone);
			System.Xml.Serialization.XmlSerializer WebsiteSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			WebsiteSerializer.Serialize(writer, m_strWebsite);
			System.Xml.Serialization.XmlSerializer IntroSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			IntroSerializer.Serialize(writer, m_strIntro);
			System.Xml.Serialization.XmlSerializer EducationBureauCodeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			EducationBureauCodeSerializer.Serialize(writer, m_strEducationBureauCode);
			System.Xml.Serialization.XmlSerializer IsEntitySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			IsEntitySerializer.Serialize(writer, m_IsEntity);
			System.Xml.Serialization.XmlSerializer CheckStateSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			CheckStateSerializer.Serialize(writer, m_CheckState);
			System.Xml.Serialization.XmlSerializer IsFailSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			IsFailSerializer.Serialize(writer, m_IsFail);
			System.Xml.Serialization.XmlSerializer MakeManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			MakeManSerializer.Serialize(writer, m_strMakeMan);
			System.Xml.Serialization.XmlSerializer MakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// Writes MakeTime just before its From/To bounds. The reader takes the same three
			// elements in the same order.
			MakeTimeSerializer.Serialize(writer, m_MakeTime);
			System.Xml.Serialization.XmlSerializer FromMakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			FromMakeTimeSerializer.Serialize(writer, m_FromMakeTime);
			System.Xml.Serialization.XmlSerializer ToMakeTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ToMakeTimeSerializer.Serialize(writer, m_ToMakeTime);
			System.Xml.Serialization.XmlSerializer EditManSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			EditManSerializer.Serialize(writer, m_strEditMan);
			System.Xml.Serialization.XmlSerializer EditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			EditTimeSerializer.Serialize(writer, m_EditTime);
			System.Xml.Serialization.XmlSerializer FromEditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			FromEditTimeSerializer.Serialize(writer, m_FromEditTime);
			System.Xml.Serialization.XmlSerializer ToEditTimeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ToEditTimeSerializer.Serialize(writer, m_ToEditTime);
			System.Xml.Serialization.XmlSerializer RemarkSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			RemarkSerializer.Serialize(writer, m_strRemark);
			System.Xml.Serialization.XmlSerializer IsDeleteSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			IsDeleteSerializer.Serialize(writer, m_IsDelete);
			System.Xml.Serialization.XmlSerializer QueryNameSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			QueryNameSerializer.Serialize(writer, m_strQueryName);
			System.Xml.Serialization.XmlSerializer UnitCodesSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string[]));
			// The array is written as a single element wrapping its items. It has to stay last to
			// match XmlDeserialize.
			UnitCodesSerializer.Serialize(writer, m_UnitCodes);
		}
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>对象的克隆</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the clone shares the UnitCodes array with this
			// instance. That constructor passes nothing to the base, so the base part starts as
			// the base parameterless constructor leaves it.
			return new TBrAssistantTeachingInfo(this);
		}
		/// <summary>
		/// 保存到JSON元素里
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Each field is stored in the Hashtable under its property name through the base
			// helper for its type. LoadFromJsonElement reads the same keys with the matching
			// helpers, so a key or helper changed here must be changed there as well.
			base.JsonSetString(element, "UnitCode", m_strUnitCode);
			base.JsonSetString(element, "UnitName", m_strUnitName);
			base.JsonSetString(element, "ShortName", m_strShortName);
			base.JsonSetString(element, "EnglishName", m_strEnglishName);
			base.JsonSetString(element, "ProvinceCode", m_strProvinceCode);
			base.JsonSetString(element, "CityCode", m_strCityCode);
			base.JsonSetString(element, "CountyCode", m_strCountyCode);
			base.JsonSetString(element, "ZipCode", m_strZipCode);
			base.JsonSetString(element, "LegalRepresentative", m_strLegalRepresentative);
			// The raw field value is passed on, so an unset count goes to the helper as
			// int.MinValue.
			base.JsonSetInteger(element, "StaffingNumber", m_nStaffingNumber);
			base.JsonSetInteger(element, "FromStaffingNumber", m_nFromStaffingNumber);
			base.JsonSetInteger(element, "ToStaffingNumber", m_nToStaffingNumber);
			// CoEnumerateInteger fields use their own helper pair, JsonSetEnumerateInteger and
			// JsonGetEnumerateInteger.
			base.JsonSetEnumerateInteger(element, "EducationCompliance", m_EducationCompliance);
			base.JsonSetString(element, "AgencyStaffingSymbol", m_strAgencyStaffingSymbol);
			base.JsonSetString(element, "CorporateCertificate", m_strCorporateCertificate);
			base.JsonSetInteger(element, "UnitChiefs", m_nUnitChiefs);
			base.JsonSetInteger(element, "FromUnitChiefs", m_nFromUnitChiefs);
			base.JsonSetInteger(element, "ToUnitChiefs", m_nToUnitChiefs);
			// The three-state flags go through JsonSetBooleanType, which pairs with
			// JsonGetBooleanType on load.
			base.JsonSetBooleanType(element, "IsPublic", m_IsPublic);
			base.JsonSetBooleanType(element, "IsFull", m_IsFull);
			base.JsonSetString(element, "OrganizationCode", m_strOrganizationCode);
			// The decimal sentinel is handed over like the int ones, with no check that the value
			// was ever set.
			base.JsonSetDecimal(element, "CoverArea", m_decCoverArea);
			base.JsonSetDecimal(element, "FromCoverArea", m_decFromCoverArea);
			base.JsonSetDecimal(element, "ToCoverArea", m_decToCoverArea);
			base.JsonSetString(element, "Address", m_strAddress);
			base.JsonSetString(element, "LinkMan", m_strLinkMan);
			base.JsonSetString(element, "LinkPhone", m_strLinkPhone);
			base.JsonSetString(element, "Website", m_strWebsite);
			base.JsonSetString(element, "Intro", m_strIntro);
			base.JsonSetString(element, "EducationBureauCode", m_strEducationBureauCode);
			base.JsonSetBooleanType(element, "IsEntity", m_IsEntity);
			base.JsonSetEnumerateInteger(element, "CheckState", m_CheckState);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			// Time fields, including the From/To bounds, use the DateTime helpers under their
			// property names.
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
			base.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			base.JsonSetString(element, "QueryName", m_strQueryName);
			// The array is handed over as a whole under one key, through the string-array helper.
			base.JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
		}
		/// <summary>
		/// 从JSON元素里载入
		/// </summary>
		/// <param name="element">JSON元素</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Fields are assigned straight from the base getters, so Trim does not run and strings
			// come back exactly as the getter returns them. The key set matches SaveToJsonElement
			// one for one.
			m_strUnitCode = base.JsonGetString(element, "UnitCode");
			m_strUnitName = base.JsonGetString(element, "UnitName");
			m_strShortName = base.JsonGetString(element, "ShortName");
			m_strEnglishName = base.JsonGetString(element, "EnglishName");
			m_strProvinceCode = base.JsonGetString(element, "ProvinceCode");
			m_strCityCode = base.JsonGetString(element, "CityCode");
			m_strCountyCode = base.JsonGetString(element, "CountyCode");
			m_strZipCode = base.JsonGetString(element, "ZipCode");
			m_strLegalRepresentative = base.JsonGetString(element, "LegalRepresentative");
			// The int value is taken as JsonGetInteger returns it, with no range check in this
			// class.
			m_nStaffingNumber = base.JsonGetInteger(element, "StaffingNumber");
			m_nFromStaffingNumber = base.JsonGetInteger(element, "FromStaffingNumber");
			m_nToStaffingNumber = base.JsonGetInteger(element, "ToStaffingNumber");
			m_EducationCompliance = base.JsonGetEnumerateInteger(element, "EducationCompliance");
			m_strAgencyStaffingSymbol = base.JsonGetString(element, "AgencyStaffingSymbol");
			m_strCorporateCertificate = base.JsonGetString(element, "CorporateCertificate");
			m_nUnitChiefs = base.JsonGetInteger(element, "UnitChiefs");
			m_nFromUnitChiefs = base.JsonGetInteger(element, "FromUnitChiefs");
			m_nToUnitChiefs = base.JsonGetInteger(element, "ToUnitChiefs");
			// Flag values come back through JsonGetBooleanType and are stored as they are
			// returned.
			m_IsPublic = base.JsonGetBooleanType(element, "IsPublic");
			m_IsFull = base.JsonGetBooleanType(element, "IsFull");
			m_strOrganizationCode = base.JsonGetString(element, "OrganizationCode");
			// Decimal values are taken as returned, so a decimal.MinValue written on save comes
			// back only if the helper round-trips it.
			m_decCoverArea = base.JsonGetDecimal(element, "CoverArea");
			m_decFromCoverArea = base.JsonGetDecimal(element, "FromCoverArea");
			m_decToCoverArea = base.JsonGetDecimal(element, "ToCoverArea");
			m_strAddress = base.JsonGetString(element, "Address");
			m_strLinkMan = base.JsonGetString(element, "LinkMan");
			m_strLinkPhone = base.JsonGetString(element, "LinkPhone");
			m_strWebsite = base.JsonGetString(element, "Website");
			m_strIntro = base.JsonGetString(element, "Intro");
			m_strEducationBureauCode = base.JsonGetString(element, "EducationBureauCode");
			m_IsEntity = base.JsonGetBooleanType(element, "IsEntity");
			m_CheckState = base.JsonGetEnumerateInteger(element, "CheckState");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			// DateTime values are assigned directly, with no Kind change in this class.
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = base.JsonGetString(element, "Remark");
			m_IsDelete = base.JsonGetBooleanType(element, "IsDelete");
			m_strQueryName = base.JsonGetString(element, "QueryName");
			// UnitCodes becomes whatever array JsonGetStringArray returns. Nothing here swaps a
			// null for an empty array or trims the elements.
			m_UnitCodes = base.JsonGetStringArray(element, "UnitCodes");
		}
		#endregion
	}
}
