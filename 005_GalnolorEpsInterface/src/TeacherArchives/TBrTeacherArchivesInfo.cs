/*
 * Holds one teacher archive record as private fields, each with a public get/set property, and
 * moves that record between forms through the TBoDatum hooks it overrides. Text setters trim their
 * input, but constructors and the load routines assign fields directly without trimming. Binary
 * serialization writes and reads each value under a key name. The XML pair writes and reads one
 * element per field in a fixed order that both methods must keep identical. The JSON pair stores
 * and loads values under key strings in a Hashtable, and Clone builds a new record through the
 * copy constructor, which shares array references with its source.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherArchives
{
    /// <summary>
    /// 教师档案信息
    /// </summary>
    [Serializable]
    public class TBrTeacherArchivesInfo : TBoDatum
    {
        #region 内部成员

        /// <summary>
        /// 教师编码
        /// </summary>
        private string m_strTeacherCode;

        /// <summary>
        /// 档案号
        /// </summary>
        private string m_strArchivesNumber;

        /// <summary>
        /// 教师姓名
        /// </summary>
        private string m_strTeacherName;

        /// <summary>
        /// 出生日期
        /// </summary>
        private DateTime m_Birthday;

        /// <summary>
        /// 开始出生日期
        /// </summary>
        private DateTime m_FromBirthday;

        /// <summary>
        /// 结束出生日期
        /// </summary>
        private DateTime m_ToBirthday;

        /// <summary>
        /// 证件类型编码
        /// </summary>
        private string m_strCertificateTypeCode;

        /// <summary>
        /// 证件号码
        /// </summary>
        private string m_strCertificateNumber;

        /// <summary>
        /// 性别
        /// </summary>
        private CoSexType m_Sex;

        /// <summary>
        /// 民族编码
        /// </summary>
        private string m_strNationCode;

        /// <summary>
        /// 籍贯
        /// </summary>
        private string m_strNative;

        /// <summary>
        /// 政治面貌编码
        /// </summary>
        private string m_strPoliticalCode;

        /// <summary>
        /// 婚姻状况编码
        /// </summary>
        private string m_strMarriageCode;

        /// <summary>
        /// 照片
        /// </summary>
        private string m_strPhoto;

        /// <summary>
        /// 邮编
        /// </summary>
        private string m_strZipCode;

        /// <summary>
        /// 地址
        /// </summary>
        private string m_strAddress;

        /// <summary>
        /// 是否军人标志
        /// </summary>
        private CoBooleanType m_IsMilitary;

        /// <summary>
        /// 是否教师标志
        /// </summary>
        private CoBooleanType m_IsTeacaher;

        /// <summary>
        /// 是否是市民标识
        /// </summary>
        private CoBooleanType m_IsDenizen;

        /// <summary>
        /// 市民编码
        /// </summary>
        private string m_strDenizenCode;

        /// <summary>
        /// 退休日期
        /// </summary>
        private DateTime m_RetireDate;

        /// <summary>
        /// 起始退休日期
        /// </summary>
        private DateTime m_FromRetireDate;

        /// <summary>
        /// 终止退休日期
        /// </summary>
        private DateTime m_ToRetireDate;

        /// <summary>
        /// 社会保障号
        /// </summary>
        private string m_strSocialSecurityAccount;

        /// <summary>
        /// 医疗保险帐号
        /// </summary>
        private string m_strMedicalInsuranceAccount;

        /// <summary>
        /// 公积金帐号
        /// </summary>
        private string m_strAccumulationFundAccount;

        /// <summary>
        /// 办公电话
        /// </summary>
        private string m_strOfficePhone;

        /// <summary>
        /// 手机号
        /// </summary>
        private string m_strMobilePhone;

        /// <summary>
        /// 家庭电话
        /// </summary>
        private string m_strFamilyPhone;

        /// <summary>
        /// 电子邮箱
        /// </summary>
        private string m_strEMAIL;

        /// <summary>
        /// QQ号
        /// </summary>
        private string m_strQQ;

        /// <summary>
        /// MSN号
        /// </summary>
        private string m_strMSN;

        /// <summary>
        /// 最高学位
        /// </summary>
        private string m_strDegreeCode;

        /// <summary>
        /// 全日制学历
        /// </summary>
        private CoEnumerateInteger m_FulltimeEducationCode;

        /// <summary>
        /// 全日制学校
        /// </summary>
        private string m_strFulltimeSchool;

        /// <summary>
        /// 全日制专业
        /// </summary>
        private string m_strFulltimeProfessional;

        /// <summary>
        /// 在职学历
        /// </summary>
        private CoEnumerateInteger m_JobEducationCode;

        /// <summary>
        /// 在职学校
        /// </summary>
        private string m_strJobSchool;

        /// <summary>
        /// 在职专业
        /// </summary>
        private string m_strJobProfessional;

        /// <summary>
        /// 职称进入单位类型
        /// </summary>
        private CoEnumerateInteger m_UnitType;

        /// <summary>
        /// 职称进入单位
        /// </summary>
        private string m_strUnitCode;

        /// <summary>
        /// 目前任职单位类型
        /// </summary>
        private CoEnumerateInteger m_NowUnitType;

        /// <summary>
        /// 目前任职单位
        /// </summary>
        private string m_strNowUnitCode;

        /// <summary>
        /// 职称标识
        /// </summary>
        private CoEnumerateInteger m_RankFlag;

        /// <summary>
        /// 职称类型
        /// </summary>
        private CoEnumerateInteger m_RankType;

        /// <summary>
        /// 职称职务
        /// </summary>
        private string m_strRankDutyCode;

        /// <summary>
        /// 职称等级
        /// </summary>
        private string m_strRankLevelCode;

        /// <summary>
        /// 职称职衔
        /// </summary>
        private string m_strRankScaleCode;

        /// <summary>
        /// 是否中层以上领导
        /// </summary>
        private CoBooleanType m_IsLeader;

        /// <summary>
        /// 是否担任教学工作
        /// </summary>
        private CoBooleanType m_IsTeach;

        /// <summary>
        /// 教师类别编码
        /// </summary>
        private string m_strTeacherTypeCode;

        /// <summary>
        /// 骨干教师级别编码
        /// </summary>
        private string m_strBackboneLevelCode;

        /// <summary>
        /// 语种编码
        /// </summary>
        private string m_strLanguageCode;

        /// <summary>
        /// 入职日期
        /// </summary>
        private DateTime m_TeachDate;

        /// <summary>
        /// 起始入职日期
        /// </summary>
        private DateTime m_FromTeachDate;

        /// <summary>
        /// 终止入职日期
        /// </summary>
        private DateTime m_ToTeachDate;

        /// <summary>
        /// 参加工作日期
        /// </summary>
        private DateTime m_JobDate;

        /// <summary>
        /// 起始参加工作日期
        /// </summary>
        private DateTime m_FromJobDate;

        /// <summary>
        /// 终止参加工作日期
        /// </summary>
        private DateTime m_ToJobDate;

        /// <summary>
        /// 任职日期
        /// </summary>
        private DateTime m_DutyDate;

        /// <summary>
        /// 起始任职日期
        /// </summary>
        private DateTime m_FromDutyDate;

        /// <summary>
        /// 终止任职日期
        /// </summary>
        private DateTime m_ToDutyDate;

        /// <summary>
        /// 职称级别
        /// </summary>
        private string m_strLevelCode;

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime m_StartDate;

        /// <summary>
        /// 起始开始时间
        /// </summary>
        private DateTime m_FromStartDate;

        /// <summary>
        /// 终止开始时间
        /// </summary>
        private DateTime m_ToStartDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime m_EndDate;

        /// <summary>
        /// 起始结束时间
        /// </summary>
        private DateTime m_FromEndDate;

        /// <summary>
        /// 终止结束时间
        /// </summary>
        private DateTime m_ToEndDate;

        /// <summary>
        /// 职务编码
        /// </summary>
        private string m_strDutyCode;

        /// <summary>
        /// 专技类型编码
        /// </summary>
        private string m_strProfessionalTypeCode;

        /// <summary>
        /// 专技职务编码
        /// </summary>
        private string m_strProfessionalDutyCode;

        /// <summary>
        /// 特殊标记
        /// </summary>
        private CoBooleanType m_IsSpecial;

        /// <summary>
        /// 简介
        /// </summary>
        private string m_strSpecialIntro;

        /// <summary>
        /// 教师状态
        /// </summary>
        private CoEnumerateInteger m_State;

        /// <summary>
        /// 数据状态
        /// </summary>
        private CoEnumerateInteger m_DataState;

        /// <summary>
        /// 状态代码
        /// </summary>
        private int m_nStatusCode;

        /// <summary>
        /// 是否审核没通过的
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 退休身份
        /// </summary>
        private CoEnumerateInteger m_RetirementIdentity;

        /// <summary>
        /// 科目编码
        /// </summary>
        private string m_strSubjectCode;

        /// <summary>
        /// 制单人
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 起始制单时间
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 终止制单时间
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
        /// 起始编辑时间
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 终止编辑时间
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        /// <summary>
        /// 老师所属的单位
        /// </summary>
        private string[] m_UnitCodes;

        /// <summary>
        /// 老师目前的所属单位
        /// </summary>
        private string[] m_NowUnitCodes;

        /// <summary>
        /// 老师编码数组
        /// </summary>
        private string[] m_TeacherCodes;

        /// <summary>
        /// 教师状态数组
        /// </summary>
        private CoEnumerateInteger[] m_States;

        /// <summary>
        /// 状态代码数组
        /// </summary>
        private int[] m_StatusCodes;

        /// <summary>
        /// 是否是删除状态的
        /// </summary>
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// 是否已经有了账户
        /// </summary>
        private CoBooleanType m_IsHaveAccount;
       

        #endregion

        #region ******************** 构造函数 ********************

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrTeacherArchivesInfo()
		{
            // Gives each field a fixed starting value so a fresh record can be told apart from
            // loaded data: empty strings, the smallest DateTime, -1 converted to the flag types,
            // Unknown for CoEnumerateInteger fields, int.MinValue for the status code and
            // zero-length arrays. The From/To date fields get no assignment here. A DateTime field
            // left at its default already equals DateTime.MinValue, so they still match the other
            // dates on a new record.
            m_strTeacherCode = string.Empty;
            m_strArchivesNumber = string.Empty;
            m_strTeacherName = string.Empty;
            // DateTime can't hold null, so the only way a caller can see that no birthday was set
            // is by comparing with DateTime.MinValue; the same holds for every date field this
            // constructor sets.
            m_Birthday = DateTime.MinValue;
            m_strCertificateTypeCode = string.Empty;
            m_strCertificateNumber = string.Empty;
            // The raw value -1 is converted to CoSexType rather than using a named member. The
            // CoBooleanType fields below start from the same -1, so all the flag-like fields share
            // one starting marker.
            m_Sex = (CoSexType)(-1);
            m_strNationCode = string.Empty;
            m_strNative = string.Empty;
            m_strPoliticalCode = string.Empty;
            m_strMarriageCode = string.Empty;
            m_strPhoto = string.Empty;
            m_strZipCode = string.Empty;
            m_strAddress = string.Empty;
            m_IsMilitary = (CoBooleanType)(-1);
            m_IsTeacaher = (CoBooleanType)(-1);
            m_IsDenizen = (CoBooleanType)(-1);
            m_strDenizenCode = string.Empty;
            // RetireDate starts at DateTime.MinValue like the birthday. FromRetireDate and
            // ToRetireDate get no line here and keep default(DateTime), which is the same value.
            m_RetireDate = DateTime.MinValue;
            m_strSocialSecurityAccount = string.Empty;
            m_strMedicalInsuranceAccount = string.Empty;
            m_strAccumulationFundAccount = string.Empty;
            m_strOfficePhone = string.Empty;
            m_strMobilePhone = string.Empty;
            m_strFamilyPhone = string.Empty;
            m_strEMAIL = string.Empty;
            m_strQQ = string.Empty;
            m_strMSN = string.Empty;
            m_strDegreeCode = string.Empty;
            // CoEnumerateInteger fields start at its Unknown member, whereas the CoBooleanType and
            // CoSexType fields use -1. A check for an unset value has to use the marker that
            // belongs to each type.
            m_FulltimeEducationCode = CoEnumerateInteger.Unknown;
            m_strFulltimeSchool = string.Empty;
            m_strFulltimeProfessional = string.Empty;
            m_JobEducationCode = CoEnumerateInteger.Unknown;
            m_strJobSchool = string.Empty;
            m_strJobProfessional = string.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = string.Empty;
            m_NowUnitType = CoEnumerateInteger.Unknown;
            m_strNowUnitCode = string.Empty;
            m_RankFlag = CoEnumerateInteger.Unknown;
            m_RankType = CoEnumerateInteger.Unknown;
            m_strRankDutyCode = string.Empty;
            m_strRankLevelCode = string.Empty;
            m_strRankScaleCode = string.Empty;
            m_IsLeader = (CoBooleanType)(-1);
            m_IsTeach = (CoBooleanType)(-1);
            m_strTeacherTypeCode = string.Empty;
            m_strBackboneLevelCode = string.Empty;
            m_strLanguageCode = string.Empty;
            // TeachDate, JobDate and DutyDate start at DateTime.MinValue. Their From/To companions
            // are left at the default, which equals the same value.
            m_TeachDate = DateTime.MinValue;
            m_JobDate = DateTime.MinValue;
            m_DutyDate = DateTime.MinValue;
            m_strLevelCode = string.Empty;
            m_StartDate = DateTime.MinValue;
            m_EndDate = DateTime.MinValue;
            m_strDutyCode = string.Empty;
            m_strProfessionalTypeCode = string.Empty;
            m_strProfessionalDutyCode = string.Empty;
            m_IsSpecial = (CoBooleanType)(-1);
            m_strSpecialIntro = string.Empty;
            m_State = CoEnumerateInteger.Unknown;
            m_DataState = CoEnumerateInteger.Unknown;
            // int has no null, so int.MinValue marks StatusCode as not yet given. A real status of
            // int.MinValue would look the same as this starting value.
            m_nStatusCode = int.MinValue;
            m_IsFail = (CoBooleanType)(-1);
            m_RetirementIdentity = CoEnumerateInteger.Unknown;
            m_strSubjectCode = string.Empty;
            m_strMakeMan = string.Empty;
            // MakeTime and EditTime also start at the smallest DateTime. Nothing in this class
            // fills them with the current time.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            // The five array fields start as zero-length arrays rather than null, so code that
            // loops over them or reads Length on a fresh record sees zero items instead of a
            // NullReferenceException. The load methods later in this class replace these
            // references with whatever they read.
            m_UnitCodes = new string[0];
            m_NowUnitCodes = new string[0];
            m_TeacherCodes = new string[0];
            m_States = new CoEnumerateInteger[0];
            m_StatusCodes = new int[0];
            // IsDelete and IsHaveAccount start at -1 like the other CoBooleanType flags, so a new
            // record has no yes-or-no answer for either.
            m_IsDelete = (CoBooleanType)(-1);
            m_IsHaveAccount = (CoBooleanType)(-1);
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrTeacherArchivesInfo( TBrTeacherArchivesInfo reference )
		{
			// A null reference ends construction at once. This constructor doesn't chain to the
			// default one, so all fields then keep their CLR defaults (null strings and arrays,
			// DateTime.MinValue for dates, default values for the flag and code types) instead of
			// the markers the default constructor sets. For example, StatusCode reads 0 here, not
			// int.MinValue.
			if( null == reference )
				return;

			// Values are read through the source's public getters, which return the backing fields
			// unchanged. They are assigned straight to fields, so no setter runs and no Trim is
			// applied, and the copy keeps text exactly as the source holds it, even a null string.
			// Strings are immutable, so neither record can change the other's text.
			m_strTeacherCode = reference.TeacherCode;
            m_strArchivesNumber = reference.ArchivesNumber;
            m_strTeacherName = reference.TeacherName;
            // DateTime is a value type, so the copy gets its own Birthday; assigning a new date to
            // one record afterwards doesn't touch the other.
            m_Birthday = reference.Birthday;
            // Each From/To pair is copied along with the date it sits beside, so a clone carries
            // the same bound values as its source.
            m_FromBirthday = reference.FromBirthday;
            m_ToBirthday = reference.ToBirthday;
            m_strCertificateTypeCode = reference.CertificateTypeCode;
            m_strCertificateNumber = reference.CertificateNumber;
            m_Sex = reference.Sex;
            m_strNationCode = reference.NationCode;
            m_strNative = reference.Native;
            m_strPoliticalCode = reference.PoliticalCode;
            m_strMarriageCode = reference.MarriageCode;
            m_strPhoto = reference.Photo;
            m_strZipCode = reference.ZipCode;
            m_strAddress = reference.Address;
            m_IsMilitary = reference.IsMilitary;
            m_IsTeacaher = reference.IsTeacaher;
            m_IsDenizen = reference.IsDenizen;
            m_strDenizenCode = reference.DenizenCode;
            m_RetireDate = reference.RetireDate;
            m_FromRetireDate = reference.FromRetireDate;
            m_ToRetireDate = reference.ToRetireDate;
            m_strSocialSecurityAccount = reference.SocialSecurityAccount;
            m_strMedicalInsuranceAccount = reference.MedicalInsuranceAccount;
            m_strAccumulationFundAccount = reference.AccumulationFundAccount;
            m_strOfficePhone = reference.OfficePhone;
            m_strMobilePhone = reference.MobilePhone;
            m_strFamilyPhone = reference.FamilyPhone;
            m_strEMAIL = reference.EMAIL;
            m_strQQ = reference.QQ;
            m_strMSN = reference.MSN;
            m_strDegreeCode = reference.DegreeCode;
            m_FulltimeEducationCode = reference.FulltimeEducationCode;
            m_strFulltimeSchool = reference.FulltimeSchool;
            m_strFulltimeProfessional = reference.FulltimeProfessional;
            m_JobEducationCode = reference.JobEducationCode;
            m_strJobSchool = reference.JobSchool;
            m_strJobProfessional = reference.JobProfessional;
            m_UnitType = reference.UnitType;
            m_strUnitCode = reference.UnitCode;
            m_NowUnitType = reference.NowUnitType;
            m_strNowUnitCode = reference.NowUnitCode;
            m_RankFlag = reference.RankFlag;
            m_RankType = reference.RankType;
            m_strRankDutyCode = reference.RankDutyCode;
            m_strRankLevelCode = reference.RankLevelCode;
            m_strRankScaleCode = reference.RankScaleCode;
            m_IsLeader = reference.IsLeader;
            m_IsTeach = reference.IsTeach;
            m_strTeacherTypeCode = reference.TeacherTypeCode;
            m_strBackboneLevelCode = reference.BackboneLevelCode;
            m_strLanguageCode = reference.LanguageCode;
            m_TeachDate = reference.TeachDate;
            m_FromTeachDate = reference.FromTeachDate;
            m_ToTeachDate = reference.ToTeachDate;
            m_JobDate = reference.JobDate;
            m_FromJobDate = reference.FromJobDate;
            m_ToJobDate = reference.ToJobDate;
            m_DutyDate = reference.DutyDate;
            m_FromDutyDate = reference.FromDutyDate;
            m_ToDutyDate = reference.ToDutyDate;
            m_strLevelCode = reference.LevelCode;
            m_StartDate = reference.StartDate;
            m_FromStartDate = reference.FromStartDate;
            m_ToStartDate = reference.ToStartDate;
            m_EndDate = reference.EndDate;
            m_FromEndDate = reference.FromEndDate;
            m_ToEndDate = reference.ToEndDate;
            m_strDutyCode = reference.DutyCode;
            m_strProfessionalTypeCode = reference.ProfessionalTypeCode;
            m_strProfessionalDutyCode = reference.ProfessionalDutyCode;
            m_IsSpecial = reference.IsSpecial;
            m_strSpecialIntro = reference.SpecialIntro;
            m_State = reference.State;
            m_DataState = reference.DataState;
            // StatusCode is a plain int and is copied by value.
            m_nStatusCode = reference.StatusCode;
            m_IsFail = reference.IsFail;
            m_RetirementIdentity = reference.RetirementIdentity;
            m_strSubjectCode = reference.SubjectCode;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            // Arrays are reference types, so UnitCodes on the copy and on the source are the same
            // array object. Setting copy.UnitCodes[0] = "X" also changes the source's first unit
            // code, while replacing the whole array through the setter on one record leaves the
            // other holding the old array.
            m_UnitCodes = reference.UnitCodes;
            m_NowUnitCodes = reference.NowUnitCodes;
            m_TeacherCodes = reference.TeacherCodes;
            // States and StatusCodes are shared the same way as the string arrays above, so
            // element writes made through either record are visible through both.
            m_States = reference.States;
            m_StatusCodes = reference.StatusCodes;
            m_IsDelete = reference.IsDelete;
            // IsHaveAccount is the last field copied. Clone goes through this constructor, so a
            // field added to the class with no line here would be missing from every clone.
            m_IsHaveAccount = reference.IsHaveAccount;
		}

		/// <summary>
		/// 覆盖系统序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeacherArchivesInfo( SerializationInfo info , StreamingContext context ):base( info , context )
		{
            // Runs when runtime serialization rebuilds a record. The base constructor handles its
            // own part first, then each field is pulled out by the key string that Serialize
            // writes. SerializationInfo throws SerializationException when a requested key is
            // absent, so every key read here must have been written by the sending side.
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strArchivesNumber = info.GetString("ArchivesNumber");
            m_strTeacherName = info.GetString("TeacherName");
            // GetDateTime returns the stored DateTime. Every key here, including the From/To pair
            // keys, must match the AddValue calls in Serialize letter for letter.
            m_Birthday = info.GetDateTime("Birthday");
            m_FromBirthday = info.GetDateTime("FromBirthday");
            m_ToBirthday = info.GetDateTime("ToBirthday");
            m_strCertificateTypeCode = info.GetString("CertificateTypeCode");
            m_strCertificateNumber = info.GetString("CertificateNumber");
            // GetValue takes the expected type and returns an object, which is then cast back to
            // CoSexType. Every flag, CoEnumerateInteger and array field below is read with the
            // same pattern.
            m_Sex = (CoSexType)info.GetValue("Sex" , typeof( CoSexType ));
            m_strNationCode = info.GetString("NationCode");
            m_strNative = info.GetString("Native");
            m_strPoliticalCode = info.GetString("PoliticalCode");
            m_strMarriageCode = info.GetString("MarriageCode");
            m_strPhoto = info.GetString("Photo");
            m_strZipCode = info.GetString("ZipCode");
            m_strAddress = info.GetString("Address");
            m_IsMilitary = (CoBooleanType)info.GetValue("IsMilitary" , typeof( CoBooleanType ));
            // The key keeps the spelling IsTeacaher exactly as Serialize writes it; renaming it on
            // only one side would make this read throw.
            m_IsTeacaher = (CoBooleanType)info.GetValue("IsTeacaher" , typeof( CoBooleanType ));
            m_IsDenizen = (CoBooleanType)info.GetValue("IsDenizen" , typeof( CoBooleanType ));
            m_strDenizenCode = info.GetString("DenizenCode");
            m_RetireDate = info.GetDateTime("RetireDate");
            m_FromRetireDate = info.GetDateTime("FromRetireDate");
            m_ToRetireDate = info.GetDateTime("ToRetireDate");
            m_strSocialSecurityAccount = info.GetString("SocialSecurityAccount");
            m_strMedicalInsuranceAccount = info.GetString("MedicalInsuranceAccount");
            m_strAccumulationFundAccount = info.GetString("AccumulationFundAccount");
            m_strOfficePhone = info.GetString("OfficePhone");
            m_strMobilePhone = info.GetString("MobilePhone");
            m_strFamilyPhone = info.GetString("FamilyPhone");
            m_strEMAIL = info.GetString("EMAIL");
            m_strQQ = info.GetString("QQ");
            m_strMSN = info.GetString("MSN");
            m_strDegreeCode = info.GetString("DegreeCode");
            m_FulltimeEducationCode = (CoEnumerateInteger)info.GetValue("FulltimeEducationCode" , typeof( CoEnumerateInteger ));
            m_strFulltimeSchool = info.GetString("FulltimeSchool");
            m_strFulltimeProfessional = info.GetString("FulltimeProfessional");
            m_JobEducationCode = (CoEnumerateInteger)info.GetValue("JobEducationCode" , typeof( CoEnumerateInteger ));
            m_strJobSchool = info.GetString("JobSchool");
            m_strJobProfessional = info.GetString("JobProfessional");
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType" , typeof( CoEnumerateInteger ));
            m_strUnitCode = info.GetString("UnitCode");
            m_NowUnitType = (CoEnumerateInteger)info.GetValue("NowUnitType" , typeof( CoEnumerateInteger ));
            m_strNowUnitCode = info.GetString("NowUnitCode");
            m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag" , typeof( CoEnumerateInteger ));
            m_RankType = (CoEnumerateInteger)info.GetValue("RankType" , typeof( CoEnumerateInteger ));
            m_strRankDutyCode = info.GetString("RankDutyCode");
            m_strRankLevelCode = info.GetString("RankLevelCode");
            m_strRankScaleCode = info.GetString("RankScaleCode");
            m_IsLeader = (CoBooleanType)info.GetValue("IsLeader" , typeof( CoBooleanType ));
            m_IsTeach = (CoBooleanType)info.GetValue("IsTeach" , typeof( CoBooleanType ));
            m_strTeacherTypeCode = info.GetString("TeacherTypeCode");
            m_strBackboneLevelCode = info.GetString("BackboneLevelCode");
            m_strLanguageCode = info.GetString("LanguageCode");
            m_TeachDate = info.GetDateTime("TeachDate");
            m_FromTeachDate = info.GetDateTime("FromTeachDate");
            m_ToTeachDate = info.GetDateTime("ToTeachDate");
            m_JobDate = info.GetDateTime("JobDate");
            m_FromJobDate = info.GetDateTime("FromJobDate");
            m_ToJobDate = info.GetDateTime("ToJobDate");
            m_DutyDate = info.GetDateTime("DutyDate");
            m_FromDutyDate = info.GetDateTime("FromDutyDate");
            m_ToDutyDate = info.GetDateTime("ToDutyDate");
            m_strLevelCode = info.GetString("LevelCode");
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strDutyCode = info.GetString("DutyCode");
            m_strProfessionalTypeCode = info.GetString("ProfessionalTypeCode");
            m_strProfessionalDutyCode = info.GetString("ProfessionalDutyCode");
            m_IsSpecial = (CoBooleanType)info.GetValue("IsSpecial" , typeof( CoBooleanType ));
            m_strSpecialIntro = info.GetString("SpecialIntro");
            m_State = (CoEnumerateInteger)info.GetValue("State" , typeof( CoEnumerateInteger ));
            // GetInt32 reads StatusCode as a 32-bit integer, matching the typeof(int) used when it
            // was added.
            m_nStatusCode = info.GetInt32("StatusCode");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail" , typeof( CoBooleanType ));
            m_RetirementIdentity = (CoEnumerateInteger)info.GetValue("RetirementIdentity" , typeof( CoEnumerateInteger ));
            m_strSubjectCode = info.GetString("SubjectCode");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            // Each array comes back as the array instance stored in the SerializationInfo. A null
            // array written by the sender arrives as null, not as the empty array the default
            // constructor uses.
            m_UnitCodes = (string[])info.GetValue("UnitCodes" , typeof( string[] ));
            m_NowUnitCodes = (string[])info.GetValue("NowUnitCodes", typeof( string[] ));
            m_TeacherCodes = (string[])info.GetValue("TeacherCodes" , typeof( string[] ));
            m_States = (CoEnumerateInteger[])info.GetValue("States" , typeof( CoEnumerateInteger[] ));
            m_StatusCodes = (int[])info.GetValue("StatusCodes" , typeof( int[] ));
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete" , typeof( CoBooleanType ));
		}

        #endregion

        #region ******************** 公共接口 ********************
        
        /// <summary>
        /// 教师编码
        /// </summary>
        public string TeacherCode
        {
            // The getter hands back the stored text as it is. Values that arrived through a
            // constructor or one of the load methods were never trimmed, so this can return text
            // with surrounding spaces, or null, even though the setter never stores such a value.
            get { return m_strTeacherCode; }
            // Assigning trims leading and trailing whitespace first, so " T001 " is stored as
            // "T001". Assigning null throws NullReferenceException from the Trim call and leaves
            // the old value in place. Each string property in this class follows the same rule.
            set { m_strTeacherCode = value.Trim(); }
        }

        /// <summary>
        /// 档案号
        /// </summary>
        public string ArchivesNumber
        {
            get { return m_strArchivesNumber; }
            set { m_strArchivesNumber = value.Trim(); }
        }

        /// <summary>
        /// 教师姓名
        /// </summary>
        public string TeacherName
        {
            get { return m_strTeacherName; }
            // Only the ends are trimmed and inner spacing survives, so "  ab  cd " is stored as
            // "ab  cd" with both middle spaces kept.
            set { m_strTeacherName = value.Trim(); }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday
        {
            get { return m_Birthday; }
            // No check is made on the date: any DateTime, including MinValue or one outside the
            // From/To bounds, is stored as given.
            set { m_Birthday = value; }
        }

        /// <summary>
        /// Stored beside Birthday and carried through every copy and serialization path. This class
        /// never compares it with Birthday or ToBirthday, so any order check between the bounds
        /// happens outside this class, if at all.
        /// </summary>
        public DateTime FromBirthday
        {
            get { return m_FromBirthday; }
            set { m_FromBirthday = value; }
        }

        /// <summary>
        /// Upper companion of FromBirthday. Like every From/To date in this class, it gets no
        /// assignment in the default constructor and so starts at default(DateTime), which equals
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ToBirthday
        {
            get { return m_ToBirthday; }
            set { m_ToBirthday = value; }
        }

        /// <summary>
        /// 证件类型编码
        /// </summary>
        public string CertificateTypeCode
        {
            get { return m_strCertificateTypeCode; }
            set { m_strCertificateTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNumber
        {
            get { return m_strCertificateNumber; }
            // Trimming removes only whitespace at the ends and letters keep their case, so " 12ab
            // " becomes "12ab", not an upper-cased value.
            set { m_strCertificateNumber = value.Trim(); }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public CoSexType Sex
        {
            get { return m_Sex; }
            // The setter stores any CoSexType value, including the -1 starting marker, without
            // validation.
            set { m_Sex = value; }
        }

        /// <summary>
        /// 民族编码
        /// </summary>
        public string NationCode
        {
            get { return m_strNationCode; }
            set { m_strNationCode = value.Trim(); }
        }

        /// <summary>
        /// 籍贯
        /// </summary>
        public string Native
        {
            get { return m_strNative; }
            set { m_strNative = value.Trim(); }
        }

        /// <summary>
        /// 政治面貌编码
        /// </summary>
        public string PoliticalCode
        {
            get { return m_strPoliticalCode; }
            set { m_strPoliticalCode = value.Trim(); }
        }

        /// <summary>
        /// 婚姻状况编码
        /// </summary>
        public string MarriageCode
        {
            get { return m_strMarriageCode; }
            set { m_strMarriageCode = value.Trim(); }
        }

        /// <summary>
        /// 照片
        /// </summary>
        public string Photo
        {
            get { return m_strPhoto; }
            // Photo is held as plain text and trimmed like the other strings. This class doesn't
            // read, decode or check what the text contains.
            set { m_strPhoto = value.Trim(); }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public string ZipCode
        {
            get { return m_strZipCode; }
            set { m_strZipCode = value.Trim(); }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return m_strAddress; }
            set { m_strAddress = value.Trim(); }
        }

        /// <summary>
        /// 是否军人标志
        /// </summary>
        public CoBooleanType IsMilitary
        {
            get { return m_IsMilitary; }
            // Flag setters take the value unchanged, so assigning (CoBooleanType)(-1) puts a field
            // back to the value a new record starts with.
            set { m_IsMilitary = value; }
        }

        /// <summary>
        /// 是否教师标志
        /// </summary>
        public CoBooleanType IsTeacaher
        {
            get { return m_IsTeacaher; }
            set { m_IsTeacaher = value; }
        }

        /// <summary>
        /// 是否是市民标识
        /// </summary>
        public CoBooleanType IsDenizen
        {
            get { return m_IsDenizen; }
            set { m_IsDenizen = value; }
        }

        /// <summary>
        /// 市民编码
        /// </summary>
        public string DenizenCode
        {
            get { return m_strDenizenCode; }
            set { m_strDenizenCode = value.Trim(); }
        }

        /// <summary>
        /// 退休日期
        /// </summary>
        public DateTime RetireDate
        {
            get { return m_RetireDate; }
            set { m_RetireDate = value; }
        }

        /// <summary>
        /// FromRetireDate and ToRetireDate have no doc comment of their own. They are the lower and
        /// upper companions of RetireDate and travel through Serialize, XmlSerialize and
        /// SaveToJsonElement under the key names FromRetireDate and ToRetireDate.
        /// </summary>
        public DateTime FromRetireDate
        {
            get { return m_FromRetireDate; }
            set { m_FromRetireDate = value; }
        }

        public DateTime ToRetireDate
        {
            get { return m_ToRetireDate; }
            set { m_ToRetireDate = value; }
        }

        /// <summary>
        /// 社会保障号
        /// </summary>
        public string SocialSecurityAccount
        {
            get { return m_strSocialSecurityAccount; }
            // Same trim-on-set rule as TeacherCode. Account text is kept as a string, so leading
            // zeros such as "0012" are preserved rather than lost to a number conversion.
            set { m_strSocialSecurityAccount = value.Trim(); }
        }

        /// <summary>
        /// 医疗保险帐号
        /// </summary>
        public string MedicalInsuranceAccount
        {
            get { return m_strMedicalInsuranceAccount; }
            set { m_strMedicalInsuranceAccount = value.Trim(); }
        }

        /// <summary>
        /// 公积金帐号
        /// </summary>
        public string AccumulationFundAccount
        {
            get { return m_strAccumulationFundAccount; }
            set { m_strAccumulationFundAccount = value.Trim(); }
        }

        /// <summary>
        /// 办公电话
        /// </summary>
        public string OfficePhone
        {
            get { return m_strOfficePhone; }
            set { m_strOfficePhone = value.Trim(); }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone
        {
            get { return m_strMobilePhone; }
            // Only whitespace at the ends is removed, so separators such as "-" or inner spaces
            // inside the number stay as entered.
            set { m_strMobilePhone = value.Trim(); }
        }

        /// <summary>
        /// 家庭电话
        /// </summary>
        public string FamilyPhone
        {
            get { return m_strFamilyPhone; }
            set { m_strFamilyPhone = value.Trim(); }
        }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string EMAIL
        {
            get { return m_strEMAIL; }
            // Trimming is the only change made on set, so "a@b " becomes "a@b"; no format check is
            // applied to the address.
            set { m_strEMAIL = value.Trim(); }
        }

        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ
        {
            get { return m_strQQ; }
            set { m_strQQ = value.Trim(); }
        }

        /// <summary>
        /// MSN号
        /// </summary>
        public string MSN
        {
            get { return m_strMSN; }
            set { m_strMSN = value.Trim(); }
        }

        /// <summary>
        /// 最高学位
        /// </summary>
        public string DegreeCode
        {
            get { return m_strDegreeCode; }
            set { m_strDegreeCode = value.Trim(); }
        }

        /// <summary>
        /// 全日制学历
        /// </summary>
        public CoEnumerateInteger FulltimeEducationCode
        {
            get { return m_FulltimeEducationCode; }
            // CoEnumerateInteger properties store the value as given. Assigning Unknown restores
            // the value a new record starts with.
            set { m_FulltimeEducationCode = value; }
        }

        /// <summary>
        /// 全日制学校
        /// </summary>
        public string FulltimeSchool
        {
            get { return m_strFulltimeSchool; }
            set { m_strFulltimeSchool = value.Trim(); }
        }

        /// <summary>
        /// 全日制专业
        /// </summary>
        public string FulltimeProfessional
        {
            get { return m_strFulltimeProfessional; }
            set { m_strFulltimeProfessional = value.Trim(); }
        }

        /// <summary>
        /// 在职学历
        /// </summary>
        public CoEnumerateInteger JobEducationCode
        {
            get { return m_JobEducationCode; }
            set { m_JobEducationCode = value; }
        }

        /// <summary>
        /// 在职学校
        /// </summary>
        public string JobSchool
        {
            get { return m_strJobSchool; }
            set { m_strJobSchool = value.Trim(); }
        }

        /// <summary>
        /// 在职专业
        /// </summary>
        public string JobProfessional
        {
            get { return m_strJobProfessional; }
            set { m_strJobProfessional = value.Trim(); }
        }

        /// <summary>
        /// 职称进入单位类型
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }

        /// <summary>
        /// 职称进入单位
        /// </summary>
        public string UnitCode
        {
            get { return m_strUnitCode; }
            // UnitCode holds a single code and is separate from the UnitCodes array further down;
            // setting one doesn't change the other.
            set { m_strUnitCode = value.Trim(); }
        }

        /// <summary>
        /// 目前任职单位类型
        /// </summary>
        public CoEnumerateInteger NowUnitType
        {
            get { return m_NowUnitType; }
            set { m_NowUnitType = value; }
        }

        /// <summary>
        /// 目前任职单位
        /// </summary>
        public string NowUnitCode
        {
            get { return m_strNowUnitCode; }
            // NowUnitCode is independent of the NowUnitCodes array in the same way; neither
            // property reads or updates the other.
            set { m_strNowUnitCode = value.Trim(); }
        }

        /// <summary>
        /// 职称标识
        /// </summary>
        public CoEnumerateInteger RankFlag
        {
            get { return m_RankFlag; }
            set { m_RankFlag = value; }
        }

        /// <summary>
        /// 职称类型
        /// </summary>
        public CoEnumerateInteger RankType
        {
            get { return m_RankType; }
            set { m_RankType = value; }
        }

        /// <summary>
        /// 职称职务
        /// </summary>
        public string RankDutyCode
        {
            get { return m_strRankDutyCode; }
            set { m_strRankDutyCode = value.Trim(); }
        }

        /// <summary>
        /// 职称等级
        /// </summary>
        public string RankLevelCode
        {
            get { return m_strRankLevelCode; }
            set { m_strRankLevelCode = value.Trim(); }
        }

        /// <summary>
        /// 职称职衔
        /// </summary>
        public string RankScaleCode
        {
            get { return m_strRankScaleCode; }
            set { m_strRankScaleCode = value.Trim(); }
        }

        /// <summary>
        /// 是否中层以上领导
        /// </summary>
        public CoBooleanType IsLeader
        {
            get { return m_IsLeader; }
            set { m_IsLeader = value; }
        }

        /// <summary>
        /// 是否担任教学工作
        /// </summary>
        public CoBooleanType IsTeach
        {
            get { return m_IsTeach; }
            set { m_IsTeach = value; }
        }

        /// <summary>
        /// 教师类别编码
        /// </summary>
        public string TeacherTypeCode
        {
            get { return m_strTeacherTypeCode; }
            set { m_strTeacherTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 骨干教师级别编码
        /// </summary>
        public string BackboneLevelCode
        {
            get { return m_strBackboneLevelCode; }
            set { m_strBackboneLevelCode = value.Trim(); }
        }

        /// <summary>
        /// 语种编码
        /// </summary>
        public string LanguageCode
        {
            get { return m_strLanguageCode; }
            set { m_strLanguageCode = value.Trim(); }
        }

        /// <summary>
        /// 入职日期
        /// </summary>
        public DateTime TeachDate
        {
            get { return m_TeachDate; }
            set { m_TeachDate = value; }
        }

        /// <summary>
        /// FromTeachDate and ToTeachDate sit beside TeachDate. In XmlSerialize they are written
        /// straight after TeachDate, so moving this pair in one of the XML methods and not the
        /// other would shift every later element.
        /// </summary>
        public DateTime FromTeachDate
        {
            get { return m_FromTeachDate; }
            set { m_FromTeachDate = value; }
        }

        public DateTime ToTeachDate
        {
            get { return m_ToTeachDate; }
            set { m_ToTeachDate = value; }
        }

        /// <summary>
        /// 参加工作日期
        /// </summary>
        public DateTime JobDate
        {
            get { return m_JobDate; }
            set { m_JobDate = value; }
        }

        /// <summary>
        /// Like the other From/To properties, these setters accept a From value later than its To
        /// value; nothing here swaps or rejects such a pair.
        /// </summary>
        public DateTime FromJobDate
        {
            get { return m_FromJobDate; }
            set { m_FromJobDate = value; }
        }

        public DateTime ToJobDate
        {
            get { return m_ToJobDate; }
            set { m_ToJobDate = value; }
        }

        /// <summary>
        /// 任职日期
        /// </summary>
        public DateTime DutyDate
        {
            get { return m_DutyDate; }
            set { m_DutyDate = value; }
        }

        /// <summary>
        /// FromDutyDate and ToDutyDate pair with DutyDate and start at default(DateTime) on a new
        /// record, the same as DateTime.MinValue.
        /// </summary>
        public DateTime FromDutyDate
        {
            get { return m_FromDutyDate; }
            set { m_FromDutyDate = value; }
        }

        public DateTime ToDutyDate
        {
            get { return m_ToDutyDate; }
            set { m_ToDutyDate = value; }
        }

        /// <summary>
        /// 职称级别
        /// </summary>
        public string LevelCode
        {
            get { return m_strLevelCode; }
            set { m_strLevelCode = value.Trim(); }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }

        /// <summary>
        /// StartDate and EndDate each carry their own From/To pair, so the two dates have four
        /// bound properties: FromStartDate, ToStartDate, FromEndDate and ToEndDate.
        /// </summary>
        public DateTime FromStartDate
        {
            get { return m_FromStartDate; }
            set { m_FromStartDate = value; }
        }

        public DateTime ToStartDate
        {
            get { return m_ToStartDate; }
            set { m_ToStartDate = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }

        public DateTime FromEndDate
        {
            get { return m_FromEndDate; }
            set { m_FromEndDate = value; }
        }

        public DateTime ToEndDate
        {
            get { return m_ToEndDate; }
            set { m_ToEndDate = value; }
        }

        /// <summary>
        /// 职务编码
        /// </summary>
        public string DutyCode
        {
            get { return m_strDutyCode; }
            set { m_strDutyCode = value.Trim(); }
        }

        /// <summary>
        /// 专技类型编码
        /// </summary>
        public string ProfessionalTypeCode
        {
            get { return m_strProfessionalTypeCode; }
            set { m_strProfessionalTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 专技职务编码
        /// </summary>
        public string ProfessionalDutyCode
        {
            get { return m_strProfessionalDutyCode; }
            set { m_strProfessionalDutyCode = value.Trim(); }
        }

        /// <summary>
        /// 特殊
        /// </summary>
        public CoBooleanType IsSpecial
        {
            get { return m_IsSpecial; }
            set { m_IsSpecial = value; }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string SpecialIntro
        {
            get { return m_strSpecialIntro; }
            set { m_strSpecialIntro = value.Trim(); }
        }

        /// <summary>
        /// 教师状态
        /// </summary>
        public CoEnumerateInteger State
        {
            get { return m_State; }
            // The single State is independent of the States array; assigning one leaves the other
            // as it was.
            set { m_State = value; }
        }

        /// <summary>
        /// 数据状态
        /// </summary>
        public CoEnumerateInteger DataState
        {
            get { return m_DataState; }
            set { m_DataState = value; }
        }

        /// <summary>
        /// StatusCode has no doc comment of its own. A new record returns int.MinValue here until a
        /// value is assigned, while a record built from a null copy source returns 0.
        /// </summary>
        public int StatusCode
        {
            get { return m_nStatusCode; }
            // Any int is accepted, including int.MinValue itself, which then can't be told apart
            // from the starting value.
            set { m_nStatusCode = value; }
        }

        /// <summary>
        /// 是否未通过的
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 退休身份
        /// </summary>
        public CoEnumerateInteger RetirementIdentity
        {
            get { return m_RetirementIdentity; }
            set { m_RetirementIdentity = value; }
        }

        /// <summary>
        /// 科目编码
        /// </summary>
        public string SubjectCode
        {
            get { return m_strSubjectCode; }
            set { m_strSubjectCode = value.Trim(); }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // MakeMan is trimmed on set like EditMan. MakeTime and EditTime are not filled in by
            // these setters, so the caller supplies them.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// MakeTime and EditTime each have a From/To pair too. Together with the date pairs above,
        /// that makes nine From/To pairs in this class.
        /// </summary>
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

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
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

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed like the other strings; an empty string is accepted and stored as
            // empty.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string[] UnitCodes
        {
            // The getter returns the internal array itself, not a copy, so writing an element
            // through it changes this record directly.
            get { return m_UnitCodes; }
            // The setter stores the reference it is given, including null, without copying or
            // trimming the elements. After UnitCodes = arr, later writes to arr show up in this
            // record.
            set { m_UnitCodes = value; }
        }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string[] NowUnitCodes
        {
            // NowUnitCodes behaves like UnitCodes: the getter and setter pass the same array
            // reference in and out.
            get { return m_NowUnitCodes; }
            set { m_NowUnitCodes = value; }
        }

        /// <summary>
        /// 教师编码
        /// </summary>
        public string[] TeacherCodes
        {
            // TeacherCodes is a separate array from the single TeacherCode text. Its elements
            // aren't trimmed the way TeacherCode is, since no setter touches them.
            get { return m_TeacherCodes; }
            set { m_TeacherCodes = value; }
        }

        /// <summary>
        /// 教师状态
        /// </summary>
        public CoEnumerateInteger[] States
        {
            // States holds CoEnumerateInteger values and is separate from the single State
            // property; the array reference is exposed directly.
            get { return m_States; }
            set { m_States = value; }
        }

        /// <summary>
        /// StatusCodes is an int array beside StatusCode. It starts empty and is shared by
        /// reference like the other arrays.
        /// </summary>
        public int[] StatusCodes
        {
            get { return m_StatusCodes; }
            set { m_StatusCodes = value; }
        }

        /// <summary>
        /// IsDelete starts at -1 like the other flag fields, and the setter stores any
        /// CoBooleanType value unchanged.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// 是否已经有了账户
        /// </summary>
        public CoBooleanType IsHaveAccount
        {
            get { return m_IsHaveAccount; }
            set { m_IsHaveAccount = value; }
        }

        #endregion
       
        #region ******************** 重载 TBoDatum ********************

        /// <summary>
        /// Fills this record from a SerializationInfo, reading each field under the same key that
        /// Serialize writes, each field once. Fields are assigned one after another, so if a key is
        /// missing SerializationInfo throws, leaving the fields before it already replaced and the
        /// rest unchanged.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Strings come back exactly as stored, without passing through the trimming setters.
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strArchivesNumber = info.GetString("ArchivesNumber");
            m_strTeacherName = info.GetString("TeacherName");
            m_Birthday = info.GetDateTime("Birthday");
            m_FromBirthday = info.GetDateTime("FromBirthday");
            m_ToBirthday = info.GetDateTime("ToBirthday");
            m_strCertificateTypeCode = info.GetString("CertificateTypeCode");
            m_strCertificateNumber = info.GetString("CertificateNumber");
            // Flag and code values are read with GetValue using the same type that Serialize
            // passed to AddValue, then cast back.
            m_Sex = (CoSexType)info.GetValue("Sex", typeof(CoSexType));
            m_strNationCode = info.GetString("NationCode");
            m_strNative = info.GetString("Native");
            m_strPoliticalCode = info.GetString("PoliticalCode");
            m_strMarriageCode = info.GetString("MarriageCode");
            m_strPhoto = info.GetString("Photo");
            m_strZipCode = info.GetString("ZipCode");
            m_strAddress = info.GetString("Address");
            m_IsMilitary = (CoBooleanType)info.GetValue("IsMilitary", typeof(CoBooleanType));
            m_IsTeacaher = (CoBooleanType)info.GetValue("IsTeacaher", typeof(CoBooleanType));
            m_IsDenizen = (CoBooleanType)info.GetValue("IsDenizen", typeof(CoBooleanType));
            m_strDenizenCode = info.GetString("DenizenCode");
            m_RetireDate = info.GetDateTime("RetireDate");
            m_FromRetireDate = info.GetDateTime("FromRetireDate");
            m_ToRetireDate = info.GetDateTime("ToRetireDate");
            m_strSocialSecurityAccount = info.GetString("SocialSecurityAccount");
            m_strMedicalInsuranceAccount = info.GetString("MedicalInsuranceAccount");
            m_strAccumulationFundAccount = info.GetString("AccumulationFundAccount");
            m_strOfficePhone = info.GetString("OfficePhone");
            m_strMobilePhone = info.GetString("MobilePhone");
            m_strFamilyPhone = info.GetString("FamilyPhone");
            m_strEMAIL = info.GetString("EMAIL");
            m_strQQ = info.GetString("QQ");
            m_strMSN = info.GetString("MSN");
            m_strDegreeCode = info.GetString("DegreeCode");
            m_FulltimeEducationCode = (CoEnumerateInteger)info.GetValue("FulltimeEducationCode", typeof(CoEnumerateInteger));
            m_strFulltimeSchool = info.GetString("FulltimeSchool");
            m_strFulltimeProfessional = info.GetString("FulltimeProfessional");
            m_JobEducationCode = (CoEnumerateInteger)info.GetValue("JobEducationCode", typeof(CoEnumerateInteger));
            m_strJobSchool = info.GetString("JobSchool");
            m_strJobProfessional = info.GetString("JobProfessional");
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_NowUnitType = (CoEnumerateInteger)info.GetValue("NowUnitType", typeof(CoEnumerateInteger));
            m_strNowUnitCode = info.GetString("NowUnitCode");
            m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag", typeof(CoEnumerateInteger));
            m_RankType = (CoEnumerateInteger)info.GetValue("RankType", typeof(CoEnumerateInteger));
            m_strRankDutyCode = info.GetString("RankDutyCode");
            m_strRankLevelCode = info.GetString("RankLevelCode");
            m_strRankScaleCode = info.GetString("RankScaleCode");
            m_IsLeader = (CoBooleanType)info.GetValue("IsLeader", typeof(CoBooleanType));
            m_IsTeach = (CoBooleanType)info.GetValue("IsTeach", typeof(CoBooleanType));
            m_strTeacherTypeCode = info.GetString("TeacherTypeCode");
            m_strBackboneLevelCode = info.GetString("BackboneLevelCode");
            m_strLanguageCode = info.GetString("LanguageCode");
            m_TeachDate = info.GetDateTime("TeachDate");
            m_FromTeachDate = info.GetDateTime("FromTeachDate");
            m_ToTeachDate = info.GetDateTime("ToTeachDate");
            m_JobDate = info.GetDateTime("JobDate");
            m_FromJobDate = info.GetDateTime("FromJobDate");
            m_ToJobDate = info.GetDateTime("ToJobDate");
            m_DutyDate = info.GetDateTime("DutyDate");
            m_FromDutyDate = info.GetDateTime("FromDutyDate");
            m_ToDutyDate = info.GetDateTime("ToDutyDate");
            m_strLevelCode = info.GetString("LevelCode");
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strDutyCode = info.GetString("DutyCode");
            m_strProfessionalTypeCode = info.GetString("ProfessionalTypeCode");
            m_strProfessionalDutyCode = info.GetString("ProfessionalDutyCode");
            m_IsSpecial = (CoBooleanType)info.GetValue("IsSpecial", typeof(CoBooleanType));
            m_strSpecialIntro = info.GetString("SpecialIntro");
            m_State = (CoEnumerateInteger)info.GetValue("State", typeof(CoEnumerateInteger));
            // DataState is read like the other CoEnumerateInteger values, by key with GetValue and
            // a cast.
            m_DataState = (CoEnumerateInteger)info.GetValue("DataState", typeof(CoEnumerateInteger));
            m_nStatusCode = info.GetInt32("StatusCode");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_RetirementIdentity = (CoEnumerateInteger)info.GetValue("RetirementIdentity", typeof(CoEnumerateInteger));
            m_strSubjectCode = info.GetString("SubjectCode");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            // Array fields are replaced by the instances held in the SerializationInfo. Arrays the
            // record held before are not modified, so a clone still sharing them keeps its old
            // elements.
            m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
            m_NowUnitCodes =(string[]) info.GetValue("NowUnitCodes", typeof(string[]));
            m_TeacherCodes = (string[])info.GetValue("TeacherCodes", typeof(string[]));
            m_States = (CoEnumerateInteger[])info.GetValue("States", typeof(CoEnumerateInteger[]));
            m_StatusCodes = (int[])info.GetValue("StatusCodes", typeof(int[]));
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            // IsHaveAccount is the last key read. SerializationInfo looks values up by name, so
            // the order of these reads doesn't decide which field gets which value.
            m_IsHaveAccount = (CoBooleanType)info.GetValue("IsHaveAccount", typeof(CoBooleanType));
        }

        /// <summary>
        /// Writes each field into the SerializationInfo under its property name, passing the
        /// declared type explicitly so the reader can ask for the same type. AddValue throws
        /// SerializationException on a repeated name, so each key may appear only once here.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Strings are added exactly as they sit in the fields, untrimmed if they were loaded
            // that way; a null value is stored as null.
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("ArchivesNumber", m_strArchivesNumber, typeof(string));
            info.AddValue("TeacherName", m_strTeacherName, typeof(string));
            info.AddValue("Birthday", m_Birthday, typeof(DateTime));
            info.AddValue("FromBirthday", m_FromBirthday, typeof(DateTime));
            info.AddValue("ToBirthday", m_ToBirthday, typeof(DateTime));
            info.AddValue("CertificateTypeCode", m_strCertificateTypeCode, typeof(string));
            info.AddValue("CertificateNumber", m_strCertificateNumber, typeof(string));
            // Sex is added with typeof(CoSexType), matching the type the reading side passes to
            // GetValue.
            info.AddValue("Sex", m_Sex, typeof(CoSexType));
            info.AddValue("NationCode", m_strNationCode, typeof(string));
            info.AddValue("Native", m_strNative, typeof(string));
            info.AddValue("PoliticalCode", m_strPoliticalCode, typeof(string));
            info.AddValue("MarriageCode", m_strMarriageCode, typeof(string));
            info.AddValue("Photo", m_strPhoto, typeof(string));
            info.AddValue("ZipCode", m_strZipCode, typeof(string));
            info.AddValue("Address", m_strAddress, typeof(string));
            info.AddValue("IsMilitary", m_IsMilitary, typeof(CoBooleanType));
            // The key IsTeacaher must stay spelled exactly as the reading side expects it.
            info.AddValue("IsTeacaher", m_IsTeacaher, typeof(CoBooleanType));
            info.AddValue("IsDenizen", m_IsDenizen, typeof(CoBooleanType));
            info.AddValue("DenizenCode", m_strDenizenCode, typeof(string));
            info.AddValue("RetireDate", m_RetireDate, typeof(DateTime));
            info.AddValue("FromRetireDate", m_FromRetireDate, typeof(DateTime));
            info.AddValue("ToRetireDate", m_ToRetireDate, typeof(DateTime));
            info.AddValue("SocialSecurityAccount", m_strSocialSecurityAccount, typeof(string));
            info.AddValue("MedicalInsuranceAccount", m_strMedicalInsuranceAccount, typeof(string));
            info.AddValue("AccumulationFundAccount", m_strAccumulationFundAccount, typeof(string));
            info.AddValue("OfficePhone", m_strOfficePhone, typeof(string));
            info.AddValue("MobilePhone", m_strMobilePhone, typeof(string));
            info.AddValue("FamilyPhone", m_strFamilyPhone, typeof(string));
            info.AddValue("EMAIL", m_strEMAIL, typeof(string));
            info.AddValue("QQ", m_strQQ, typeof(string));
            info.AddValue("MSN", m_strMSN, typeof(string));
            info.AddValue("DegreeCode", m_strDegreeCode, typeof(string));
            info.AddValue("FulltimeEducationCode", m_FulltimeEducationCode, typeof(CoEnumerateInteger));
            info.AddValue("FulltimeSchool", m_strFulltimeSchool, typeof(string));
            info.AddValue("FulltimeProfessional", m_strFulltimeProfessional, typeof(string));
            info.AddValue("JobEducationCode", m_JobEducationCode, typeof(CoEnumerateInteger));
            info.AddValue("JobSchool", m_strJobSchool, typeof(string));
            info.AddValue("JobProfessional", m_strJobProfessional, typeof(string));
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("NowUnitType", m_NowUnitType, typeof(CoEnumerateInteger));
            info.AddValue("NowUnitCode", m_strNowUnitCode, typeof(string));
            info.AddValue("RankFlag", m_RankFlag, typeof(CoEnumerateInteger));
            info.AddValue("RankType", m_RankType, typeof(CoEnumerateInteger));
            info.AddValue("RankDutyCode", m_strRankDutyCode, typeof(string));
            info.AddValue("RankLevelCode", m_strRankLevelCode, typeof(string));
            info.AddValue("RankScaleCode", m_strRankScaleCode, typeof(string));
            info.AddValue("IsLeader", m_IsLeader, typeof(CoBooleanType));
            info.AddValue("IsTeach", m_IsTeach, typeof(CoBooleanType));
            info.AddValue("TeacherTypeCode", m_strTeacherTypeCode, typeof(string));
            info.AddValue("BackboneLevelCode", m_strBackboneLevelCode, typeof(string));
            info.AddValue("LanguageCode", m_strLanguageCode, typeof(string));
            info.AddValue("TeachDate", m_TeachDate, typeof(DateTime));
            info.AddValue("FromTeachDate", m_FromTeachDate, typeof(DateTime));
            info.AddValue("ToTeachDate", m_ToTeachDate, typeof(DateTime));
            info.AddValue("JobDate", m_JobDate, typeof(DateTime));
            info.AddValue("FromJobDate", m_FromJobDate, typeof(DateTime));
            info.AddValue("ToJobDate", m_ToJobDate, typeof(DateTime));
            info.AddValue("DutyDate", m_DutyDate, typeof(DateTime));
            info.AddValue("FromDutyDate", m_FromDutyDate, typeof(DateTime));
            info.AddValue("ToDutyDate", m_ToDutyDate, typeof(DateTime));
            info.AddValue("LevelCode", m_strLevelCode, typeof(string));
            info.AddValue("StartDate", m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
            info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
            info.AddValue("EndDate", m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
            info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
            info.AddValue("DutyCode", m_strDutyCode, typeof(string));
            info.AddValue("ProfessionalTypeCode", m_strProfessionalTypeCode , typeof(string));
            info.AddValue("ProfessionalDutyCode", m_strProfessionalDutyCode, typeof(string));
            info.AddValue("IsSpecial", m_IsSpecial, typeof(CoBooleanType));
            info.AddValue("SpecialIntro", m_strSpecialIntro, typeof(string));
            info.AddValue("State", m_State, typeof(CoEnumerateInteger));
            info.AddValue("DataState", m_DataState, typeof(CoEnumerateInteger));
            // StatusCode is added as an int, matching the GetInt32 call on the reading side.
            info.AddValue("StatusCode", m_nStatusCode, typeof(int));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("RetirementIdentity", m_RetirementIdentity, typeof(CoEnumerateInteger));
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            // Each array field goes in as one whole object under a single key, not one key per
            // element.
            info.AddValue("UnitCodes", m_UnitCodes, typeof(string[]));
            info.AddValue("NowUnitCodes", m_NowUnitCodes, typeof(string[]));
            info.AddValue("TeacherCodes", m_TeacherCodes, typeof(string[]));
            info.AddValue("States", m_States, typeof(CoEnumerateInteger[]));
            info.AddValue("StatusCodes", m_StatusCodes, typeof(int[]));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsHaveAccount", m_IsHaveAccount, typeof(CoBooleanType));
        }

        /// <summary>
        /// Reads fields one after another from the reader, each with a new XmlSerializer for that
        /// field's type. Each call consumes one element named after the type (for example string,
        /// dateTime, int, ArrayOfString), not after the field, so consecutive string fields such as
        /// TeacherCode and ArchivesNumber look the same in the XML. Position is the only thing
        /// tying an element to a field, so the read order must match XmlSerialize exactly.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializerTeacherCode = new XmlSerializer(typeof(string));
            // Deserialize reads the element at the reader's current position and moves past it, so
            // the next call sees the following field's element.
            m_strTeacherCode = (string)serializerTeacherCode.Deserialize(reader);

            XmlSerializer serializerArchivesNumber = new XmlSerializer(typeof(string));
            m_strArchivesNumber = (string)serializerArchivesNumber.Deserialize(reader);

            XmlSerializer serializerTeacherName = new XmlSerializer(typeof(string));
            m_strTeacherName = (string)serializerTeacherName.Deserialize(reader);

            // Birthday is the first DateTime read. If the reader is on a string element here
            // instead, XmlSerializer throws InvalidOperationException, which is what a field added
            // or moved on only one side leads to.
            XmlSerializer serializerBirthday = new XmlSerializer(typeof(DateTime));
            m_Birthday = (DateTime)serializerBirthday.Deserialize(reader);

            XmlSerializer serializerFromBirthday = new XmlSerializer(typeof(DateTime));
            m_FromBirthday = (DateTime)serializerFromBirthday.Deserialize(reader);

            XmlSerializer serializerToBirthday = new XmlSerializer(typeof(DateTime));
            m_ToBirthday = (DateTime)serializerToBirthday.Deserialize(reader);

            XmlSerializer serializerCertificateTypeCode = new XmlSerializer(typeof(string));
            m_strCertificateTypeCode = (string)serializerCertificateTypeCode.Deserialize(reader);

            XmlSerializer serializerCertificateNumber = new XmlSerializer(typeof(string));
            m_strCertificateNumber = (string)serializerCertificateNumber.Deserialize(reader);

            // CoSexType is read with its own serializer, and the element text must be one that
            // serializer can map back to a CoSexType value.
            XmlSerializer serializerSex = new XmlSerializer(typeof(CoSexType));
            m_Sex = (CoSexType)serializerSex.Deserialize(reader);

            XmlSerializer serializerNationCode = new XmlSerializer(typeof(string));
            m_strNationCode = (string)serializerNationCode.Deserialize(reader);

            XmlSerializer serializerNative = new XmlSerializer(typeof(string));
            m_strNative = (string)serializerNative.Deserialize(reader);

            XmlSerializer serializerPoliticalCode = new XmlSerializer(typeof(string));
            m_strPoliticalCode = (string)serializerPoliticalCode.Deserialize(reader);

            XmlSerializer serializerMarriageCode = new XmlSerializer(typeof(string));
            m_strMarriageCode = (string)serializerMarriageCode.Deserialize(reader);

            XmlSerializer serializerPhoto = new XmlSerializer(typeof(string));
            m_strPhoto = (string)serializerPhoto.Deserialize(reader);

            XmlSerializer serializerZipCode = new XmlSerializer(typeof(string));
            m_strZipCode = (string)serializerZipCode.Deserialize(reader);

            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            m_strAddress = (string)serializerAddress.Deserialize(reader);

            XmlSerializer serializerIsMilitary = new XmlSerializer(typeof(CoBooleanType));
            m_IsMilitary = (CoBooleanType)serializerIsMilitary.Deserialize(reader);

            XmlSerializer serializerIsTeacaher = new XmlSerializer(typeof(CoBooleanType));
            m_IsTeacaher = (CoBooleanType)serializerIsTeacaher.Deserialize(reader);

            XmlSerializer serializerIsDenizen = new XmlSerializer(typeof(CoBooleanType));
            m_IsDenizen = (CoBooleanType)serializerIsDenizen.Deserialize(reader);

            XmlSerializer serializerDenizenCode = new XmlSerializer(typeof(string));
            m_strDenizenCode = (string)serializerDenizenCode.Deserialize(reader);

            XmlSerializer serializerRetireDate = new XmlSerializer(typeof(DateTime));
            m_RetireDate = (DateTime)serializerRetireDate.Deserialize(reader);

            XmlSerializer serializerFromRetireDate = new XmlSerializer(typeof(DateTime));
            m_FromRetireDate = (DateTime)serializerFromRetireDate.Deserialize(reader);

            XmlSerializer serializerToRetireDate = new XmlSerializer(typeof(DateTime));
            m_ToRetireDate = (DateTime)serializerToRetireDate.Deserialize(reader);

            XmlSerializer serializerSocialSecurityAccount = new XmlSerializer(typeof(string));
            m_strSocialSecurityAccount = (string)serializerSocialSecurityAccount.Deserialize(reader);

            XmlSerializer serializerMedicalInsuranceAccount = new XmlSerializer(typeof(string));
            m_strMedicalInsuranceAccount = (string)serializerMedicalInsuranceAccount.Deserialize(reader);

            XmlSerializer serializerAccumulationFundAccount = new XmlSerializer(typeof(string));
            m_strAccumulationFundAccount = (string)serializerAccumulationFundAccount.Deserialize(reader);

            XmlSerializer serializerOfficePhone = new XmlSerializer(typeof(string));
            m_strOfficePhone = (string)serializerOfficePhone.Deserialize(reader);

            XmlSerializer serializerMobilePhone = new XmlSerializer(typeof(string));
            m_strMobilePhone = (string)serializerMobilePhone.Deserialize(reader);

            XmlSerializer serializerFamilyPhone = new XmlSerializer(typeof(string));
            m_strFamilyPhone = (string)serializerFamilyPhone.Deserialize(reader);

            XmlSerializer serializerEMAIL = new XmlSerializer(typeof(string));
            m_strEMAIL = (string)serializerEMAIL.Deserialize(reader);

            XmlSerializer serializerQQ = new XmlSerializer(typeof(string));
            m_strQQ = (string)serializerQQ.Deserialize(reader);

            XmlSerializer serializerMSN = new XmlSerializer(typeof(string));
            m_strMSN = (string)serializerMSN.Deserialize(reader);

            XmlSerializer serializerDegreeCode = new XmlSerializer(typeof(string));
            m_strDegreeCode = (string)serializerDegreeCode.Deserialize(reader);

            // Education, unit, rank and state values of type CoEnumerateInteger each use a
            // serializer built for that type, read at the same position XmlSerialize wrote them.
            XmlSerializer serializerFulltimeEducationCode = new XmlSerializer(typeof(CoEnumerateInteger));
            m_FulltimeEducationCode = (CoEnumerateInteger)serializerFulltimeEducationCode.Deserialize(reader);

            XmlSerializer serializerFulltimeSchool = new XmlSerializer(typeof(string));
            m_strFulltimeSchool = (string)serializerFulltimeSchool.Deserialize(reader);

            XmlSerializer serializerFulltimeProfessional = new XmlSerializer(typeof(string));
            m_strFulltimeProfessional = (string)serializerFulltimeProfessional.Deserialize(reader);

            XmlSerializer serializerJobEducationCode = new XmlSerializer(typeof(CoEnumerateInteger));
            m_JobEducationCode = (CoEnumerateInteger)serializerJobEducationCode.Deserialize(reader);

            XmlSerializer serializerJobSchool = new XmlSerializer(typeof(string));
            m_strJobSchool = (string)serializerJobSchool.Deserialize(reader);

            XmlSerializer serializerJobProfessional = new XmlSerializer(typeof(string));
            m_strJobProfessional = (string)serializerJobProfessional.Deserialize(reader);

            XmlSerializer serializerUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializerUnitType.Deserialize(reader);

            XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializerUnitCode.Deserialize(reader);

            XmlSerializer serializerNowUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_NowUnitType = (CoEnumerateInteger)serializerNowUnitType.Deserialize(reader);

            XmlSerializer serializerNowUnitCode = new XmlSerializer(typeof(string));
            m_strNowUnitCode = (string)serializerNowUnitCode.Deserialize(reader);

            XmlSerializer serializerRankFlag = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RankFlag = (CoEnumerateInteger)serializerRankFlag.Deserialize(reader);

            XmlSerializer serializerRankType = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RankType = (CoEnumerateInteger)serializerRankType.Deserialize(reader);

            XmlSerializer serializerRankDutyCode = new XmlSerializer(typeof(string));
            m_strRankDutyCode = (string)serializerRankDutyCode.Deserialize(reader);

            XmlSerializer serializerRankLevelCode = new XmlSerializer(typeof(string));
            m_strRankLevelCode = (string)serializerRankLevelCode.Deserialize(reader);

            XmlSerializer serializerRankScaleCode = new XmlSerializer(typeof(string));
            m_strRankScaleCode = (string)serializerRankScaleCode.Deserialize(reader);

            XmlSerializer serializerIsLeader = new XmlSerializer(typeof(CoBooleanType));
            m_IsLeader = (CoBooleanType)serializerIsLeader.Deserialize(reader);

            XmlSerializer serializerIsTeach = new XmlSerializer(typeof(CoBooleanType));
            m_IsTeach = (CoBooleanType)serializerIsTeach.Deserialize(reader);

            XmlSerializer serializerTeacherTypeCode = new XmlSerializer(typeof(string));
            m_strTeacherTypeCode = (string)serializerTeacherTypeCode.Deserialize(reader);

            XmlSerializer serializerBackboneLevelCode = new XmlSerializer(typeof(string));
            m_strBackboneLevelCode = (string)serializerBackboneLevelCode.Deserialize(reader);

            XmlSerializer serializerLanguageCode = new XmlSerializer(typeof(string));
            m_strLanguageCode = (string)serializerLanguageCode.Deserialize(reader);

            // TeachDate and its From/To pair are read as three consecutive dateTime elements.
            // Swapping two of them in one method would silently exchange their values, because the
            // element names are identical and no error is raised.
            XmlSerializer serializerTeachDate = new XmlSerializer(typeof(DateTime));
            m_TeachDate = (DateTime)serializerTeachDate.Deserialize(reader);

            XmlSerializer serializerFromTeachDate = new XmlSerializer(typeof(DateTime));
            m_FromTeachDate = (DateTime)serializerFromTeachDate.Deserialize(reader);

            XmlSerializer serializerToTeachDate = new XmlSerializer(typeof(DateTime));
            m_ToTeachDate = (DateTime)serializerToTeachDate.Deserialize(reader);

            XmlSerializer serializerJobDate = new XmlSerializer(typeof(DateTime));
            m_JobDate = (DateTime)serializerJobDate.Deserialize(reader);

            XmlSerializer serializerFromJobDate = new XmlSerializer(typeof(DateTime));
            m_FromJobDate = (DateTime)serializerFromJobDate.Deserialize(reader);

            XmlSerializer serializerToJobDate = new XmlSerializer(typeof(DateTime));
            m_ToJobDate = (DateTime)serializerToJobDate.Deserialize(reader);

            XmlSerializer serializerDutyDate = new XmlSerializer(typeof(DateTime));
            m_DutyDate = (DateTime)serializerDutyDate.Deserialize(reader);

            XmlSerializer serializerFromDutyDate = new XmlSerializer(typeof(DateTime));
            m_FromDutyDate = (DateTime)serializerFromDutyDate.Deserialize(reader);

            XmlSerializer serializerToDutyDate = new XmlSerializer(typeof(DateTime));
            m_ToDutyDate = (DateTime)serializerToDutyDate.Deserialize(reader);

            XmlSerializer serializerLevelCode = new XmlSerializer(typeof(string));
            m_strLevelCode = (string)serializerLevelCode.Deserialize(reader);

            XmlSerializer serializerStartDate = new XmlSerializer(typeof(DateTime));
            m_StartDate = (DateTime)serializerStartDate.Deserialize(reader);

            XmlSerializer serializerFromStartDate = new XmlSerializer(typeof(DateTime));
            m_FromStartDate = (DateTime)serializerFromStartDate.Deserialize(reader);

            XmlSerializer serializerToStartDate = new XmlSerializer(typeof(DateTime));
            m_ToStartDate = (DateTime)serializerToStartDate.Deserialize(reader);

            XmlSerializer serializerEndDate = new XmlSerializer(typeof(DateTime));
            m_EndDate = (DateTime)serializerEndDate.Deserialize(reader);

            XmlSerializer serializerFromEndDate = new XmlSerializer(typeof(DateTime));
            m_FromEndDate = (DateTime)serializerFromEndDate.Deserialize(reader);

            XmlSerializer serializerToEndDate = new XmlSerializer(typeof(DateTime));
            m_ToEndDate = (DateTime)serializerToEndDate.Deserialize(reader);

            XmlSerializer serializerDutyCode = new XmlSerializer(typeof(string));
            m_strDutyCode = (string)serializerDutyCode.Deserialize(reader);

            XmlSerializer serializerProfessionalTypeCode = new XmlSerializer(typeof(string));
            m_strProfessionalTypeCode = (string)serializerProfessionalTypeCode.Deserialize(reader);

            XmlSerializer serializerProfessionalDutyCode = new XmlSerializer(typeof(string));
            m_strProfessionalDutyCode = (string)serializerProfessionalDutyCode.Deserialize(reader);

            XmlSerializer serializerIsSpecial = new XmlSerializer(typeof(CoBooleanType));
            m_IsSpecial = (CoBooleanType)serializerIsSpecial.Deserialize(reader);

            XmlSerializer serializerSpecialIntro = new XmlSerializer(typeof(string));
            m_strSpecialIntro = (string)serializerSpecialIntro.Deserialize(reader);

            XmlSerializer serializerState = new XmlSerializer(typeof(CoEnumerateInteger));
            m_State = (CoEnumerateInteger)serializerState.Deserialize(reader);

            XmlSerializer serializerDataState = new XmlSerializer(typeof(CoEnumerateInteger));
            m_DataState = (CoEnumerateInteger)serializerDataState.Deserialize(reader);

            // StatusCode is the only single int read here; it sits between DataState and IsFail in
            // both XML methods.
            XmlSerializer serializerStatusCode = new XmlSerializer(typeof(int));
            m_nStatusCode = (int)serializerStatusCode.Deserialize(reader);

            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);

            XmlSerializer serializerRetirementIdentity = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RetirementIdentity = (CoEnumerateInteger)serializerRetirementIdentity.Deserialize(reader);

            XmlSerializer serializerSubjectCode = new XmlSerializer(typeof(string));
            m_strSubjectCode = (string)serializerSubjectCode.Deserialize(reader);

            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);

            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);

            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);

            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);

            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializerEditMan.Deserialize(reader);

            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);

            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);

            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);

            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializerRemark.Deserialize(reader);

            // UnitCodes, NowUnitCodes and TeacherCodes all arrive as ArrayOfString elements, so
            // their relative order is again the only link to the right field.
            XmlSerializer serializerUnitCodes = new XmlSerializer(typeof(string[]));
            m_UnitCodes = (string[])serializerUnitCodes.Deserialize(reader);

            XmlSerializer serializerNowUnitCodes = new XmlSerializer(typeof(string[]));
            m_NowUnitCodes = (string[])serializerNowUnitCodes.Deserialize(reader);

            XmlSerializer serializerTeacherCodes = new XmlSerializer(typeof(string[]));
            m_TeacherCodes = (string[])serializerTeacherCodes.Deserialize(reader);

            // States uses a serializer for CoEnumerateInteger[], and StatusCodes uses one for
            // int[].
            XmlSerializer serializerStates = new XmlSerializer(typeof(CoEnumerateInteger[]));
            m_States = (CoEnumerateInteger[])serializerStates.Deserialize(reader);

            XmlSerializer serializerStatusCodes = new XmlSerializer(typeof(int[]));
            m_StatusCodes = (int[])serializerStatusCodes.Deserialize(reader);

            XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializerIsDelete.Deserialize(reader);

            // IsHaveAccount is the last element consumed. The reader is left just past it for
            // whatever the caller reads next.
            XmlSerializer serializerIsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
            m_IsHaveAccount = (CoBooleanType)serializerIsHaveAccount.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own element, in the fixed sequence XmlDeserialize reads back.
        /// Each Serialize call writes a complete element named after the value's type, so the
        /// output is a run of elements such as string, dateTime and ArrayOfString with no field
        /// names. A new field has to be inserted at the same spot in both methods.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // TeacherCode opens the sequence, matching the first Deserialize call in
            // XmlDeserialize.
            XmlSerializer serializerTeacherCode = new XmlSerializer(typeof(string));
            serializerTeacherCode.Serialize(writer, m_strTeacherCode);

            XmlSerializer serializerArchivesNumber = new XmlSerializer(typeof(string));
            serializerArchivesNumber.Serialize(writer, m_strArchivesNumber);

            XmlSerializer serializerTeacherName = new XmlSerializer(typeof(string));
            serializerTeacherName.Serialize(writer, m_strTeacherName);

            // Birthday, FromBirthday and ToBirthday are written one after another as dateTime
            // elements, in the same order they are read.
            XmlSerializer serializerBirthday = new XmlSerializer(typeof(DateTime));
            serializerBirthday.Serialize(writer, m_Birthday);

            XmlSerializer serializerFromBirthday = new XmlSerializer(typeof(DateTime));
            serializerFromBirthday.Serialize(writer, m_FromBirthday);

            XmlSerializer serializerToBirthday = new XmlSerializer(typeof(DateTime));
            serializerToBirthday.Serialize(writer, m_ToBirthday);

            XmlSerializer serializerCertificateTypeCode = new XmlSerializer(typeof(string));
            serializerCertificateTypeCode.Serialize(writer, m_strCertificateTypeCode);

            XmlSerializer serializerCertificateNumber = new XmlSerializer(typeof(string));
            serializerCertificateNumber.Serialize(writer, m_strCertificateNumber);

            // Sex is written with a CoSexType serializer, so its element takes its name from that
            // type, not from the field.
            XmlSerializer serializerSex = new XmlSerializer(typeof(CoSexType));
            serializerSex.Serialize(writer, m_Sex);

            XmlSerializer serializerNationCode = new XmlSerializer(typeof(string));
            serializerNationCode.Serialize(writer, m_strNationCode);

            XmlSerializer serializerNative = new XmlSerializer(typeof(string));
            serializerNative.Serialize(writer, m_strNative);

            XmlSerializer serializerPoliticalCode = new XmlSerializer(typeof(string));
            serializerPoliticalCode.Serialize(writer, m_strPoliticalCode);

            XmlSerializer serializerMarriageCode = new XmlSerializer(typeof(string));
            serializerMarriageCode.Serialize(writer, m_strMarriageCode);

            XmlSerializer serializerPhoto = new XmlSerializer(typeof(string));
            serializerPhoto.Serialize(writer, m_strPhoto);

            XmlSerializer serializerZipCode = new XmlSerializer(typeof(string));
            serializerZipCode.Serialize(writer, m_strZipCode);

            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            serializerAddress.Serialize(writer, m_strAddress);

            XmlSerializer serializerIsMilitary = new XmlSerializer(typeof(CoBooleanType));
            serializerIsMilitary.Serialize(writer, m_IsMilitary);

            XmlSerializer serializerIsTeacaher = new XmlSerializer(typeof(CoBooleanType));
            serializerIsTeacaher.Serialize(writer, m_IsTeacaher);

            XmlSerializer serializerIsDenizen = new XmlSerializer(typeof(CoBooleanType));
            serializerIsDenizen.Serialize(writer, m_IsDenizen);

            XmlSerializer serializerDenizenCode = new XmlSerializer(typeof(string));
            serializerDenizenCode.Serialize(writer, m_strDenizenCode);

            XmlSerializer serializerRetireDate = new XmlSerializer(typeof(DateTime));
            serializerRetireDate.Serialize(writer, m_RetireDate);

            XmlSerializer serializerFromRetireDate = new XmlSerializer(typeof(DateTime));
            serializerFromRetireDate.Serialize(writer, m_FromRetireDate);

            XmlSerializer serializerToRetireDate = new XmlSerializer(typeof(DateTime));
            serializerToRetireDate.Serialize(writer, m_ToRetireDate);

            XmlSerializer serializerSocialSecurityAccount = new XmlSerializer(typeof(string));
            serializerSocialSecurityAccount.Serialize(writer, m_strSocialSecurityAccount);

            XmlSerializer serializerMedicalInsuranceAccount = new XmlSerializer(typeof(string));
            serializerMedicalInsuranceAccount.Serialize(writer, m_strMedicalInsuranceAccount);

            XmlSerializer serializerAccumulationFundAccount = new XmlSerializer(typeof(string));
            serializerAccumulationFundAccount.Serialize(writer, m_strAccumulationFundAccount);

            XmlSerializer serializerOfficePhone = new XmlSerializer(typeof(string));
            serializerOfficePhone.Serialize(writer, m_strOfficePhone);

            XmlSerializer serializerMobilePhone = new XmlSerializer(typeof(string));
            serializerMobilePhone.Serialize(writer, m_strMobilePhone);

            XmlSerializer serializerFamilyPhone = new XmlSerializer(typeof(string));
            serializerFamilyPhone.Serialize(writer, m_strFamilyPhone);

            XmlSerializer serializerEMAIL = new XmlSerializer(typeof(string));
            serializerEMAIL.Serialize(writer, m_strEMAIL);

            XmlSerializer serializerQQ = new XmlSerializer(typeof(string));
            serializerQQ.Serialize(writer, m_strQQ);

            XmlSerializer serializerMSN = new XmlSerializer(typeof(string));
            serializerMSN.Serialize(writer, m_strMSN);

            XmlSerializer serializerDegreeCode = new XmlSerializer(typeof(string));
            serializerDegreeCode.Serialize(writer, m_strDegreeCode);

            XmlSerializer serializerFulltimeEducationCode = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerFulltimeEducationCode.Serialize(writer, m_FulltimeEducationCode);

            XmlSerializer serializerFulltimeSchool = new XmlSerializer(typeof(string));
            serializerFulltimeSchool.Serialize(writer, m_strFulltimeSchool);

            XmlSerializer serializerFulltimeProfessional = new XmlSerializer(typeof(string));
            serializerFulltimeProfessional.Serialize(writer, m_strFulltimeProfessional);

            XmlSerializer serializerJobEducationCode = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerJobEducationCode.Serialize(writer, m_JobEducationCode);

            XmlSerializer serializerJobSchool = new XmlSerializer(typeof(string));
            serializerJobSchool.Serialize(writer, m_strJobSchool);

            XmlSerializer serializerJobProfessional = new XmlSerializer(typeof(string));
            serializerJobProfessional.Serialize(writer, m_strJobProfessional);

            XmlSerializer serializerUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerUnitType.Serialize(writer, m_UnitType);

            XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
            serializerUnitCode.Serialize(writer, m_strUnitCode);

            XmlSerializer serializerNowUnitType = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerNowUnitType.Serialize(writer, m_NowUnitType);

            XmlSerializer serializerNowUnitCode = new XmlSerializer(typeof(string));
            serializerNowUnitCode.Serialize(writer, m_strNowUnitCode);

            XmlSerializer serializerRankFlag = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerRankFlag.Serialize(writer, m_RankFlag);

            XmlSerializer serializerRankType = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerRankType.Serialize(writer, m_RankType);

            XmlSerializer serializerRankDutyCode = new XmlSerializer(typeof(string));
            serializerRankDutyCode.Serialize(writer, m_strRankDutyCode);

            XmlSerializer serializerRankLevelCode = new XmlSerializer(typeof(string));
            serializerRankLevelCode.Serialize(writer, m_strRankLevelCode);

            XmlSerializer serializerRankScaleCode = new XmlSerializer(typeof(string));
            serializerRankScaleCode.Serialize(writer, m_strRankScaleCode);

            XmlSerializer serializerIsLeader = new XmlSerializer(typeof(CoBooleanType));
            serializerIsLeader.Serialize(writer, m_IsLeader);

            XmlSerializer serializerIsTeach = new XmlSerializer(typeof(CoBooleanType));
            serializerIsTeach.Serialize(writer, m_IsTeach);

            XmlSerializer serializerTeacherTypeCode = new XmlSerializer(typeof(string));
            serializerTeacherTypeCode.Serialize(writer, m_strTeacherTypeCode);

            XmlSerializer serializerBackboneLevelCode = new XmlSerializer(typeof(string));
            serializerBackboneLevelCode.Serialize(writer, m_strBackboneLevelCode);

            XmlSerializer serializerLanguageCode = new XmlSerializer(typeof(string));
            serializerLanguageCode.Serialize(writer, m_strLanguageCode);

            XmlSerializer serializerTeachDate = new XmlSerializer(typeof(DateTime));
            serializerTeachDate.Serialize(writer, m_TeachDate);

            XmlSerializer serializerFromTeachDate = new XmlSerializer(typeof(DateTime));
            serializerFromTeachDate.Serialize(writer, m_FromTeachDate);

            XmlSerializer serializerToTeachDate = new XmlSerializer(typeof(DateTime));
            serializerToTeachDate.Serialize(writer, m_ToTeachDate);

            XmlSerializer serializerJobDate = new XmlSerializer(typeof(DateTime));
            serializerJobDate.Serialize(writer, m_JobDate);

            XmlSerializer serializerFromJobDate = new XmlSerializer(typeof(DateTime));
            serializerFromJobDate.Serialize(writer, m_FromJobDate);

            XmlSerializer serializerToJobDate = new XmlSerializer(typeof(DateTime));
            serializerToJobDate.Serialize(writer, m_ToJobDate);

            XmlSerializer serializerDutyDate = new XmlSerializer(typeof(DateTime));
            serializerDutyDate.Serialize(writer, m_DutyDate);

            XmlSerializer serializerFromDutyDate = new XmlSerializer(typeof(DateTime));
            serializerFromDutyDate.Serialize(writer, m_FromDutyDate);

            XmlSerializer serializerToDutyDate = new XmlSerializer(typeof(DateTime));
            serializerToDutyDate.Serialize(writer, m_ToDutyDate);

            XmlSerializer serializerLevelCode = new XmlSerializer(typeof(string));
            serializerLevelCode.Serialize(writer, m_strLevelCode);

            XmlSerializer serializerStartDate = new XmlSerializer(typeof(DateTime));
            serializerStartDate.Serialize(writer, m_StartDate);

            XmlSerializer serializerFromStartDate = new XmlSerializer(typeof(DateTime));
            serializerFromStartDate.Serialize(writer, m_FromStartDate);

            XmlSerializer serializerToStartDate = new XmlSerializer(typeof(DateTime));
            serializerToStartDate.Serialize(writer, m_ToStartDate);

            XmlSerializer serializerEndDate = new XmlSerializer(typeof(DateTime));
            serializerEndDate.Serialize(writer, m_EndDate);

            XmlSerializer serializerFromEndDate = new XmlSerializer(typeof(DateTime));
            serializerFromEndDate.Serialize(writer, m_FromEndDate);

            XmlSerializer serializerToEndDate = new XmlSerializer(typeof(DateTime));
            serializerToEndDate.Serialize(writer, m_ToEndDate);

            XmlSerializer serializerDutyCode = new XmlSerializer(typeof(string));
            serializerDutyCode.Serialize(writer, m_strDutyCode);

            XmlSerializer serializerProfessionalTypeCode = new XmlSerializer(typeof(string));
            serializerProfessionalTypeCode.Serialize(writer, m_strProfessionalTypeCode);

            XmlSerializer serializerProfessionalDutyCode = new XmlSerializer(typeof(string));
            serializerProfessionalDutyCode.Serialize(writer, m_strProfessionalDutyCode);

            XmlSerializer serializerIsSpecial = new XmlSerializer(typeof(CoBooleanType));
            serializerIsSpecial.Serialize(writer, m_IsSpecial);

            XmlSerializer serializerSpecialIntro = new XmlSerializer(typeof(string));
            serializerSpecialIntro.Serialize(writer, m_strSpecialIntro);

            XmlSerializer serializerState = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerState.Serialize(writer, m_State);

            XmlSerializer serializerDataState = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerDataState.Serialize(writer, m_DataState);

            // StatusCode goes out as an int element holding whatever it contains, int.MinValue on
            // a fresh record.
            XmlSerializer serializerStatusCode = new XmlSerializer(typeof(int));
            serializerStatusCode.Serialize(writer, m_nStatusCode);

            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            serializerIsFail.Serialize(writer, m_IsFail);

            XmlSerializer serializerRetirementIdentity = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerRetirementIdentity.Serialize(writer, m_RetirementIdentity);

            XmlSerializer serializerSubjectCode = new XmlSerializer(typeof(string));
            serializerSubjectCode.Serialize(writer, m_strSubjectCode);


            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            serializerMakeMan.Serialize(writer, m_strMakeMan);

            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            serializerMakeTime.Serialize(writer, m_MakeTime);

            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            serializerFromMakeTime.Serialize(writer, m_FromMakeTime);

            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            serializerToMakeTime.Serialize(writer, m_ToMakeTime);

            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            serializerEditMan.Serialize(writer, m_strEditMan);

            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            serializerEditTime.Serialize(writer, m_EditTime);

            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            serializerFromEditTime.Serialize(writer, m_FromEditTime);

            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            serializerToEditTime.Serialize(writer, m_ToEditTime);

            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            serializerRemark.Serialize(writer, m_strRemark);

            // The three string arrays are written in the order UnitCodes, NowUnitCodes,
            // TeacherCodes, which XmlDeserialize follows when reading them back.
            XmlSerializer serializerUnitCodes = new XmlSerializer(typeof(string[]));
            serializerUnitCodes.Serialize(writer, m_UnitCodes);

            XmlSerializer serializerNowUnitCodes = new XmlSerializer(typeof(string[]));
            serializerNowUnitCodes.Serialize(writer, m_NowUnitCodes);

            XmlSerializer serializerTeacherCodes = new XmlSerializer(typeof(string[]));
            serializerTeacherCodes.Serialize(writer, m_TeacherCodes);

            XmlSerializer serializerStates = new XmlSerializer(typeof(CoEnumerateInteger[]));
            serializerStates.Serialize(writer, m_States);

            XmlSerializer serializerStatusCodes = new XmlSerializer(typeof(int[]));
            serializerStatusCodes.Serialize(writer, m_StatusCodes);

            XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
            serializerIsDelete.Serialize(writer, m_IsDelete);

            // IsHaveAccount closes the sequence and is the last item XmlDeserialize reads.
            XmlSerializer serializerIsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
            serializerIsHaveAccount.Serialize(writer, m_IsHaveAccount);

        }

        #endregion

        #region ******************** 重载 TBoVersion ********************

        /// <summary>
        /// 复制接口函数
        /// </summary>
        /// <returns>引用对象</returns>
        public override object Clone()
        {
            // Returns a new record built by the copy constructor, so dates, numbers, flags and
            // string references are copied while the five arrays are shared with this record. A
            // caller that needs independent arrays has to copy them itself.
            return new TBrTeacherArchivesInfo(this);
        }


        #endregion

        #region 重载 TBoXmlHandle

        /// <summary>
        /// 储存为 Json 元素
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Fills the given Hashtable through typed JsonSet helpers, passing each field with the
            // key string that LoadFromJsonElement reads back. Fields are passed as stored, without
            // trimming.
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "ArchivesNumber", m_strArchivesNumber);
            JsonSetString(element, "TeacherName", m_strTeacherName);
            // From/To dates are passed through the same helper as the main date, so an unset bound
            // is handed over as DateTime.MinValue, and the helper decides how that appears.
            JsonSetDateTime(element, "Birthday", m_Birthday);
            JsonSetDateTime(element, "FromBirthday", m_FromBirthday);
            JsonSetDateTime(element, "ToBirthday", m_ToBirthday);
            JsonSetString(element, "CertificateTypeCode", m_strCertificateTypeCode);
            JsonSetString(element, "CertificateNumber", m_strCertificateNumber);
            // Sex uses its own JsonSetSexType helper, the flags use JsonSetBooleanType and the
            // CoEnumerateInteger fields use JsonSetEnumerateInteger, so each type goes through its
            // own conversion.
            JsonSetSexType(element, "Sex", m_Sex);
            JsonSetString(element, "NationCode", m_strNationCode);
            JsonSetString(element, "Native", m_strNative);
            JsonSetString(element, "PoliticalCode", m_strPoliticalCode);
            JsonSetString(element, "MarriageCode", m_strMarriageCode);
            JsonSetString(element, "Photo", m_strPhoto);
            JsonSetString(element, "ZipCode", m_strZipCode);
            JsonSetString(element, "Address", m_strAddress);
            JsonSetBooleanType(element, "IsMilitary", m_IsMilitary);
            JsonSetBooleanType(element, "IsTeacaher", m_IsTeacaher);
            JsonSetBooleanType(element, "IsDenizen", m_IsDenizen);
            JsonSetString(element, "DenizenCode", m_strDenizenCode);
            JsonSetDateTime(element, "RetireDate", m_RetireDate);
            JsonSetDateTime(element, "FromRetireDate", m_FromRetireDate);
            JsonSetDateTime(element, "ToRetireDate", m_ToRetireDate);
            JsonSetString(element, "SocialSecurityAccount", m_strSocialSecurityAccount);
            JsonSetString(element, "MedicalInsuranceAccount", m_strMedicalInsuranceAccount);
            JsonSetString(element, "AccumulationFundAccount", m_strAccumulationFundAccount);
            JsonSetString(element, "OfficePhone", m_strOfficePhone);
            JsonSetString(element, "MobilePhone", m_strMobilePhone);
            JsonSetString(element, "FamilyPhone", m_strFamilyPhone);
            JsonSetString(element, "EMAIL", m_strEMAIL);
            JsonSetString(element, "QQ", m_strQQ);
            JsonSetString(element, "MSN", m_strMSN);
            JsonSetString(element, "DegreeCode", m_strDegreeCode);
            JsonSetEnumerateInteger(element, "FulltimeEducationCode", m_FulltimeEducationCode);
            JsonSetString(element, "FulltimeSchool", m_strFulltimeSchool);
            JsonSetString(element, "FulltimeProfessional", m_strFulltimeProfessional);
            JsonSetEnumerateInteger(element, "JobEducationCode", m_JobEducationCode);
            JsonSetString(element, "JobSchool", m_strJobSchool);
            JsonSetString(element, "JobProfessional", m_strJobProfessional);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetEnumerateInteger(element, "NowUnitType", m_NowUnitType);
            JsonSetString(element, "NowUnitCode", m_strNowUnitCode);
            JsonSetEnumerateInteger(element, "RankFlag", m_RankFlag);
            JsonSetEnumerateInteger(element, "RankType", m_RankType);
            JsonSetString(element, "RankDutyCode", m_strRankDutyCode);
            JsonSetString(element, "RankLevelCode", m_strRankLevelCode);
            JsonSetString(element, "RankScaleCode", m_strRankScaleCode);
            JsonSetBooleanType(element, "IsLeader", m_IsLeader);
            JsonSetBooleanType(element, "IsTeach", m_IsTeach);
            JsonSetString(element, "TeacherTypeCode", m_strTeacherTypeCode);
            JsonSetString(element, "BackboneLevelCode", m_strBackboneLevelCode);
            JsonSetString(element, "LanguageCode", m_strLanguageCode);
            JsonSetDateTime(element, "TeachDate", m_TeachDate);
            JsonSetDateTime(element, "FromTeachDate", m_FromTeachDate);
            JsonSetDateTime(element, "ToTeachDate", m_ToTeachDate);
            JsonSetDateTime(element, "JobDate", m_JobDate);
            JsonSetDateTime(element, "FromJobDate", m_FromJobDate);
            JsonSetDateTime(element, "ToJobDate", m_ToJobDate);
            JsonSetDateTime(element, "DutyDate", m_DutyDate);
            JsonSetDateTime(element, "FromDutyDate", m_FromDutyDate);
            JsonSetDateTime(element, "ToDutyDate", m_ToDutyDate);
            JsonSetString(element, "LevelCode", m_strLevelCode);
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
            JsonSetString(element, "DutyCode", m_strDutyCode);
            JsonSetString(element, "ProfessionalTypeCode", m_strProfessionalTypeCode);
            JsonSetString(element, "ProfessionalDutyCode", m_strProfessionalDutyCode);
            JsonSetBooleanType(element, "IsSpecial", m_IsSpecial);
            JsonSetString(element, "SpecialIntro", m_strSpecialIntro);
            JsonSetEnumerateInteger(element, "State", m_State);
            JsonSetEnumerateInteger(element, "DataState", m_DataState);
            // StatusCode goes through JsonSetInteger with the int it holds, int.MinValue on a
            // fresh record.
            JsonSetInteger(element, "StatusCode", m_nStatusCode);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetEnumerateInteger(element, "RetirementIdentity", m_RetirementIdentity);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
            // Arrays use the array helpers: JsonSetStringArray for the three code lists,
            // JsonSetEnumerateIntegerArray for States and JsonSetIntegerArray for StatusCodes.
            JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
            JsonSetStringArray(element, "NowUnitCodes", m_NowUnitCodes);
            JsonSetStringArray(element, "TeacherCodes", m_TeacherCodes);
            JsonSetEnumerateIntegerArray(element, "States", m_States);
            JsonSetIntegerArray(element, "StatusCodes", m_StatusCodes);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            // IsHaveAccount is the final key passed. The set of keys here must stay the same as
            // the one LoadFromJsonElement asks for.
            JsonSetBooleanType(element, "IsHaveAccount", m_IsHaveAccount);
        }

        /// <summary>
        /// 从 Json 元素加载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each field back from the Hashtable by the key string SaveToJsonElement used,
            // through the typed JsonGet helper for that field's type. Values go straight to
            // fields, so strings loaded this way skip the trimming setters. Each value is tied to
            // its key rather than its position, so unlike XmlDeserialize the order of these lines
            // doesn't decide which field gets which value.
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strArchivesNumber =JsonGetString(element, "ArchivesNumber");
            m_strTeacherName = JsonGetString(element, "TeacherName");
            // Dates, including each From/To bound, are read with JsonGetDateTime under the same
            // names they were saved with.
            m_Birthday = JsonGetDateTime(element, "Birthday");
            m_FromBirthday = JsonGetDateTime(element, "FromBirthday");
            m_ToBirthday = JsonGetDateTime(element, "ToBirthday");
            m_strCertificateTypeCode = JsonGetString(element, "CertificateTypeCode");
            m_strCertificateNumber = JsonGetString(element, "CertificateNumber");
            // Sex is read with the JsonGetSexType helper that matches JsonSetSexType on the saving
            // side.
            m_Sex = JsonGetSexType(element, "Sex");
            m_strNationCode = JsonGetString(element, "NationCode");
            m_strNative = JsonGetString(element, "Native");
            m_strPoliticalCode = JsonGetString(element, "PoliticalCode");
            m_strMarriageCode = JsonGetString(element, "MarriageCode");
            m_strPhoto = JsonGetString(element, "Photo");
            m_strZipCode = JsonGetString(element, "ZipCode");
            m_strAddress = JsonGetString(element, "Address");
            m_IsMilitary = JsonGetBooleanType(element, "IsMilitary");
            m_IsTeacaher = JsonGetBooleanType(element, "IsTeacaher");
            m_IsDenizen = JsonGetBooleanType(element, "IsDenizen");
            m_strDenizenCode = JsonGetString(element, "DenizenCode");
            m_RetireDate = JsonGetDateTime(element, "RetireDate");
            m_FromRetireDate = JsonGetDateTime(element, "FromRetireDate");
            m_ToRetireDate = JsonGetDateTime(element, "ToRetireDate");
            m_strSocialSecurityAccount = JsonGetString(element, "SocialSecurityAccount");
            m_strMedicalInsuranceAccount = JsonGetString(element, "MedicalInsuranceAccount");
            m_strAccumulationFundAccount = JsonGetString(element, "AccumulationFundAccount");
            m_strOfficePhone = JsonGetString(element, "OfficePhone");
            m_strMobilePhone = JsonGetString(element, "MobilePhone");
            m_strFamilyPhone = JsonGetString(element, "FamilyPhone");
            m_strEMAIL = JsonGetString(element, "EMAIL");
            m_strQQ = JsonGetString(element, "QQ");
            m_strMSN = JsonGetString(element, "MSN");
            m_strDegreeCode = JsonGetString(element, "DegreeCode");
            m_FulltimeEducationCode = JsonGetEnumerateInteger(element, "FulltimeEducationCode");
            m_strFulltimeSchool = JsonGetString(element, "FulltimeSchool");
            m_strFulltimeProfessional = JsonGetString(element, "FulltimeProfessional");
            m_JobEducationCode = JsonGetEnumerateInteger(element, "JobEducationCode");
            m_strJobSchool = JsonGetString(element, "JobSchool");
            m_strJobProfessional = JsonGetString(element, "JobProfessional");
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_NowUnitType = JsonGetEnumerateInteger(element, "NowUnitType");
            m_strNowUnitCode = JsonGetString(element, "NowUnitCode");
            m_RankFlag = JsonGetEnumerateInteger(element, "RankFlag");
            m_RankType = JsonGetEnumerateInteger(element, "RankType");
            m_strRankDutyCode = JsonGetString(element, "RankDutyCode");
            m_strRankLevelCode = JsonGetString(element, "RankLevelCode");
            m_strRankScaleCode = JsonGetString(element, "RankScaleCode");
            m_IsLeader = JsonGetBooleanType(element, "IsLeader");
            m_IsTeach = JsonGetBooleanType(element, "IsTeach");
            m_strTeacherTypeCode = JsonGetString(element, "TeacherTypeCode");
            m_strBackboneLevelCode = JsonGetString(element, "BackboneLevelCode");
            m_strLanguageCode = JsonGetString(element, "LanguageCode");
            m_TeachDate = JsonGetDateTime(element, "TeachDate");
            m_FromTeachDate = JsonGetDateTime(element, "FromTeachDate");
            m_ToTeachDate = JsonGetDateTime(element, "ToTeachDate");
            m_JobDate = JsonGetDateTime(element, "JobDate");
            m_FromJobDate = JsonGetDateTime(element, "FromJobDate");
            m_ToJobDate = JsonGetDateTime(element, "ToJobDate");
            m_DutyDate = JsonGetDateTime(element, "DutyDate");
            m_FromDutyDate = JsonGetDateTime(element, "FromDutyDate");
            m_ToDutyDate = JsonGetDateTime(element, "ToDutyDate");
            m_strLevelCode = JsonGetString(element, "LevelCode");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
            m_strDutyCode = JsonGetString(element, "DutyCode");
            m_strProfessionalTypeCode = JsonGetString(element, "ProfessionalTypeCode");
            m_strProfessionalDutyCode = JsonGetString(element, "ProfessionalDutyCode");
            m_IsSpecial = JsonGetBooleanType(element, "IsSpecial");
            m_strSpecialIntro = JsonGetString(element, "SpecialIntro");
            m_State = JsonGetEnumerateInteger(element, "State");
            m_DataState = JsonGetEnumerateInteger(element, "DataState");
            // StatusCode is read with JsonGetInteger, the counterpart of the JsonSetInteger call
            // used when saving.
            m_nStatusCode = JsonGetInteger(element, "StatusCode");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_RetirementIdentity = JsonGetEnumerateInteger(element, "RetirementIdentity");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
            // Array fields are replaced by what the helpers return. The previous arrays, which
            // clones of this record may still share, are left unchanged.
            m_UnitCodes = JsonGetStringArray(element, "UnitCodes");
            m_NowUnitCodes=JsonGetStringArray(element, "NowUnitCodes");
            m_TeacherCodes = JsonGetStringArray(element, "TeacherCodes");
            // States and StatusCodes use the enumerate-integer and integer array getters that
            // match their save helpers.
            m_States = JsonGetEnumerateIntegerArray(element, "States");
            m_StatusCodes = JsonGetIntegerArray(element, "StatusCodes");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            // IsHaveAccount is the last field loaded, matching the last key written by
            // SaveToJsonElement.
            m_IsHaveAccount = JsonGetBooleanType(element, "IsHaveAccount");
        }

        #endregion


    }
}
