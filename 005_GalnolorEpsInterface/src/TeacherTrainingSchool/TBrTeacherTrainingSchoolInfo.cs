/*
 * Holds one unit's record as a flat set of fields (names, region codes, staffing and scale counts,
 * area, contact details, audit people and times) with From/To pairs beside several values, a
 * query-name string and an array of unit codes. The same fields flow through four conversions
 * inherited as TBoDatum overrides: SerializationInfo key/value pairs, a positional run of XML
 * elements, a JSON Hashtable keyed by name, and a field-by-field copy used by Clone. Only the
 * public string setters trim input; every constructor and load path assigns the backing fields
 * directly. The XML reader must consume values in exactly the order the XML writer emits them.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherTrainingSchool
{
	/// <summary>
	/// 教师培训开展单位的数据交换类
	/// </summary>
	[Serializable]
	public class TBrTeacherTrainingSchoolInfo : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// Strings assigned through the UnitCode property are trimmed, but the constructors,
		/// Deserialize, XmlDeserialize and LoadFromJsonElement write this field directly, so a
		/// value restored from any payload keeps whatever leading or trailing spaces it was stored
		/// with.
		/// </summary>
		private string			m_strUnitCode;						// 单位代码
		private string			m_strUnitName;						// 单位名称
		private string			m_strShortName;						// 单位简称
		private string			m_strEnglishName;					// 单位英文名称
		/// <summary>
		/// The province, city and county codes are three unrelated strings here; nothing in this
		/// class checks that one lies inside another, and each is serialized under its own key.
		/// </summary>
		private string			m_strProvinceCode;					// 省code
		private string			m_strCityCode;						// 市code
		private string			m_strCountyCode;					// 县code
		private string			m_strZipCode;						// 邮政编码
		private string			m_strLegalRepresentative;			// 法人代表
		/// <summary>
		/// The single count and its From/To pair are three independent ints; no code in this class
		/// requires From to be less than or equal to To, or ties either bound to the single value.
		/// </summary>
		private int				m_nStaffingNumber;					// 编制数
		private int				m_nFromStaffingNumber;				// 起始编制数
		private int				m_nToStaffingNumber;				// 截止编制数
		private string			m_strAgencyStaffingSymbol;			// 编制文号
		private string			m_strCorporateCertificate;			// 法人,机构代码
		/// <summary>
		/// Follows the same pattern as the staffing fields: one value plus an independent From/To
		/// pair, all plain ints with no range check.
		/// </summary>
		private int				m_nUnitChiefs;						// 学校规模
		private int				m_nFromUnitChiefs;					// 起始学校规模
		private int				m_nToUnitChiefs;					// 截止学校规模
		/// <summary>
		/// A CoBooleanType rather than bool, so the default constructor can start it at
		/// CoBooleanType.Unknown instead of forcing a yes or no.
		/// </summary>
		private CoBooleanType	m_IsPublic;							// 是否公立
		private CoBooleanType	m_IsFull;							// 是否完全小学
		private string			m_strOrganizationCode;				// 单位性质code
		/// <summary>
		/// Decimal, with a From/To pair like the counts; all three start at decimal.MinValue in the
		/// default constructor and are written and read under their own keys.
		/// </summary>
		private decimal			m_decCoverArea;						// 校园面积
		private decimal			m_decFromCoverArea;					// 起始校园面积
		private decimal			m_decToCoverArea;					// 截止校园面积
		private string			m_strAddress;						// 单位地址
		private string			m_strLinkMan;						// 联系人
		private string			m_strLinkPhone;						// 联系电话
		private string			m_strWebsite;						// 单位网站
		private string			m_strIntro;							// 单位简介
		private string			m_strEducationBureauCode;			// 教育局code
		private CoBooleanType	m_IsEntity;							// 是否实体
		/// <summary>
		/// Stored as a CoEnumerateInteger and moved through each format with that type's own
		/// helpers (GetValue with a cast, XmlSerializer for that type, JsonSetEnumerateInteger and
		/// JsonGetEnumerateInteger).
		/// </summary>
		private CoEnumerateInteger	m_CheckState;					// 核查状态
		private CoBooleanType	m_IsFail;                					// 是否审核未通过
		private string			m_strMakeMan;                				// 创建人
		private DateTime		m_MakeTime;                					// 创建时间
		/// <summary>
		/// The default constructor never assigns this field or the other three From/To time fields,
		/// so they keep default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		private DateTime		m_FromMakeTime;                				// 起始创建时间
		private DateTime		m_ToMakeTime;                				// 截止创建时间
		private string			m_strEditMan;                				// 修改人
		private DateTime		m_EditTime;                					// 修改时间
		private DateTime		m_FromEditTime;                				// 起始修改时间
		private DateTime		m_ToEditTime;                				// 截止修改时间
		private string			m_strRemark;                 				// 备注
		private CoBooleanType	m_IsDelete;                  				// 是否删除
		/// <summary>
		/// Trimmed when set through QueryName, and carried in every format like the other strings.
		/// </summary>
		private string m_strQueryName; // 根据查询条件拼接的查询名称  	
		/// <summary>
		/// An array held by reference: the copy constructor and the UnitCodes property hand this
		/// same array object around rather than a copy.
		/// </summary>
		private string[] m_UnitCodes;
		#endregion

		#region 构造函数
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrTeacherTrainingSchoolInfo()
		{
			// Strings start as string.Empty, not null, so every string property of a freshly built
			// instance can be read and passed on without a null check.
			m_strUnitCode = string.Empty;   	// 单位代码
			m_strUnitName = string.Empty;   	// 单位名称
			m_strShortName = string.Empty;   	// 单位简称
			m_strEnglishName = string.Empty;   	// 单位英文名称
			m_strProvinceCode = string.Empty;   	// 省code
			m_strCityCode = string.Empty;   	// 市code
			m_strCountyCode = string.Empty;   	// 县code
			m_strZipCode = string.Empty;   	// 邮政编码
			m_strLegalRepresentative = string.Empty;   	// 法人代表
			// int.MinValue (-2147483648) rather than 0, so a count of 0 set later stays distinct
			// from the starting value; the same holds for the other int fields below.
			m_nStaffingNumber = int.MinValue;   	// 编制数
			m_nFromStaffingNumber = int.MinValue;   	// 起始编制数
			m_nToStaffingNumber = int.MinValue;   	// 截止编制数
			m_strAgencyStaffingSymbol = string.Empty;   	// 编制文号
			m_strCorporateCertificate = string.Empty;   	// 法人,机构代码
			m_nUnitChiefs = int.MinValue;   	// 学校规模
			m_nFromUnitChiefs = int.MinValue;   	// 起始学校规模
			m_nToUnitChiefs = int.MinValue;   	// 截止学校规模
			// Three-state fields start at Unknown, so a fresh instance claims neither yes nor no.
			m_IsPublic = CoBooleanType.Unknown;   	// 是否公立
			m_IsFull = CoBooleanType.Unknown;   	// 是否完全小学
			m_strOrganizationCode = string.Empty;   	// 单位性质code
			// decimal.MinValue, like int.MinValue above, keeps an area of 0 distinct from the
			// starting value.
			m_decCoverArea = decimal.MinValue;   	// 校园面积
			m_decFromCoverArea = decimal.MinValue;   	// 起始校园面积
			m_decToCoverArea = decimal.MinValue;   	// 截止校园面积
			m_strAddress = string.Empty;   	// 单位地址
			m_strLinkMan = string.Empty;   	// 联系人
			m_strLinkPhone = string.Empty;   	// 联系电话
			m_strWebsite = string.Empty;   	// 单位网站
			m_strIntro = string.Empty;   	// 单位简介
			m_strEducationBureauCode = string.Empty;   	// 教育局code
			m_IsEntity = CoBooleanType.Unknown;   	// 是否实体
			// CheckState starts at CoEnumerateInteger.Unknown, like the boolean-like fields.
			m_CheckState = CoEnumerateInteger.Unknown;   	// 核查状态
			m_IsFail = CoBooleanType.Unknown;   	// 是否审核未通过
			m_strMakeMan = string.Empty;   	// 创建人
			// MakeTime and EditTime are set to DateTime.MinValue explicitly; their From/To
			// partners reach the same value only through the default of the type.
			m_MakeTime = DateTime.MinValue;   	// 创建时间
			m_strEditMan = string.Empty;   	// 修改人
			m_EditTime = DateTime.MinValue;   	// 修改时间
			m_strRemark = string.Empty;   	// 备注
			m_IsDelete = CoBooleanType.Unknown;   	// 是否删除
			m_strQueryName = string.Empty;				// 根据查询条件拼接的查询名称  
			// A zero-length array, so Length is 0 and a foreach over UnitCodes runs no iterations
			// on a new instance.
			m_UnitCodes = new string[0];
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">对象</param>
		public TBrTeacherTrainingSchoolInfo(TBrTeacherTrainingSchoolInfo reference)
		{
			// This constructor does not chain to the default one, so with a null argument it
			// returns with every field at its CLR default: null strings and array, 0 for the ints
			// and decimals, default(DateTime), and the zero value of each enum type, not the
			// MinValue and Unknown starting values.
			if (reference == null) return;

			// Each value is read through the source's getter and written straight into the backing
			// field, so the trimming string setters are not applied to the copy.
			m_strUnitCode = reference.UnitCode;   	// 单位代码
			m_strUnitName = reference.UnitName;   	// 单位名称
			m_strShortName = reference.ShortName;   	// 单位简称
			m_strEnglishName = reference.EnglishName;   	// 单位英文名称
			m_strProvinceCode = reference.ProvinceCode;   	// 省code
			m_strCityCode = reference.CityCode;   	// 市code
			m_strCountyCode = reference.CountyCode;   	// 县code
			m_strZipCode = reference.ZipCode;   	// 邮政编码
			m_strLegalRepresentative = reference.LegalRepresentative;   	// 法人代表
			m_nStaffingNumber = reference.StaffingNumber;   	// 编制数
			m_nFromStaffingNumber = reference.FromStaffingNumber;   	// 起始编制数
			m_nToStaffingNumber = reference.ToStaffingNumber;   	// 截止编制数
			m_strAgencyStaffingSymbol = reference.AgencyStaffingSymbol;   	// 编制文号
			m_strCorporateCertificate = reference.CorporateCertificate;   	// 法人,机构代码
			m_nUnitChiefs = reference.UnitChiefs;   	// 学校规模
			m_nFromUnitChiefs = reference.FromUnitChiefs;   	// 起始学校规模
			m_nToUnitChiefs = reference.ToUnitChiefs;   	// 截止学校规模
			m_IsPublic = reference.IsPublic;   	// 是否公立
			m_IsFull = reference.IsFull;   	// 是否完全小学
			m_strOrganizationCode = reference.OrganizationCode;   	// 单位性质code
			m_decCoverArea = reference.CoverArea;   	// 校园面积
			m_decFromCoverArea = reference.FromCoverArea;   	// 起始校园面积
			m_decToCoverArea = reference.ToCoverArea;   	// 截止校园面积
			m_strAddress = reference.Address;   	// 单位地址
			m_strLinkMan = reference.LinkMan;   	// 联系人
			m_strLinkPhone = reference.LinkPhone;   	// 联系电话
			m_strWebsite = reference.Website;   	// 单位网站
			m_strIntro = reference.Intro;   	// 单位简介
			m_strEducationBureauCode = reference.EducationBureauCode;   	// 教育局code
			m_IsEntity = reference.IsEntity;   	// 是否实体
			m_CheckState = reference.CheckState;   	// 核查状态
			m_IsFail = reference.IsFail;   	// 是否审核未通过
			m_strMakeMan = reference.MakeMan;   	// 创建人
			m_MakeTime = reference.MakeTime;   	// 创建时间
			m_FromMakeTime = reference.FromMakeTime;              	// 起始创建时间
			m_ToMakeTime = reference.ToMakeTime;                   	// 截止创建时间
			m_strEditMan = reference.EditMan;   	// 修改人
			m_EditTime = reference.EditTime;   	// 修改时间
			m_FromEditTime = reference.FromEditTime;              	// 起始修改时间
			m_ToEditTime = reference.ToEditTime;                   	// 截止修改时间
			m_strRemark = reference.Remark;   	// 备注
			m_IsDelete = reference.IsDelete;   	// 是否删除
			m_strQueryName = reference.QueryName;   						// 根据查询条件拼接的查询名称  
			// Only the array reference is copied: afterwards both instances, including one made by
			// Clone, share one array, and changing an element through either one is visible in the
			// other. Assigning a new array to UnitCodes on one instance leaves the other on the
			// old array.
			m_UnitCodes = reference.UnitCodes;
		}

		/// <summary>
		/// XML/SOAP序列化构造函数
		/// </summary>
		protected TBrTeacherTrainingSchoolInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// base(info, context) runs before this body. This body reads 29 of the 44 keys that
			// Serialize writes; the legal representative, the staffing and scale counts and their
			// bounds, the staffing document number, the certificate, IsPublic, IsFull, the
			// organization code and the three area values are not read here and keep whatever they
			// hold once the base constructor returns.
			m_strUnitCode = info.GetString("UnitCode");		// 单位代码
			m_strUnitName = info.GetString("UnitName");		// 单位名称
			m_strShortName = info.GetString("ShortName");		// 单位简称
			m_strEnglishName = info.GetString("EnglishName");		// 单位英文名称
			m_strProvinceCode = info.GetString("ProvinceCode");		// 省code
			m_strCityCode = info.GetString("CityCode");		// 市code
			m_strCountyCode = info.GetString("CountyCode");		// 县code
			m_strZipCode = info.GetString("ZipCode");		// 邮政编码
			m_strAddress = info.GetString("Address");		// 单位地址
			m_strLinkMan = info.GetString("LinkMan");		// 联系人
			m_strLinkPhone = info.GetString("LinkPhone");		// 联系电话
			m_strWebsite = info.GetString("Website");		// 单位网站
			m_strIntro = info.GetString("Intro");		// 单位简介
			m_strEducationBureauCode = info.GetString("EducationBureauCode");		// 教育局code
			// GetValue returns object; the cast unboxes it back to CoBooleanType, and a stored
			// value of another type would throw InvalidCastException here.
			m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof(CoBooleanType));		// 是否实体
			m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof(CoEnumerateInteger));		// 核查状态
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));		// 是否审核未通过
			m_strMakeMan = info.GetString("MakeMan");		// 创建人
			// GetDateTime reads the value under this key; together with the four From/To reads
			// below, it restores all six time fields.
			m_MakeTime = info.GetDateTime("MakeTime");		// 创建时间
			m_FromMakeTime = info.GetDateTime("FromMakeTime");    	// 起始创建时间
			m_ToMakeTime = info.GetDateTime("ToMakeTime");    	// 截止创建时间
			m_strEditMan = info.GetString("EditMan");		// 修改人
			m_EditTime = info.GetDateTime("EditTime");		// 修改时间
			m_FromEditTime = info.GetDateTime("FromEditTime");    	// 起始修改时间
			m_ToEditTime = info.GetDateTime("ToEditTime");    	// 截止修改时间
			m_strRemark = info.GetString("Remark");		// 备注
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));		// 是否删除
			m_strQueryName = info.GetString("QueryName");							// 根据查询条件拼接的查询名称  
			// The array comes back through GetValue and a cast; a null stored under this key casts
			// to null, so UnitCodes can be null after this path.
			m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
		}
		#endregion
		
		#region 属性名
		/// <summary>单位代码</summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			// Trim removes only leading and trailing whitespace, so "  A01 " is stored as "A01"
			// and a string of only spaces becomes empty. A null value throws
			// NullReferenceException at Trim, so callers must pass a string, and the same holds
			// for every string setter in this class.
			set { m_strUnitCode = value.Trim(); }				// 单位代码
		}

		/// <summary>
		/// 单位名称
		/// </summary>
		public string UnitName
		{
			get { return m_strUnitName; }
			set { m_strUnitName = value.Trim(); }				// 单位名称
		}

		/// <summary>
		/// 单位简称
		/// </summary>
		public string ShortName
		{
			get { return m_strShortName; }
			set { m_strShortName = value.Trim(); }				// 单位简称
		}

		/// <summary>
		/// 单位英文名称
		/// </summary>
		public string EnglishName
		{
			get { return m_strEnglishName; }
			set { m_strEnglishName = value.Trim(); }				// 单位英文名称
		}

		/// <summary>
		/// 省code
		/// </summary>
		public string ProvinceCode
		{
			get { return m_strProvinceCode; }
			// Trimming here means two codes that differ only in surrounding spaces compare equal
			// once set through this property, but not when they arrive through a deserializer,
			// which skips the setter.
			set { m_strProvinceCode = value.Trim(); }				// 省code
		}

		/// <summary>
		/// 市code
		/// </summary>
		public string CityCode
		{
			get { return m_strCityCode; }
			set { m_strCityCode = value.Trim(); }				// 市code
		}

		/// <summary>
		/// 县code
		/// </summary>
		public string CountyCode
		{
			get { return m_strCountyCode; }
			set { m_strCountyCode = value.Trim(); }				// 县code
		}

		/// <summary>
		/// 邮政编码
		/// </summary>
		public string ZipCode
		{
			get { return m_strZipCode; }
			// Inner spaces are kept: " 100 081 " is stored as "100 081".
			set { m_strZipCode = value.Trim(); }				// 邮政编码
		}

		/// <summary>
		/// 法人代表
		/// </summary>
		public string LegalRepresentative
		{
			get { return m_strLegalRepresentative; }
			set { m_strLegalRepresentative = value.Trim(); }				// 法人代表
		}

		/// <summary>
		/// 编制数
		/// </summary>
		public int StaffingNumber
		{
			get { return m_nStaffingNumber; }
			// Stores the value unchecked: negative numbers and int.MinValue itself are accepted as
			// given.
			set { m_nStaffingNumber = value;}				// 编制数
		}

		/// <summary>
		/// 起始编制数
		/// </summary>
		public int FromStaffingNumber
		{
			get { return m_nFromStaffingNumber; }
			// The bound is stored as given; setting From above To is not rejected here.
			set { m_nFromStaffingNumber = value;}				// 起始编制数
		}

		/// <summary>
		/// 截止编制数
		/// </summary>
		public int ToStaffingNumber
		{
			get { return m_nToStaffingNumber; }
			set { m_nToStaffingNumber = value;}				// 截止编制数
		}

		/// <summary>
		/// 编制文号
		/// </summary>
		public string AgencyStaffingSymbol
		{
			get { return m_strAgencyStaffingSymbol; }
			// Trimmed like the other strings; the document number's internal spacing and
			// punctuation are kept as given.
			set { m_strAgencyStaffingSymbol = value.Trim(); }				// 编制文号
		}

		/// <summary>
		/// 法人,机构代码
		/// </summary>
		public string CorporateCertificate
		{
			get { return m_strCorporateCertificate; }
			set { m_strCorporateCertificate = value.Trim(); }				// 法人,机构代码
		}

		/// <summary>
		/// 学校规模
		/// </summary>
		public int UnitChiefs
		{
			get { return m_nUnitChiefs; }
			set { m_nUnitChiefs = value;}				// 学校规模
		}

		/// <summary>
		/// 起始学校规模
		/// </summary>
		public int FromUnitChiefs
		{
			get { return m_nFromUnitChiefs; }
			set { m_nFromUnitChiefs = value;}				// 起始学校规模
		}

		/// <summary>
		/// 截止学校规模
		/// </summary>
		public int ToUnitChiefs
		{
			get { return m_nToUnitChiefs; }
			set { m_nToUnitChiefs = value;}				// 截止学校规模
		}
		
		/// <summary>
		/// 是否公立
		/// </summary>
		public CoBooleanType IsPublic
		{
			get { return m_IsPublic; }
			// Any CoBooleanType value is accepted, including Unknown, so callers can reset the
			// field to the starting state.
			set { m_IsPublic = value; }			// 是否公立
		}

		/// <summary>
		/// 是否完全小学
		/// </summary>
		public CoBooleanType IsFull
		{
			get { return m_IsFull; }
			set { m_IsFull = value; }			// 是否完全小学
		}

		/// <summary>
		/// 单位性质code
		/// </summary>
		public string OrganizationCode
		{
			get { return m_strOrganizationCode; }
			set { m_strOrganizationCode = value.Trim(); }				// 单位性质code
		}

		/// <summary>
		/// 校园面积
		/// </summary>
		public decimal CoverArea
		{
			get { return m_decCoverArea; }
			// No rounding or range check is applied; the decimal is stored with its full precision
			// and scale.
			set { m_decCoverArea = value;}				// 校园面积
		}

		/// <summary>
		/// 起始校园面积
		/// </summary>
		public decimal FromCoverArea
		{
			get { return m_decFromCoverArea; }
			// Stored as given, with no check against CoverArea or ToCoverArea.
			set { m_decFromCoverArea = value;}				// 起始校园面积
		}

		/// <summary>
		/// 截止校园面积
		/// </summary>
		public decimal ToCoverArea
		{
			get { return m_decToCoverArea; }
			set { m_decToCoverArea = value;}				// 截止校园面积
		}

		/// <summary>
		/// 单位地址
		/// </summary>
		public string Address
		{
			get { return m_strAddress; }
			set { m_strAddress = value.Trim(); }				// 单位地址
		}
		
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkMan
		{
			get { return m_strLinkMan; }
			set { m_strLinkMan = value.Trim(); }				// 联系人
		}

		/// <summary>
		/// 联系电话
		/// </summary>
		public string LinkPhone
		{
			get { return m_strLinkPhone; }
			set { m_strLinkPhone = value.Trim(); }				// 联系电话
		}

		/// <summary>
		/// 单位网站
		/// </summary>
		public string Website
		{
			get { return m_strWebsite; }
			set { m_strWebsite = value.Trim(); }				// 单位网站
		}

		/// <summary>
		/// 单位简介
		/// </summary>
		public string Intro
		{
			get { return m_strIntro; }
			set { m_strIntro = value.Trim(); }				// 单位简介
		}

		/// <summary>
		/// 教育局code
		/// </summary>
		public string EducationBureauCode
		{
			get { return m_strEducationBureauCode; }
			set { m_strEducationBureauCode = value.Trim(); }				// 教育局code
		}
		
		/// <summary>
		/// 是否实体
		/// </summary>
		public CoBooleanType IsEntity
		{
			get { return m_IsEntity; }
			set { m_IsEntity = value; }			// 是否实体
		}

		/// <summary>
		/// 核查状态
		/// </summary>
		public CoEnumerateInteger CheckState
		{
			get { return m_CheckState; }
			// Stored without validation, so any CoEnumerateInteger the caller builds is kept as
			// is.
			set { m_CheckState = value; }			// 核查状态
		}

		/// <summary>
		/// 是否审核未通过
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }			// 是否审核未通过
		}

		/// <summary>
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }				// 创建人
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// The DateTime is stored as given, with its Kind untouched; no conversion to local or
			// universal time happens in this class.
			set { m_MakeTime = value;}				// 创建时间
		}
														          	
		/// <summary>
		/// 起始创建时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// Together with ToMakeTime it only carries two values; nothing in this class compares
			// them with MakeTime.
			set { m_FromMakeTime = value;}				// 起始创建时间
		}

		/// <summary>
		/// 截止创建时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value;}				// 截止创建时间
		}
		 
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }				// 修改人
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value;}				// 修改时间
		}
														          	
		/// <summary>
		/// 起始修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			// Like the other time bounds, stored without checking its order against ToEditTime.
			set { m_FromEditTime = value;}				// 起始修改时间
		}

		/// <summary>
		/// 截止修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value;}				// 截止修改时间
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }				// 备注
		}
		
		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			// A plain setter on a three-state flag; setting it changes no other field of this
			// object.
			set { m_IsDelete = value; }			// 是否删除
		}
		
		/// <summary>
		/// 根据查询条件拼接的查询名称  
		/// </summary>
		public string QueryName
		{
			get { return m_strQueryName; }
			// Trimmed on set like the other strings; a null value throws at Trim.
			set { m_strQueryName = value.Trim(); }				// 根据查询条件拼接的查询名称  
		}
		
		/// <summary>
		/// 单位代码集合
		/// </summary>
		public string[] UnitCodes
		{
			// Returns the backing array itself, so a caller writing an element into the result
			// changes this instance's data.
			get { return m_UnitCodes; }
			// Unlike the string setters, this one does no cleanup and accepts null, replacing the
			// array reference outright.
			set { m_UnitCodes = value;}
		}
		
		#endregion

		#region 方法

		/// <summary>设置序列化信息</summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same 44 keys that Serialize writes, by the same names. SerializationInfo
			// throws SerializationException when a name is absent, so a payload missing one key
			// stops at that line, and every field after it keeps its previous value.
			m_strUnitCode = info.GetString("UnitCode");		// 单位代码
			m_strUnitName = info.GetString("UnitName");		// 单位名称
			m_strShortName = info.GetString("ShortName");		// 单位简称
			m_strEnglishName = info.GetString("EnglishName");		// 单位英文名称
			m_strProvinceCode = info.GetString("ProvinceCode");		// 省code
			m_strCityCode = info.GetString("CityCode");		// 市code
			m_strCountyCode = info.GetString("CountyCode");		// 县code
			m_strZipCode = info.GetString("ZipCode");		// 邮政编码
			// Unlike the serialization constructor, this method also restores the legal
			// representative, the counts, the certificate, IsPublic, IsFull, the organization code
			// and the areas.
			m_strLegalRepresentative = info.GetString("LegalRepresentative");		// 法人代表
			// GetInt32 converts the stored value to int; the starting value int.MinValue
			// round-trips unchanged.
			m_nStaffingNumber = info.GetInt32("StaffingNumber");		// 编制数
			m_nFromStaffingNumber = info.GetInt32("FromStaffingNumber");		// 起始编制数
			m_nToStaffingNumber = info.GetInt32("ToStaffingNumber");		// 截止编制数
			m_strAgencyStaffingSymbol = info.GetString("AgencyStaffingSymbol");		// 编制文号
			m_strCorporateCertificate = info.GetString("CorporateCertificate");		// 法人,机构代码
			m_nUnitChiefs = info.GetInt32("UnitChiefs");		// 学校规模
			m_nFromUnitChiefs = info.GetInt32("FromUnitChiefs");		// 起始学校规模
			m_nToUnitChiefs = info.GetInt32("ToUnitChiefs");		// 截止学校规模
			// The enum comes back as object from GetValue and is unboxed by the cast, as in the
			// serialization constructor.
			m_IsPublic = (CoBooleanType)info.GetValue("IsPublic", typeof(CoBooleanType));		// 是否公立
			m_IsFull = (CoBooleanType)info.GetValue("IsFull", typeof(CoBooleanType));		// 是否完全小学
			m_strOrganizationCode = info.GetString("OrganizationCode");		// 单位性质code
			// GetDecimal returns the stored decimal; decimal.MinValue round-trips like any other
			// value.
			m_decCoverArea = info.GetDecimal("CoverArea");		// 校园面积
			m_decFromCoverArea = info.GetDecimal("FromCoverArea");		// 起始校园面积
			m_decToCoverArea = info.GetDecimal("ToCoverArea");		// 截止校园面积
			m_strAddress = info.GetString("Address");		// 单位地址
			m_strLinkMan = info.GetString("LinkMan");		// 联系人
			m_strLinkPhone = info.GetString("LinkPhone");		// 联系电话
			m_strWebsite = info.GetString("Website");		// 单位网站
			m_strIntro = info.GetString("Intro");		// 单位简介
			m_strEducationBureauCode = info.GetString("EducationBureauCode");		// 教育局code
			m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof(CoBooleanType));		// 是否实体
			m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof(CoEnumerateInteger));		// 核查状态
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));		// 是否审核未通过
			m_strMakeMan = info.GetString("MakeMan");		// 创建人
			m_MakeTime = info.GetDateTime("MakeTime");		// 创建时间
			m_FromMakeTime = info.GetDateTime("FromMakeTime");    	// 起始创建时间
			m_ToMakeTime = info.GetDateTime("ToMakeTime");    	// 截止创建时间
			m_strEditMan = info.GetString("EditMan");		// 修改人
			m_EditTime = info.GetDateTime("EditTime");		// 修改时间
			m_FromEditTime = info.GetDateTime("FromEditTime");    	// 起始修改时间
			m_ToEditTime = info.GetDateTime("ToEditTime");    	// 截止修改时间
			m_strRemark = info.GetString("Remark");		// 备注
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));		// 是否删除
			m_strQueryName = info.GetString("QueryName");   						// 根据查询条件拼接的查询名称  
			// Last key read; Serialize writes it last as well, although order does not matter for
			// SerializationInfo, which looks keys up by name.
			m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
		}

		/// <summary>获取序列化信息</summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each AddValue names a key that Deserialize and the serialization constructor look up
			// by the same string, so renaming a key on one side makes the reading side throw.
			// Adding the same name twice throws SerializationException.
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));		// 单位代码
			info.AddValue("UnitName", m_strUnitName, typeof(string));		// 单位名称
			info.AddValue("ShortName", m_strShortName, typeof(string));		// 单位简称
			info.AddValue("EnglishName", m_strEnglishName, typeof(string));		// 单位英文名称
			info.AddValue("ProvinceCode", m_strProvinceCode, typeof(string));		// 省code
			info.AddValue("CityCode", m_strCityCode, typeof(string));		// 市code
			info.AddValue("CountyCode", m_strCountyCode, typeof(string));		// 县code
			info.AddValue("ZipCode", m_strZipCode, typeof(string));		// 邮政编码
			info.AddValue("LegalRepresentative", m_strLegalRepresentative, typeof(string));		// 法人代表
			// The starting value int.MinValue is written like any other value; nothing here skips
			// values that were never set.
			info.AddValue("StaffingNumber", m_nStaffingNumber, typeof(int));		// 编制数
			info.AddValue("FromStaffingNumber", m_nFromStaffingNumber, typeof(int));    	// 起始编制数
			info.AddValue("ToStaffingNumber", m_nToStaffingNumber, typeof(int));    	// 截止编制数
			info.AddValue("AgencyStaffingSymbol", m_strAgencyStaffingSymbol, typeof(string));		// 编制文号
			info.AddValue("CorporateCertificate", m_strCorporateCertificate, typeof(string));		// 法人,机构代码
			info.AddValue("UnitChiefs", m_nUnitChiefs, typeof(int));		// 学校规模
			info.AddValue("FromUnitChiefs", m_nFromUnitChiefs, typeof(int));    	// 起始学校规模
			info.AddValue("ToUnitChiefs", m_nToUnitChiefs, typeof(int));    	// 截止学校规模
			// The declared type passed to AddValue is the enum type, which matches the typeof used
			// when Deserialize reads it back.
			info.AddValue("IsPublic", m_IsPublic, typeof(CoBooleanType));		// 是否公立
			info.AddValue("IsFull", m_IsFull, typeof(CoBooleanType));		// 是否完全小学
			info.AddValue("OrganizationCode", m_strOrganizationCode, typeof(string));		// 单位性质code
			info.AddValue("CoverArea", m_decCoverArea, typeof(decimal));		// 校园面积
			info.AddValue("FromCoverArea", m_decFromCoverArea, typeof(decimal));    	// 起始校园面积
			info.AddValue("ToCoverArea", m_decToCoverArea, typeof(decimal));    	// 截止校园面积
			info.AddValue("Address", m_strAddress, typeof(string));		// 单位地址
			info.AddValue("LinkMan", m_strLinkMan, typeof(string));		// 联系人
			info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));		// 联系电话
			info.AddValue("Website", m_strWebsite, typeof(string));		// 单位网站
			info.AddValue("Intro", m_strIntro, typeof(string));		// 单位简介
			info.AddValue("EducationBureauCode", m_strEducationBureauCode, typeof(string));		// 教育局code
			info.AddValue("IsEntity", m_IsEntity, typeof(CoBooleanType));		// 是否实体
			info.AddValue("CheckState", m_CheckState, typeof(CoEnumerateInteger));		// 核查状态
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));		// 是否审核未通过
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));		// 创建人
			// DateTime fields are written as DateTime values whether or not they still equal
			// DateTime.MinValue.
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));		// 创建时间
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));       	// 起始创建时间
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));      	// 截止创建时间
			info.AddValue("EditMan", m_strEditMan, typeof(string));		// 修改人
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));		// 修改时间
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));       	// 起始修改时间
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));      	// 截止修改时间
			info.AddValue("Remark", m_strRemark, typeof(string));		// 备注
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));		// 是否删除
			info.AddValue("QueryName", m_strQueryName, typeof(string));       						// 根据查询条件拼接的查询名称  
			// Writes the array reference; a null UnitCodes is stored as null and read back as null
			// by the cast in Deserialize.
			info.AddValue("UnitCodes", m_UnitCodes, typeof(string[]));
		}
		
		/// <summary>XML反序列化</summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read by position, not by name: each Deserialize call consumes the next
			// element from the reader, so this sequence must match XmlSerialize exactly. If two
			// string fields were swapped in only one method, their values would silently trade
			// places; if a string and an int were swapped, the serializer would meet an element of
			// the wrong type and throw InvalidOperationException.
			XmlSerializer serializer = null;
			
			// An XmlSerializer built for string expects the next element to be the one it writes
			// for a string; the same pairing of type and element holds for every step below.
			serializer = new XmlSerializer(typeof(string));		// 单位代码
			m_strUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位名称
			m_strUnitName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位简称
			m_strShortName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位英文名称
			m_strEnglishName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 省code
			m_strProvinceCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 市code
			m_strCityCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 县code
			m_strCountyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 邮政编码
			m_strZipCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 法人代表
			m_strLegalRepresentative = (string)serializer.Deserialize(reader);
			// The int serializer parses the element text as an int; text that is not a valid int
			// makes Deserialize throw InvalidOperationException.
			serializer = new XmlSerializer(typeof(int));		// 编制数
			m_nStaffingNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));		// 起始编制数
			m_nFromStaffingNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));		// 截止编制数
			m_nToStaffingNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 编制文号
			m_strAgencyStaffingSymbol = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 法人,机构代码
			m_strCorporateCertificate = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));		// 学校规模
			m_nUnitChiefs = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));		// 起始学校规模
			m_nFromUnitChiefs = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));		// 截止学校规模
			m_nToUnitChiefs = (int)serializer.Deserialize(reader);
			// Enum values are matched by the names XmlSerializer writes for CoBooleanType; a name
			// it does not recognize throws during Deserialize.
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否公立
			m_IsPublic = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否完全小学
			m_IsFull = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位性质code
			m_strOrganizationCode = (string)serializer.Deserialize(reader);
			// Decimal elements are parsed with XML number rules, so a value such as
			// decimal.MinValue written by XmlSerialize reads back exactly.
			serializer = new XmlSerializer(typeof(decimal));		// 校园面积
			m_decCoverArea = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));		// 起始校园面积
			m_decFromCoverArea = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));		// 截止校园面积
			m_decToCoverArea = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位地址
			m_strAddress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 联系人
			m_strLinkMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 联系电话
			m_strLinkPhone = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位网站
			m_strWebsite = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 单位简介
			m_strIntro = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 教育局code
			m_strEducationBureauCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否实体
			m_IsEntity = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));		// 核查状态
			m_CheckState = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否审核未通过
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 创建人
			m_strMakeMan = (string)serializer.Deserialize(reader);
			// The DateTime serializer reads the XML date-time text written by XmlSerialize for the
			// same position.
			serializer = new XmlSerializer(typeof(DateTime));		// 创建时间
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));    	// 起始创建时间
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));    	// 截止创建时间
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 修改人
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));		// 修改时间
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));    	// 起始修改时间
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));    	// 截止修改时间
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));		// 备注
			m_strRemark = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否删除
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			// QueryName comes second to last, matching its position in XmlSerialize.
			serializer = new XmlSerializer(typeof(string));							// 根据查询条件拼接的查询名称  
			m_strQueryName = (string)serializer.Deserialize(reader);
			// The last element is the string array; it is read with its own serializer for
			// string[], unlike the single-value elements before it.
			serializer = new XmlSerializer(typeof(string[]));
			m_UnitCodes = (string[]) serializer.Deserialize(reader);
		}

		/// <summary>XML序列化</summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own XML element, one after another, with a serializer made
			// for that field's type. XmlDeserialize reads them back purely by position, so any
			// field added, removed or moved here needs the identical change there.
			XmlSerializer serializer = null;
			
			serializer = new XmlSerializer(typeof(string));		// 单位代码
			// The string serializer writes one element per call, so the field's value is enclosed
			// in its own element before the next field starts.
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(string));		// 单位名称
			serializer.Serialize(writer, m_strUnitName);
			serializer = new XmlSerializer(typeof(string));		// 单位简称
			serializer.Serialize(writer, m_strShortName);
			serializer = new XmlSerializer(typeof(string));		// 单位英文名称
			serializer.Serialize(writer, m_strEnglishName);
			serializer = new XmlSerializer(typeof(string));		// 省code
			serializer.Serialize(writer, m_strProvinceCode);
			serializer = new XmlSerializer(typeof(string));		// 市code
			serializer.Serialize(writer, m_strCityCode);
			serializer = new XmlSerializer(typeof(string));		// 县code
			serializer.Serialize(writer, m_strCountyCode);
			serializer = new XmlSerializer(typeof(string));		// 邮政编码
			serializer.Serialize(writer, m_strZipCode);
			serializer = new XmlSerializer(typeof(string));		// 法人代表
			serializer.Serialize(writer, m_strLegalRepresentative);
			serializer = new XmlSerializer(typeof(int));		// 编制数
			// Sentinel values are written like real ones, so int.MinValue appears in the XML as
			// -2147483648.
			serializer.Serialize(writer, m_nStaffingNumber);
			serializer = new XmlSerializer(typeof(int));		// 起始编制数
			serializer.Serialize(writer, m_nFromStaffingNumber);
			serializer = new XmlSerializer(typeof(int));		// 截止编制数
			serializer.Serialize(writer, m_nToStaffingNumber);
			serializer = new XmlSerializer(typeof(string));		// 编制文号
			serializer.Serialize(writer, m_strAgencyStaffingSymbol);
			serializer = new XmlSerializer(typeof(string));		// 法人,机构代码
			serializer.Serialize(writer, m_strCorporateCertificate);
			serializer = new XmlSerializer(typeof(int));		// 学校规模
			serializer.Serialize(writer, m_nUnitChiefs);
			serializer = new XmlSerializer(typeof(int));		// 起始学校规模
			serializer.Serialize(writer, m_nFromUnitChiefs);
			serializer = new XmlSerializer(typeof(int));		// 截止学校规模
			serializer.Serialize(writer, m_nToUnitChiefs);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否公立
			// The enum serializer writes the value's name, which XmlDeserialize at the same
			// position turns back into the enum.
			serializer.Serialize(writer, m_IsPublic);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否完全小学
			serializer.Serialize(writer, m_IsFull);
			serializer = new XmlSerializer(typeof(string));		// 单位性质code
			serializer.Serialize(writer, m_strOrganizationCode);
			serializer = new XmlSerializer(typeof(decimal));		// 校园面积
			// Decimal values are written in XML number form; decimal.MinValue is written in full.
			serializer.Serialize(writer, m_decCoverArea);
			serializer = new XmlSerializer(typeof(decimal));		// 起始校园面积
			serializer.Serialize(writer, m_decFromCoverArea);
			serializer = new XmlSerializer(typeof(decimal));		// 截止校园面积
			serializer.Serialize(writer, m_decToCoverArea);
			serializer = new XmlSerializer(typeof(string));		// 单位地址
			serializer.Serialize(writer, m_strAddress);
			serializer = new XmlSerializer(typeof(string));		// 联系人
			serializer.Serialize(writer, m_strLinkMan);
			serializer = new XmlSerializer(typeof(string));		// 联系电话
			serializer.Serialize(writer, m_strLinkPhone);
			serializer = new XmlSerializer(typeof(string));		// 单位网站
			serializer.Serialize(writer, m_strWebsite);
			serializer = new XmlSerializer(typeof(string));		// 单位简介
			serializer.Serialize(writer, m_strIntro);
			serializer = new XmlSerializer(typeof(string));		// 教育局code
			serializer.Serialize(writer, m_strEducationBureauCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否实体
			serializer.Serialize(writer, m_IsEntity);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));		// 核查状态
			serializer.Serialize(writer, m_CheckState);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否审核未通过
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));		// 创建人
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));		// 创建时间
			// DateTime values use the XML date-time form, including ones still at
			// DateTime.MinValue.
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));    	// 起始创建时间
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));    	// 截止创建时间
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));		// 修改人
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));		// 修改时间
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));    	// 起始修改时间
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));    	// 截止修改时间
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));		// 备注
			serializer.Serialize(writer, m_strRemark);
			serializer = new XmlSerializer(typeof(CoBooleanType));		// 是否删除
			serializer.Serialize(writer, m_IsDelete);
			serializer = new XmlSerializer(typeof(string));							// 根据查询条件拼接的查询名称  
			// QueryName is written second to last, mirroring XmlDeserialize.
			serializer.Serialize(writer, m_strQueryName);
			serializer = new XmlSerializer(typeof(string[]));
			// The unit codes go last as a single array element, mirroring the last read in
			// XmlDeserialize.
			serializer.Serialize(writer, m_UnitCodes);
		}

		/// <summary>克隆</summary>
		public override object Clone()
		{
			// Delegates to the copy constructor, so the clone has its own value and string fields
			// but shares the UnitCodes array with this instance. The result is typed object, so
			// callers cast it back.
			TBrTeacherTrainingSchoolInfo result = new TBrTeacherTrainingSchoolInfo(this);
			return result;
		}
 
		/// <summary>
		/// Writes every field into the Hashtable under the same key names Serialize uses, through a
		/// type-specific helper for each. Keys are looked up by name on load, so unlike the XML
		/// path the order of these lines does not matter.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Strings are handed to JsonSetString exactly as stored; no trimming happens on this
			// path.
			JsonSetString(element, "UnitCode", m_strUnitCode);     	// 单位代码
			JsonSetString(element, "UnitName", m_strUnitName);     	// 单位名称
			JsonSetString(element, "ShortName", m_strShortName);     	// 单位简称
			JsonSetString(element, "EnglishName", m_strEnglishName);     	// 单位英文名称
			JsonSetString(element, "ProvinceCode", m_strProvinceCode);     	// 省code
			JsonSetString(element, "CityCode", m_strCityCode);     	// 市code
			JsonSetString(element, "CountyCode", m_strCountyCode);     	// 县code
			JsonSetString(element, "ZipCode", m_strZipCode);     	// 邮政编码
			JsonSetString(element, "LegalRepresentative", m_strLegalRepresentative);     	// 法人代表
			// The starting value int.MinValue is passed to JsonSetInteger unchanged; how it ends
			// up in the JSON is up to that helper.
			JsonSetInteger(element, "StaffingNumber", m_nStaffingNumber);     	// 编制数
			JsonSetInteger(element, "FromStaffingNumber", m_nFromStaffingNumber);     	// 起始编制数
			JsonSetInteger(element, "ToStaffingNumber", m_nToStaffingNumber);     	// 截止编制数
			JsonSetString(element, "AgencyStaffingSymbol", m_strAgencyStaffingSymbol);     	// 编制文号
			JsonSetString(element, "CorporateCertificate", m_strCorporateCertificate);     	// 法人,机构代码
			JsonSetInteger(element, "UnitChiefs", m_nUnitChiefs);     	// 学校规模
			JsonSetInteger(element, "FromUnitChiefs", m_nFromUnitChiefs);     	// 起始学校规模
			JsonSetInteger(element, "ToUnitChiefs", m_nToUnitChiefs);     	// 截止学校规模
			// Three-state values, Unknown included, go through JsonSetBooleanType instead of being
			// reduced to true or false here.
			JsonSetBooleanType(element, "IsPublic", m_IsPublic);     	// 是否公立
			JsonSetBooleanType(element, "IsFull", m_IsFull);     	// 是否完全小学
			JsonSetString(element, "OrganizationCode", m_strOrganizationCode);     	// 单位性质code
			// Decimals use their own helper, so the decimal.MinValue starting value reaches it
			// unchanged.
			JsonSetDecimal(element, "CoverArea", m_decCoverArea);     	// 校园面积
			JsonSetDecimal(element, "FromCoverArea", m_decFromCoverArea);     	// 起始校园面积
			JsonSetDecimal(element, "ToCoverArea", m_decToCoverArea);     	// 截止校园面积
			JsonSetString(element, "Address", m_strAddress);     	// 单位地址
			JsonSetString(element, "LinkMan", m_strLinkMan);     	// 联系人
			JsonSetString(element, "LinkPhone", m_strLinkPhone);     	// 联系电话
			JsonSetString(element, "Website", m_strWebsite);     	// 单位网站
			JsonSetString(element, "Intro", m_strIntro);     	// 单位简介
			JsonSetString(element, "EducationBureauCode", m_strEducationBureauCode);     	// 教育局code
			JsonSetBooleanType(element, "IsEntity", m_IsEntity);     	// 是否实体
			// CheckState is written with the helper for CoEnumerateInteger, matching
			// JsonGetEnumerateInteger on load.
			JsonSetEnumerateInteger(element, "CheckState", m_CheckState);     	// 核查状态
			JsonSetBooleanType(element, "IsFail", m_IsFail);     	// 是否审核未通过
			JsonSetString(element, "MakeMan", m_strMakeMan);     	// 创建人
			// Each of the six time fields is written under its own key through JsonSetDateTime.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);     	// 创建时间
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);     	// 起始创建时间
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);     	// 截止创建时间
			JsonSetString(element, "EditMan", m_strEditMan);     	// 修改人
			JsonSetDateTime(element, "EditTime", m_EditTime);     	// 修改时间
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);     	// 起始修改时间
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);     	// 截止修改时间
			JsonSetString(element, "Remark", m_strRemark);     	// 备注
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);     	// 是否删除
			JsonSetString(element, "QueryName", m_strQueryName);     	// 根据查询条件拼接的查询名称  
			// The whole array is handed to the string-array helper, including an empty array from
			// the default constructor.
			JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
		}

		/// <summary>
		/// Reads each key written by SaveToJsonElement and assigns the backing field directly, so
		/// the string setters' trimming and null rejection do not apply to values loaded here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Strings are taken as JsonGetString returns them, with no trimming.
			m_strUnitCode = JsonGetString(element, "UnitCode");     	// 单位代码
			m_strUnitName = JsonGetString(element, "UnitName");     	// 单位名称
			m_strShortName = JsonGetString(element, "ShortName");     	// 单位简称
			m_strEnglishName = JsonGetString(element, "EnglishName");     	// 单位英文名称
			m_strProvinceCode = JsonGetString(element, "ProvinceCode");     	// 省code
			m_strCityCode = JsonGetString(element, "CityCode");     	// 市code
			m_strCountyCode = JsonGetString(element, "CountyCode");     	// 县code
			m_strZipCode = JsonGetString(element, "ZipCode");     	// 邮政编码
			m_strLegalRepresentative = JsonGetString(element, "LegalRepresentative");     	// 法人代表
			// Counts and their bounds are restored independently; no From/To ordering is checked
			// after loading.
			m_nStaffingNumber = JsonGetInteger(element, "StaffingNumber");     	// 编制数
			m_nFromStaffingNumber = JsonGetInteger(element, "FromStaffingNumber");     	// 起始编制数
			m_nToStaffingNumber = JsonGetInteger(element, "ToStaffingNumber");     	// 截止编制数
			m_strAgencyStaffingSymbol = JsonGetString(element, "AgencyStaffingSymbol");     	// 编制文号
			m_strCorporateCertificate = JsonGetString(element, "CorporateCertificate");     	// 法人,机构代码
			m_nUnitChiefs = JsonGetInteger(element, "UnitChiefs");     	// 学校规模
			m_nFromUnitChiefs = JsonGetInteger(element, "FromUnitChiefs");     	// 起始学校规模
			m_nToUnitChiefs = JsonGetInteger(element, "ToUnitChiefs");     	// 截止学校规模
			// The three-state fields come back through JsonGetBooleanType, the counterpart of the
			// helper used in SaveToJsonElement.
			m_IsPublic = JsonGetBooleanType(element, "IsPublic");     	// 是否公立
			m_IsFull = JsonGetBooleanType(element, "IsFull");     	// 是否完全小学
			m_strOrganizationCode = JsonGetString(element, "OrganizationCode");     	// 单位性质code
			// Areas are restored by the decimal helper under the same keys written on save.
			m_decCoverArea = JsonGetDecimal(element, "CoverArea");     	// 校园面积
			m_decFromCoverArea = JsonGetDecimal(element, "FromCoverArea");     	// 起始校园面积
			m_decToCoverArea = JsonGetDecimal(element, "ToCoverArea");     	// 截止校园面积
			m_strAddress = JsonGetString(element, "Address");     	// 单位地址
			m_strLinkMan = JsonGetString(element, "LinkMan");     	// 联系人
			m_strLinkPhone = JsonGetString(element, "LinkPhone");     	// 联系电话
			m_strWebsite = JsonGetString(element, "Website");     	// 单位网站
			m_strIntro = JsonGetString(element, "Intro");     	// 单位简介
			m_strEducationBureauCode = JsonGetString(element, "EducationBureauCode");     	// 教育局code
			m_IsEntity = JsonGetBooleanType(element, "IsEntity");     	// 是否实体
			// Read back with the helper for CoEnumerateInteger under the key CheckState.
			m_CheckState = JsonGetEnumerateInteger(element, "CheckState");     	// 核查状态
			m_IsFail = JsonGetBooleanType(element, "IsFail");     	// 是否审核未通过
			m_strMakeMan = JsonGetString(element, "MakeMan");     	// 创建人
			// Each time field is restored from its own key; MakeTime and its bounds are not
			// compared with each other.
			m_MakeTime = JsonGetDateTime(element, "MakeTime");     	// 创建时间
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");     	// 起始创建时间
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");     	// 截止创建时间
			m_strEditMan = JsonGetString(element, "EditMan");     	// 修改人
			m_EditTime = JsonGetDateTime(element, "EditTime");     	// 修改时间
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");     	// 起始修改时间
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");     	// 截止修改时间
			m_strRemark = JsonGetString(element, "Remark");     	// 备注
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");     	// 是否删除
			// QueryName is assigned directly and is not trimmed, unlike values set through its
			// property.
			m_strQueryName = JsonGetString(element, "QueryName");     	// 根据查询条件拼接的查询名称  
			// The array returned by the helper replaces the current reference outright; the old
			// array is not modified.
			m_UnitCodes = JsonGetStringArray(element, "UnitCodes");
		}
		#endregion
	}
}
