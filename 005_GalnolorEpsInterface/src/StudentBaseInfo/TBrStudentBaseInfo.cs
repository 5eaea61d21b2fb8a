/*
 * Holds one student's base record in private fields behind properties, and carries it through a
 * copy constructor, Clone, binary SerializationInfo entries, XML elements and a JSON Hashtable.
 * Binary and JSON entries are keyed by the property name, so their order is free. The two XML
 * methods write and read unnamed values in one fixed sequence that they must share. The default
 * constructor fills most fields with empty or Unknown values, and most string setters trim what
 * they receive.
 */
using System;                                               // DateTime
using System.Collections;                                   // Hashtable
using System.Xml;                                           // XmlReader
using System.Xml.Serialization;                             // XmlSerializer
using System.Runtime.Serialization;                         // SerializationInfo
using Galnolor.CoDatabase;                                    // CoSexType
using Galnolor.CoBusiness;                                    // TBoDatum

namespace Galnolor.EpsInterface.StudentBaseInfo{
    /// <summary>
    /// 学生基本信息表。<br />
    /// 类全名：Galnolor.EpsInterface.StudentBaseInfo.TBrStudentBaseInfo。<br />
    /// 文件名：TBrStudentBaseInfo.cs。<br />
    /// 程序集：Galnolor.EpsInterface.dll。<br />
    /// 
    /// 回到 <a href="ElementLibrary.htm">数据文件目录</a> 或 <a href="TableLibrary.htm">数据表目录</a>
    /// </summary>
    [Serializable]
    public class TBrStudentBaseInfo : TBoDatum{
        //
        // 私有实例。
        // 
        private string m_strStudentId;            // 角色标识。
        /// <summary>
        /// Held as text rather than a number, so leading zeros and any letters in the code survive
        /// unchanged through every copy and serialization path. The setter trims it before storing.
        /// </summary>
        private string m_strSchoolRollCode;       // 学籍号。
        /// <summary>
        /// The only identifier stored as int. The default constructor starts it at int.MinValue
        /// (-2147483648), not 0, so code that tests whether a number was set has to compare against
        /// int.MinValue. Every serialization path writes it as an integer entry.
        /// </summary>
        private int m_nStudentNumber;             // 学号。
        private string m_strStudentName;          // 姓名。
        private string m_strUsedName;             // 曾用名。
        private string m_strNamePinYin;           // 姓名拼音。
        private DateTime m_EnterDate;             // 入学时间。
        /// <summary>
        /// This field and its partner below form one of the DateTime From/To pairs that sit beside
        /// a single date. They have no setter logic and are not assigned by the default
        /// constructor. They are copied and serialized under their own keys exactly like the single
        /// value.
        /// </summary>
        private DateTime m_FromEnterDate;         // 入学时间（始）。
        private DateTime m_ToEnterDate;           // 入学时间（止）。
        private string m_strEnterRanceWay;        // 录取方式。
        private string m_strStudentCategory;      // 学生类别。
        private string m_strCredentialsType;      // 证件类别。
        private string m_strCredentialsNumber;    // 证件号码。
        /// <summary>
        /// CoSexType value. The default constructor sets CoSexType.Unknown, and binary
        /// serialization stores it through GetValue/AddValue typed as CoSexType. JSON uses the
        /// dedicated JsonSetSexType/JsonGetSexType pair rather than an integer or string entry.
        /// </summary>
        private CoSexType m_Sex;                  // 性别。
        private string m_strBloodType;            // 血型。
        private DateTime m_Birthday;              // 出生日期。
        private DateTime m_FromBirthday;          // 出生日期（始）。
        private DateTime m_ToBirthday;            // 出生日期（止）。
        /// <summary>
        /// Yes/no attributes use CoBooleanType rather than bool, so they can hold
        /// CoBooleanType.Unknown, which a bool could not. Each of them starts as Unknown in the
        /// default constructor and travels through JSON with the
        /// JsonSetBooleanType/JsonGetBooleanType pair.
        /// </summary>
        private CoBooleanType m_IsOnlyChild;      // 是否独生子女。
        private CoBooleanType m_IsFlowPeople;     // 是否流动人口。
        private string m_strHomeTown;             // 籍贯。
        private string m_strNation;               // 民族。
        private string m_strOverseas;             // 海外华侨。
        private string m_strHealthState;          // 健康状况。
        private string m_strPolitical;            // 政治面貌。
        private DateTime m_EnterDatePolitical;    // 面貌变更日期。
        private DateTime m_FromEnterDatePolitical;// 面貌变更日期（始）。
        private DateTime m_ToEnterDatePolitical;  // 面貌变更日期（止）。
        private string m_strAddress;              // 联系地址。
        private string m_strAccountAddress;       // 入学户口迁入地。
        private string m_strCountry;              // 国别地区。
        private string m_strContact;              // 联系电话。
        private string m_strMailingAddress;       // 通讯地址。
        private string m_strZipCode;              // 邮政编码。
        private string m_strEmail;                // 电子邮箱。
        private string m_strOtherWay;             // 其它联系方式。
        private string m_strHomePage;             // 个人主页。
        /// <summary>
        /// Kept as a string, not as bytes. Every format handles it like any other text field, and
        /// the setter trims it.
        /// </summary>
        private string m_strPhoto;                // 照片。
        /// <summary>
        /// This field, the two below and m_ScoreCategory are the CoEnumerateInteger fields. Each
        /// starts as CoEnumerateInteger.Unknown, is written to JSON with JsonSetEnumerateInteger,
        /// and is stored in binary form with its declared type.
        /// </summary>
        private CoEnumerateInteger m_ApprovalStatus;// 审核状态。
        private CoEnumerateInteger m_SchoolRollState;// 在籍状态。
        private CoEnumerateInteger m_StudentSource;// 学生来源。
        private string m_strSourceArea;           // 生源地区。
        private string m_strStudyWay;             // 学习形式。
        private string m_strRegisterStatus;       // 户口性质。
        private string m_strCountiesCode;         // 行政地区标识。
        private string m_strSchoolCode;           // 学校标识。
        private string m_strClassCode;            // 班级标识。
        private string m_strCollegeCode;          // 学院标识。
        private string m_strProfessCode;          // 专业标识。
        private string m_strSecondary;            // 第二专业。
        private string m_strClassNumber;          // 班级号。
        private CoEnumerateInteger m_ScoreCategory;//分数分类。
        /// <summary>
        /// Score, FromScore and ToScore are all strings, and nothing in this class parses them.
        /// Only the Score setter trims, so the two range values keep any surrounding spaces or null
        /// they are given.
        /// </summary>
        private string m_strScore;                // 考分。
        private string m_strFromScore;            // 考分（始）。
        private string m_strToScore;              // 考分（止）。
        private string m_strOldGraduateSchool;    // 毕业学校。
        /// <summary>
        /// Shares its label with m_strSecondary, yet it is a distinct field with its own key,
        /// OldSecondary, in every serialized form. It belongs with OldGraduateSchool and
        /// OldClassNumber.
        /// </summary>
        private string m_strOldSecondary;         // 第二专业。
        private string m_strOldClassNumber;       // 班级。
        private CoBooleanType m_IsChoiceSchool;   // 是否报考本校。
        /// <summary>
        /// Labelled like StudentNumber but separate from it. StudentNumber is the int and this one
        /// is text, and they are serialized under the keys StudentNumber and OldSchoolRoll, so
        /// neither overwrites the other.
        /// </summary>
        private string m_strOldSchoolRoll;        // 学号。
        private string m_strChangeReason;         // 异动原因。
        private DateTime m_ChangeDate;            // 异动时间。
        private DateTime m_FromChangeDate;        // 异动时间（始）。
        private DateTime m_ToChangeDate;          // 异动时间（止）。
        private string m_strSchoolIdea;           // 学校意见。
        private string m_strManagers;             // 学校审批人。
        private DateTime m_ManagersDate;          // 审批时间。
        private DateTime m_FromManagersDate;      // 审批时间（始）。
        private DateTime m_ToManagersDate;        // 审批时间（止）。
        /// <summary>
        /// A string despite its name. The setter trims it, and every format stores it through the
        /// string paths rather than as a number.
        /// </summary>
        private string m_strCollegeNumber;        // 高考报名属性。
        private string m_strTestTicketNumber;     // 准考证号。
        private CoBooleanType m_IsFail;           // 有无挂科。
        private string m_strMakeMan;              // 制单人。
        /// <summary>
        /// MakeTime and EditTime below are plain stores. Nothing in this class stamps them with the
        /// current time, so whatever a caller or a deserializer assigns is what they hold.
        /// </summary>
        private DateTime m_MakeTime;              // 制单时间。
        private DateTime m_FromMakeTime;          // 制单时间（始）。
        private DateTime m_ToMakeTime;            // 制单时间（止）。
        private string m_strEditMan;              // 最近编辑人。
        private DateTime m_EditTime;              // 最近编辑时间。
        private DateTime m_FromEditTime;          // 最近编辑时间（始）。
        private DateTime m_ToEditTime;            // 最近编辑时间（止）。
        private string m_strRemark;               // 备注。
        private CoBooleanType m_IsDelete;         // 已被删除。
        /// <summary>
        /// This field and m_IsHaveParentAccount carry the same label but are distinct. They are
        /// told apart only by their keys, IsHaveAccount and IsHaveParentAccount, and by their place
        /// at the very end of the XML sequence, where IsHaveParentAccount comes last.
        /// </summary>
        private CoBooleanType m_IsHaveAccount;    // 是否有账号。
        private CoBooleanType m_IsHaveParentAccount;// 是否有账号。

        //
        // 建构函式。
        // 
        /// <summary>
        /// 构造一张“学生基本信息表”。
        /// </summary>
        public TBrStudentBaseInfo() : base() {
            // Every string field starts as string.Empty rather than null, so a freshly built
            // object returns empty strings from its getters. The fourteen DateTime From/To range
            // fields are not assigned here and keep default(DateTime), which equals
            // DateTime.MinValue.
            this.m_strStudentId = string.Empty;            // 角色标识。
            this.m_strSchoolRollCode = string.Empty;       // 学籍号。
            // int.MinValue is the starting value instead of 0. A new object serialized straight
            // away therefore writes -2147483648 under StudentNumber in the binary and XML forms.
            this.m_nStudentNumber = int.MinValue;          // 学号。
            this.m_strStudentName = string.Empty;          // 姓名。
            this.m_strUsedName = string.Empty;             // 曾用名。
            this.m_strNamePinYin = string.Empty;           // 姓名拼音。
            // Single dates start at DateTime.MinValue, the same value the unassigned From/To
            // fields already hold. Right after construction a date and both of its range bounds
            // compare equal to DateTime.MinValue.
            this.m_EnterDate = DateTime.MinValue;          // 入学时间。
            this.m_strEnterRanceWay = string.Empty;        // 录取方式。
            this.m_strStudentCategory = string.Empty;      // 学生类别。
            this.m_strCredentialsType = string.Empty;      // 证件类别。
            this.m_strCredentialsNumber = string.Empty;    // 证件号码。
            // CoSexType, CoBooleanType and CoEnumerateInteger fields are assigned their Unknown
            // member explicitly, so the starting state is Unknown whatever underlying value that
            // member has.
            this.m_Sex = CoSexType.Unknown;                // 性别。
            this.m_strBloodType = string.Empty;            // 血型。
            this.m_Birthday = DateTime.MinValue;           // 出生日期。
            this.m_IsOnlyChild = CoBooleanType.Unknown;    // 是否独生子女。
            this.m_IsFlowPeople = CoBooleanType.Unknown;   // 是否流动人口。
            this.m_strHomeTown = string.Empty;             // 籍贯。
            this.m_strNation = string.Empty;               // 民族。
            this.m_strOverseas = string.Empty;             // 海外华侨。
            this.m_strHealthState = string.Empty;          // 健康状况。
            this.m_strPolitical = string.Empty;            // 政治面貌。
            this.m_EnterDatePolitical = DateTime.MinValue; // 面貌变更日期。
            this.m_strAddress = string.Empty;              // 联系地址。
            this.m_strAccountAddress = string.Empty;       // 入学户口迁入地。
            this.m_strCountry = string.Empty;              // 国别地区。
            this.m_strContact = string.Empty;              // 联系电话。
            this.m_strMailingAddress = string.Empty;       // 通讯地址。
            this.m_strZipCode = string.Empty;              // 邮政编码。
            this.m_strEmail = string.Empty;                // 电子邮箱。
            this.m_strOtherWay = string.Empty;             // 其它联系方式。
            this.m_strHomePage = string.Empty;             // 个人主页。
            this.m_strPhoto = string.Empty;                // 照片。
            this.m_ApprovalStatus = CoEnumerateInteger.Unknown;// 审核状态。
            this.m_SchoolRollState = CoEnumerateInteger.Unknown;// 在籍状态。
            this.m_StudentSource = CoEnumerateInteger.Unknown;// 学生来源。
            this.m_strSourceArea = string.Empty;           // 生源地区。
            this.m_strStudyWay = string.Empty;             // 学习形式。
            this.m_strRegisterStatus = string.Empty;       // 户口性质。
            this.m_strCountiesCode = string.Empty;         // 行政地区标识。
            this.m_strSchoolCode = string.Empty;           // 学校标识。
            this.m_strClassCode = string.Empty;            // 班级标识。
            this.m_strCollegeCode = string.Empty;          // 学院标识。
            this.m_strProfessCode = string.Empty;          // 专业标识。
            this.m_strSecondary = string.Empty;            // 第二专业。
            this.m_strClassNumber = string.Empty;          // 班级号。
            this.m_ScoreCategory = CoEnumerateInteger.Unknown;// 分数分类。
            this.m_strScore = string.Empty;                // 考分。
            // Unlike the DateTime ranges, the score range strings are assigned here, so FromScore
            // and ToScore start as string.Empty rather than null.
            this.m_strFromScore = string.Empty;            // 考分（始）。
            this.m_strToScore = string.Empty;              // 考分（止）。
            this.m_strOldGraduateSchool = string.Empty;    // 毕业学校。
            this.m_strOldSecondary = string.Empty;         // 第二专业。
            this.m_strOldClassNumber = string.Empty;       // 班级。
            this.m_IsChoiceSchool = CoBooleanType.Unknown; // 是否报考本校。
            this.m_strOldSchoolRoll = string.Empty;        // 学号。
            this.m_strChangeReason = string.Empty;         // 异动原因。
            this.m_ChangeDate = DateTime.MinValue;         // 异动时间。
            this.m_strSchoolIdea = string.Empty;           // 学校意见。
            this.m_strManagers = string.Empty;             // 学校审批人。
            this.m_ManagersDate = DateTime.MinValue;       // 审批时间。
            this.m_strCollegeNumber = string.Empty;        // 高考报名属性。
            this.m_strTestTicketNumber = string.Empty;     // 准考证号。
            this.m_IsFail = CoBooleanType.Unknown;         // 有无挂科。
            this.m_strMakeMan = string.Empty;              // 制单人。
            this.m_MakeTime = DateTime.MinValue;           // 制单时间。
            this.m_strEditMan = string.Empty;              // 最近编辑人。
            this.m_EditTime = DateTime.MinValue;           // 最近编辑时间。
            this.m_strRemark = string.Empty;               // 备注。
            this.m_IsDelete = CoBooleanType.Unknown;       // 已被删除。
            this.m_IsHaveAccount = CoBooleanType.Unknown;  // 是否有账号。
            // Last assignment of the default constructor. When adding a field, give it a starting
            // value here and also handle it in the copy constructor and in all six serialization
            // methods. Otherwise it keeps its CLR default on some paths and a different value on
            // others.
            this.m_IsHaveParentAccount = CoBooleanType.Unknown; // 是否有账号。
        }
        /// <summary>
        /// 复制构造实例。
        /// </summary>
        public TBrStudentBaseInfo(TBrStudentBaseInfo reference) : base(){
            // A null reference returns before any field is set, and this constructor does not
            // chain to the default one. In that case every string field is left null and
            // StudentNumber is 0 rather than int.MinValue. The CoSexType, CoBooleanType and
            // CoEnumerateInteger fields keep their CLR defaults instead of Unknown.
            if(reference == null)
                return;
            // Values are read through the public getters, which return the fields unchanged, so no
            // trimming happens during the copy. Strings are immutable, so sharing the same string
            // instances between the two objects cannot let a later assignment on one change the
            // other.
            this.m_strStudentId = reference.StudentId;            // 角色标识。
            this.m_strSchoolRollCode = reference.SchoolRollCode;  // 学籍号。
            // The int and DateTime fields are value types and are copied by value, so the new
            // object holds its own copies of them.
            this.m_nStudentNumber = reference.StudentNumber;      // 学号。
            this.m_strStudentName = reference.StudentName;        // 姓名。
            this.m_strUsedName = reference.UsedName;              // 曾用名。
            this.m_strNamePinYin = reference.NamePinYin;          // 姓名拼音。
            this.m_EnterDate = reference.EnterDate;               // 入学时间。
            // Unlike the default constructor, which leaves range bounds at their default, this
            // copy carries each From/To bound across along with its single value.
            this.m_FromEnterDate = reference.FromEnterDate;       // 入学时间（始）。
            this.m_ToEnterDate = reference.ToEnterDate;           // 入学时间（止）。
            this.m_strEnterRanceWay = reference.EnterRanceWay;    // 录取方式。
            this.m_strStudentCategory = reference.StudentCategory;// 学生类别。
            this.m_strCredentialsType = reference.CredentialsType;// 证件类别。
            this.m_strCredentialsNumber = reference.CredentialsNumber;//证件号码。
            this.m_Sex = reference.Sex;                           // 性别。
            this.m_strBloodType = reference.BloodType;            // 血型。
            this.m_Birthday = reference.Birthday;                 // 出生日期。
            this.m_FromBirthday = reference.FromBirthday;         // 出生日期（始）。
            this.m_ToBirthday = reference.ToBirthday;             // 出生日期（止）。
            this.m_IsOnlyChild = reference.IsOnlyChild;           // 是否独生子女。
            this.m_IsFlowPeople = reference.IsFlowPeople;         // 是否流动人口。
            this.m_strHomeTown = reference.HomeTown;              // 籍贯。
            this.m_strNation = reference.Nation;                  // 民族。
            this.m_strOverseas = reference.Overseas;              // 海外华侨。
            this.m_strHealthState = reference.HealthState;        // 健康状况。
            this.m_strPolitical = reference.Political;            // 政治面貌。
            this.m_EnterDatePolitical = reference.EnterDatePolitical;// 面貌变更日期。
            this.m_FromEnterDatePolitical = reference.FromEnterDatePolitical;// 面貌变更日期（始）。
            this.m_ToEnterDatePolitical = reference.ToEnterDatePolitical;// 面貌变更日期（止）。
            this.m_strAddress = reference.Address;                // 联系地址。
            this.m_strAccountAddress = reference.AccountAddress;  // 入学户口迁入地。
            this.m_strCountry = reference.Country;                // 国别地区。
            this.m_strContact = reference.Contact;                // 联系电话。
            this.m_strMailingAddress = reference.MailingAddress;  // 通讯地址。
            this.m_strZipCode = reference.ZipCode;                // 邮政编码。
            this.m_strEmail = reference.Email;                    // 电子邮箱。
            this.m_strOtherWay = reference.OtherWay;              // 其它联系方式。
            this.m_strHomePage = reference.HomePage;              // 个人主页。
            this.m_strPhoto = reference.Photo;                    // 照片。
            this.m_ApprovalStatus = reference.ApprovalStatus;     // 审核状态。
            this.m_SchoolRollState = reference.SchoolRollState;   // 在籍状态。
            this.m_StudentSource = reference.StudentSource;       // 学生来源。
            this.m_strSourceArea = reference.SourceArea;          // 生源地区。
            this.m_strStudyWay = reference.StudyWay;              // 学习形式。
            this.m_strRegisterStatus = reference.RegisterStatus;  // 户口性质。
            this.m_strCountiesCode = reference.CountiesCode;      // 行政地区标识。
            this.m_strSchoolCode = reference.SchoolCode;          // 学校标识。
            this.m_strClassCode = reference.ClassCode;            // 班级标识。
            this.m_strCollegeCode = reference.CollegeCode;        // 学院标识。
            this.m_strProfessCode = reference.ProfessCode;        // 专业标识。
            this.m_strSecondary = reference.Secondary;            // 第二专业。
            this.m_strClassNumber = reference.ClassNumber;        // 班级号。
            this.m_ScoreCategory = reference.ScoreCategory;       // 分数分类。
            this.m_strScore = reference.Score;                    // 考分。
            this.m_strFromScore = reference.FromScore;            // 考分（始）。
            this.m_strToScore = reference.ToScore;                // 考分（止）。
            this.m_strOldGraduateSchool = reference.OldGraduateSchool;// 毕业学校。
            this.m_strOldSecondary = reference.OldSecondary;      // 第二专业。
            this.m_strOldClassNumber = reference.OldClassNumber;  // 班级。
            this.m_IsChoiceSchool = reference.IsChoiceSchool;     // 是否报考本校。
            this.m_strOldSchoolRoll = reference.OldSchoolRoll;    // 学号。
            this.m_strChangeReason = reference.ChangeReason;      // 异动原因。
            this.m_ChangeDate = reference.ChangeDate;             // 异动时间。
            this.m_FromChangeDate = reference.FromChangeDate;     // 异动时间（始）。
            this.m_ToChangeDate = reference.ToChangeDate;         // 异动时间（止）。
            this.m_strSchoolIdea = reference.SchoolIdea;          // 学校意见。
            this.m_strManagers = reference.Managers;              // 学校审批人。
            this.m_ManagersDate = reference.ManagersDate;         // 审批时间。
            this.m_FromManagersDate = reference.FromManagersDate; // 审批时间（始）。
            this.m_ToManagersDate = reference.ToManagersDate;     // 审批时间（止）。
            this.m_strCollegeNumber = reference.CollegeNumber;    // 高考报名属性。
            this.m_strTestTicketNumber = reference.TestTicketNumber;//准考证号。
            this.m_IsFail = reference.IsFail;                     // 有无挂科。
            this.m_strMakeMan = reference.MakeMan;                // 制单人。
            this.m_MakeTime = reference.MakeTime;                 // 制单时间。
            this.m_FromMakeTime = reference.FromMakeTime;         // 制单时间（始）。
            this.m_ToMakeTime = reference.ToMakeTime;             // 制单时间（止）。
            this.m_strEditMan = reference.EditMan;                // 最近编辑人。
            this.m_EditTime = reference.EditTime;                 // 最近编辑时间。
            this.m_FromEditTime = reference.FromEditTime;         // 最近编辑时间（始）。
            this.m_ToEditTime = reference.ToEditTime;             // 最近编辑时间（止）。
            this.m_strRemark = reference.Remark;                  // 备注。
            this.m_IsDelete = reference.IsDelete;                 // 已被删除。
            this.m_IsHaveAccount = reference.IsHaveAccount;       // 是否有账号。
            // The constructor chains to the parameterless base constructor, so only the fields
            // declared in this class are taken from reference. Clone uses this constructor and so
            // copies the same set.
            this.m_IsHaveParentAccount = reference.IsHaveParentAccount;       // 是否有账号。
        }
        /// <summary>
        /// 反射构造实例。
        /// </summary>
        protected TBrStudentBaseInfo(SerializationInfo info, StreamingContext context) : base(info, context){
        }

        //
        // 公共特性。
        // 
        /// <summary>
        /// 角色标识。<br />
        /// 若为新建则由系统自动维护。学生登录账号。
        /// </summary>
        public string StudentId{
            // Getters in this class return the stored field directly with no conversion. A value
            // read back is exactly what the setter, a constructor or a deserializer last stored.
            get { return this.m_strStudentId; }
            // Trim strips leading and trailing white space before storing, so " A-17 " is kept as
            // "A-17". A null value throws NullReferenceException from the Trim call, so the field
            // cannot be set to null through this property.
            set { this.m_strStudentId = value.Trim(); }
        }
        /// <summary>
        /// 学籍号。<br />
        /// 由教务员导入学生档案时分配一个永久不重复使用的学籍编号。
        /// </summary>
        public string SchoolRollCode{
            get { return this.m_strSchoolRollCode; }
            // Same trimming rule as StudentId: surrounding spaces are dropped, and null makes Trim
            // throw NullReferenceException. The deserializers write the field directly and bypass
            // this setter, so untrimmed or null text read from a stream is stored as it came.
            set { this.m_strSchoolRollCode = value.Trim(); }
        }
        /// <summary>
        /// 学号。<br />
        /// 由教务员导入学生档案时分配一个永久不重复使用的学号。
        /// </summary>
        public int StudentNumber{
            get { return this.m_nStudentNumber; }
            // No range check: any int, including negatives and int.MinValue itself, is stored
            // unchanged. Setting int.MinValue makes the number indistinguishable from the
            // constructor's starting value.
            set { this.m_nStudentNumber = value; }
        }
        /// <summary>
        /// 姓名。
        /// </summary>
        public string StudentName{
            get { return this.m_strStudentName; }
            // Trimmed like the other text properties. An all-space name such as "   " ends up
            // stored as the empty string, the same value the default constructor uses.
            set { this.m_strStudentName = value.Trim(); }
        }
        /// <summary>
        /// 曾用名。
        /// </summary>
        public string UsedName{
            get { return this.m_strUsedName; }
            set { this.m_strUsedName = value.Trim(); }
        }
        /// <summary>
        /// 姓名拼音。
        /// </summary>
        public string NamePinYin{
            get { return this.m_strNamePinYin; }
            set { this.m_strNamePinYin = value.Trim(); }
        }
        /// <summary>
        /// 入学时间。
        /// </summary>
        public DateTime EnterDate{
            get { return this.m_EnterDate; }
            // DateTime setters store the value unchanged, including its Kind and its time-of-day
            // part. Nothing here checks the value against its From/To pair.
            set { this.m_EnterDate = value; }
        }
        /// <summary>
        /// 入学时间（始）。
        /// </summary>
        public DateTime FromEnterDate{
            get { return this.m_FromEnterDate; }
            // From and To are independent properties. No code in this class requires FromEnterDate
            // to come before ToEnterDate, so callers may set them in either order or leave either
            // at DateTime.MinValue.
            set { this.m_FromEnterDate = value; }
        }
        /// <summary>
        /// 入学时间（止）。
        /// </summary>
        public DateTime ToEnterDate{
            get { return this.m_ToEnterDate; }
            set { this.m_ToEnterDate = value; }
        }
        /// <summary>
        /// 录取方式。
        /// </summary>
        public string EnterRanceWay{
            get { return this.m_strEnterRanceWay; }
            set { this.m_strEnterRanceWay = value.Trim(); }
        }
        /// <summary>
        /// 学生类别。
        /// </summary>
        public string StudentCategory{
            get { return this.m_strStudentCategory; }
            set { this.m_strStudentCategory = value.Trim(); }
        }
        /// <summary>
        /// 证件类别。
        /// </summary>
        public string CredentialsType{
            get { return this.m_strCredentialsType; }
            set { this.m_strCredentialsType = value.Trim(); }
        }
        /// <summary>
        /// 证件号码。
        /// </summary>
        public string CredentialsNumber{
            get { return this.m_strCredentialsNumber; }
            set { this.m_strCredentialsNumber = value.Trim(); }
        }
        /// <summary>
        /// 性别。
        /// </summary>
        public CoSexType Sex{
            get { return this.m_Sex; }
            // Stores the CoSexType value exactly as given. There is no validation or mapping, so
            // CoSexType.Unknown can be set back at any time.
            set { this.m_Sex = value; }
        }
        /// <summary>
        /// 血型。
        /// </summary>
        public string BloodType{
            get { return this.m_strBloodType; }
            set { this.m_strBloodType = value.Trim(); }
        }
        /// <summary>
        /// 出生日期。
        /// </summary>
        public DateTime Birthday{
            get { return this.m_Birthday; }
            // The birth date has its own From/To pair, and all three values are independent.
            // Setting Birthday leaves FromBirthday and ToBirthday as they were.
            set { this.m_Birthday = value; }
        }
        /// <summary>
        /// 出生日期（始）。
        /// </summary>
        public DateTime FromBirthday{
            get { return this.m_FromBirthday; }
            set { this.m_FromBirthday = value; }
        }
        /// <summary>
        /// 出生日期（止）。
        /// </summary>
        public DateTime ToBirthday{
            get { return this.m_ToBirthday; }
            set { this.m_ToBirthday = value; }
        }
        /// <summary>
        /// 是否独生子女。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsOnlyChild{
            get { return this.m_IsOnlyChild; }
            // CoBooleanType setters store what they receive. Assigning CoBooleanType.Unknown
            // returns the field to the state the default constructor gives it.
            set { this.m_IsOnlyChild = value; }
        }
        /// <summary>
        /// 是否流动人口。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsFlowPeople{
            get { return this.m_IsFlowPeople; }
            set { this.m_IsFlowPeople = value; }
        }
        /// <summary>
        /// 籍贯。<br />
        /// 如：四川成都。
        /// </summary>
        public string HomeTown{
            get { return this.m_strHomeTown; }
            // Trimmed on set. Free text of any length is accepted, and nothing here checks it
            // against a list of places.
            set { this.m_strHomeTown = value.Trim(); }
        }
        /// <summary>
        /// 民族。
        /// </summary>
        public string Nation{
            get { return this.m_strNation; }
            set { this.m_strNation = value.Trim(); }
        }
        /// <summary>
        /// 海外华侨。
        /// </summary>
        public string Overseas{
            get { return this.m_strOverseas; }
            set { this.m_strOverseas = value.Trim(); }
        }
        /// <summary>
        /// 健康状况。
        /// </summary>
        public string HealthState{
            get { return this.m_strHealthState; }
            set { this.m_strHealthState = value.Trim(); }
        }
        /// <summary>
        /// 政治面貌。
        /// </summary>
        public string Political{
            get { return this.m_strPolitical; }
            set { this.m_strPolitical = value.Trim(); }
        }
        /// <summary>
        /// 面貌变更日期。
        /// </summary>
        public DateTime EnterDatePolitical{
            get { return this.m_EnterDatePolitical; }
            // Stored unchanged, with no link to Political. Changing Political does not update this
            // date, and setting this date does not require Political to be set.
            set { this.m_EnterDatePolitical = value; }
        }
        /// <summary>
        /// 面貌变更日期（始）。
        /// </summary>
        public DateTime FromEnterDatePolitical{
            get { return this.m_FromEnterDatePolitical; }
            set { this.m_FromEnterDatePolitical = value; }
        }
        /// <summary>
        /// 面貌变更日期（止）。
        /// </summary>
        public DateTime ToEnterDatePolitical{
            get { return this.m_ToEnterDatePolitical; }
            set { this.m_ToEnterDatePolitical = value; }
        }
        /// <summary>
        /// 联系地址。
        /// </summary>
        public string Address{
            get { return this.m_strAddress; }
            set { this.m_strAddress = value.Trim(); }
        }
        /// <summary>
        /// 入学户口迁入地。
        /// </summary>
        public string AccountAddress{
            get { return this.m_strAccountAddress; }
            set { this.m_strAccountAddress = value.Trim(); }
        }
        /// <summary>
        /// 国别地区。
        /// </summary>
        public string Country{
            get { return this.m_strCountry; }
            set { this.m_strCountry = value.Trim(); }
        }
        /// <summary>
        /// 联系电话。
        /// </summary>
        public string Contact{
            get { return this.m_strContact; }
            set { this.m_strContact = value.Trim(); }
        }
        /// <summary>
        /// 通讯地址。
        /// </summary>
        public string MailingAddress{
            get { return this.m_strMailingAddress; }
            set { this.m_strMailingAddress = value.Trim(); }
        }
        /// <summary>
        /// 邮政编码。
        /// </summary>
        public string ZipCode{
            get { return this.m_strZipCode; }
            set { this.m_strZipCode = value.Trim(); }
        }
        /// <summary>
        /// 电子邮箱。
        /// </summary>
        public string Email{
            get { return this.m_strEmail; }
            set { this.m_strEmail = value.Trim(); }
        }
        /// <summary>
        /// 其它联系方式。
        /// </summary>
        public string OtherWay{
            get { return this.m_strOtherWay; }
            set { this.m_strOtherWay = value.Trim(); }
        }
        /// <summary>
        /// 个人主页。
        /// </summary>
        public string HomePage{
            get { return this.m_strHomePage; }
            set { this.m_strHomePage = value.Trim(); }
        }
        /// <summary>
        /// 照片。
        /// </summary>
        public string Photo{
            get { return this.m_strPhoto; }
            set { this.m_strPhoto = value.Trim(); }
        }
        /// <summary>
        /// 审核状态。
        /// </summary>
        public CoEnumerateInteger ApprovalStatus{
            get { return this.m_ApprovalStatus; }
            // A plain store. Nothing here moves it between states or ties it to Managers or
            // ManagersDate, so keeping those consistent is up to the caller.
            set { this.m_ApprovalStatus = value; }
        }
        /// <summary>
        /// 在籍状态。
        /// </summary>
        public CoEnumerateInteger SchoolRollState{
            get { return this.m_SchoolRollState; }
            set { this.m_SchoolRollState = value; }
        }
        /// <summary>
        /// 学生来源。<br />
        /// 枚举：TStudentSourceEnumerate。
        /// </summary>
        public CoEnumerateInteger StudentSource{
            // The summary points to a separate enumerate type for the allowed values. The property
            // itself is typed CoEnumerateInteger and stores any such value without checking it
            // against that list.
            get { return this.m_StudentSource; }
            set { this.m_StudentSource = value; }
        }
        /// <summary>
        /// 生源地区。
        /// </summary>
        public string SourceArea{
            get { return this.m_strSourceArea; }
            set { this.m_strSourceArea = value.Trim(); }
        }
        /// <summary>
        /// 学习形式。
        /// </summary>
        public string StudyWay{
            get { return this.m_strStudyWay; }
            set { this.m_strStudyWay = value.Trim(); }
        }
        /// <summary>
        /// 户口性质。
        /// </summary>
        public string RegisterStatus{
            get { return this.m_strRegisterStatus; }
            set { this.m_strRegisterStatus = value.Trim(); }
        }
        /// <summary>
        /// 行政地区标识。<br />
        /// 例如：01表示合肥市，0101表示瑶海区。
        /// </summary>
        public string CountiesCode{
            get { return this.m_strCountiesCode; }
            // Stored trimmed but not checked against the prefix scheme in the summary. A value
            // such as "0101" is kept as text, so its leading zero survives where an int field
            // would lose it.
            set { this.m_strCountiesCode = value.Trim(); }
        }
        /// <summary>
        /// 学校标识。
        /// </summary>
        public string SchoolCode{
            get { return this.m_strSchoolCode; }
            set { this.m_strSchoolCode = value.Trim(); }
        }
        /// <summary>
        /// 班级标识。
        /// </summary>
        public string ClassCode{
            get { return this.m_strClassCode; }
            set { this.m_strClassCode = value.Trim(); }
        }
        /// <summary>
        /// 学院标识。
        /// </summary>
        public string CollegeCode{
            get { return this.m_strCollegeCode; }
            set { this.m_strCollegeCode = value.Trim(); }
        }
        /// <summary>
        /// 专业标识。
        /// </summary>
        public string ProfessCode{
            get { return this.m_strProfessCode; }
            set { this.m_strProfessCode = value.Trim(); }
        }
        /// <summary>
        /// 第二专业。
        /// </summary>
        public string Secondary{
            get { return this.m_strSecondary; }
            set { this.m_strSecondary = value.Trim(); }
        }
        /// <summary>
        /// 班级号。
        /// </summary>
        public string ClassNumber{
            get { return this.m_strClassNumber; }
            set { this.m_strClassNumber = value.Trim(); }
        }
        /// <summary>
        /// 分数分类。
        /// </summary>
        public CoEnumerateInteger ScoreCategory{
            get { return this.m_ScoreCategory; }
            // ScoreCategory is independent of Score. Setting one does not change or check the
            // other.
            set { this.m_ScoreCategory = value; }
        }
        /// <summary>
        /// 考分。
        /// </summary>
        public string Score{
            get { return this.m_strScore; }
            // Score is trimmed on set, so " 86 " becomes "86". It stays a string, so "86.5" or
            // non-numeric text is accepted as it is.
            set { this.m_strScore = value.Trim(); }
        }
        /// <summary>
        /// 考分（始）。
        /// </summary>
        public string FromScore{
            get { return this.m_strFromScore; }
            // Unlike Score and most text properties, this setter does not call Trim. A null value
            // is therefore accepted and stored, and " 60 " keeps its spaces.
            set { this.m_strFromScore = value; }
        }
        /// <summary>
        /// 考分（止）。
        /// </summary>
        public string ToScore{
            get { return this.m_strToScore; }
            // Same as FromScore: there is no Trim, so null and padded text are stored unchanged. A
            // null stored here is what the serializers then write under ToScore.
            set { this.m_strToScore = value; }
        }
        /// <summary>
        /// 毕业学校。
        /// </summary>
        public string OldGraduateSchool{
            get { return this.m_strOldGraduateSchool; }
            set { this.m_strOldGraduateSchool = value.Trim(); }
        }
        /// <summary>
        /// 第二专业。
        /// </summary>
        public string OldSecondary{
            get { return this.m_strOldSecondary; }
            set { this.m_strOldSecondary = value.Trim(); }
        }
        /// <summary>
        /// 班级。
        /// </summary>
        public string OldClassNumber{
            get { return this.m_strOldClassNumber; }
            set { this.m_strOldClassNumber = value.Trim(); }
        }
        /// <summary>
        /// 是否报考本校。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsChoiceSchool{
            get { return this.m_IsChoiceSchool; }
            set { this.m_IsChoiceSchool = value; }
        }
        /// <summary>
        /// 学号。
        /// </summary>
        public string OldSchoolRoll{
            get { return this.m_strOldSchoolRoll; }
            // The text counterpart of the int StudentNumber. This setter keeps "007" as "007",
            // while an int such as StudentNumber can only hold 7.
            set { this.m_strOldSchoolRoll = value.Trim(); }
        }
        /// <summary>
        /// 异动原因。
        /// </summary>
        public string ChangeReason{
            get { return this.m_strChangeReason; }
            set { this.m_strChangeReason = value.Trim(); }
        }
        /// <summary>
        /// 异动时间。
        /// </summary>
        public DateTime ChangeDate{
            get { return this.m_ChangeDate; }
            set { this.m_ChangeDate = value; }
        }
        /// <summary>
        /// 异动时间（始）。
        /// </summary>
        public DateTime FromChangeDate{
            get { return this.m_FromChangeDate; }
            set { this.m_FromChangeDate = value; }
        }
        /// <summary>
        /// 异动时间（止）。
        /// </summary>
        public DateTime ToChangeDate{
            get { return this.m_ToChangeDate; }
            set { this.m_ToChangeDate = value; }
        }
        /// <summary>
        /// 学校意见。
        /// </summary>
        public string SchoolIdea{
            get { return this.m_strSchoolIdea; }
            set { this.m_strSchoolIdea = value.Trim(); }
        }
        /// <summary>
        /// 学校审批人。
        /// </summary>
        public string Managers{
            get { return this.m_strManagers; }
            set { this.m_strManagers = value.Trim(); }
        }
        /// <summary>
        /// 审批时间。
        /// </summary>
        public DateTime ManagersDate{
            get { return this.m_ManagersDate; }
            // Like the other single dates, it has no link to ApprovalStatus in this class. A
            // record can carry an approval date while its status is still Unknown.
            set { this.m_ManagersDate = value; }
        }
        /// <summary>
        /// 审批时间（始）。
        /// </summary>
        public DateTime FromManagersDate{
            get { return this.m_FromManagersDate; }
            set { this.m_FromManagersDate = value; }
        }
        /// <summary>
        /// 审批时间（止）。
        /// </summary>
        public DateTime ToManagersDate{
            get { return this.m_ToManagersDate; }
            set { this.m_ToManagersDate = value; }
        }
        /// <summary>
        /// 高考报名属性。
        /// </summary>
        public string CollegeNumber{
            get { return this.m_strCollegeNumber; }
            set { this.m_strCollegeNumber = value.Trim(); }
        }
        /// <summary>
        /// 准考证号。<br />
        /// 根据省市的承办管理单位自行编制的高考报名准考证上的唯一号码。
        /// </summary>
        public string TestTicketNumber{
            get { return this.m_strTestTicketNumber; }
            // Trimmed like the other identifiers. The uniqueness described in the summary is not
            // checked by this class, and no format check happens either.
            set { this.m_strTestTicketNumber = value.Trim(); }
        }
        /// <summary>
        /// 有无挂科。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsFail{
            get { return this.m_IsFail; }
            set { this.m_IsFail = value; }
        }
        /// <summary>
        /// 制单人。
        /// </summary>
        public string MakeMan{
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 制单时间。
        /// </summary>
        public DateTime MakeTime{
            get { return this.m_MakeTime; }
            // Plain store. Creating or copying an object does not set it to the current time; the
            // copy constructor carries the source's value across unchanged.
            set { this.m_MakeTime = value; }
        }
        /// <summary>
        /// 制单时间（始）。
        /// </summary>
        public DateTime FromMakeTime{
            get { return this.m_FromMakeTime; }
            set { this.m_FromMakeTime = value; }
        }
        /// <summary>
        /// 制单时间（止）。
        /// </summary>
        public DateTime ToMakeTime{
            get { return this.m_ToMakeTime; }
            set { this.m_ToMakeTime = value; }
        }
        /// <summary>
        /// 最近编辑人。
        /// </summary>
        public string EditMan{
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 最近编辑时间。
        /// </summary>
        public DateTime EditTime{
            get { return this.m_EditTime; }
            // EditTime is independent of MakeTime. Nothing here requires the edit time to be on or
            // after the creation time.
            set { this.m_EditTime = value; }
        }
        /// <summary>
        /// 最近编辑时间（始）。
        /// </summary>
        public DateTime FromEditTime{
            get { return this.m_FromEditTime; }
            set { this.m_FromEditTime = value; }
        }
        /// <summary>
        /// 最近编辑时间（止）。
        /// </summary>
        public DateTime ToEditTime{
            get { return this.m_ToEditTime; }
            set { this.m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注。
        /// </summary>
        public string Remark{
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }
        /// <summary>
        /// 已被删除。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsDelete{
            get { return this.m_IsDelete; }
            // Only a flag held on the record. Setting it removes nothing, and the object stays
            // fully usable and serializable as before.
            set { this.m_IsDelete = value; }
        }
        /// <summary>
        /// 是否有账号。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsHaveAccount{
            get { return this.m_IsHaveAccount; }
            // Its label matches the one on IsHaveParentAccount, but the two are separate fields
            // and are told apart by name only.
            set { this.m_IsHaveAccount = value; }
        }

        /// <summary>
        /// 是否有账号。<br />
        /// 枚举：Galnolor.CoDatabase.CoBooleanType。
        /// </summary>
        public CoBooleanType IsHaveParentAccount
        {
            get { return this.m_IsHaveParentAccount; }
            // IsHaveParentAccount is the last field in every copy and serialization sequence. A
            // field added after it must also go last in both XML methods so that their order stays
            // aligned.
            set { this.m_IsHaveParentAccount = value; }
        }

        //
        // 反序列化及序列化过程。
        // 
        /// <summary>
        /// 反序列化。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="info">二进制数据</param>
        /// <param name="context">堆栈状态</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context) {
            // Each value is fetched by the same key that Serialize writes, so the order of these
            // reads does not matter. A key missing from info makes GetString, GetInt32,
            // GetDateTime or GetValue throw SerializationException, which stops the load part-way
            // with some fields already replaced.
            this.m_strStudentId = info.GetString("StudentId");              // 角色标识。
            this.m_strSchoolRollCode = info.GetString("SchoolRollCode");    // 学籍号。
            // GetInt32 matches the typeof(int) used by Serialize. An entry without this key fails
            // here rather than falling back to int.MinValue.
            this.m_nStudentNumber = info.GetInt32("StudentNumber");         // 学号。
            this.m_strStudentName = info.GetString("StudentName");          // 姓名。
            this.m_strUsedName = info.GetString("UsedName");                // 曾用名。
            this.m_strNamePinYin = info.GetString("NamePinYin");            // 姓名拼音。
            // Fields are assigned directly, not through the setters. Strings arrive untrimmed, and
            // null strings stay null, so the getters will return null for them.
            this.m_EnterDate = info.GetDateTime("EnterDate");               // 入学时间。
            this.m_FromEnterDate = info.GetDateTime("FromEnterDate");       // 入学时间（始）。
            this.m_ToEnterDate = info.GetDateTime("ToEnterDate");           // 入学时间（止）。
            this.m_strEnterRanceWay = info.GetString("EnterRanceWay");      // 录取方式。
            this.m_strStudentCategory = info.GetString("StudentCategory");  // 学生类别。
            this.m_strCredentialsType = info.GetString("CredentialsType");  // 证件类别。
            this.m_strCredentialsNumber = info.GetString("CredentialsNumber");// 证件号码。
            // Types other than string, int and DateTime go through GetValue with the declared type
            // and a cast. This mirrors the typeof passed to AddValue in Serialize for the same
            // key.
            this.m_Sex = (CoSexType)info.GetValue("Sex", typeof(CoSexType));// 性别。
            this.m_strBloodType = info.GetString("BloodType");              // 血型。
            this.m_Birthday = info.GetDateTime("Birthday");                 // 出生日期。
            this.m_FromBirthday = info.GetDateTime("FromBirthday");         // 出生日期（始）。
            this.m_ToBirthday = info.GetDateTime("ToBirthday");             // 出生日期（止）。
            this.m_IsOnlyChild = (CoBooleanType)info.GetValue("IsOnlyChild", typeof(CoBooleanType));// 是否独生子女。
            this.m_IsFlowPeople = (CoBooleanType)info.GetValue("IsFlowPeople",typeof(CoBooleanType));// 是否流动人口。
            this.m_strHomeTown = info.GetString("HomeTown");                // 籍贯。
            this.m_strNation = info.GetString("Nation");                    // 民族。
            this.m_strOverseas = info.GetString("Overseas");                // 海外华侨。
            this.m_strHealthState = info.GetString("HealthState");          // 健康状况。
            this.m_strPolitical = info.GetString("Political");              // 政治面貌。
            this.m_EnterDatePolitical = info.GetDateTime("EnterDatePolitical");// 面貌变更日期。
            // The statement spans two lines. The key FromEnterDatePolitical must stay identical,
            // character for character, to the one in Serialize, because a misspelt key only fails
            // at load time.
            this.m_FromEnterDatePolitical = //面貌变更日期（始）。
                info.GetDateTime("FromEnterDatePolitical");
            this.m_ToEnterDatePolitical = //面貌变更日期（止）。
                info.GetDateTime("ToEnterDatePolitical");
            this.m_strAddress = info.GetString("Address");                  // 联系地址。
            this.m_strAccountAddress = info.GetString("AccountAddress");    // 入学户口迁入地。
            this.m_strCountry = info.GetString("Country");                  // 国别地区。
            this.m_strContact = info.GetString("Contact");                  // 联系电话。
            this.m_strMailingAddress = info.GetString("MailingAddress");    // 通讯地址。
            this.m_strZipCode = info.GetString("ZipCode");                  // 邮政编码。
            this.m_strEmail = info.GetString("Email");                      // 电子邮箱。
            this.m_strOtherWay = info.GetString("OtherWay");                // 其它联系方式。
            this.m_strHomePage = info.GetString("HomePage");                // 个人主页。
            this.m_strPhoto = info.GetString("Photo");                      // 照片。
            // Each CoEnumerateInteger field is read with typeof(CoEnumerateInteger) and cast back.
            // The entries under ApprovalStatus, SchoolRollState, StudentSource and ScoreCategory
            // must have been added with that type.
            this.m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));// 审核状态。
            this.m_SchoolRollState = (CoEnumerateInteger)info.GetValue("SchoolRollState", typeof(CoEnumerateInteger));// 在籍状态。
            this.m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));// 学生来源。
            this.m_strSourceArea = info.GetString("SourceArea");            // 生源地区。
            this.m_strStudyWay = info.GetString("StudyWay");                // 学习形式。
            this.m_strRegisterStatus = info.GetString("RegisterStatus");    // 户口性质。
            this.m_strCountiesCode = info.GetString("CountiesCode");        // 行政地区标识。
            this.m_strSchoolCode = info.GetString("SchoolCode");            // 学校标识。
            this.m_strClassCode = info.GetString("ClassCode");              // 班级标识。
            this.m_strCollegeCode = info.GetString("CollegeCode");          // 学院标识。
            this.m_strProfessCode = info.GetString("ProfessCode");          // 专业标识。
            this.m_strSecondary = info.GetString("Secondary");              // 第二专业。
            this.m_strClassNumber = info.GetString("ClassNumber");          // 班级号。
            this.m_ScoreCategory = (CoEnumerateInteger)info.GetValue("ScoreCategory",typeof(CoEnumerateInteger));// 分数分类。
            this.m_strScore = info.GetString("Score");                      // 考分。
            // The score range values are read as strings even when they hold digits, matching the
            // typeof(string) that Serialize uses for them.
            this.m_strFromScore = info.GetString("FromScore");              // 考分（始）。
            this.m_strToScore = info.GetString("ToScore");                  // 考分（止）。
            this.m_strOldGraduateSchool = info.GetString("OldGraduateSchool");// 毕业学校。
            this.m_strOldSecondary = info.GetString("OldSecondary");        // 第二专业。
            this.m_strOldClassNumber = info.GetString("OldClassNumber");    // 班级。
            this.m_IsChoiceSchool = //是否报考本校：Galnolor.CoDatabase.CoBooleanType。
                (CoBooleanType)info.GetValue("IsChoiceSchool", typeof(CoBooleanType));
            this.m_strOldSchoolRoll = info.GetString("OldSchoolRoll");      // 学号。
            this.m_strChangeReason = info.GetString("ChangeReason");        // 异动原因。
            this.m_ChangeDate = info.GetDateTime("ChangeDate");             // 异动时间。
            this.m_FromChangeDate = info.GetDateTime("FromChangeDate");     // 异动时间（始）。
            this.m_ToChangeDate = info.GetDateTime("ToChangeDate");         // 异动时间（止）。
            this.m_strSchoolIdea = info.GetString("SchoolIdea");            // 学校意见。
            this.m_strManagers = info.GetString("Managers");                // 学校审批人。
            this.m_ManagersDate = info.GetDateTime("ManagersDate");         // 审批时间。
            this.m_FromManagersDate = info.GetDateTime("FromManagersDate"); // 审批时间（始）。
            this.m_ToManagersDate = info.GetDateTime("ToManagersDate");     // 审批时间（止）。
            this.m_strCollegeNumber = info.GetString("CollegeNumber");      // 高考报名属性。
            this.m_strTestTicketNumber = info.GetString("TestTicketNumber");// 准考证号。
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));// 有无挂科。
            this.m_strMakeMan = info.GetString("MakeMan");                  // 制单人。
            this.m_MakeTime = info.GetDateTime("MakeTime");                 // 制单时间。
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");         // 制单时间（始）。
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");             // 制单时间（止）。
            this.m_strEditMan = info.GetString("EditMan");                  // 最近编辑人。
            this.m_EditTime = info.GetDateTime("EditTime");                 // 最近编辑时间。
            this.m_FromEditTime = info.GetDateTime("FromEditTime");         // 最近编辑时间（始）。
            this.m_ToEditTime = info.GetDateTime("ToEditTime");             // 最近编辑时间（止）。
            this.m_strRemark = info.GetString("Remark");                    // 备注。
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));// 已被删除。
            this.m_IsHaveAccount = (CoBooleanType)info.GetValue("IsHaveAccount",typeof(CoBooleanType));// 是否有账号。
            // Last binary read. This method reads no entries for the base class and only assigns
            // fields declared in this class.
            this.m_IsHaveParentAccount = (CoBooleanType)info.GetValue("IsHaveParentAccount", typeof(CoBooleanType));// 是否有账号。
        }
        /// <summary>
        /// 序列化。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="info">二进制数据</param>
        /// <param name="context">堆栈状态</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context) {
            // Every field is added under its property name with an explicit type, so Deserialize
            // can find it by that name. Adding the same key twice to one SerializationInfo throws
            // SerializationException, so each key appears exactly once.
            info.AddValue("StudentId", this.m_strStudentId, typeof(string));                // 角色标识。
            info.AddValue("SchoolRollCode", this.m_strSchoolRollCode, typeof(string));      // 学籍号。
            // Written as int even while it still holds int.MinValue, so a round trip through
            // binary form gives back -2147483648 exactly.
            info.AddValue("StudentNumber", this.m_nStudentNumber, typeof(int));             // 学号。
            info.AddValue("StudentName", this.m_strStudentName, typeof(string));            // 姓名。
            info.AddValue("UsedName", this.m_strUsedName, typeof(string));                  // 曾用名。
            info.AddValue("NamePinYin", this.m_strNamePinYin, typeof(string));              // 姓名拼音。
            info.AddValue("EnterDate", this.m_EnterDate, typeof(DateTime));                 // 入学时间。
            info.AddValue("FromEnterDate", this.m_FromEnterDate, typeof(DateTime));         // 入学时间（始）。
            info.AddValue("ToEnterDate", this.m_ToEnterDate, typeof(DateTime));             // 入学时间（止）。
            info.AddValue("EnterRanceWay", this.m_strEnterRanceWay, typeof(string));        // 录取方式。
            info.AddValue("StudentCategory", this.m_strStudentCategory, typeof(string));    // 学生类别。
            info.AddValue("CredentialsType", this.m_strCredentialsType, typeof(string));    // 证件类别。
            info.AddValue("CredentialsNumber", this.m_strCredentialsNumber, typeof(string));// 证件号码。
            // The declared type here, typeof(CoSexType), is the type Deserialize asks for with
            // GetValue. Changing one without the other makes the conversion or cast fail on load.
            info.AddValue("Sex", this.m_Sex, typeof(CoSexType));                            // 性别。
            info.AddValue("BloodType", this.m_strBloodType, typeof(string));                // 血型。
            info.AddValue("Birthday", this.m_Birthday, typeof(DateTime));                   // 出生日期。
            info.AddValue("FromBirthday", this.m_FromBirthday, typeof(DateTime));           // 出生日期（始）。
            info.AddValue("ToBirthday", this.m_ToBirthday, typeof(DateTime));               // 出生日期（止）。
            info.AddValue("IsOnlyChild", this.m_IsOnlyChild, typeof(CoBooleanType));        // 是否独生子女。
            info.AddValue("IsFlowPeople", this.m_IsFlowPeople, typeof(CoBooleanType));      // 是否流动人口。
            info.AddValue("HomeTown", this.m_strHomeTown, typeof(string));                  // 籍贯。
            info.AddValue("Nation", this.m_strNation, typeof(string));                      // 民族。
            info.AddValue("Overseas", this.m_strOverseas, typeof(string));                  // 海外华侨。
            info.AddValue("HealthState", this.m_strHealthState, typeof(string));            // 健康状况。
            info.AddValue("Political", this.m_strPolitical, typeof(string));                // 政治面貌。
            info.AddValue("EnterDatePolitical", this.m_EnterDatePolitical, typeof(DateTime));// 面貌变更日期。
            info.AddValue("FromEnterDatePolitical", this.m_FromEnterDatePolitical, typeof(DateTime));// 面貌变更日期（始）。
            info.AddValue("ToEnterDatePolitical", this.m_ToEnterDatePolitical, typeof(DateTime));// 面貌变更日期（止）。
            info.AddValue("Address", this.m_strAddress, typeof(string));                    // 联系地址。
            info.AddValue("AccountAddress", this.m_strAccountAddress, typeof(string));      // 入学户口迁入地。
            info.AddValue("Country", this.m_strCountry, typeof(string));                    // 国别地区。
            info.AddValue("Contact", this.m_strContact, typeof(string));                    // 联系电话。
            info.AddValue("MailingAddress", this.m_strMailingAddress, typeof(string));      // 通讯地址。
            info.AddValue("ZipCode", this.m_strZipCode, typeof(string));                    // 邮政编码。
            info.AddValue("Email", this.m_strEmail, typeof(string));                        // 电子邮箱。
            info.AddValue("OtherWay", this.m_strOtherWay, typeof(string));                  // 其它联系方式。
            info.AddValue("HomePage", this.m_strHomePage, typeof(string));                  // 个人主页。
            info.AddValue("Photo", this.m_strPhoto, typeof(string));                        // 照片。
            // CoEnumerateInteger values are added with their declared type rather than as plain
            // integers, matching the GetValue calls in Deserialize.
            info.AddValue("ApprovalStatus", this.m_ApprovalStatus, typeof(CoEnumerateInteger));// 审核状态。
            info.AddValue("SchoolRollState", this.m_SchoolRollState, typeof(CoEnumerateInteger));// 在籍状态。
            info.AddValue("StudentSource", this.m_StudentSource, typeof(CoEnumerateInteger));// 学生来源。
            info.AddValue("SourceArea", this.m_strSourceArea, typeof(string));              // 生源地区。
            info.AddValue("StudyWay", this.m_strStudyWay, typeof(string));                  // 学习形式。
            info.AddValue("RegisterStatus", this.m_strRegisterStatus, typeof(string));      // 户口性质。
            info.AddValue("CountiesCode", this.m_strCountiesCode, typeof(string));          // 行政地区标识。
            info.AddValue("SchoolCode", this.m_strSchoolCode, typeof(string));              // 学校标识。
            info.AddValue("ClassCode", this.m_strClassCode, typeof(string));                // 班级标识。
            info.AddValue("CollegeCode", this.m_strCollegeCode, typeof(string));            // 学院标识。
            info.AddValue("ProfessCode", this.m_strProfessCode, typeof(string));            // 专业标识。
            info.AddValue("Secondary", this.m_strSecondary, typeof(string));                // 第二专业。
            info.AddValue("ClassNumber", this.m_strClassNumber, typeof(string));            // 班级号。
            info.AddValue("ScoreCategory", this.m_ScoreCategory, typeof(CoEnumerateInteger));// 分数分类。
            info.AddValue("Score", this.m_strScore, typeof(string));                        // 考分。
            // FromScore and ToScore are written as they stand. Because their setters neither trim
            // nor reject null, a null string can be stored under these keys, and it comes back as
            // null.
            info.AddValue("FromScore", this.m_strFromScore, typeof(string));                // 考分（始）。
            info.AddValue("ToScore", this.m_strToScore, typeof(string));                    // 考分（止）。
            info.AddValue("OldGraduateSchool", this.m_strOldGraduateSchool, typeof(string));// 毕业学校。
            info.AddValue("OldSecondary", this.m_strOldSecondary, typeof(string));          // 第二专业。
            info.AddValue("OldClassNumber", this.m_strOldClassNumber, typeof(string));      // 班级。
            info.AddValue("IsChoiceSchool", this.m_IsChoiceSchool, typeof(CoBooleanType));  // 是否报考本校。
            info.AddValue("OldSchoolRoll", this.m_strOldSchoolRoll, typeof(string));        // 学号。
            info.AddValue("ChangeReason", this.m_strChangeReason, typeof(string));          // 异动原因。
            info.AddValue("ChangeDate", this.m_ChangeDate, typeof(DateTime));               // 异动时间。
            info.AddValue("FromChangeDate", this.m_FromChangeDate, typeof(DateTime));       // 异动时间（始）。
            info.AddValue("ToChangeDate", this.m_ToChangeDate, typeof(DateTime));           // 异动时间（止）。
            info.AddValue("SchoolIdea", this.m_strSchoolIdea, typeof(string));              // 学校意见。
            info.AddValue("Managers", this.m_strManagers, typeof(string));                  // 学校审批人。
            info.AddValue("ManagersDate", this.m_ManagersDate, typeof(DateTime));           // 审批时间。
            info.AddValue("FromManagersDate", this.m_FromManagersDate, typeof(DateTime));   // 审批时间（始）。
            info.AddValue("ToManagersDate", this.m_ToManagersDate, typeof(DateTime));       // 审批时间（止）。
            info.AddValue("CollegeNumber", this.m_strCollegeNumber, typeof(string));        // 高考报名属性。
            info.AddValue("TestTicketNumber", this.m_strTestTicketNumber, typeof(string));  // 准考证号。
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));                   // 有无挂科。
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));                    // 制单人。
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));                   // 制单时间。
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));           // 制单时间（始）。
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));               // 制单时间（止）。
            info.AddValue("EditMan", this.m_strEditMan, typeof(string));                    // 最近编辑人。
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));                   // 最近编辑时间。
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));           // 最近编辑时间（始）。
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));               // 最近编辑时间（止）。
            info.AddValue("Remark", this.m_strRemark, typeof(string));                      // 备注。
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));              // 已被删除。
            info.AddValue("IsHaveAccount", this.m_IsHaveAccount, typeof(CoBooleanType));    // 是否有账号。
            // The final key. A new field needs an AddValue here and a read in Deserialize under
            // the same name and type. Deserialize only reads the keys it names, so a key added
            // here alone is never loaded, and a read added there alone throws for the missing key.
            info.AddValue("IsHaveParentAccount", this.m_IsHaveParentAccount, typeof(CoBooleanType));    // 是否有账号。
        }
        /// <summary>
        /// XML反序列化。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="reader">XML阅读器</param>
        protected override void XmlDeserialize(XmlReader reader) {

            // Values are read by position: each Deserialize call consumes the next XML element
            // from reader. The reads must match XmlSerialize's writes one for one and in the same
            // order. Each serializer checks only its type's root element, such as string, int or
            // dateTime, never a field name.
            XmlSerializer serializerStudentId = new XmlSerializer(typeof(string));
            this.m_strStudentId = (string)serializerStudentId.Deserialize(reader);//角色标识。
            XmlSerializer serializerSchoolRollCode = new XmlSerializer(typeof(string));
            this.m_strSchoolRollCode = (string)serializerSchoolRollCode.Deserialize(reader);//学籍号。
            // Swapping two reads of the same type, such as two strings, does not fail but puts
            // each value into the other field. Reading an int where a string element sits makes
            // XmlSerializer throw InvalidOperationException.
            XmlSerializer serializerStudentNumber = new XmlSerializer(typeof(int));
            this.m_nStudentNumber = (int)serializerStudentNumber.Deserialize(reader);//学号。
            XmlSerializer serializerStudentName = new XmlSerializer(typeof(string));
            this.m_strStudentName = (string)serializerStudentName.Deserialize(reader);//姓名。
            XmlSerializer serializerUsedName = new XmlSerializer(typeof(string));
            this.m_strUsedName = (string)serializerUsedName.Deserialize(reader);//曾用名。
            XmlSerializer serializerNamePinYin = new XmlSerializer(typeof(string));
            this.m_strNamePinYin = (string)serializerNamePinYin.Deserialize(reader);//姓名拼音。
            // A new XmlSerializer is created for each value and used only once. Its type decides
            // which root element it expects next, which is dateTime for this slot and the two
            // range slots that follow.
            XmlSerializer serializerEnterDate = new XmlSerializer(typeof(DateTime));
            this.m_EnterDate = (DateTime)serializerEnterDate.Deserialize(reader);//入学时间。
            XmlSerializer serializerFromEnterDate = new XmlSerializer(typeof(DateTime));
            this.m_FromEnterDate = (DateTime)serializerFromEnterDate.Deserialize(reader);//入学时间（始）。
            XmlSerializer serializerToEnterDate = new XmlSerializer(typeof(DateTime));
            this.m_ToEnterDate = (DateTime)serializerToEnterDate.Deserialize(reader);//入学时间（止）。
            XmlSerializer serializerEnterRanceWay = new XmlSerializer(typeof(string));
            this.m_strEnterRanceWay = (string)serializerEnterRanceWay.Deserialize(reader);//录取方式。
            XmlSerializer serializerStudentCategory = new XmlSerializer(typeof(string));
            this.m_strStudentCategory = (string)serializerStudentCategory.Deserialize(reader);//学生类别。
            XmlSerializer serializerCredentialsType = new XmlSerializer(typeof(string));
            this.m_strCredentialsType = (string)serializerCredentialsType.Deserialize(reader);//证件类别。
            XmlSerializer serializerCredentialsNumber = new XmlSerializer(typeof(string));
            this.m_strCredentialsNumber = (string)serializerCredentialsNumber.Deserialize(reader);//证件号码。
            // CoSexType is read as its own type, so the writing side must have used
            // typeof(CoSexType) at the same position rather than an int or string serializer.
            XmlSerializer serializerSex = new XmlSerializer(typeof(CoSexType));
            this.m_Sex = (CoSexType)serializerSex.Deserialize(reader);//性别。
            XmlSerializer serializerBloodType = new XmlSerializer(typeof(string));
            this.m_strBloodType = (string)serializerBloodType.Deserialize(reader);//血型。
            XmlSerializer serializerBirthday = new XmlSerializer(typeof(DateTime));
            this.m_Birthday = (DateTime)serializerBirthday.Deserialize(reader);//出生日期。
            XmlSerializer serializerFromBirthday = new XmlSerializer(typeof(DateTime));
            this.m_FromBirthday = (DateTime)serializerFromBirthday.Deserialize(reader);//出生日期（始）。
            XmlSerializer serializerToBirthday = new XmlSerializer(typeof(DateTime));
            this.m_ToBirthday = (DateTime)serializerToBirthday.Deserialize(reader);//出生日期（止）。
            // Each CoBooleanType field is read with a serializer built for CoBooleanType, at the
            // same slot where XmlSerialize writes that field.
            XmlSerializer serializerIsOnlyChild = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsOnlyChild = (CoBooleanType)serializerIsOnlyChild.Deserialize(reader);//是否独生子女。
            XmlSerializer serializerIsFlowPeople = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFlowPeople = (CoBooleanType)serializerIsFlowPeople.Deserialize(reader);//是否流动人口。
            XmlSerializer serializerHomeTown = new XmlSerializer(typeof(string));
            this.m_strHomeTown = (string)serializerHomeTown.Deserialize(reader);//籍贯。
            XmlSerializer serializerNation = new XmlSerializer(typeof(string));
            this.m_strNation = (string)serializerNation.Deserialize(reader);//民族。
            XmlSerializer serializerOverseas = new XmlSerializer(typeof(string));
            this.m_strOverseas = (string)serializerOverseas.Deserialize(reader);//海外华侨。
            XmlSerializer serializerHealthState = new XmlSerializer(typeof(string));
            this.m_strHealthState = (string)serializerHealthState.Deserialize(reader);//健康状况。
            XmlSerializer serializerPolitical = new XmlSerializer(typeof(string));
            this.m_strPolitical = (string)serializerPolitical.Deserialize(reader);//政治面貌。
            XmlSerializer serializerEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            this.m_EnterDatePolitical = (DateTime)serializerEnterDatePolitical.Deserialize(reader);//面貌变更日期。
            XmlSerializer serializerFromEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            this.m_FromEnterDatePolitical = (DateTime)serializerFromEnterDatePolitical.Deserialize(reader);//面貌变更日期（始）。
            XmlSerializer serializerToEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            this.m_ToEnterDatePolitical = (DateTime)serializerToEnterDatePolitical.Deserialize(reader);//面貌变更日期（止）。
            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            this.m_strAddress = (string)serializerAddress.Deserialize(reader);//联系地址。
            XmlSerializer serializerAccountAddress = new XmlSerializer(typeof(string));
            this.m_strAccountAddress = (string)serializerAccountAddress.Deserialize(reader);//入学户口迁入地。
            XmlSerializer serializerCountry = new XmlSerializer(typeof(string));
            this.m_strCountry = (string)serializerCountry.Deserialize(reader);//国别地区。
            XmlSerializer serializerContact = new XmlSerializer(typeof(string));
            this.m_strContact = (string)serializerContact.Deserialize(reader);//联系电话。
            XmlSerializer serializerMailingAddress = new XmlSerializer(typeof(string));
            this.m_strMailingAddress = (string)serializerMailingAddress.Deserialize(reader);//通讯地址。
            XmlSerializer serializerZipCode = new XmlSerializer(typeof(string));
            this.m_strZipCode = (string)serializerZipCode.Deserialize(reader);//邮政编码。
            XmlSerializer serializerEmail = new XmlSerializer(typeof(string));
            this.m_strEmail = (string)serializerEmail.Deserialize(reader);//电子邮箱。
            XmlSerializer serializerOtherWay = new XmlSerializer(typeof(string));
            this.m_strOtherWay = (string)serializerOtherWay.Deserialize(reader);//其它联系方式。
            XmlSerializer serializerHomePage = new XmlSerializer(typeof(string));
            this.m_strHomePage = (string)serializerHomePage.Deserialize(reader);//个人主页。
            XmlSerializer serializerPhoto = new XmlSerializer(typeof(string));
            this.m_strPhoto = (string)serializerPhoto.Deserialize(reader);//照片。
            // As on the binary path, values go straight into the fields with no trimming. A null
            // string that XmlSerialize wrote as a nil element is read back as null.
            XmlSerializer serializerApprovalStatus = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_ApprovalStatus = (CoEnumerateInteger)serializerApprovalStatus.Deserialize(reader);//审核状态。
            XmlSerializer serializerSchoolRollState = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_SchoolRollState = (CoEnumerateInteger)serializerSchoolRollState.Deserialize(reader);//在籍状态。
            XmlSerializer serializerStudentSource = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_StudentSource = (CoEnumerateInteger)serializerStudentSource.Deserialize(reader);//学生来源。
            XmlSerializer serializerSourceArea = new XmlSerializer(typeof(string));
            this.m_strSourceArea = (string)serializerSourceArea.Deserialize(reader);//生源地区。
            XmlSerializer serializerStudyWay = new XmlSerializer(typeof(string));
            this.m_strStudyWay = (string)serializerStudyWay.Deserialize(reader);//学习形式。
            XmlSerializer serializerRegisterStatus = new XmlSerializer(typeof(string));
            this.m_strRegisterStatus = (string)serializerRegisterStatus.Deserialize(reader);//户口性质。
            XmlSerializer serializerCountiesCode = new XmlSerializer(typeof(string));
            this.m_strCountiesCode = (string)serializerCountiesCode.Deserialize(reader);//行政地区标识。
            XmlSerializer serializerSchoolCode = new XmlSerializer(typeof(string));
            this.m_strSchoolCode = (string)serializerSchoolCode.Deserialize(reader);//学校标识。
            XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
            this.m_strClassCode = (string)serializerClassCode.Deserialize(reader);//班级标识。
            XmlSerializer serializerCollegeCode = new XmlSerializer(typeof(string));
            this.m_strCollegeCode = (string)serializerCollegeCode.Deserialize(reader);//学院标识。
            XmlSerializer serializerProfessCode = new XmlSerializer(typeof(string));
            this.m_strProfessCode = (string)serializerProfessCode.Deserialize(reader);//专业标识。
            XmlSerializer serializerSecondary = new XmlSerializer(typeof(string));
            this.m_strSecondary = (string)serializerSecondary.Deserialize(reader);//第二专业。
            XmlSerializer serializerClassNumber = new XmlSerializer(typeof(string));
            this.m_strClassNumber = (string)serializerClassNumber.Deserialize(reader);//班级号。
            XmlSerializer serializerScoreCategory = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_ScoreCategory = (CoEnumerateInteger)serializerScoreCategory.Deserialize(reader);//分数分类。
            XmlSerializer serializerScore = new XmlSerializer(typeof(string));
            this.m_strScore = (string)serializerScore.Deserialize(reader);//考分。
            // FromScore is read at the slot where XmlSerialize writes it, between Score and
            // ToScore. The three score values must keep that relative order on both sides.
            XmlSerializer serializerFromScore = new XmlSerializer(typeof(string));
            this.m_strFromScore = (string)serializerFromScore.Deserialize(reader);//考分（始）。
            XmlSerializer serializerToScore = new XmlSerializer(typeof(string));
            this.m_strToScore = (string)serializerToScore.Deserialize(reader);//考分（止）。
            XmlSerializer serializerOldGraduateSchool = new XmlSerializer(typeof(string));
            this.m_strOldGraduateSchool = (string)serializerOldGraduateSchool.Deserialize(reader);//毕业学校。
            XmlSerializer serializerOldSecondary = new XmlSerializer(typeof(string));
            this.m_strOldSecondary = (string)serializerOldSecondary.Deserialize(reader);//第二专业。
            XmlSerializer serializerOldClassNumber = new XmlSerializer(typeof(string));
            this.m_strOldClassNumber = (string)serializerOldClassNumber.Deserialize(reader);//班级。
            XmlSerializer serializerIsChoiceSchool = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsChoiceSchool = (CoBooleanType)serializerIsChoiceSchool.Deserialize(reader);//是否报考本校。
            XmlSerializer serializerOldSchoolRoll = new XmlSerializer(typeof(string));
            this.m_strOldSchoolRoll = (string)serializerOldSchoolRoll.Deserialize(reader);//学号。
            XmlSerializer serializerChangeReason = new XmlSerializer(typeof(string));
            this.m_strChangeReason = (string)serializerChangeReason.Deserialize(reader);//异动原因。
            XmlSerializer serializerChangeDate = new XmlSerializer(typeof(DateTime));
            this.m_ChangeDate = (DateTime)serializerChangeDate.Deserialize(reader);//异动时间。
            XmlSerializer serializerFromChangeDate = new XmlSerializer(typeof(DateTime));
            this.m_FromChangeDate = (DateTime)serializerFromChangeDate.Deserialize(reader);//异动时间（始）。
            XmlSerializer serializerToChangeDate = new XmlSerializer(typeof(DateTime));
            this.m_ToChangeDate = (DateTime)serializerToChangeDate.Deserialize(reader);//异动时间（止）。
            XmlSerializer serializerSchoolIdea = new XmlSerializer(typeof(string));
            this.m_strSchoolIdea = (string)serializerSchoolIdea.Deserialize(reader);//学校意见。
            XmlSerializer serializerManagers = new XmlSerializer(typeof(string));
            this.m_strManagers = (string)serializerManagers.Deserialize(reader);//学校审批人。
            XmlSerializer serializerManagersDate = new XmlSerializer(typeof(DateTime));
            this.m_ManagersDate = (DateTime)serializerManagersDate.Deserialize(reader);//审批时间。
            XmlSerializer serializerFromManagersDate = new XmlSerializer(typeof(DateTime));
            this.m_FromManagersDate = (DateTime)serializerFromManagersDate.Deserialize(reader);//审批时间（始）。
            XmlSerializer serializerToManagersDate = new XmlSerializer(typeof(DateTime));
            this.m_ToManagersDate = (DateTime)serializerToManagersDate.Deserialize(reader);//审批时间（止）。
            XmlSerializer serializerCollegeNumber = new XmlSerializer(typeof(string));
            this.m_strCollegeNumber = (string)serializerCollegeNumber.Deserialize(reader);//高考报名属性。
            XmlSerializer serializerTestTicketNumber = new XmlSerializer(typeof(string));
            this.m_strTestTicketNumber = (string)serializerTestTicketNumber.Deserialize(reader);//准考证号。
            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);//有无挂科。
            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);//制单人。
            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);//制单时间。
            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);//制单时间（始）。
            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);//制单时间（止）。
            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializerEditMan.Deserialize(reader);//最近编辑人。
            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);//最近编辑时间。
            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);//最近编辑时间（始）。
            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);//最近编辑时间（止）。
            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializerRemark.Deserialize(reader);//备注。
            XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)serializerIsDelete.Deserialize(reader);//已被删除。
            XmlSerializer serializerIsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsHaveAccount = (CoBooleanType)serializerIsHaveAccount.Deserialize(reader);//是否有账号。

            // The final value read. Any later reading from the same reader starts at whatever
            // follows this record's last element.
            XmlSerializer serializerIsHaveParentAccount = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsHaveParentAccount = (CoBooleanType)serializerIsHaveParentAccount.Deserialize(reader);//是否有账号。
        }
        /// <summary>
        /// XML序列化。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="writer">XML书写器</param>
        protected override void XmlSerialize(XmlWriter writer) {
            // Writes one XML element per field in a fixed order, each through a fresh
            // XmlSerializer for the field's type. The elements carry type names like string or int
            // rather than field names, so this order is the only thing that tells XmlDeserialize
            // which value is which.
            XmlSerializer serializerStudentId = new XmlSerializer(typeof(string));
            serializerStudentId.Serialize(writer, this.m_strStudentId);//角色标识。
            XmlSerializer serializerSchoolRollCode = new XmlSerializer(typeof(string));
            serializerSchoolRollCode.Serialize(writer, this.m_strSchoolRollCode);//学籍号。
            // Written with an int serializer, so it must be read back with typeof(int) in the same
            // slot. The starting value int.MinValue appears as -2147483648.
            XmlSerializer serializerStudentNumber = new XmlSerializer(typeof(int));
            serializerStudentNumber.Serialize(writer, this.m_nStudentNumber);//学号。
            XmlSerializer serializerStudentName = new XmlSerializer(typeof(string));
            serializerStudentName.Serialize(writer, this.m_strStudentName);//姓名。
            XmlSerializer serializerUsedName = new XmlSerializer(typeof(string));
            serializerUsedName.Serialize(writer, this.m_strUsedName);//曾用名。
            XmlSerializer serializerNamePinYin = new XmlSerializer(typeof(string));
            serializerNamePinYin.Serialize(writer, this.m_strNamePinYin);//姓名拼音。
            XmlSerializer serializerEnterDate = new XmlSerializer(typeof(DateTime));
            serializerEnterDate.Serialize(writer, this.m_EnterDate);//入学时间。
            XmlSerializer serializerFromEnterDate = new XmlSerializer(typeof(DateTime));
            serializerFromEnterDate.Serialize(writer, this.m_FromEnterDate);//入学时间（始）。
            XmlSerializer serializerToEnterDate = new XmlSerializer(typeof(DateTime));
            serializerToEnterDate.Serialize(writer, this.m_ToEnterDate);//入学时间（止）。
            XmlSerializer serializerEnterRanceWay = new XmlSerializer(typeof(string));
            serializerEnterRanceWay.Serialize(writer, this.m_strEnterRanceWay);//录取方式。
            XmlSerializer serializerStudentCategory = new XmlSerializer(typeof(string));
            serializerStudentCategory.Serialize(writer, this.m_strStudentCategory);//学生类别。
            XmlSerializer serializerCredentialsType = new XmlSerializer(typeof(string));
            serializerCredentialsType.Serialize(writer, this.m_strCredentialsType);//证件类别。
            XmlSerializer serializerCredentialsNumber = new XmlSerializer(typeof(string));
            serializerCredentialsNumber.Serialize(writer, this.m_strCredentialsNumber);//证件号码。
            // CoSexType is written with a serializer built for that exact type, and XmlDeserialize
            // mirrors it at the same position.
            XmlSerializer serializerSex = new XmlSerializer(typeof(CoSexType));
            serializerSex.Serialize(writer, this.m_Sex);//性别。
            XmlSerializer serializerBloodType = new XmlSerializer(typeof(string));
            serializerBloodType.Serialize(writer, this.m_strBloodType);//血型。
            XmlSerializer serializerBirthday = new XmlSerializer(typeof(DateTime));
            serializerBirthday.Serialize(writer, this.m_Birthday);//出生日期。
            XmlSerializer serializerFromBirthday = new XmlSerializer(typeof(DateTime));
            serializerFromBirthday.Serialize(writer, this.m_FromBirthday);//出生日期（始）。
            XmlSerializer serializerToBirthday = new XmlSerializer(typeof(DateTime));
            serializerToBirthday.Serialize(writer, this.m_ToBirthday);//出生日期（止）。
            XmlSerializer serializerIsOnlyChild = new XmlSerializer(typeof(CoBooleanType));
            serializerIsOnlyChild.Serialize(writer, this.m_IsOnlyChild);//是否独生子女。
            XmlSerializer serializerIsFlowPeople = new XmlSerializer(typeof(CoBooleanType));
            serializerIsFlowPeople.Serialize(writer, this.m_IsFlowPeople);//是否流动人口。
            XmlSerializer serializerHomeTown = new XmlSerializer(typeof(string));
            serializerHomeTown.Serialize(writer, this.m_strHomeTown);//籍贯。
            XmlSerializer serializerNation = new XmlSerializer(typeof(string));
            serializerNation.Serialize(writer, this.m_strNation);//民族。
            XmlSerializer serializerOverseas = new XmlSerializer(typeof(string));
            serializerOverseas.Serialize(writer, this.m_strOverseas);//海外华侨。
            XmlSerializer serializerHealthState = new XmlSerializer(typeof(string));
            serializerHealthState.Serialize(writer, this.m_strHealthState);//健康状况。
            XmlSerializer serializerPolitical = new XmlSerializer(typeof(string));
            serializerPolitical.Serialize(writer, this.m_strPolitical);//政治面貌。
            XmlSerializer serializerEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            serializerEnterDatePolitical.Serialize(writer, this.m_EnterDatePolitical);//面貌变更日期。
            XmlSerializer serializerFromEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            serializerFromEnterDatePolitical.Serialize(writer, this.m_FromEnterDatePolitical);//面貌变更日期（始）。
            XmlSerializer serializerToEnterDatePolitical = new XmlSerializer(typeof(DateTime));
            serializerToEnterDatePolitical.Serialize(writer, this.m_ToEnterDatePolitical);//面貌变更日期（止）。
            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            serializerAddress.Serialize(writer, this.m_strAddress);//联系地址。
            XmlSerializer serializerAccountAddress = new XmlSerializer(typeof(string));
            serializerAccountAddress.Serialize(writer, this.m_strAccountAddress);//入学户口迁入地。
            XmlSerializer serializerCountry = new XmlSerializer(typeof(string));
            serializerCountry.Serialize(writer, this.m_strCountry);//国别地区。
            XmlSerializer serializerContact = new XmlSerializer(typeof(string));
            serializerContact.Serialize(writer, this.m_strContact);//联系电话。
            XmlSerializer serializerMailingAddress = new XmlSerializer(typeof(string));
            serializerMailingAddress.Serialize(writer, this.m_strMailingAddress);//通讯地址。
            XmlSerializer serializerZipCode = new XmlSerializer(typeof(string));
            serializerZipCode.Serialize(writer, this.m_strZipCode);//邮政编码。
            XmlSerializer serializerEmail = new XmlSerializer(typeof(string));
            serializerEmail.Serialize(writer, this.m_strEmail);//电子邮箱。
            XmlSerializer serializerOtherWay = new XmlSerializer(typeof(string));
            serializerOtherWay.Serialize(writer, this.m_strOtherWay);//其它联系方式。
            XmlSerializer serializerHomePage = new XmlSerializer(typeof(string));
            serializerHomePage.Serialize(writer, this.m_strHomePage);//个人主页。
            XmlSerializer serializerPhoto = new XmlSerializer(typeof(string));
            serializerPhoto.Serialize(writer, this.m_strPhoto);//照片。
            // The three status fields are written one after another with CoEnumerateInteger
            // serializers. Their relative order must match the reads in XmlDeserialize.
            XmlSerializer serializerApprovalStatus = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerApprovalStatus.Serialize(writer, this.m_ApprovalStatus);//审核状态。
            XmlSerializer serializerSchoolRollState = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerSchoolRollState.Serialize(writer, this.m_SchoolRollState);//在籍状态。
            XmlSerializer serializerStudentSource = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerStudentSource.Serialize(writer, this.m_StudentSource);//学生来源。
            XmlSerializer serializerSourceArea = new XmlSerializer(typeof(string));
            serializerSourceArea.Serialize(writer, this.m_strSourceArea);//生源地区。
            XmlSerializer serializerStudyWay = new XmlSerializer(typeof(string));
            serializerStudyWay.Serialize(writer, this.m_strStudyWay);//学习形式。
            XmlSerializer serializerRegisterStatus = new XmlSerializer(typeof(string));
            serializerRegisterStatus.Serialize(writer, this.m_strRegisterStatus);//户口性质。
            XmlSerializer serializerCountiesCode = new XmlSerializer(typeof(string));
            serializerCountiesCode.Serialize(writer, this.m_strCountiesCode);//行政地区标识。
            XmlSerializer serializerSchoolCode = new XmlSerializer(typeof(string));
            serializerSchoolCode.Serialize(writer, this.m_strSchoolCode);//学校标识。
            XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
            serializerClassCode.Serialize(writer, this.m_strClassCode);//班级标识。
            XmlSerializer serializerCollegeCode = new XmlSerializer(typeof(string));
            serializerCollegeCode.Serialize(writer, this.m_strCollegeCode);//学院标识。
            XmlSerializer serializerProfessCode = new XmlSerializer(typeof(string));
            serializerProfessCode.Serialize(writer, this.m_strProfessCode);//专业标识。
            XmlSerializer serializerSecondary = new XmlSerializer(typeof(string));
            serializerSecondary.Serialize(writer, this.m_strSecondary);//第二专业。
            XmlSerializer serializerClassNumber = new XmlSerializer(typeof(string));
            serializerClassNumber.Serialize(writer, this.m_strClassNumber);//班级号。
            XmlSerializer serializerScoreCategory = new XmlSerializer(typeof(CoEnumerateInteger));
            serializerScoreCategory.Serialize(writer, this.m_ScoreCategory);//分数分类。
            XmlSerializer serializerScore = new XmlSerializer(typeof(string));
            serializerScore.Serialize(writer, this.m_strScore);//考分。
            // FromScore may hold null because its setter does not trim. An element is still
            // written for it, so the slot count stays the same and ToScore keeps its position.
            XmlSerializer serializerFromScore = new XmlSerializer(typeof(string));
            serializerFromScore.Serialize(writer, this.m_strFromScore);//考分（始）。
            XmlSerializer serializerToScore = new XmlSerializer(typeof(string));
            serializerToScore.Serialize(writer, this.m_strToScore);//考分（止）。
            XmlSerializer serializerOldGraduateSchool = new XmlSerializer(typeof(string));
            serializerOldGraduateSchool.Serialize(writer, this.m_strOldGraduateSchool);//毕业学校。
            XmlSerializer serializerOldSecondary = new XmlSerializer(typeof(string));
            serializerOldSecondary.Serialize(writer, this.m_strOldSecondary);//第二专业。
            XmlSerializer serializerOldClassNumber = new XmlSerializer(typeof(string));
            serializerOldClassNumber.Serialize(writer, this.m_strOldClassNumber);//班级。
            XmlSerializer serializerIsChoiceSchool = new XmlSerializer(typeof(CoBooleanType));
            serializerIsChoiceSchool.Serialize(writer, this.m_IsChoiceSchool);//是否报考本校。
            XmlSerializer serializerOldSchoolRoll = new XmlSerializer(typeof(string));
            serializerOldSchoolRoll.Serialize(writer, this.m_strOldSchoolRoll);//学号。
            XmlSerializer serializerChangeReason = new XmlSerializer(typeof(string));
            serializerChangeReason.Serialize(writer, this.m_strChangeReason);//异动原因。
            XmlSerializer serializerChangeDate = new XmlSerializer(typeof(DateTime));
            serializerChangeDate.Serialize(writer, this.m_ChangeDate);//异动时间。
            XmlSerializer serializerFromChangeDate = new XmlSerializer(typeof(DateTime));
            serializerFromChangeDate.Serialize(writer, this.m_FromChangeDate);//异动时间（始）。
            XmlSerializer serializerToChangeDate = new XmlSerializer(typeof(DateTime));
            serializerToChangeDate.Serialize(writer, this.m_ToChangeDate);//异动时间（止）。
            XmlSerializer serializerSchoolIdea = new XmlSerializer(typeof(string));
            serializerSchoolIdea.Serialize(writer, this.m_strSchoolIdea);//学校意见。
            XmlSerializer serializerManagers = new XmlSerializer(typeof(string));
            serializerManagers.Serialize(writer, this.m_strManagers);//学校审批人。
            XmlSerializer serializerManagersDate = new XmlSerializer(typeof(DateTime));
            serializerManagersDate.Serialize(writer, this.m_ManagersDate);//审批时间。
            XmlSerializer serializerFromManagersDate = new XmlSerializer(typeof(DateTime));
            serializerFromManagersDate.Serialize(writer, this.m_FromManagersDate);//审批时间（始）。
            XmlSerializer serializerToManagersDate = new XmlSerializer(typeof(DateTime));
            serializerToManagersDate.Serialize(writer, this.m_ToManagersDate);//审批时间（止）。
            XmlSerializer serializerCollegeNumber = new XmlSerializer(typeof(string));
            serializerCollegeNumber.Serialize(writer, this.m_strCollegeNumber);//高考报名属性。
            XmlSerializer serializerTestTicketNumber = new XmlSerializer(typeof(string));
            serializerTestTicketNumber.Serialize(writer, this.m_strTestTicketNumber);//准考证号。
            XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            serializerIsFail.Serialize(writer, this.m_IsFail);//有无挂科。
            XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
            serializerMakeMan.Serialize(writer, this.m_strMakeMan);//制单人。
            XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
            serializerMakeTime.Serialize(writer, this.m_MakeTime);//制单时间。
            XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            serializerFromMakeTime.Serialize(writer, this.m_FromMakeTime);//制单时间（始）。
            XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
            serializerToMakeTime.Serialize(writer, this.m_ToMakeTime);//制单时间（止）。
            XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
            serializerEditMan.Serialize(writer, this.m_strEditMan);//最近编辑人。
            XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
            serializerEditTime.Serialize(writer, this.m_EditTime);//最近编辑时间。
            XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
            serializerFromEditTime.Serialize(writer, this.m_FromEditTime);//最近编辑时间（始）。
            XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
            serializerToEditTime.Serialize(writer, this.m_ToEditTime);//最近编辑时间（止）。
            XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
            serializerRemark.Serialize(writer, this.m_strRemark);//备注。
            XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
            serializerIsDelete.Serialize(writer, this.m_IsDelete);//已被删除。
            XmlSerializer serializerIsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
            serializerIsHaveAccount.Serialize(writer, this.m_IsHaveAccount);//是否有账号。

            // Written last, matching its read as the last value in XmlDeserialize. A new field
            // appended after it has to be appended in both methods.
            XmlSerializer serializerIsHaveParentAccount = new XmlSerializer(typeof(CoBooleanType));
            serializerIsHaveParentAccount.Serialize(writer,this.m_IsHaveParentAccount);//是否有账号。
        }

        //
        // 辅助函式。
        // 
        /// <summary>
        /// 复制克隆实例。
        /// </summary>
        public override object Clone() {
            // Builds a new object through the copy constructor. The clone therefore holds every
            // field declared in this class, range bounds included, and the constructor chains to
            // the parameterless base constructor.
            return new TBrStudentBaseInfo(this);
        }
        /// <summary>
        /// 将本实例保存到 Json 数据段落。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="element">Json 散列表</param>
        protected override void SaveToJsonElement(Hashtable element) {
            // Each field is stored in the Hashtable under its property name, through a base-class
            // helper chosen by the field's type. LoadFromJsonElement must read each key with the
            // matching JsonGet helper, since the two methods agree only through these names.
            this.JsonSetString(element, "StudentId", this.m_strStudentId);                  // 角色标识。
            this.JsonSetString(element, "SchoolRollCode", this.m_strSchoolRollCode);        // 学籍号。
            // StudentNumber goes through JsonSetInteger and comes back through JsonGetInteger, so
            // both sides treat it as an integer rather than text.
            this.JsonSetInteger(element, "StudentNumber", this.m_nStudentNumber);           // 学号。
            this.JsonSetString(element, "StudentName", this.m_strStudentName);              // 姓名。
            this.JsonSetString(element, "UsedName", this.m_strUsedName);                    // 曾用名。
            this.JsonSetString(element, "NamePinYin", this.m_strNamePinYin);                // 姓名拼音。
            // DateTime values, including each From/To bound, use JsonSetDateTime. The load side
            // reads them with JsonGetDateTime under the same keys.
            this.JsonSetDateTime(element, "EnterDate", this.m_EnterDate);                   // 入学时间。
            this.JsonSetDateTime(element, "FromEnterDate", this.m_FromEnterDate);           // 入学时间（始）。
            this.JsonSetDateTime(element, "ToEnterDate", this.m_ToEnterDate);               // 入学时间（止）。
            this.JsonSetString(element, "EnterRanceWay", this.m_strEnterRanceWay);          // 录取方式。
            this.JsonSetString(element, "StudentCategory", this.m_strStudentCategory);      // 学生类别。
            this.JsonSetString(element, "CredentialsType", this.m_strCredentialsType);      // 证件类别。
            this.JsonSetString(element, "CredentialsNumber", this.m_strCredentialsNumber);  // 证件号码。
            // Sex has its own helper pair, JsonSetSexType and JsonGetSexType, rather than the
            // enumerate helper. A change to its type has to be mirrored in both calls.
            this.JsonSetSexType(element, "Sex", this.m_Sex);                                // 性别。
            this.JsonSetString(element, "BloodType", this.m_strBloodType);                  // 血型。
            this.JsonSetDateTime(element, "Birthday", this.m_Birthday);                     // 出生日期。
            this.JsonSetDateTime(element, "FromBirthday", this.m_FromBirthday);             // 出生日期（始）。
            this.JsonSetDateTime(element, "ToBirthday", this.m_ToBirthday);                 // 出生日期（止）。
            // Each CoBooleanType field, from IsOnlyChild to IsHaveParentAccount, is saved with
            // JsonSetBooleanType and loaded with JsonGetBooleanType.
            this.JsonSetBooleanType(element, "IsOnlyChild", this.m_IsOnlyChild);            // 是否独生子女。
            this.JsonSetBooleanType(element, "IsFlowPeople", this.m_IsFlowPeople);          // 是否流动人口。
            this.JsonSetString(element, "HomeTown", this.m_strHomeTown);                    // 籍贯。
            this.JsonSetString(element, "Nation", this.m_strNation);                        // 民族。
            this.JsonSetString(element, "Overseas", this.m_strOverseas);                    // 海外华侨。
            this.JsonSetString(element, "HealthState", this.m_strHealthState);              // 健康状况。
            this.JsonSetString(element, "Political", this.m_strPolitical);                  // 政治面貌。
            this.JsonSetDateTime(element,"EnterDatePolitical",this.m_EnterDatePolitical);   // 面貌变更日期。
            this.JsonSetDateTime(element,"FromEnterDatePolitical",//面貌变更日期（始）。
                this.m_FromEnterDatePolitical);
            this.JsonSetDateTime(element, "ToEnterDatePolitical", //面貌变更日期（止）。
                this.m_ToEnterDatePolitical);
            this.JsonSetString(element, "Address", this.m_strAddress);                      // 联系地址。
            this.JsonSetString(element, "AccountAddress", this.m_strAccountAddress);        // 入学户口迁入地。
            this.JsonSetString(element, "Country", this.m_strCountry);                      // 国别地区。
            this.JsonSetString(element, "Contact", this.m_strContact);                      // 联系电话。
            this.JsonSetString(element, "MailingAddress", this.m_strMailingAddress);        // 通讯地址。
            this.JsonSetString(element, "ZipCode", this.m_strZipCode);                      // 邮政编码。
            this.JsonSetString(element, "Email", this.m_strEmail);                          // 电子邮箱。
            this.JsonSetString(element, "OtherWay", this.m_strOtherWay);                    // 其它联系方式。
            this.JsonSetString(element, "HomePage", this.m_strHomePage);                    // 个人主页。
            this.JsonSetString(element, "Photo", this.m_strPhoto);                          // 照片。
            // The call spans two lines but makes one entry. ApprovalStatus and SchoolRollState are
            // saved with the enumerate helper under their property names, like StudentSource and
            // ScoreCategory.
            this.JsonSetEnumerateInteger(element, "ApprovalStatus",                         // 审核状态。
                this.m_ApprovalStatus);
            this.JsonSetEnumerateInteger(element, "SchoolRollState",                        // 在籍状态。
                this.m_SchoolRollState);
            this.JsonSetEnumerateInteger(element,"StudentSource", this.m_StudentSource);    // 学生来源。
            this.JsonSetString(element, "SourceArea", this.m_strSourceArea);                // 生源地区。
            this.JsonSetString(element, "StudyWay", this.m_strStudyWay);                    // 学习形式。
            this.JsonSetString(element, "RegisterStatus", this.m_strRegisterStatus);        // 户口性质。
            this.JsonSetString(element, "CountiesCode", this.m_strCountiesCode);            // 行政地区标识。
            this.JsonSetString(element, "SchoolCode", this.m_strSchoolCode);                // 学校标识。
            this.JsonSetString(element, "ClassCode", this.m_strClassCode);                  // 班级标识。
            this.JsonSetString(element, "CollegeCode", this.m_strCollegeCode);              // 学院标识。
            this.JsonSetString(element, "ProfessCode", this.m_strProfessCode);              // 专业标识。
            this.JsonSetString(element, "Secondary", this.m_strSecondary);                  // 第二专业。
            this.JsonSetString(element, "ClassNumber", this.m_strClassNumber);              // 班级号。
            this.JsonSetEnumerateInteger(element,"ScoreCategory",this.m_ScoreCategory);     // 分数分类。
            this.JsonSetString(element, "Score", this.m_strScore);                          // 考分。
            // The score range strings go through JsonSetString like any other text, so they stay
            // strings in JSON even when they look numeric.
            this.JsonSetString(element, "FromScore", this.m_strFromScore);                  // 考分（始）。
            this.JsonSetString(element, "ToScore", this.m_strToScore);                      // 考分（止）。
            this.JsonSetString(element, "OldGraduateSchool", this.m_strOldGraduateSchool);  // 毕业学校。
            this.JsonSetString(element, "OldSecondary", this.m_strOldSecondary);            // 第二专业。
            this.JsonSetString(element, "OldClassNumber", this.m_strOldClassNumber);        // 班级。
            this.JsonSetBooleanType(element, "IsChoiceSchool",this.m_IsChoiceSchool);       // 是否报考本校。
            this.JsonSetString(element, "OldSchoolRoll", this.m_strOldSchoolRoll);          // 学号。
            this.JsonSetString(element, "ChangeReason", this.m_strChangeReason);            // 异动原因。
            this.JsonSetDateTime(element, "ChangeDate", this.m_ChangeDate);                 // 异动时间。
            this.JsonSetDateTime(element, "FromChangeDate", this.m_FromChangeDate);         // 异动时间（始）。
            this.JsonSetDateTime(element, "ToChangeDate", this.m_ToChangeDate);             // 异动时间（止）。
            this.JsonSetString(element, "SchoolIdea", this.m_strSchoolIdea);                // 学校意见。
            this.JsonSetString(element, "Managers", this.m_strManagers);                    // 学校审批人。
            this.JsonSetDateTime(element, "ManagersDate", this.m_ManagersDate);             // 审批时间。
            this.JsonSetDateTime(element, "FromManagersDate", this.m_FromManagersDate);     // 审批时间（始）。
            this.JsonSetDateTime(element, "ToManagersDate", this.m_ToManagersDate);         // 审批时间（止）。
            this.JsonSetString(element, "CollegeNumber", this.m_strCollegeNumber);          // 高考报名属性。
            this.JsonSetString(element, "TestTicketNumber", this.m_strTestTicketNumber);    // 准考证号。
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);                      // 有无挂科。
            this.JsonSetString(element, "MakeMan", this.m_strMakeMan);                      // 制单人。
            this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);                     // 制单时间。
            this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);             // 制单时间（始）。
            this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);                 // 制单时间（止）。
            this.JsonSetString(element, "EditMan", this.m_strEditMan);                      // 最近编辑人。
            this.JsonSetDateTime(element, "EditTime", this.m_EditTime);                     // 最近编辑时间。
            this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);             // 最近编辑时间（始）。
            this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);                 // 最近编辑时间（止）。
            this.JsonSetString(element, "Remark", this.m_strRemark);                        // 备注。
            this.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);                  // 已被删除。
            this.JsonSetBooleanType(element, "IsHaveAccount", this.m_IsHaveAccount);        // 是否有账号。
            // The keys are string literals, so renaming a property does not rename its key. Change
            // a key only together with its reader in LoadFromJsonElement and with any data already
            // stored under the old name.
            this.JsonSetBooleanType(element, "IsHaveParentAccount", this.m_IsHaveParentAccount);        // 是否有账号。
        }
        /// <summary>
        /// 从 Json 数据段落加载。<br />
        /// 教师应用程序无须使用本函式。
        /// </summary>
        /// <param name="element">Json散列表</param>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Reads each field back by the key SaveToJsonElement used and assigns it straight to
            // the field, bypassing the setters. Text from JSON is therefore not trimmed on the way
            // in.
            this.m_strStudentId = this.JsonGetString(element, "StudentId");                 // 角色标识。
            this.m_strSchoolRollCode = this.JsonGetString(element, "SchoolRollCode");       // 学籍号。
            // JsonGetInteger pairs with JsonSetInteger in SaveToJsonElement. Both sides must use
            // the integer helpers for StudentNumber.
            this.m_nStudentNumber = this.JsonGetInteger(element, "StudentNumber");          // 学号。
            this.m_strStudentName = this.JsonGetString(element, "StudentName");             // 姓名。
            this.m_strUsedName = this.JsonGetString(element, "UsedName");                   // 曾用名。
            this.m_strNamePinYin = this.JsonGetString(element, "NamePinYin");               // 姓名拼音。
            this.m_EnterDate = this.JsonGetDateTime(element, "EnterDate");                  // 入学时间。
            this.m_FromEnterDate = this.JsonGetDateTime(element, "FromEnterDate");          // 入学时间（始）。
            this.m_ToEnterDate = this.JsonGetDateTime(element, "ToEnterDate");              // 入学时间（止）。
            this.m_strEnterRanceWay = this.JsonGetString(element, "EnterRanceWay");         // 录取方式。
            this.m_strStudentCategory = this.JsonGetString(element, "StudentCategory");     // 学生类别。
            this.m_strCredentialsType = this.JsonGetString(element, "CredentialsType");     // 证件类别。
            this.m_strCredentialsNumber = this.JsonGetString(element, "CredentialsNumber"); // 证件号码。
            // Sex is read with JsonGetSexType, the counterpart of the helper used for the same key
            // when saving.
            this.m_Sex = this.JsonGetSexType(element, "Sex");                               // 性别。
            this.m_strBloodType = this.JsonGetString(element, "BloodType");                 // 血型。
            this.m_Birthday = this.JsonGetDateTime(element, "Birthday");                    // 出生日期。
            this.m_FromBirthday = this.JsonGetDateTime(element, "FromBirthday");            // 出生日期（始）。
            this.m_ToBirthday = this.JsonGetDateTime(element, "ToBirthday");                // 出生日期（止）。
            this.m_IsOnlyChild = this.JsonGetBooleanType(element, "IsOnlyChild");           // 是否独生子女。
            this.m_IsFlowPeople = this.JsonGetBooleanType(element, "IsFlowPeople");         // 是否流动人口。
            this.m_strHomeTown = this.JsonGetString(element, "HomeTown");                   // 籍贯。
            this.m_strNation = this.JsonGetString(element, "Nation");                       // 民族。
            this.m_strOverseas = this.JsonGetString(element, "Overseas");                   // 海外华侨。
            this.m_strHealthState = this.JsonGetString(element, "HealthState");             // 健康状况。
            this.m_strPolitical = this.JsonGetString(element, "Political");                 // 政治面貌。
            this.m_EnterDatePolitical = this.JsonGetDateTime(element, "EnterDatePolitical");// 面貌变更日期。
            this.m_FromEnterDatePolitical = this.JsonGetDateTime(element, "FromEnterDatePolitical");//面貌变更日期（始）
            this.m_ToEnterDatePolitical = this.JsonGetDateTime(element, "ToEnterDatePolitical");//面貌变更日期（止）。
            this.m_strAddress = this.JsonGetString(element, "Address");                     // 联系地址。
            this.m_strAccountAddress = this.JsonGetString(element, "AccountAddress");       // 入学户口迁入地。
            this.m_strCountry = this.JsonGetString(element, "Country");                     // 国别地区。
            this.m_strContact = this.JsonGetString(element, "Contact");                     // 联系电话。
            this.m_strMailingAddress = this.JsonGetString(element, "MailingAddress");       // 通讯地址。
            this.m_strZipCode = this.JsonGetString(element, "ZipCode");                     // 邮政编码。
            this.m_strEmail = this.JsonGetString(element, "Email");                         // 电子邮箱。
            this.m_strOtherWay = this.JsonGetString(element, "OtherWay");                   // 其它联系方式。
            this.m_strHomePage = this.JsonGetString(element, "HomePage");                   // 个人主页。
            this.m_strPhoto = this.JsonGetString(element, "Photo");                         // 照片。
            // CoEnumerateInteger fields are rebuilt with JsonGetEnumerateInteger, mirroring
            // JsonSetEnumerateInteger for the keys ApprovalStatus, SchoolRollState, StudentSource
            // and ScoreCategory.
            this.m_ApprovalStatus = this.JsonGetEnumerateInteger(element, "ApprovalStatus");// 审核状态。
            this.m_SchoolRollState = this.JsonGetEnumerateInteger(element,"SchoolRollState");// 在籍状态。
            this.m_StudentSource = this.JsonGetEnumerateInteger(element, "StudentSource");  // 学生来源。
            this.m_strSourceArea = this.JsonGetString(element, "SourceArea");               // 生源地区。
            this.m_strStudyWay = this.JsonGetString(element, "StudyWay");                   // 学习形式。
            this.m_strRegisterStatus = this.JsonGetString(element, "RegisterStatus");       // 户口性质。
            this.m_strCountiesCode = this.JsonGetString(element, "CountiesCode");           // 行政地区标识。
            this.m_strSchoolCode = this.JsonGetString(element, "SchoolCode");               // 学校标识。
            this.m_strClassCode = this.JsonGetString(element, "ClassCode");                 // 班级标识。
            this.m_strCollegeCode = this.JsonGetString(element, "CollegeCode");             // 学院标识。
            this.m_strProfessCode = this.JsonGetString(element, "ProfessCode");             // 专业标识。
            this.m_strSecondary = this.JsonGetString(element, "Secondary");                 // 第二专业。
            this.m_strClassNumber = this.JsonGetString(element, "ClassNumber");             // 班级号。
            this.m_ScoreCategory = this.JsonGetEnumerateInteger(element, "ScoreCategory");  // 分数分类。
            this.m_strScore = this.JsonGetString(element, "Score");                         // 考分。
            // FromScore and ToScore are loaded as strings, matching how they were saved. No
            // parsing and no comparison with Score happens here.
            this.m_strFromScore = this.JsonGetString(element, "FromScore");                 // 考分（始）。
            this.m_strToScore = this.JsonGetString(element, "ToScore");                     // 考分（止）。
            this.m_strOldGraduateSchool = this.JsonGetString(element, "OldGraduateSchool"); // 毕业学校。
            this.m_strOldSecondary = this.JsonGetString(element, "OldSecondary");           // 第二专业。
            this.m_strOldClassNumber = this.JsonGetString(element, "OldClassNumber");       // 班级。
            this.m_IsChoiceSchool = this.JsonGetBooleanType(element, "IsChoiceSchool");     // 是否报考本校。
            this.m_strOldSchoolRoll = this.JsonGetString(element, "OldSchoolRoll");         // 学号。
            this.m_strChangeReason = this.JsonGetString(element, "ChangeReason");           // 异动原因。
            this.m_ChangeDate = this.JsonGetDateTime(element, "ChangeDate");                // 异动时间。
            this.m_FromChangeDate = this.JsonGetDateTime(element, "FromChangeDate");        // 异动时间（始）。
            this.m_ToChangeDate = this.JsonGetDateTime(element, "ToChangeDate");            // 异动时间（止）。
            this.m_strSchoolIdea = this.JsonGetString(element, "SchoolIdea");               // 学校意见。
            this.m_strManagers = this.JsonGetString(element, "Managers");                   // 学校审批人。
            this.m_ManagersDate = this.JsonGetDateTime(element, "ManagersDate");            // 审批时间。
            this.m_FromManagersDate = this.JsonGetDateTime(element, "FromManagersDate");    // 审批时间（始）。
            this.m_ToManagersDate = this.JsonGetDateTime(element, "ToManagersDate");        // 审批时间（止）。
            this.m_strCollegeNumber = this.JsonGetString(element, "CollegeNumber");         // 高考报名属性。
            this.m_strTestTicketNumber = this.JsonGetString(element, "TestTicketNumber");   // 准考证号。
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");                     // 有无挂科。
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");                     // 制单人。
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");                    // 制单时间。
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");            // 制单时间（始）。
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");                // 制单时间（止）。
            this.m_strEditMan = this.JsonGetString(element, "EditMan");                     // 最近编辑人。
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");                    // 最近编辑时间。
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");            // 最近编辑时间（始）。
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");                // 最近编辑时间（止）。
            this.m_strRemark = this.JsonGetString(element, "Remark");                       // 备注。
            this.m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");                 // 已被删除。
            this.m_IsHaveAccount = this.JsonGetBooleanType(element, "IsHaveAccount");       // 是否有账号。
            // Read last, as it is saved last. Because each JSON read names its key, the order of
            // these reads is free, unlike on the XML path.
            this.m_IsHaveParentAccount = this.JsonGetBooleanType(element, "IsHaveParentAccount");       // 是否有账号。
        }
    }
}
