/*
 * Holds one school record as private fields behind get/set properties, and moves that record in
 * and out of three forms through overrides of TBoDatum's virtual members: a binary
 * SerializationInfo keyed by name, a sequence of XML elements read in fixed order, and a JSON
 * Hashtable keyed by name. Most counts, every date and the cover area come as a value plus From
 * and To companions, each stored and carried like any other field. The parameterless constructor
 * fills fields with unset values, while the copy constructor, which Clone uses, copies them as
 * they are. Each write/read pair must list the same fields, and the XML pair must also keep the
 * same order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.School
{
	/// <summary>
	/// TBrSchoolInfo 表示学校信息的实体类。
	/// </summary>
	[Serializable]
	public class TBrSchoolInfo : TBoDatum
	{
		#region 字段

		/// <summary>
		/// 单位编码
		/// </summary>
		private string m_strUnitCode;
		/// <summary>
		/// 中文名称
		/// </summary>
		private string m_strUnitName;
		/// <summary>
		/// 中文简称
		/// </summary>
		private string m_strShortName;
		/// <summary>
		/// 英文名称
		/// </summary>
		private string m_strEnglishName;
		/// <summary>
		/// 省市区
		/// </summary>
		private string m_strProvinceCode;
		/// <summary>
		/// 地市区
		/// </summary>
		private string m_strCityCode;
		/// <summary>
		/// 区县区
		/// </summary>
		private string m_strCountyCode;
		/// <summary>
		/// 邮政编码
		/// </summary>
		private string m_strZipCode;
		/// <summary>
		/// 编制数
		/// </summary>
		private int m_nStaffingNumber;
		/// <summary>
		/// 编制数从
		/// </summary>
		private int m_nFromStaffingNumber;
		/// <summary>
		/// 编制数至
		/// </summary>
		private int m_nToStaffingNumber;
		/// <summary>
		/// 实际在编人数
		/// </summary>
		private int m_nAccommodationNumber;
		/// <summary>
		/// 实际在编人数从
		/// </summary>
		private int m_nFromAccommodationNumber;
		/// <summary>
		/// 实际在编人数至
		/// </summary>
		private int m_nToAccommodationNumber;
		/// <summary>
		/// 编制文号
		/// </summary>
		private string m_strAgencyStaffingSymbol;
		/// <summary>
		/// 法人证书
		/// </summary>
		private string m_strCorporateCertificate;
		/// <summary>
		/// 正副职人数
		/// </summary>
		private int m_nUnitChiefs;
		/// <summary>
		/// 正副职人数从
		/// </summary>
		private int m_nFromUnitChiefs;
		/// <summary>
		/// 正副职人数至
		/// </summary>
		private int m_nToUnitChiefs;
		/// <summary>
		/// 是否公有
		/// </summary>
		private CoBooleanType m_IsPublic;
		/// <summary>
		/// 是否满学
		/// </summary>
		private CoBooleanType m_IsFull;
		/// <summary>
		/// 地址
		/// </summary>
		private string m_strAddress;
		/// <summary>
		/// 联系人
		/// </summary>
		private string m_strLinkMan;
		/// <summary>
		/// 联系电话
		/// </summary>
		private string m_strLinkPhone;
		/// <summary>
		/// 网址
		/// </summary>
		private string m_strWebsite;
		/// <summary>
		/// 简介
		/// </summary>
		private string m_strIntro;
		/// <summary>
		/// 主管部门
		/// </summary>
		private string m_strOrganizationCode;
		/// <summary>
		/// 单位性质
		/// </summary>
		private string m_strCompanyNatureCode;
		/// <summary>
		/// 学校办学编号
		/// </summary>
		private string m_strSchoolNumberCode;
		/// <summary>
		/// 所属教育局
		/// </summary>
		private string m_strEducationBureauCode;
		/// <summary>
		/// 学校性质
		/// </summary>
		private string m_strSchoolNatureCode;
		/// <summary>
		/// 学段类别
		/// </summary>
		private CoEnumerateInteger m_LearningStageCode;
		/// <summary>
		/// 校长
		/// </summary>
		private string m_strPrincipal;
		/// <summary>
		/// 书记
		/// </summary>
		private string m_strSecretary;
		/// <summary>
		/// 班数
		/// </summary>
		private int m_nClassNumber;
		/// <summary>
		/// 学生总数
		/// </summary>
		private int m_nStudentNumber;
		/// <summary>
		/// 学生总数从
		/// </summary>
		private int m_nFromStudentNumber;
		/// <summary>
		/// 学生总数至
		/// </summary>
		private int m_nToStudentNumber;
		/// <summary>
		/// 专任教师
		/// </summary>
		private int m_nFulltimeNumber;
		/// <summary>
		/// 专任教师从
		/// </summary>
		private int m_nFromFulltimeNumber;
		/// <summary>
		/// 专任教师至
		/// </summary>
		private int m_nToFulltimeNumber;
		/// <summary>
		/// 职工总数
		/// </summary>
		private int m_nStuffNumber;
		/// <summary>
		/// 职工总数从
		/// </summary>
		private int m_nFromStuffNumber;
		/// <summary>
		/// 职工总数至
		/// </summary>
		private int m_nToStuffNumber;
		/// <summary>
		/// 建校时间
		/// </summary>
		private DateTime m_SchoolDate;
		/// <summary>
		/// 建校时间从
		/// </summary>
		private DateTime m_FromSchoolDate;
		/// <summary>
		/// 建校时间至
		/// </summary>
		private DateTime m_ToSchoolDate;
		/// <summary>
		/// 是否省重点学校
		/// </summary>
		private string m_strFocusLevelCode;
		/// <summary>
		/// 是否省示范性高中
		/// </summary>
		private string m_strDemonstrationLevelCode;
		/// <summary>
		/// 是否特级教师学校
		/// </summary>
		private string m_strSchoolrunLevelCode;
		/// <summary>
		/// 校舍面积
		/// </summary>
		private decimal m_decCoverArea;
		/// <summary>
		/// 校舍面积从
		/// </summary>
		private decimal m_decFromCoverArea;
		/// <summary>
		/// 校舍面积至
		/// </summary>
		private decimal m_decToCoverArea;
		/// <summary>
		/// 是否实体学校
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
		/// 创建人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 创建时间从
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 创建时间至
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 最后编辑人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 最后编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 最后编辑时间从
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 最后编辑时间至
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		/// <summary>
		/// 是否删除
		/// </summary>
		private CoBooleanType m_IsDelete;
		/// <summary>
		/// 单位名字
		/// </summary>
		private string m_strQueryName;

		/// <summary>
		/// The only array field and the only reference type here besides the strings. The
		/// parameterless constructor gives each instance its own empty array. The copy constructor,
		/// Clone and the UnitCodes setter store the same array object they receive, so an element
		/// written through one instance is visible through every instance holding that array.
		/// </summary>
		private string[] m_UnitCodes;

		#endregion 字段

		#region 构造方法

		/// <summary>
		/// 初始化 TBrSchoolInfo 类的新实例。
		/// </summary>
		public TBrSchoolInfo()
		{
			// Strings start as string.Empty rather than null, so a fresh instance can have Length
			// or Trim called on any string field without a null check. Values that later arrive
			// through a deserialiser are stored as they come and are not turned back into empty
			// strings.
			m_strUnitCode = string.Empty;
			m_strUnitName = string.Empty;
			m_strShortName = string.Empty;
			m_strEnglishName = string.Empty;
			m_strProvinceCode = string.Empty;
			m_strCityCode = string.Empty;
			m_strCountyCode = string.Empty;
			m_strZipCode = string.Empty;
			// Counts start at int.MinValue instead of 0, so a count nobody has set differs from an
			// entered 0. The From/To companions get the same start value, and nothing in this
			// class checks a count for sign or compares a From value with its To value.
			m_nStaffingNumber = int.MinValue;
			m_nFromStaffingNumber = int.MinValue;
			m_nToStaffingNumber = int.MinValue;
			m_nAccommodationNumber = int.MinValue;
			m_nFromAccommodationNumber = int.MinValue;
			m_nToAccommodationNumber = int.MinValue;
			m_strAgencyStaffingSymbol = string.Empty;
			m_strCorporateCertificate = string.Empty;
			m_nUnitChiefs = int.MinValue;
			m_nFromUnitChiefs = int.MinValue;
			m_nToUnitChiefs = int.MinValue;
			// The boolean-like flags IsPublic, IsFull, IsEntity, IsFail and IsDelete all start as
			// the raw enum value -1, written as a cast. The copy constructor and Clone carry that
			// value over unchanged.
			m_IsPublic = (CoBooleanType)(-1);
			m_IsFull = (CoBooleanType)(-1);
			m_strAddress = string.Empty;
			m_strLinkMan = string.Empty;
			m_strLinkPhone = string.Empty;
			m_strWebsite = string.Empty;
			m_strIntro = string.Empty;
			m_strOrganizationCode = string.Empty;
			m_strCompanyNatureCode = string.Empty;
			m_strSchoolNumberCode = string.Empty;
			m_strEducationBureauCode = string.Empty;
			m_strSchoolNatureCode = string.Empty;
			// Enumerated codes, here LearningStageCode and later CheckState, start at
			// CoEnumerateInteger.Unknown rather than at a cast raw value.
			m_LearningStageCode = CoEnumerateInteger.Unknown;
			m_strPrincipal = string.Empty;
			m_strSecretary = string.Empty;
			m_nClassNumber = int.MinValue;
			m_nStudentNumber = int.MinValue;
			m_nFromStudentNumber = int.MinValue;
			m_nToStudentNumber = int.MinValue;
			m_nFulltimeNumber = int.MinValue;
			m_nFromFulltimeNumber = int.MinValue;
			m_nToFulltimeNumber = int.MinValue;
			m_nStuffNumber = int.MinValue;
			m_nFromStuffNumber = int.MinValue;
			m_nToStuffNumber = int.MinValue;
			// Among the school dates, only SchoolDate is assigned here. FromSchoolDate,
			// ToSchoolDate and the From/To make and edit times keep default(DateTime), which
			// equals DateTime.MinValue, so every date of a fresh instance compares equal to
			// DateTime.MinValue either way.
			m_SchoolDate = DateTime.MinValue;
			m_strFocusLevelCode = string.Empty;
			m_strDemonstrationLevelCode = string.Empty;
			m_strSchoolrunLevelCode = string.Empty;
			// Cover areas use decimal.MinValue as their start value, the decimal counterpart of
			// the int.MinValue used for counts, so an untouched area differs from an entered 0.
			m_decCoverArea = decimal.MinValue;
			m_decFromCoverArea = decimal.MinValue;
			m_decToCoverArea = decimal.MinValue;
			m_IsEntity = (CoBooleanType)(-1);
			m_CheckState = CoEnumerateInteger.Unknown;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = (CoBooleanType)(-1);
			m_strQueryName = string.Empty;
			// A zero-length array rather than null, so a fresh instance can be enumerated or have
			// its Length read with no null check. A new array is allocated for each instance, so
			// two fresh instances never share it.
			m_UnitCodes = new string[0];
		}

		/// <summary>
		/// 初始化 TBrSchoolInfo 类的新实例。
		/// </summary>
		/// <param name="reference">获取 TBrSchoolInfo 指定实例的所有属性的新副本。</param>
		public TBrSchoolInfo(TBrSchoolInfo reference)
		{
			// With a null reference the constructor returns before any assignment. The new
			// instance then keeps the language defaults: null strings, 0 counts, decimal 0, enum
			// value 0, DateTime.MinValue and a null UnitCodes. It does not get the start values of
			// the parameterless constructor, because this constructor does not chain to that one.
			if (reference == null)
				return;

			// Values are read through the public getters but written straight into the fields, so
			// the setters' Trim is bypassed. A string held untrimmed or null in the source, for
			// example after deserialisation, is copied as is, without the NullReferenceException
			// the setter would raise on null.
			m_strUnitCode = reference.UnitCode;
			m_strUnitName = reference.UnitName;
			m_strShortName = reference.ShortName;
			m_strEnglishName = reference.EnglishName;
			m_strProvinceCode = reference.ProvinceCode;
			m_strCityCode = reference.CityCode;
			m_strCountyCode = reference.CountyCode;
			m_strZipCode = reference.ZipCode;
			m_nStaffingNumber = reference.StaffingNumber;
			m_nFromStaffingNumber = reference.FromStaffingNumber;
			m_nToStaffingNumber = reference.ToStaffingNumber;
			m_nAccommodationNumber = reference.AccommodationNumber;
			m_nFromAccommodationNumber = reference.FromAccommodationNumber;
			m_nToAccommodationNumber = reference.ToAccommodationNumber;
			m_strAgencyStaffingSymbol = reference.AgencyStaffingSymbol;
			m_strCorporateCertificate = reference.CorporateCertificate;
			m_nUnitChiefs = reference.UnitChiefs;
			m_nFromUnitChiefs = reference.FromUnitChiefs;
			m_nToUnitChiefs = reference.ToUnitChiefs;
			// The CoBooleanType flags are enum values, so they are copied by value, and the -1
			// start value survives the copy like any named member.
			m_IsPublic = reference.IsPublic;
			m_IsFull = reference.IsFull;
			m_strAddress = reference.Address;
			m_strLinkMan = reference.LinkMan;
			m_strLinkPhone = reference.LinkPhone;
			m_strWebsite = reference.Website;
			m_strIntro = reference.Intro;
			m_strOrganizationCode = reference.OrganizationCode;
			m_strCompanyNatureCode = reference.CompanyNatureCode;
			m_strSchoolNumberCode = reference.SchoolNumberCode;
			m_strEducationBureauCode = reference.EducationBureauCode;
			m_strSchoolNatureCode = reference.SchoolNatureCode;
			m_LearningStageCode = reference.LearningStageCode;
			m_strPrincipal = reference.Principal;
			m_strSecretary = reference.Secretary;
			m_nClassNumber = reference.ClassNumber;
			m_nStudentNumber = reference.StudentNumber;
			m_nFromStudentNumber = reference.FromStudentNumber;
			m_nToStudentNumber = reference.ToStudentNumber;
			m_nFulltimeNumber = reference.FulltimeNumber;
			m_nFromFulltimeNumber = reference.FromFulltimeNumber;
			m_nToFulltimeNumber = reference.ToFulltimeNumber;
			m_nStuffNumber = reference.StuffNumber;
			m_nFromStuffNumber = reference.FromStuffNumber;
			m_nToStuffNumber = reference.ToStuffNumber;
			// Each date is copied together with its From and To companions. DateTime is a value
			// type, so later changes to the source's dates do not reach this copy.
			m_SchoolDate = reference.SchoolDate;
			m_FromSchoolDate = reference.FromSchoolDate;
			m_ToSchoolDate = reference.ToSchoolDate;
			m_strFocusLevelCode = reference.FocusLevelCode;
			m_strDemonstrationLevelCode = reference.DemonstrationLevelCode;
			m_strSchoolrunLevelCode = reference.SchoolrunLevelCode;
			// Decimal is a value type as well, so the three cover-area values are independent of
			// the source once copied, including a decimal.MinValue start value.
			m_decCoverArea = reference.CoverArea;
			m_decFromCoverArea = reference.FromCoverArea;
			m_decToCoverArea = reference.ToCoverArea;
			m_IsEntity = reference.IsEntity;
			m_CheckState = reference.CheckState;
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
			m_IsDelete = reference.IsDelete;
			m_strQueryName = reference.QueryName;
			// Only the array reference is copied, not its elements, so the new instance and the
			// source share one array. Assigning an element through either changes both. Assigning
			// a new array through the setter on one of them leaves the other pointing at the old
			// array.
			m_UnitCodes = reference.UnitCodes;
		}

		#endregion 构造方法

		#region 序列化与反序列化
		
		/// <summary>
		/// 使用序列化数据初始化 TBrSchoolInfo 类的新实例。
		/// </summary>
		/// <param name="info">包含序列化该对象所需的数据的 SerializationInfo。</param>
		/// <param name="context">包含关于源或目标的上下文信息的 StreamingContext。</param>
		protected TBrSchoolInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// base(info, context) runs before any of these reads. SerializationInfo looks values
			// up by name, not by position, so each key here must match a name written by Serialize
			// exactly. A name that info does not hold makes the getter throw
			// SerializationException.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strOrganizationCode = info.GetString("OrganizationCode");
			m_strSchoolNumberCode = info.GetString("SchoolNumberCode");
			m_strEducationBureauCode = info.GetString("EducationBureauCode");
			m_strSchoolNatureCode = info.GetString("SchoolNatureCode");
			// GetValue returns object, so the result is cast back to CoEnumerateInteger. The type
			// argument names the type expected for the entry stored under that key by Serialize.
			m_LearningStageCode = (CoEnumerateInteger) info.GetValue("LearningStageCode", typeof(CoEnumerateInteger));
			m_strPrincipal = info.GetString("Principal");
			m_strSecretary = info.GetString("Secretary");
			// GetInt32 reads counts that Serialize stored as int. A count still at int.MinValue on
			// the writing side comes back as int.MinValue, so an unset count stays unset after a
			// round trip.
			m_nClassNumber = info.GetInt32("ClassNumber");
			m_nStudentNumber = info.GetInt32("StudentNumber");
			m_nFromStudentNumber = info.GetInt32("FromStudentNumber");
			m_nToStudentNumber = info.GetInt32("ToStudentNumber");
			m_nFulltimeNumber = info.GetInt32("FulltimeNumber");
			m_nFromFulltimeNumber = info.GetInt32("FromFulltimeNumber");
			m_nToFulltimeNumber = info.GetInt32("ToFulltimeNumber");
			m_nStuffNumber = info.GetInt32("StuffNumber");
			m_nFromStuffNumber = info.GetInt32("FromStuffNumber");
			m_nToStuffNumber = info.GetInt32("ToStuffNumber");
			// Dates come back through GetDateTime, so a DateTime.MinValue start value, and the
			// From/To companions alongside it, survive the round trip unchanged.
			m_SchoolDate = info.GetDateTime("SchoolDate");
			m_FromSchoolDate = info.GetDateTime("FromSchoolDate");
			m_ToSchoolDate = info.GetDateTime("ToSchoolDate");
			m_strFocusLevelCode = info.GetString("FocusLevelCode");
			m_strDemonstrationLevelCode = info.GetString("DemonstrationLevelCode");
			m_strSchoolrunLevelCode = info.GetString("SchoolrunLevelCode");
			// Cover areas come back through GetDecimal, so decimal.MinValue on the writing side
			// arrives here as decimal.MinValue.
			m_decCoverArea = info.GetDecimal("CoverArea");
			m_decFromCoverArea = info.GetDecimal("FromCoverArea");
			m_decToCoverArea = info.GetDecimal("ToCoverArea");
			m_IsEntity = (CoBooleanType) info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger) info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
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
			// The array is cast back from object. Binary deserialisation builds a new array, so
			// unlike the copy constructor this instance does not share it with the instance that
			// was serialised.
			m_UnitCodes = (string[]) info.GetValue("UnitCodes", typeof(string[]));
		}

		/// <summary>
		/// 反序列化。
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo。</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext。</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reassigns the fields of an instance that already exists from a SerializationInfo,
			// where the protected constructor builds a new instance instead. It reads exactly the
			// keys Serialize writes, so adding, renaming or removing a field must be done here and
			// in Serialize together.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			// Lookups are by name, so these reads need not follow the order of the AddValue calls
			// in Serialize. Only the key strings and the value types have to agree. A renamed key
			// throws SerializationException here rather than silently reading the wrong value.
			m_nStaffingNumber = info.GetInt32("StaffingNumber");
			m_nFromStaffingNumber = info.GetInt32("FromStaffingNumber");
			m_nToStaffingNumber = info.GetInt32("ToStaffingNumber");
			m_nAccommodationNumber = info.GetInt32("AccommodationNumber");
			m_nFromAccommodationNumber = info.GetInt32("FromAccommodationNumber");
			m_nToAccommodationNumber = info.GetInt32("ToAccommodationNumber");
			m_strAgencyStaffingSymbol = info.GetString("AgencyStaffingSymbol");
			m_strCorporateCertificate = info.GetString("CorporateCertificate");
			m_nUnitChiefs = info.GetInt32("UnitChiefs");
			m_nFromUnitChiefs = info.GetInt32("FromUnitChiefs");
			m_nToUnitChiefs = info.GetInt32("ToUnitChiefs");
			// The flags are read as CoBooleanType through GetValue and cast back from object, so a
			// stored -1 comes back as the same raw value.
			m_IsPublic = (CoBooleanType) info.GetValue("IsPublic", typeof(CoBooleanType));
			m_IsFull = (CoBooleanType) info.GetValue("IsFull", typeof(CoBooleanType));
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strOrganizationCode = info.GetString("OrganizationCode");
			m_strCompanyNatureCode = info.GetString("CompanyNatureCode");
			m_strSchoolNumberCode = info.GetString("SchoolNumberCode");
			m_strEducationBureauCode = info.GetString("EducationBureauCode");
			m_strSchoolNatureCode = info.GetString("SchoolNatureCode");
			m_LearningStageCode = (CoEnumerateInteger) info.GetValue("LearningStageCode", typeof(CoEnumerateInteger));
			m_strPrincipal = info.GetString("Principal");
			m_strSecretary = info.GetString("Secretary");
			m_nClassNumber = info.GetInt32("ClassNumber");
			m_nStudentNumber = info.GetInt32("StudentNumber");
			m_nFromStudentNumber = info.GetInt32("FromStudentNumber");
			m_nToStudentNumber = info.GetInt32("ToStudentNumber");
			m_nFulltimeNumber = info.GetInt32("FulltimeNumber");
			m_nFromFulltimeNumber = info.GetInt32("FromFulltimeNumber");
			m_nToFulltimeNumber = info.GetInt32("ToFulltimeNumber");
			m_nStuffNumber = info.GetInt32("StuffNumber");
			m_nFromStuffNumber = info.GetInt32("FromStuffNumber");
			m_nToStuffNumber = info.GetInt32("ToStuffNumber");
			m_SchoolDate = info.GetDateTime("SchoolDate");
			m_FromSchoolDate = info.GetDateTime("FromSchoolDate");
			m_ToSchoolDate = info.GetDateTime("ToSchoolDate");
			m_strFocusLevelCode = info.GetString("FocusLevelCode");
			m_strDemonstrationLevelCode = info.GetString("DemonstrationLevelCode");
			m_strSchoolrunLevelCode = info.GetString("SchoolrunLevelCode");
			m_decCoverArea = info.GetDecimal("CoverArea");
			m_decFromCoverArea = info.GetDecimal("FromCoverArea");
			m_decToCoverArea = info.GetDecimal("ToCoverArea");
			m_IsEntity = (CoBooleanType) info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger) info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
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
			// The last read restores the array as a string[] entry. If Serialize stored a null
			// array, the field becomes null here, unlike the empty array of a fresh instance.
			m_UnitCodes = (string[]) info.GetValue("UnitCodes", typeof(string[]));
		}

		/// <summary>
		/// 序列化。
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo。</param>
		/// <param name="context">一个 System.Runtime.Serialization.StreamingContext。</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes each field under a key equal to its public property name and passes the
			// declared type explicitly, so a null string or null array is still stored with its
			// type. AddValue throws SerializationException for a name already added, so each key
			// may appear only once in this method.
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("UnitName", m_strUnitName, typeof(string));
			info.AddValue("ShortName", m_strShortName, typeof(string));
			info.AddValue("EnglishName", m_strEnglishName, typeof(string));
			info.AddValue("ProvinceCode", m_strProvinceCode, typeof(string));
			info.AddValue("CityCode", m_strCityCode, typeof(string));
			info.AddValue("CountyCode", m_strCountyCode, typeof(string));
			info.AddValue("ZipCode", m_strZipCode, typeof(string));
			// Counts go in with typeof(int), which matches the GetInt32 calls on the reading side.
			// A count still at int.MinValue is written as that number like any other.
			info.AddValue("StaffingNumber", m_nStaffingNumber, typeof(int));
			info.AddValue("FromStaffingNumber", m_nFromStaffingNumber, typeof(int));
			info.AddValue("ToStaffingNumber", m_nToStaffingNumber, typeof(int));
			info.AddValue("AccommodationNumber", m_nAccommodationNumber, typeof(int));
			info.AddValue("FromAccommodationNumber", m_nFromAccommodationNumber, typeof(int));
			info.AddValue("ToAccommodationNumber", m_nToAccommodationNumber, typeof(int));
			info.AddValue("AgencyStaffingSymbol", m_strAgencyStaffingSymbol, typeof(string));
			info.AddValue("CorporateCertificate", m_strCorporateCertificate, typeof(string));
			info.AddValue("UnitChiefs", m_nUnitChiefs, typeof(int));
			info.AddValue("FromUnitChiefs", m_nFromUnitChiefs, typeof(int));
			info.AddValue("ToUnitChiefs", m_nToUnitChiefs, typeof(int));
			// The flags are stored with their own enum type, so a -1 start value is written as
			// that raw value and read back by the GetValue calls that name the same type.
			info.AddValue("IsPublic", m_IsPublic, typeof(CoBooleanType));
			info.AddValue("IsFull", m_IsFull, typeof(CoBooleanType));
			info.AddValue("Address", m_strAddress, typeof(string));
			info.AddValue("LinkMan", m_strLinkMan, typeof(string));
			info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));
			info.AddValue("Website", m_strWebsite, typeof(string));
			info.AddValue("Intro", m_strIntro, typeof(string));
			info.AddValue("OrganizationCode", m_strOrganizationCode, typeof(string));
			info.AddValue("CompanyNatureCode", m_strCompanyNatureCode, typeof(string));
			info.AddValue("SchoolNumberCode", m_strSchoolNumberCode, typeof(string));
			info.AddValue("EducationBureauCode", m_strEducationBureauCode, typeof(string));
			info.AddValue("SchoolNatureCode", m_strSchoolNatureCode, typeof(string));
			info.AddValue("LearningStageCode", m_LearningStageCode, typeof(CoEnumerateInteger));
			info.AddValue("Principal", m_strPrincipal, typeof(string));
			info.AddValue("Secretary", m_strSecretary, typeof(string));
			info.AddValue("ClassNumber", m_nClassNumber, typeof(int));
			info.AddValue("StudentNumber", m_nStudentNumber, typeof(int));
			info.AddValue("FromStudentNumber", m_nFromStudentNumber, typeof(int));
			info.AddValue("ToStudentNumber", m_nToStudentNumber, typeof(int));
			info.AddValue("FulltimeNumber", m_nFulltimeNumber, typeof(int));
			info.AddValue("FromFulltimeNumber", m_nFromFulltimeNumber, typeof(int));
			info.AddValue("ToFulltimeNumber", m_nToFulltimeNumber, typeof(int));
			info.AddValue("StuffNumber", m_nStuffNumber, typeof(int));
			info.AddValue("FromStuffNumber", m_nFromStuffNumber, typeof(int));
			info.AddValue("ToStuffNumber", m_nToStuffNumber, typeof(int));
			// Each date goes in as DateTime followed by its From and To companions. The order does
			// not matter to the binary reader, but it keeps this list easy to check against
			// Deserialize line by line.
			info.AddValue("SchoolDate", m_SchoolDate, typeof(DateTime));
			info.AddValue("FromSchoolDate", m_FromSchoolDate, typeof(DateTime));
			info.AddValue("ToSchoolDate", m_ToSchoolDate, typeof(DateTime));
			info.AddValue("FocusLevelCode", m_strFocusLevelCode, typeof(string));
			info.AddValue("DemonstrationLevelCode", m_strDemonstrationLevelCode, typeof(string));
			info.AddValue("SchoolrunLevelCode", m_strSchoolrunLevelCode, typeof(string));
			// Decimals are stored with typeof(decimal) so GetDecimal can read them back directly.
			// decimal.MinValue is written like any other area.
			info.AddValue("CoverArea", m_decCoverArea, typeof(decimal));
			info.AddValue("FromCoverArea", m_decFromCoverArea, typeof(decimal));
			info.AddValue("ToCoverArea", m_decToCoverArea, typeof(decimal));
			info.AddValue("IsEntity", m_IsEntity, typeof(CoBooleanType));
			info.AddValue("CheckState", m_CheckState, typeof(CoEnumerateInteger));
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
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("QueryName", m_strQueryName, typeof(string));
			// The array is stored as one entry of type string[], and a null array is allowed as
			// the value. Deserialize and the protected constructor both read it back under the key
			// UnitCodes.
			info.AddValue("UnitCodes", m_UnitCodes, typeof(string[]));
		}

		/// <summary>
		/// XML反序列化。
		/// </summary>
		/// <param name="reader">要反序列化的 System.Xml.XmlReader。</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Reads the fields as a fixed run of XML elements, one per field, in exactly the order
			// XmlSerialize writes them. Nothing matches element names to field names. Moving,
			// adding or dropping a line in only one of the two methods shifts every later field:
			// Deserialize throws InvalidOperationException where the element's type differs, and
			// silently assigns a neighbour's value where two adjacent fields share a type.
			XmlSerializer serializer;

			// A new XmlSerializer is built for each field with that field's declared type. Each
			// Deserialize call reads the element at the reader's current position and moves past
			// it, which is why the next call sees the next field.
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitName = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strShortName = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEnglishName = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strProvinceCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCityCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCountyCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strZipCode = (string) serializer.Deserialize(reader);
			// Counts use serializers for int. An unset count written by XmlSerialize as
			// -2147483648 reads back here as int.MinValue, so the unset value survives the XML
			// round trip.
			serializer = new XmlSerializer(typeof(int));
			m_nStaffingNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromStaffingNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToStaffingNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nAccommodationNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromAccommodationNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToAccommodationNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAgencyStaffingSymbol = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCorporateCertificate = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nUnitChiefs = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromUnitChiefs = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToUnitChiefs = (int) serializer.Deserialize(reader);
			// Flags are read with a serializer built for CoBooleanType and cast back. In the
			// sequence these two sit between ToUnitChiefs and Address, the same place XmlSerialize
			// writes them.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsPublic = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFull = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAddress = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLinkMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLinkPhone = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWebsite = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strIntro = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strOrganizationCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCompanyNatureCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolNumberCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEducationBureauCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolNatureCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// LearningStageCode is read with a CoEnumerateInteger serializer at this point in the
			// sequence. It must stay between SchoolNatureCode and Principal to match the writing
			// side.
			m_LearningStageCode = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPrincipal = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSecretary = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nClassNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nStudentNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromStudentNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToStudentNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFulltimeNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromFulltimeNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToFulltimeNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nStuffNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromStuffNumber = (int) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToStuffNumber = (int) serializer.Deserialize(reader);
			// Each date is followed by its From and To companions, so a date group takes three
			// consecutive DateTime elements. Dropping one shifts the two groups of three strings
			// and the decimal areas that follow.
			serializer = new XmlSerializer(typeof(DateTime));
			m_SchoolDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromSchoolDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToSchoolDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFocusLevelCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strDemonstrationLevelCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolrunLevelCode = (string) serializer.Deserialize(reader);
			// Cover areas are three consecutive decimal elements. Next come IsEntity, CheckState
			// and IsFail, whose types all differ from decimal, so a shift here shows up as an
			// exception rather than a wrong value.
			serializer = new XmlSerializer(typeof(decimal));
			m_decCoverArea = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromCoverArea = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToCoverArea = (decimal) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsEntity = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_CheckState = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strQueryName = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string[]));
			// The final element carries the whole array. Reading it yields a newly built array, or
			// null, and never one shared with the writing instance.
			m_UnitCodes = (string[]) serializer.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化。
		/// </summary>
		/// <param name="writer">要序列化到的 System.Xml.XmlWriter。</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes one element per field straight into writer, in the same order XmlDeserialize
			// reads them. This method writes no enclosing element, so the caller's writer state
			// decides where the run of elements lands.
			XmlSerializer serializer;

			// Each field gets a serializer for its declared type, so the element written names
			// that type. The text is the XmlSerializer default for the type; for example, a count
			// of 12 becomes an int element containing 12.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strShortName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEnglishName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strProvinceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCityCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCountyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strZipCode);
			// Counts go out in value, From, To order for every range. XmlDeserialize expects
			// exactly that order, and the three share the int type, so a swap here would pass
			// unnoticed and exchange values on reading.
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nStaffingNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromStaffingNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToStaffingNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nAccommodationNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromAccommodationNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToAccommodationNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAgencyStaffingSymbol);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCorporateCertificate);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nUnitChiefs);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromUnitChiefs);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToUnitChiefs);
			// The flags are written with CoBooleanType serializers at the same position
			// XmlDeserialize reads them, between the UnitChiefs range and Address.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsPublic);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFull);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAddress);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkMan);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkPhone);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWebsite);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIntro);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOrganizationCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCompanyNatureCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolNumberCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEducationBureauCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolNatureCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_LearningStageCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPrincipal);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSecretary);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nClassNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nStudentNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromStudentNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToStudentNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFulltimeNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromFulltimeNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToFulltimeNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nStuffNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromStuffNumber);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToStuffNumber);
			// Dates are written with DateTime serializers in value, From, To order, three elements
			// per date group, matching the reading side.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SchoolDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSchoolDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSchoolDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFocusLevelCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDemonstrationLevelCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolrunLevelCode);
			// Cover areas are written as three decimal elements. A decimal.MinValue start value is
			// written as its full number and read back unchanged.
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decCoverArea);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromCoverArea);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToCoverArea);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsEntity);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_CheckState);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strQueryName);
			serializer = new XmlSerializer(typeof(string[]));
			// The array is written last as one element containing its items. XmlDeserialize
			// expects it as the final element, so any new field must be placed in the same
			// position in both methods.
			serializer.Serialize(writer, m_UnitCodes);
		}

		#endregion 序列化与反序列化

		#region ICloneable 成员的方法

		/// <summary>
		/// 创建当前实例的副本。
		/// </summary>
		/// <returns>与当前实例相似的副本。</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so Clone copies exactly the fields that
			// constructor copies and shares the UnitCodes array with this instance. A field added
			// to the class reaches Clone only once it is added to the copy constructor.
			TBrSchoolInfo another = new TBrSchoolInfo(this);

			// The copy is returned as object to fit the overridden signature, so callers cast it
			// back to TBrSchoolInfo.
			return another;
		}

		#endregion ICloneable 成员的方法

		#region Json序列化

		/// <summary>
		/// 将属性保存到Json元素。
		/// </summary>
		/// <param name="element">属性集合</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Puts each field into the Hashtable under the same key as its property and its binary
			// entry, choosing the JsonSet helper by field type. LoadFromJsonElement reads back
			// with the matching JsonGet helper under the same key, so a key must be changed in
			// both methods together.
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "UnitName", m_strUnitName);
			JsonSetString(element, "ShortName", m_strShortName);
			JsonSetString(element, "EnglishName", m_strEnglishName);
			JsonSetString(element, "ProvinceCode", m_strProvinceCode);
			JsonSetString(element, "CityCode", m_strCityCode);
			JsonSetString(element, "CountyCode", m_strCountyCode);
			JsonSetString(element, "ZipCode", m_strZipCode);
			// Counts and their From/To companions go through JsonSetInteger, including any still
			// at int.MinValue.
			JsonSetInteger(element, "StaffingNumber", m_nStaffingNumber);
			JsonSetInteger(element, "FromStaffingNumber", m_nFromStaffingNumber);
			JsonSetInteger(element, "ToStaffingNumber", m_nToStaffingNumber);
			JsonSetInteger(element, "AccommodationNumber", m_nAccommodationNumber);
			JsonSetInteger(element, "FromAccommodationNumber", m_nFromAccommodationNumber);
			JsonSetInteger(element, "ToAccommodationNumber", m_nToAccommodationNumber);
			JsonSetString(element, "AgencyStaffingSymbol", m_strAgencyStaffingSymbol);
			JsonSetString(element, "CorporateCertificate", m_strCorporateCertificate);
			JsonSetInteger(element, "UnitChiefs", m_nUnitChiefs);
			JsonSetInteger(element, "FromUnitChiefs", m_nFromUnitChiefs);
			JsonSetInteger(element, "ToUnitChiefs", m_nToUnitChiefs);
			// Flags go through JsonSetBooleanType, the counterpart of JsonGetBooleanType used when
			// loading.
			JsonSetBooleanType(element, "IsPublic", m_IsPublic);
			JsonSetBooleanType(element, "IsFull", m_IsFull);
			JsonSetString(element, "Address", m_strAddress);
			JsonSetString(element, "LinkMan", m_strLinkMan);
			JsonSetString(element, "LinkPhone", m_strLinkPhone);
			JsonSetString(element, "Website", m_strWebsite);
			JsonSetString(element, "Intro", m_strIntro);
			JsonSetString(element, "OrganizationCode", m_strOrganizationCode);
			JsonSetString(element, "CompanyNatureCode", m_strCompanyNatureCode);
			JsonSetString(element, "SchoolNumberCode", m_strSchoolNumberCode);
			JsonSetString(element, "EducationBureauCode", m_strEducationBureauCode);
			JsonSetString(element, "SchoolNatureCode", m_strSchoolNatureCode);
			// LearningStageCode goes through JsonSetEnumerateInteger, as CheckState does further
			// down, matching JsonGetEnumerateInteger on the loading side.
			JsonSetEnumerateInteger(element, "LearningStageCode", m_LearningStageCode);
			JsonSetString(element, "Principal", m_strPrincipal);
			JsonSetString(element, "Secretary", m_strSecretary);
			JsonSetInteger(element, "ClassNumber", m_nClassNumber);
			JsonSetInteger(element, "StudentNumber", m_nStudentNumber);
			JsonSetInteger(element, "FromStudentNumber", m_nFromStudentNumber);
			JsonSetInteger(element, "ToStudentNumber", m_nToStudentNumber);
			JsonSetInteger(element, "FulltimeNumber", m_nFulltimeNumber);
			JsonSetInteger(element, "FromFulltimeNumber", m_nFromFulltimeNumber);
			JsonSetInteger(element, "ToFulltimeNumber", m_nToFulltimeNumber);
			JsonSetInteger(element, "StuffNumber", m_nStuffNumber);
			JsonSetInteger(element, "FromStuffNumber", m_nFromStuffNumber);
			JsonSetInteger(element, "ToStuffNumber", m_nToStuffNumber);
			// Dates and their From/To companions go through JsonSetDateTime, three keys per date
			// group.
			JsonSetDateTime(element, "SchoolDate", m_SchoolDate);
			JsonSetDateTime(element, "FromSchoolDate", m_FromSchoolDate);
			JsonSetDateTime(element, "ToSchoolDate", m_ToSchoolDate);
			JsonSetString(element, "FocusLevelCode", m_strFocusLevelCode);
			JsonSetString(element, "DemonstrationLevelCode", m_strDemonstrationLevelCode);
			JsonSetString(element, "SchoolrunLevelCode", m_strSchoolrunLevelCode);
			// Cover areas go through JsonSetDecimal, paired with JsonGetDecimal when loading.
			JsonSetDecimal(element, "CoverArea", m_decCoverArea);
			JsonSetDecimal(element, "FromCoverArea", m_decFromCoverArea);
			JsonSetDecimal(element, "ToCoverArea", m_decToCoverArea);
			JsonSetBooleanType(element, "IsEntity", m_IsEntity);
			JsonSetEnumerateInteger(element, "CheckState", m_CheckState);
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
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			JsonSetString(element, "QueryName", m_strQueryName);
			// The array is the only field written with JsonSetStringArray, matched by
			// JsonGetStringArray in LoadFromJsonElement.
			JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
		}

		/// <summary>
		/// 从Json元素加载属性。
		/// </summary>
		/// <param name="element">属性集合</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Reassigns every field from the Hashtable with the getter that matches how
			// SaveToJsonElement wrote it. Lookups are by key, so the order of these lines does not
			// matter, but a key spelled differently on the two sides breaks the round trip for
			// that field.
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strUnitName = JsonGetString(element, "UnitName");
			m_strShortName = JsonGetString(element, "ShortName");
			m_strEnglishName = JsonGetString(element, "EnglishName");
			m_strProvinceCode = JsonGetString(element, "ProvinceCode");
			m_strCityCode = JsonGetString(element, "CityCode");
			m_strCountyCode = JsonGetString(element, "CountyCode");
			m_strZipCode = JsonGetString(element, "ZipCode");
			// Counts are read back with JsonGetInteger under the same names SaveToJsonElement
			// used.
			m_nStaffingNumber = JsonGetInteger(element, "StaffingNumber");
			m_nFromStaffingNumber = JsonGetInteger(element, "FromStaffingNumber");
			m_nToStaffingNumber = JsonGetInteger(element, "ToStaffingNumber");
			m_nAccommodationNumber = JsonGetInteger(element, "AccommodationNumber");
			m_nFromAccommodationNumber = JsonGetInteger(element, "FromAccommodationNumber");
			m_nToAccommodationNumber = JsonGetInteger(element, "ToAccommodationNumber");
			m_strAgencyStaffingSymbol = JsonGetString(element, "AgencyStaffingSymbol");
			m_strCorporateCertificate = JsonGetString(element, "CorporateCertificate");
			m_nUnitChiefs = JsonGetInteger(element, "UnitChiefs");
			m_nFromUnitChiefs = JsonGetInteger(element, "FromUnitChiefs");
			m_nToUnitChiefs = JsonGetInteger(element, "ToUnitChiefs");
			m_IsPublic = JsonGetBooleanType(element, "IsPublic");
			m_IsFull = JsonGetBooleanType(element, "IsFull");
			m_strAddress = JsonGetString(element, "Address");
			m_strLinkMan = JsonGetString(element, "LinkMan");
			m_strLinkPhone = JsonGetString(element, "LinkPhone");
			m_strWebsite = JsonGetString(element, "Website");
			m_strIntro = JsonGetString(element, "Intro");
			m_strOrganizationCode = JsonGetString(element, "OrganizationCode");
			m_strCompanyNatureCode = JsonGetString(element, "CompanyNatureCode");
			m_strSchoolNumberCode = JsonGetString(element, "SchoolNumberCode");
			m_strEducationBureauCode = JsonGetString(element, "EducationBureauCode");
			m_strSchoolNatureCode = JsonGetString(element, "SchoolNatureCode");
			// Enumerated codes are read with JsonGetEnumerateInteger, matching
			// JsonSetEnumerateInteger on the saving side.
			m_LearningStageCode = JsonGetEnumerateInteger(element, "LearningStageCode");
			m_strPrincipal = JsonGetString(element, "Principal");
			m_strSecretary = JsonGetString(element, "Secretary");
			m_nClassNumber = JsonGetInteger(element, "ClassNumber");
			m_nStudentNumber = JsonGetInteger(element, "StudentNumber");
			m_nFromStudentNumber = JsonGetInteger(element, "FromStudentNumber");
			m_nToStudentNumber = JsonGetInteger(element, "ToStudentNumber");
			m_nFulltimeNumber = JsonGetInteger(element, "FulltimeNumber");
			m_nFromFulltimeNumber = JsonGetInteger(element, "FromFulltimeNumber");
			m_nToFulltimeNumber = JsonGetInteger(element, "ToFulltimeNumber");
			m_nStuffNumber = JsonGetInteger(element, "StuffNumber");
			m_nFromStuffNumber = JsonGetInteger(element, "FromStuffNumber");
			m_nToStuffNumber = JsonGetInteger(element, "ToStuffNumber");
			// Dates are read with JsonGetDateTime, three keys per date group, as they were saved.
			m_SchoolDate = JsonGetDateTime(element, "SchoolDate");
			m_FromSchoolDate = JsonGetDateTime(element, "FromSchoolDate");
			m_ToSchoolDate = JsonGetDateTime(element, "ToSchoolDate");
			m_strFocusLevelCode = JsonGetString(element, "FocusLevelCode");
			m_strDemonstrationLevelCode = JsonGetString(element, "DemonstrationLevelCode");
			m_strSchoolrunLevelCode = JsonGetString(element, "SchoolrunLevelCode");
			m_decCoverArea = JsonGetDecimal(element, "CoverArea");
			m_decFromCoverArea = JsonGetDecimal(element, "FromCoverArea");
			m_decToCoverArea = JsonGetDecimal(element, "ToCoverArea");
			m_IsEntity = JsonGetBooleanType(element, "IsEntity");
			m_CheckState = JsonGetEnumerateInteger(element, "CheckState");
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
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			m_strQueryName = JsonGetString(element, "QueryName");
			// The array is read with JsonGetStringArray and stored as the returned object, so
			// nothing here replaces a returned null with an empty array.
			m_UnitCodes = JsonGetStringArray(element, "UnitCodes");
		}

		#endregion Json序列化
		
		#region 公共属性

		/// <summary>
		/// 获取或设置 单位编码 的值。
		/// </summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			// Stores the trimmed value, so " 110101 " is kept as "110101". A null value throws
			// NullReferenceException at Trim, so a string is cleared by assigning string.Empty.
			// The getter returns the stored field, which may still hold untrimmed or null text
			// that came through a constructor or a deserialiser.
			set { m_strUnitCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 中文名称 的值。
		/// </summary>
		public string UnitName
		{
			get { return m_strUnitName; }
			set { m_strUnitName = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 中文简称 的值。
		/// </summary>
		public string ShortName
		{
			get { return m_strShortName; }
			set { m_strShortName = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 英文名称 的值。
		/// </summary>
		public string EnglishName
		{
			get { return m_strEnglishName; }
			set { m_strEnglishName = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 省市区 的值。
		/// </summary>
		public string ProvinceCode
		{
			get { return m_strProvinceCode; }
			// Trimmed like the other string setters. The code is stored as text only; nothing here
			// checks it against CityCode or CountyCode.
			set { m_strProvinceCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 地市区 的值。
		/// </summary>
		public string CityCode
		{
			get { return m_strCityCode; }
			set { m_strCityCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 区县区 的值。
		/// </summary>
		public string CountyCode
		{
			get { return m_strCountyCode; }
			set { m_strCountyCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 邮政编码 的值。
		/// </summary>
		public string ZipCode
		{
			get { return m_strZipCode; }
			set { m_strZipCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 编制数 的值。
		/// </summary>
		public int StaffingNumber
		{
			get { return m_nStaffingNumber; }
			// Stores any int as given, including negative numbers. Assigning int.MinValue puts the
			// count back to the value a fresh instance holds.
			set { m_nStaffingNumber = value; }
		}

		/// <summary>
		/// 获取或设置 编制数从 的值。
		/// </summary>
		public int FromStaffingNumber
		{
			get { return m_nFromStaffingNumber; }
			// Stored independently of StaffingNumber and ToStaffingNumber. Nothing keeps From at
			// or below To, so a From of 50 with a To of 20 is accepted.
			set { m_nFromStaffingNumber = value; }
		}

		/// <summary>
		/// 获取或设置 编制数至 的值。
		/// </summary>
		public int ToStaffingNumber
		{
			get { return m_nToStaffingNumber; }
			set { m_nToStaffingNumber = value; }
		}

		/// <summary>
		/// 获取或设置 实际在编人数 的值。
		/// </summary>
		public int AccommodationNumber
		{
			get { return m_nAccommodationNumber; }
			set { m_nAccommodationNumber = value; }
		}

		/// <summary>
		/// 获取或设置 实际在编人数从 的值。
		/// </summary>
		public int FromAccommodationNumber
		{
			get { return m_nFromAccommodationNumber; }
			set { m_nFromAccommodationNumber = value; }
		}

		/// <summary>
		/// 获取或设置 实际在编人数至 的值。
		/// </summary>
		public int ToAccommodationNumber
		{
			get { return m_nToAccommodationNumber; }
			set { m_nToAccommodationNumber = value; }
		}

		/// <summary>
		/// 获取或设置 编制文号 的值。
		/// </summary>
		public string AgencyStaffingSymbol
		{
			get { return m_strAgencyStaffingSymbol; }
			set { m_strAgencyStaffingSymbol = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 法人证书 的值。
		/// </summary>
		public string CorporateCertificate
		{
			get { return m_strCorporateCertificate; }
			set { m_strCorporateCertificate = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 正副职人数 的值。
		/// </summary>
		public int UnitChiefs
		{
			get { return m_nUnitChiefs; }
			set { m_nUnitChiefs = value; }
		}

		/// <summary>
		/// 获取或设置 正副职人数从 的值。
		/// </summary>
		public int FromUnitChiefs
		{
			get { return m_nFromUnitChiefs; }
			set { m_nFromUnitChiefs = value; }
		}

		/// <summary>
		/// 获取或设置 正副职人数至 的值。
		/// </summary>
		public int ToUnitChiefs
		{
			get { return m_nToUnitChiefs; }
			set { m_nToUnitChiefs = value; }
		}

		/// <summary>
		/// 获取或设置 是否公有 的值。
		/// </summary>
		public CoBooleanType IsPublic
		{
			get { return m_IsPublic; }
			// Accepts any CoBooleanType value, including the raw -1 a fresh instance holds, with
			// no check.
			set { m_IsPublic = value; }
		}

		/// <summary>
		/// 获取或设置 是否满学 的值。
		/// </summary>
		public CoBooleanType IsFull
		{
			get { return m_IsFull; }
			set { m_IsFull = value; }
		}

		/// <summary>
		/// 获取或设置 地址 的值。
		/// </summary>
		public string Address
		{
			get { return m_strAddress; }
			// Trim removes surrounding whitespace only, so line breaks or spaces inside the
			// address are kept as entered.
			set { m_strAddress = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 联系人 的值。
		/// </summary>
		public string LinkMan
		{
			get { return m_strLinkMan; }
			set { m_strLinkMan = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 联系电话 的值。
		/// </summary>
		public string LinkPhone
		{
			get { return m_strLinkPhone; }
			set { m_strLinkPhone = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 网址 的值。
		/// </summary>
		public string Website
		{
			get { return m_strWebsite; }
			set { m_strWebsite = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 简介 的值。
		/// </summary>
		public string Intro
		{
			get { return m_strIntro; }
			// Leading and trailing line breaks are removed by Trim as well, so an introduction
			// ending in a newline is stored without it.
			set { m_strIntro = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 主管部门 的值。
		/// </summary>
		public string OrganizationCode
		{
			get { return m_strOrganizationCode; }
			set { m_strOrganizationCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 单位性质 的值。
		/// </summary>
		public string CompanyNatureCode
		{
			get { return m_strCompanyNatureCode; }
			set { m_strCompanyNatureCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 学校办学编号 的值。
		/// </summary>
		public string SchoolNumberCode
		{
			get { return m_strSchoolNumberCode; }
			set { m_strSchoolNumberCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 所属教育局 的值。
		/// </summary>
		public string EducationBureauCode
		{
			get { return m_strEducationBureauCode; }
			set { m_strEducationBureauCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 学校性质 的值。
		/// </summary>
		public string SchoolNatureCode
		{
			get { return m_strSchoolNatureCode; }
			set { m_strSchoolNatureCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 学段类别 的值。
		/// </summary>
		public CoEnumerateInteger LearningStageCode
		{
			get { return m_LearningStageCode; }
			// Stores the value as given. Assigning CoEnumerateInteger.Unknown restores the state
			// of a fresh instance.
			set { m_LearningStageCode = value; }
		}

		/// <summary>
		/// 获取或设置 校长 的值。
		/// </summary>
		public string Principal
		{
			get { return m_strPrincipal; }
			set { m_strPrincipal = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 书记 的值。
		/// </summary>
		public string Secretary
		{
			get { return m_strSecretary; }
			set { m_strSecretary = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 班数 的值。
		/// </summary>
		public int ClassNumber
		{
			get { return m_nClassNumber; }
			set { m_nClassNumber = value; }
		}

		/// <summary>
		/// 获取或设置 学生总数 的值。
		/// </summary>
		public int StudentNumber
		{
			get { return m_nStudentNumber; }
			set { m_nStudentNumber = value; }
		}

		/// <summary>
		/// 获取或设置 学生总数从 的值。
		/// </summary>
		public int FromStudentNumber
		{
			get { return m_nFromStudentNumber; }
			set { m_nFromStudentNumber = value; }
		}

		/// <summary>
		/// 获取或设置 学生总数至 的值。
		/// </summary>
		public int ToStudentNumber
		{
			get { return m_nToStudentNumber; }
			set { m_nToStudentNumber = value; }
		}

		/// <summary>
		/// 获取或设置 专任教师 的值。
		/// </summary>
		public int FulltimeNumber
		{
			get { return m_nFulltimeNumber; }
			set { m_nFulltimeNumber = value; }
		}

		/// <summary>
		/// 获取或设置 专任教师从 的值。
		/// </summary>
		public int FromFulltimeNumber
		{
			get { return m_nFromFulltimeNumber; }
			set { m_nFromFulltimeNumber = value; }
		}

		/// <summary>
		/// 获取或设置 专任教师至 的值。
		/// </summary>
		public int ToFulltimeNumber
		{
			get { return m_nToFulltimeNumber; }
			set { m_nToFulltimeNumber = value; }
		}

		/// <summary>
		/// 获取或设置 职工总数 的值。
		/// </summary>
		public int StuffNumber
		{
			get { return m_nStuffNumber; }
			set { m_nStuffNumber = value; }
		}

		/// <summary>
		/// 获取或设置 职工总数从 的值。
		/// </summary>
		public int FromStuffNumber
		{
			get { return m_nFromStuffNumber; }
			set { m_nFromStuffNumber = value; }
		}

		/// <summary>
		/// 获取或设置 职工总数至 的值。
		/// </summary>
		public int ToStuffNumber
		{
			get { return m_nToStuffNumber; }
			set { m_nToStuffNumber = value; }
		}

		/// <summary>
		/// 获取或设置 建校时间 的值。
		/// </summary>
		public DateTime SchoolDate
		{
			get { return m_SchoolDate; }
			// No check is made. DateTime.MinValue is the value a fresh instance holds.
			set { m_SchoolDate = value; }
		}

		/// <summary>
		/// 获取或设置 建校时间从 的值。
		/// </summary>
		public DateTime FromSchoolDate
		{
			get { return m_FromSchoolDate; }
			// On a fresh instance this returns default(DateTime), equal to DateTime.MinValue,
			// because the parameterless constructor never assigns it.
			set { m_FromSchoolDate = value; }
		}

		/// <summary>
		/// 获取或设置 建校时间至 的值。
		/// </summary>
		public DateTime ToSchoolDate
		{
			get { return m_ToSchoolDate; }
			set { m_ToSchoolDate = value; }
		}

		/// <summary>
		/// 获取或设置 是否省重点学校 的值。
		/// </summary>
		public string FocusLevelCode
		{
			get { return m_strFocusLevelCode; }
			set { m_strFocusLevelCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 是否省示范性高中 的值。
		/// </summary>
		public string DemonstrationLevelCode
		{
			get { return m_strDemonstrationLevelCode; }
			set { m_strDemonstrationLevelCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 是否特级教师学校 的值。
		/// </summary>
		public string SchoolrunLevelCode
		{
			get { return m_strSchoolrunLevelCode; }
			set { m_strSchoolrunLevelCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 校舍面积 的值。
		/// </summary>
		public decimal CoverArea
		{
			get { return m_decCoverArea; }
			// Any decimal is stored as given. decimal.MinValue is the value of a fresh instance.
			set { m_decCoverArea = value; }
		}

		/// <summary>
		/// 获取或设置 校舍面积从 的值。
		/// </summary>
		public decimal FromCoverArea
		{
			get { return m_decFromCoverArea; }
			set { m_decFromCoverArea = value; }
		}

		/// <summary>
		/// 获取或设置 校舍面积至 的值。
		/// </summary>
		public decimal ToCoverArea
		{
			get { return m_decToCoverArea; }
			set { m_decToCoverArea = value; }
		}

		/// <summary>
		/// 获取或设置 是否实体学校 的值。
		/// </summary>
		public CoBooleanType IsEntity
		{
			get { return m_IsEntity; }
			set { m_IsEntity = value; }
		}

		/// <summary>
		/// 获取或设置 审核状态 的值。
		/// </summary>
		public CoEnumerateInteger CheckState
		{
			get { return m_CheckState; }
			// Writes only CheckState; IsFail and IsDelete are separate fields, and setting one
			// never changes another.
			set { m_CheckState = value; }
		}

		/// <summary>
		/// 获取或设置 审核未通过 的值。
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 获取或设置 创建人 的值。
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// Trimmed like the other strings. MakeTime is not set along with it and stays as it
			// was.
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 创建时间 的值。
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// This class never fills MakeTime itself, so it stays DateTime.MinValue on a fresh
			// instance until assigned.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 创建时间从 的值。
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 创建时间至 的值。
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 最后编辑人 的值。
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 最后编辑时间 的值。
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			// No property here updates EditTime or EditMan when another field changes; both hold
			// whatever was last assigned or deserialised.
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 获取或设置 最后编辑时间从 的值。
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 获取或设置 最后编辑时间至 的值。
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 获取或设置 备注 的值。
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 是否删除 的值。
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			// Changes only this flag; no other state of the instance reacts to it.
			set { m_IsDelete = value; }
		}

		/// <summary>
		/// 获取或设置 单位名字 的值。
		/// </summary>
		public string QueryName
		{
			get { return m_strQueryName; }
			// Trimmed like the other strings, and kept apart from UnitName: setting one never
			// changes the other.
			set { m_strQueryName = value.Trim(); }
		}

		/// <summary>
		/// Unlike the string properties, this one does not copy or trim anything.
		/// </summary>
		public string[] UnitCodes
		{
			// Hands out the stored array itself, so writing an element through the result changes
			// this instance's state.
			get { return m_UnitCodes; }
			// Stores the caller's array object, or null, as given, so the caller and this instance
			// share it afterwards.
			set { m_UnitCodes = value; }
		}

		#endregion 公共属性
	}
}
