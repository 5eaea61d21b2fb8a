/*
 * Holds one student graduation record in private fields behind get/set properties, and converts it
 * between the object itself and three outside forms: a SerializationInfo keyed by property name, a
 * positional XML stream with one typed element per field, and a Hashtable keyed by property name
 * that feeds JSON. Every conversion, and the copy constructor behind Clone, walks the fields in
 * declaration order, but only the XML pair depends on that order; the other two match by key. The
 * overrides fill hooks of the base TBoDatum, which decides when they run. String setters trim,
 * while the restoring methods assign fields directly and keep text exactly as received.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentGraduateInfo
{
	/// <summary>
	/// TBrStudentGraduateInfo 学生毕业信息实体
	/// </summary>
	[Serializable()]
	public class TBrStudentGraduateInfo : TBoDatum
	{
		#region 字段...

		/// <summary>
		/// String fields get string.Empty from the parameterless constructor, and most of their
		/// setters store value.Trim(), so text set through those properties never has leading or
		/// trailing whitespace. Text restored by Deserialize, XmlDeserialize or
		/// LoadFromJsonElement, or copied by the copy constructor, is assigned to the field
		/// directly and keeps whatever whitespace, or null, it arrived with.
		/// </summary>
		private string				   m_strStudentId;
		private string				   m_strSchoolRollCode;
		/// <summary>
		/// This is the only int field. The parameterless constructor sets it to int.MinValue
		/// (-2147483648) rather than 0, so a real number 0 and the untouched state can be told
		/// apart. Until a caller assigns a value, that same -2147483648 is what Serialize,
		/// XmlSerialize and SaveToJsonElement emit. The copy constructor given null leaves it at 0
		/// instead.
		/// </summary>
		private int					   m_nStudentNumber;
		private string				   m_strStudentName;
		private string				   m_strUsedName;
		private string				   m_strNamePinYin;
		/// <summary>
		/// Each dated value here comes with a From/To pair. The parameterless constructor assigns
		/// DateTime.MinValue only to the single value. The From/To pair is never assigned there and
		/// keeps default(DateTime), which equals DateTime.MinValue, so after construction all three
		/// compare equal. The same pattern holds for the birthday, political entry, change,
		/// managers, end, make and edit dates.
		/// </summary>
		private DateTime				   m_EnterDate;
		private DateTime				   m_FromEnterDate;
		private DateTime				   m_ToEnterDate;
		private string				   m_strEnterRanceWay;
		private string				   m_strStudentCategory;
		private string				   m_strCredentialsType;
		private string				   m_strCredentialsNumber;
		/// <summary>
		/// The parameterless constructor sets this to CoSexType.Unknown. Its setter does not narrow
		/// which values it may hold. Each format carries it through calls written for that type:
		/// GetValue and AddValue with typeof(CoSexType), an XmlSerializer built for CoSexType, and
		/// JsonSetSexType with JsonGetSexType.
		/// </summary>
		private CoSexType				   m_Sex;
		private string				   m_strBloodType;
		private DateTime				   m_Birthday;
		private DateTime				   m_FromBirthday;
		private DateTime				   m_ToBirthday;
		/// <summary>
		/// CoBooleanType fields such as this one start as CoBooleanType.Unknown under the
		/// parameterless constructor, so a plain true/false reading does not cover their initial
		/// state. Code that reads them must handle that member as well as whatever other members
		/// the type defines.
		/// </summary>
		private CoBooleanType				   m_IsOnlyChild;
		private CoBooleanType				   m_IsFlowPeople;
		private string				   m_strHomeTown;
		private string				   m_strNation;
		private string				   m_strOverseas;
		private string				   m_strHealthState;
		private string				   m_strPolitical;
		private DateTime				   m_EnterDatePolitical;
		private DateTime				   m_FromEnterDatePolitical;
		private DateTime				   m_ToEnterDatePolitical;
		private string				   m_strAddress;
		private string				   m_strAccountAddress;
		private string				   m_strCountry;
		private string				   m_strContact;
		private string				   m_strMailingAddress;
		private string				   m_strZipCode;
		private string				   m_strEmail;
		private string				   m_strOtherWay;
		private string				   m_strHomePage;
		private string				   m_strPhoto;
		/// <summary>
		/// CoEnumerateInteger fields start as CoEnumerateInteger.Unknown. SerializationInfo carries
		/// them through GetValue and AddValue typed as CoEnumerateInteger, XML through an
		/// XmlSerializer built for that type, and JSON through the JsonSetEnumerateInteger and
		/// JsonGetEnumerateInteger helpers.
		/// </summary>
		private CoEnumerateInteger				   m_ApprovalStatus;
		private CoEnumerateInteger				   m_SchoolRollState;
		private CoEnumerateInteger				   m_StudentSource;
		private string				   m_strSourceArea;
		private string				   m_strStudyWay;
		private string				   m_strRegisterStatus;
		private string				   m_strCountiesCode;
		private string				   m_strSchoolCode;
		private string				   m_strClassCode;
		private string				   m_strCollegeCode;
		private string				   m_strProfessCode;
		private string				   m_strSecondary;
		private string				   m_strClassNumber;
		private CoEnumerateInteger				   m_ScoreCategory;
		/// <summary>
		/// Score is stored as text rather than a number, and its setter trims. The neighbouring
		/// FromScore and ToScore setters store the value as given. For those two, whitespace
		/// survives and null is accepted, while null passed to Score throws.
		/// </summary>
		private string				   m_strScore;
		private string				   m_strFromScore;
		private string				   m_strToScore;
		private string				   m_strOldGraduateSchool;
		private string				   m_strOldSecondary;
		private string				   m_strOldClassNumber;
		private CoBooleanType				   m_IsChoiceSchool;
		private string				   m_strOldSchoolRoll;
		private string				   m_strChangeReason;
		private DateTime				   m_ChangeDate;
		private DateTime				   m_FromChangeDate;
		private DateTime				   m_ToChangeDate;
		private string				   m_strSchoolIdea;
		private string				   m_strManagers;
		private DateTime				   m_ManagersDate;
		private DateTime				   m_FromManagersDate;
		private DateTime				   m_ToManagersDate;
		private string				   m_strCollegeNumber;
		private string				   m_strTestTicketNumber;
		private string				   m_strGraduateType;
		private string				   m_strGraduateCertificateNumber;
		private DateTime				   m_EndDate;
		private DateTime				   m_FromEndDate;
		private DateTime				   m_ToEndDate;
		private string				   m_strEndReason;
		private string				   m_strEndComment;
		private CoEnumerateInteger				   m_GraduateScoreType;
		/// <summary>
		/// Same arrangement as the score trio above: GraduateScore is trimmed on set,
		/// FromGraduateScore and ToGraduateScore are not. All three are text, and nothing in this
		/// class parses them as numbers.
		/// </summary>
		private string				   m_strGraduateScore;
		private string				   m_strFromGraduateScore;
		private string				   m_strToGraduateScore;
		private CoBooleanType				   m_IsFail;
		private string				   m_strMakeMan;
		/// <summary>
		/// MakeTime and EditTime, with their From/To pairs, are plain DateTime values. Nothing here
		/// stamps them with the current time or changes their Kind, so whatever a caller or a
		/// restoring method supplies is stored and emitted unchanged.
		/// </summary>
		private DateTime				   m_MakeTime;
		private DateTime				   m_FromMakeTime;
		private DateTime				   m_ToMakeTime;
		private string				   m_strEditMan;
		private DateTime				   m_EditTime;
		private DateTime				   m_FromEditTime;
		private DateTime				   m_ToEditTime;
		private string				   m_strRemark;
		/// <summary>
		/// IsDelete, IsHaveAccount and IsHaveParentAccount close the field list and come last in
		/// every conversion sequence, so in the positional XML stream they are the final three
		/// elements.
		/// </summary>
		private CoBooleanType				   m_IsDelete;
		private CoBooleanType				   m_IsHaveAccount;
		private CoBooleanType				   m_IsHaveParentAccount;
		#endregion

		#region 构造方法...

		/// <summary>
		/// Builds an empty record. Every string is string.Empty, StudentNumber is int.MinValue,
		/// every single date is DateTime.MinValue, and each CoSexType, CoBooleanType and
		/// CoEnumerateInteger field holds its Unknown member. The From/To date fields are not
		/// assigned and fall back to default(DateTime). Because every string starts non-null, a new
		/// instance's getters return null only after a restoring method, or one of the untrimmed
		/// From/To score setters, stores it.
		/// </summary>
		public TBrStudentGraduateInfo()
		{
			m_strStudentId                   = string.Empty;
			m_strSchoolRollCode              = string.Empty;
			// int.MinValue rather than 0 marks an unassigned number. A fresh record serialized
			// without changes therefore carries -2147483648 for StudentNumber in the
			// SerializationInfo, XML and JSON outputs alike.
			m_nStudentNumber                 = int.MinValue;
			m_strStudentName                 = string.Empty;
			m_strUsedName                    = string.Empty;
			m_strNamePinYin                  = string.Empty;
			m_EnterDate                      = DateTime.MinValue;
			m_strEnterRanceWay               = string.Empty;
			m_strStudentCategory             = string.Empty;
			m_strCredentialsType             = string.Empty;
			m_strCredentialsNumber           = string.Empty;
			// Enum-like fields start at their Unknown members. The copy constructor given null
			// skips all of these assignments, and it is the one path that leaves them at their
			// type's language default instead.
			m_Sex                            = CoSexType.Unknown;
			m_strBloodType                   = string.Empty;
			m_Birthday                       = DateTime.MinValue;
			m_IsOnlyChild                    = CoBooleanType.Unknown;
			m_IsFlowPeople                   = CoBooleanType.Unknown;
			m_strHomeTown                    = string.Empty;
			m_strNation                      = string.Empty;
			m_strOverseas                    = string.Empty;
			m_strHealthState                 = string.Empty;
			m_strPolitical                   = string.Empty;
			m_EnterDatePolitical             = DateTime.MinValue;
			m_strAddress                     = string.Empty;
			m_strAccountAddress              = string.Empty;
			m_strCountry                     = string.Empty;
			m_strContact                     = string.Empty;
			m_strMailingAddress              = string.Empty;
			m_strZipCode                     = string.Empty;
			m_strEmail                       = string.Empty;
			m_strOtherWay                    = string.Empty;
			m_strHomePage                    = string.Empty;
			m_strPhoto                       = string.Empty;
			m_ApprovalStatus                 = CoEnumerateInteger.Unknown;
			m_SchoolRollState                = CoEnumerateInteger.Unknown;
			m_StudentSource                  = CoEnumerateInteger.Unknown;
			m_strSourceArea                  = string.Empty;
			m_strStudyWay                    = string.Empty;
			m_strRegisterStatus              = string.Empty;
			m_strCountiesCode                = string.Empty;
			m_strSchoolCode                  = string.Empty;
			m_strClassCode                   = string.Empty;
			m_strCollegeCode                 = string.Empty;
			m_strProfessCode                 = string.Empty;
			m_strSecondary                   = string.Empty;
			m_strClassNumber                 = string.Empty;
			m_ScoreCategory                  = CoEnumerateInteger.Unknown;
			m_strScore                       = string.Empty;
			m_strFromScore                   = string.Empty;
			m_strToScore                     = string.Empty;
			m_strOldGraduateSchool           = string.Empty;
			m_strOldSecondary                = string.Empty;
			m_strOldClassNumber              = string.Empty;
			m_IsChoiceSchool                 = CoBooleanType.Unknown;
			m_strOldSchoolRoll               = string.Empty;
			m_strChangeReason                = string.Empty;
			m_ChangeDate                     = DateTime.MinValue;
			m_strSchoolIdea                  = string.Empty;
			m_strManagers                    = string.Empty;
			m_ManagersDate                   = DateTime.MinValue;
			m_strCollegeNumber               = string.Empty;
			m_strTestTicketNumber            = string.Empty;
			m_strGraduateType                = string.Empty;
			m_strGraduateCertificateNumber   = string.Empty;
			m_EndDate                        = DateTime.MinValue;
			m_strEndReason                   = string.Empty;
			m_strEndComment                  = string.Empty;
			m_GraduateScoreType              = CoEnumerateInteger.Unknown;
			m_strGraduateScore               = string.Empty;
			m_strFromGraduateScore           = string.Empty;
			m_strToGraduateScore             = string.Empty;
			m_IsFail                         = CoBooleanType.Unknown;
			m_strMakeMan                     = string.Empty;
			m_MakeTime                       = DateTime.MinValue;
			m_strEditMan                     = string.Empty;
			m_EditTime                       = DateTime.MinValue;
			m_strRemark                      = string.Empty;
			m_IsDelete                       = CoBooleanType.Unknown;
			m_IsHaveAccount                  = CoBooleanType.Unknown;
			m_IsHaveParentAccount            = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copies every field of reference into the new instance by reading its public getters,
		/// which return the fields directly, so the copy matches the source field for field.
		/// Because the assignments go straight to the fields, the trimming a setter would apply is
		/// skipped. Strings are immutable, so a later change to one object's string field replaces
		/// that reference and does not alter the other. Clone relies on this constructor. The base
		/// TBoDatum part is built by its parameterless constructor, so no base state is taken from
		/// reference.
		/// </summary>
		public TBrStudentGraduateInfo(TBrStudentGraduateInfo reference)
		{
			// A null reference yields an object unlike a parameterless-constructed one, because
			// none of those defaults run here. Strings are null, StudentNumber is 0, dates are
			// default(DateTime), and the Co* fields hold their type's language default. Serialize,
			// XmlSerialize or SaveToJsonElement on such an object then emits null for every string
			// field.
			if(reference == null)
				return;

			// Assigned to the fields, not through the setters. A source holding untrimmed text,
			// for example after LoadFromJsonElement, is copied untrimmed, and a source holding
			// null strings does not throw here.
			m_strStudentId                   = reference.StudentId;
			m_strSchoolRollCode              = reference.SchoolRollCode;
			m_nStudentNumber                 = reference.StudentNumber;
			m_strStudentName                 = reference.StudentName;
			m_strUsedName                    = reference.UsedName;
			m_strNamePinYin                  = reference.NamePinYin;
			m_EnterDate                      = reference.EnterDate;
			// Unlike the parameterless constructor, this one also copies the From/To companions,
			// so a copy carries any range values set on the source.
			m_FromEnterDate                  = reference.FromEnterDate;
			m_ToEnterDate                    = reference.ToEnterDate;
			m_strEnterRanceWay               = reference.EnterRanceWay;
			m_strStudentCategory             = reference.StudentCategory;
			m_strCredentialsType             = reference.CredentialsType;
			m_strCredentialsNumber           = reference.CredentialsNumber;
			m_Sex                            = reference.Sex;
			m_strBloodType                   = reference.BloodType;
			m_Birthday                       = reference.Birthday;
			m_FromBirthday                   = reference.FromBirthday;
			m_ToBirthday                     = reference.ToBirthday;
			m_IsOnlyChild                    = reference.IsOnlyChild;
			m_IsFlowPeople                   = reference.IsFlowPeople;
			m_strHomeTown                    = reference.HomeTown;
			m_strNation                      = reference.Nation;
			m_strOverseas                    = reference.Overseas;
			m_strHealthState                 = reference.HealthState;
			m_strPolitical                   = reference.Political;
			m_EnterDatePolitical             = reference.EnterDatePolitical;
			m_FromEnterDatePolitical         = reference.FromEnterDatePolitical;
			m_ToEnterDatePolitical           = reference.ToEnterDatePolitical;
			m_strAddress                     = reference.Address;
			m_strAccountAddress              = reference.AccountAddress;
			m_strCountry                     = reference.Country;
			m_strContact                     = reference.Contact;
			m_strMailingAddress              = reference.MailingAddress;
			m_strZipCode                     = reference.ZipCode;
			m_strEmail                       = reference.Email;
			m_strOtherWay                    = reference.OtherWay;
			m_strHomePage                    = reference.HomePage;
			m_strPhoto                       = reference.Photo;
			m_ApprovalStatus                 = reference.ApprovalStatus;
			m_SchoolRollState                = reference.SchoolRollState;
			m_StudentSource                  = reference.StudentSource;
			m_strSourceArea                  = reference.SourceArea;
			m_strStudyWay                    = reference.StudyWay;
			m_strRegisterStatus              = reference.RegisterStatus;
			m_strCountiesCode                = reference.CountiesCode;
			m_strSchoolCode                  = reference.SchoolCode;
			m_strClassCode                   = reference.ClassCode;
			m_strCollegeCode                 = reference.CollegeCode;
			m_strProfessCode                 = reference.ProfessCode;
			m_strSecondary                   = reference.Secondary;
			m_strClassNumber                 = reference.ClassNumber;
			m_ScoreCategory                  = reference.ScoreCategory;
			m_strScore                       = reference.Score;
			m_strFromScore                   = reference.FromScore;
			m_strToScore                     = reference.ToScore;
			m_strOldGraduateSchool           = reference.OldGraduateSchool;
			m_strOldSecondary                = reference.OldSecondary;
			m_strOldClassNumber              = reference.OldClassNumber;
			m_IsChoiceSchool                 = reference.IsChoiceSchool;
			m_strOldSchoolRoll               = reference.OldSchoolRoll;
			m_strChangeReason                = reference.ChangeReason;
			m_ChangeDate                     = reference.ChangeDate;
			m_FromChangeDate                 = reference.FromChangeDate;
			m_ToChangeDate                   = reference.ToChangeDate;
			m_strSchoolIdea                  = reference.SchoolIdea;
			m_strManagers                    = reference.Managers;
			m_ManagersDate                   = reference.ManagersDate;
			m_FromManagersDate               = reference.FromManagersDate;
			m_ToManagersDate                 = reference.ToManagersDate;
			m_strCollegeNumber               = reference.CollegeNumber;
			m_strTestTicketNumber            = reference.TestTicketNumber;
			m_strGraduateType                = reference.GraduateType;
			m_strGraduateCertificateNumber   = reference.GraduateCertificateNumber;
			m_EndDate                        = reference.EndDate;
			m_FromEndDate                    = reference.FromEndDate;
			m_ToEndDate                      = reference.ToEndDate;
			m_strEndReason                   = reference.EndReason;
			m_strEndComment                  = reference.EndComment;
			m_GraduateScoreType              = reference.GraduateScoreType;
			m_strGraduateScore               = reference.GraduateScore;
			m_strFromGraduateScore           = reference.FromGraduateScore;
			m_strToGraduateScore             = reference.ToGraduateScore;
			m_IsFail                         = reference.IsFail;
			m_strMakeMan                     = reference.MakeMan;
			m_MakeTime                       = reference.MakeTime;
			m_FromMakeTime                   = reference.FromMakeTime;
			m_ToMakeTime                     = reference.ToMakeTime;
			m_strEditMan                     = reference.EditMan;
			m_EditTime                       = reference.EditTime;
			m_FromEditTime                   = reference.FromEditTime;
			m_ToEditTime                     = reference.ToEditTime;
			m_strRemark                      = reference.Remark;
			m_IsDelete                       = reference.IsDelete;
			m_IsHaveAccount                  = reference.IsHaveAccount;
			m_IsHaveParentAccount            = reference.IsHaveParentAccount;
		}

		/// <summary>
		/// Serialization constructor. It hands info and context to the matching base constructor
		/// and reads no field itself. The values this class owns sit in info under the keys
		/// Serialize writes, and Deserialize reads those same keys.
		/// </summary>
		protected TBrStudentGraduateInfo(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region 属性...

		/// <summary>
		/// String properties follow one rule: the getter returns the field unchanged and the setter
		/// stores value.Trim(). A null value throws NullReferenceException before the field
		/// changes, so callers must pass string.Empty for an absent value. Example: setting " A01 "
		/// stores "A01", and the getter then returns "A01". Trim removes only leading and trailing
		/// whitespace, so inner spaces stay.
		/// </summary>
		public string StudentId  
		{
			get { return m_strStudentId; }
			set { m_strStudentId = value.Trim(); }
		}

		public string SchoolRollCode  
		{
			get { return m_strSchoolRollCode; }
			set { m_strSchoolRollCode = value.Trim(); }
		}

		/// <summary>
		/// There is no range check. Any int is accepted, including negatives, and setting
		/// int.MinValue restores the unassigned marker the parameterless constructor uses.
		/// </summary>
		public int StudentNumber  
		{
			get { return m_nStudentNumber; }
			set { m_nStudentNumber = value; }
		}

		public string StudentName  
		{
			get { return m_strStudentName; }
			set { m_strStudentName = value.Trim(); }
		}

		public string UsedName  
		{
			get { return m_strUsedName; }
			set { m_strUsedName = value.Trim(); }
		}

		public string NamePinYin  
		{
			get { return m_strNamePinYin; }
			set { m_strNamePinYin = value.Trim(); }
		}

		/// <summary>
		/// Date properties store the value exactly as given, with no normalisation.
		/// DateTime.MinValue is a legal value here and equals the initial state, so a stored
		/// MinValue cannot be told apart from a date that was never set.
		/// </summary>
		public DateTime EnterDate  
		{
			get { return m_EnterDate; }
			set { m_EnterDate = value; }
		}

		/// <summary>
		/// From/To date properties are not checked against the single date or against each other. A
		/// To value earlier than its From value is stored as is.
		/// </summary>
		public DateTime FromEnterDate  
		{
			get { return m_FromEnterDate; }
			set { m_FromEnterDate = value; }
		}

		public DateTime ToEnterDate  
		{
			get { return m_ToEnterDate; }
			set { m_ToEnterDate = value; }
		}

		public string EnterRanceWay  
		{
			get { return m_strEnterRanceWay; }
			set { m_strEnterRanceWay = value.Trim(); }
		}

		public string StudentCategory  
		{
			get { return m_strStudentCategory; }
			set { m_strStudentCategory = value.Trim(); }
		}

		public string CredentialsType  
		{
			get { return m_strCredentialsType; }
			set { m_strCredentialsType = value.Trim(); }
		}

		public string CredentialsNumber  
		{
			get { return m_strCredentialsNumber; }
			set { m_strCredentialsNumber = value.Trim(); }
		}

		/// <summary>
		/// Stores any CoSexType value without validation. CoSexType.Unknown is the value the
		/// parameterless constructor starts with.
		/// </summary>
		public CoSexType Sex  
		{
			get { return m_Sex; }
			set { m_Sex = value; }
		}

		public string BloodType  
		{
			get { return m_strBloodType; }
			set { m_strBloodType = value.Trim(); }
		}

		public DateTime Birthday  
		{
			get { return m_Birthday; }
			set { m_Birthday = value; }
		}

		public DateTime FromBirthday  
		{
			get { return m_FromBirthday; }
			set { m_FromBirthday = value; }
		}

		public DateTime ToBirthday  
		{
			get { return m_ToBirthday; }
			set { m_ToBirthday = value; }
		}

		/// <summary>
		/// CoBooleanType properties store any value of that type. Each flag is independent: no
		/// setter here reads or changes another flag, including IsOnlyChild and IsFlowPeople or the
		/// account flags further down.
		/// </summary>
		public CoBooleanType IsOnlyChild  
		{
			get { return m_IsOnlyChild; }
			set { m_IsOnlyChild = value; }
		}

		public CoBooleanType IsFlowPeople  
		{
			get { return m_IsFlowPeople; }
			set { m_IsFlowPeople = value; }
		}

		public string HomeTown  
		{
			get { return m_strHomeTown; }
			set { m_strHomeTown = value.Trim(); }
		}

		public string Nation  
		{
			get { return m_strNation; }
			set { m_strNation = value.Trim(); }
		}

		public string Overseas  
		{
			get { return m_strOverseas; }
			set { m_strOverseas = value.Trim(); }
		}

		public string HealthState  
		{
			get { return m_strHealthState; }
			set { m_strHealthState = value.Trim(); }
		}

		public string Political  
		{
			get { return m_strPolitical; }
			set { m_strPolitical = value.Trim(); }
		}

		public DateTime EnterDatePolitical  
		{
			get { return m_EnterDatePolitical; }
			set { m_EnterDatePolitical = value; }
		}

		public DateTime FromEnterDatePolitical  
		{
			get { return m_FromEnterDatePolitical; }
			set { m_FromEnterDatePolitical = value; }
		}

		public DateTime ToEnterDatePolitical  
		{
			get { return m_ToEnterDatePolitical; }
			set { m_ToEnterDatePolitical = value; }
		}

		public string Address  
		{
			get { return m_strAddress; }
			set { m_strAddress = value.Trim(); }
		}

		public string AccountAddress  
		{
			get { return m_strAccountAddress; }
			set { m_strAccountAddress = value.Trim(); }
		}

		public string Country  
		{
			get { return m_strCountry; }
			set { m_strCountry = value.Trim(); }
		}

		public string Contact  
		{
			get { return m_strContact; }
			set { m_strContact = value.Trim(); }
		}

		public string MailingAddress  
		{
			get { return m_strMailingAddress; }
			set { m_strMailingAddress = value.Trim(); }
		}

		public string ZipCode  
		{
			get { return m_strZipCode; }
			set { m_strZipCode = value.Trim(); }
		}

		public string Email  
		{
			get { return m_strEmail; }
			set { m_strEmail = value.Trim(); }
		}

		public string OtherWay  
		{
			get { return m_strOtherWay; }
			set { m_strOtherWay = value.Trim(); }
		}

		public string HomePage  
		{
			get { return m_strHomePage; }
			set { m_strHomePage = value.Trim(); }
		}

		public string Photo  
		{
			get { return m_strPhoto; }
			set { m_strPhoto = value.Trim(); }
		}

		/// <summary>
		/// CoEnumerateInteger properties, here and for SchoolRollState, StudentSource,
		/// ScoreCategory and GraduateScoreType, pass values through untouched. Which values are
		/// meaningful is decided by the CoEnumerateInteger type and its callers, not by this class.
		/// </summary>
		public CoEnumerateInteger ApprovalStatus  
		{
			get { return m_ApprovalStatus; }
			set { m_ApprovalStatus = value; }
		}

		public CoEnumerateInteger SchoolRollState  
		{
			get { return m_SchoolRollState; }
			set { m_SchoolRollState = value; }
		}

		public CoEnumerateInteger StudentSource  
		{
			get { return m_StudentSource; }
			set { m_StudentSource = value; }
		}

		public string SourceArea  
		{
			get { return m_strSourceArea; }
			set { m_strSourceArea = value.Trim(); }
		}

		public string StudyWay  
		{
			get { return m_strStudyWay; }
			set { m_strStudyWay = value.Trim(); }
		}

		public string RegisterStatus  
		{
			get { return m_strRegisterStatus; }
			set { m_strRegisterStatus = value.Trim(); }
		}

		public string CountiesCode  
		{
			get { return m_strCountiesCode; }
			set { m_strCountiesCode = value.Trim(); }
		}

		public string SchoolCode  
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		public string ClassCode  
		{
			get { return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}

		public string CollegeCode  
		{
			get { return m_strCollegeCode; }
			set { m_strCollegeCode = value.Trim(); }
		}

		public string ProfessCode  
		{
			get { return m_strProfessCode; }
			set { m_strProfessCode = value.Trim(); }
		}

		public string Secondary  
		{
			get { return m_strSecondary; }
			set { m_strSecondary = value.Trim(); }
		}

		public string ClassNumber  
		{
			get { return m_strClassNumber; }
			set { m_strClassNumber = value.Trim(); }
		}

		public CoEnumerateInteger ScoreCategory  
		{
			get { return m_ScoreCategory; }
			set { m_ScoreCategory = value; }
		}

		/// <summary>
		/// Trims like the other text properties. The score is plain text and may hold any
		/// characters, since nothing in this class parses it as a number.
		/// </summary>
		public string Score  
		{
			get { return m_strScore; }
			set { m_strScore = value.Trim(); }
		}

		/// <summary>
		/// This setter and the ToScore setter below store value without Trim. Null is accepted and
		/// leading or trailing whitespace is kept, so " 80 " stays " 80 ".
		/// </summary>
		public string FromScore  
		{
			get { return m_strFromScore; }
			set { m_strFromScore = value; }
		}

		public string ToScore  
		{
			get { return m_strToScore; }
			set { m_strToScore = value; }
		}

		public string OldGraduateSchool  
		{
			get { return m_strOldGraduateSchool; }
			set { m_strOldGraduateSchool = value.Trim(); }
		}

		public string OldSecondary  
		{
			get { return m_strOldSecondary; }
			set { m_strOldSecondary = value.Trim(); }
		}

		public string OldClassNumber  
		{
			get { return m_strOldClassNumber; }
			set { m_strOldClassNumber = value.Trim(); }
		}

		public CoBooleanType IsChoiceSchool  
		{
			get { return m_IsChoiceSchool; }
			set { m_IsChoiceSchool = value; }
		}

		public string OldSchoolRoll  
		{
			get { return m_strOldSchoolRoll; }
			set { m_strOldSchoolRoll = value.Trim(); }
		}

		public string ChangeReason  
		{
			get { return m_strChangeReason; }
			set { m_strChangeReason = value.Trim(); }
		}

		public DateTime ChangeDate  
		{
			get { return m_ChangeDate; }
			set { m_ChangeDate = value; }
		}

		public DateTime FromChangeDate  
		{
			get { return m_FromChangeDate; }
			set { m_FromChangeDate = value; }
		}

		public DateTime ToChangeDate  
		{
			get { return m_ToChangeDate; }
			set { m_ToChangeDate = value; }
		}

		public string SchoolIdea  
		{
			get { return m_strSchoolIdea; }
			set { m_strSchoolIdea = value.Trim(); }
		}

		public string Managers  
		{
			get { return m_strManagers; }
			set { m_strManagers = value.Trim(); }
		}

		public DateTime ManagersDate  
		{
			get { return m_ManagersDate; }
			set { m_ManagersDate = value; }
		}

		public DateTime FromManagersDate  
		{
			get { return m_FromManagersDate; }
			set { m_FromManagersDate = value; }
		}

		public DateTime ToManagersDate  
		{
			get { return m_ToManagersDate; }
			set { m_ToManagersDate = value; }
		}

		public string CollegeNumber  
		{
			get { return m_strCollegeNumber; }
			set { m_strCollegeNumber = value.Trim(); }
		}

		public string TestTicketNumber  
		{
			get { return m_strTestTicketNumber; }
			set { m_strTestTicketNumber = value.Trim(); }
		}

		public string GraduateType  
		{
			get { return m_strGraduateType; }
			set { m_strGraduateType = value.Trim(); }
		}

		public string GraduateCertificateNumber  
		{
			get { return m_strGraduateCertificateNumber; }
			set { m_strGraduateCertificateNumber = value.Trim(); }
		}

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

		public string EndReason  
		{
			get { return m_strEndReason; }
			set { m_strEndReason = value.Trim(); }
		}

		public string EndComment  
		{
			get { return m_strEndComment; }
			set { m_strEndComment = value.Trim(); }
		}

		public CoEnumerateInteger GraduateScoreType  
		{
			get { return m_GraduateScoreType; }
			set { m_GraduateScoreType = value; }
		}

		public string GraduateScore  
		{
			get { return m_strGraduateScore; }
			set { m_strGraduateScore = value.Trim(); }
		}

		/// <summary>
		/// Like FromScore and ToScore, this pair stores values untrimmed and accepts null.
		/// GraduateScore's setter, by contrast, trims and throws on null.
		/// </summary>
		public string FromGraduateScore  
		{
			get { return m_strFromGraduateScore; }
			set { m_strFromGraduateScore = value; }
		}

		public string ToGraduateScore  
		{
			get { return m_strToGraduateScore; }
			set { m_strToGraduateScore = value; }
		}

		public CoBooleanType IsFail  
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan  
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime  
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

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

		public string EditMan  
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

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

		public string Remark  
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// IsDelete is only a stored flag. Setting it does not remove or hide anything within this
		/// class, and it travels through every conversion like any other field.
		/// </summary>
		public CoBooleanType IsDelete  
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		public CoBooleanType IsHaveAccount  
		{
			get { return m_IsHaveAccount; }
			set { m_IsHaveAccount = value; }
		}

		public CoBooleanType IsHaveParentAccount  
		{
			get { return m_IsHaveParentAccount; }
			set { m_IsHaveParentAccount = value; }
		}
		#endregion

		#region 公共方法...

		#region 序列化操作

		/// <summary>
		/// Restores every field from info by the key names Serialize writes. SerializationInfo
		/// looks values up by name, so these lines need not follow Serialize's order, but each key
		/// must be spelled identically. A key absent from info makes its Get call throw
		/// SerializationException, and the restore stops with earlier fields already overwritten.
		/// Values are assigned to the fields directly, so strings stay exactly as stored, null
		/// included.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// When a field is added, Serialize needs a matching AddValue; otherwise the Get call
			// for the new key finds no entry and throws.
			m_strStudentId                   = (string)info.GetString("StudentId"); 
			m_strSchoolRollCode              = (string)info.GetString("SchoolRollCode"); 
			// GetInt32 returns the stored StudentNumber. A value that was never assigned comes
			// back as int.MinValue, the same value the parameterless constructor started with.
			m_nStudentNumber                 = (int)info.GetInt32("StudentNumber"); 
			m_strStudentName                 = (string)info.GetString("StudentName"); 
			m_strUsedName                    = (string)info.GetString("UsedName"); 
			m_strNamePinYin                  = (string)info.GetString("NamePinYin"); 
			// GetDateTime is used for every DateTime field, From/To companions included, so the
			// date ranges round-trip through this format along with the single values.
			m_EnterDate                      = (DateTime)info.GetDateTime("EnterDate"); 
			m_FromEnterDate                  = (DateTime)info.GetDateTime("FromEnterDate"); 
			m_ToEnterDate                    = (DateTime)info.GetDateTime("ToEnterDate"); 
			m_strEnterRanceWay               = (string)info.GetString("EnterRanceWay"); 
			m_strStudentCategory             = (string)info.GetString("StudentCategory"); 
			m_strCredentialsType             = (string)info.GetString("CredentialsType"); 
			m_strCredentialsNumber           = (string)info.GetString("CredentialsNumber"); 
			// Co* types go through GetValue with an explicit type, which returns object and
			// therefore needs the cast. The type given is the same typeof(CoSexType) that
			// Serialize passes to AddValue for this key.
			m_Sex                            = (CoSexType)info.GetValue("Sex", typeof(CoSexType)); 
			m_strBloodType                   = (string)info.GetString("BloodType"); 
			m_Birthday                       = (DateTime)info.GetDateTime("Birthday"); 
			m_FromBirthday                   = (DateTime)info.GetDateTime("FromBirthday"); 
			m_ToBirthday                     = (DateTime)info.GetDateTime("ToBirthday"); 
			m_IsOnlyChild                    = (CoBooleanType)info.GetValue("IsOnlyChild", typeof(CoBooleanType)); 
			m_IsFlowPeople                   = (CoBooleanType)info.GetValue("IsFlowPeople", typeof(CoBooleanType)); 
			m_strHomeTown                    = (string)info.GetString("HomeTown"); 
			m_strNation                      = (string)info.GetString("Nation"); 
			m_strOverseas                    = (string)info.GetString("Overseas"); 
			m_strHealthState                 = (string)info.GetString("HealthState"); 
			m_strPolitical                   = (string)info.GetString("Political"); 
			m_EnterDatePolitical             = (DateTime)info.GetDateTime("EnterDatePolitical"); 
			m_FromEnterDatePolitical         = (DateTime)info.GetDateTime("FromEnterDatePolitical"); 
			m_ToEnterDatePolitical           = (DateTime)info.GetDateTime("ToEnterDatePolitical"); 
			m_strAddress                     = (string)info.GetString("Address"); 
			m_strAccountAddress              = (string)info.GetString("AccountAddress"); 
			m_strCountry                     = (string)info.GetString("Country"); 
			m_strContact                     = (string)info.GetString("Contact"); 
			m_strMailingAddress              = (string)info.GetString("MailingAddress"); 
			m_strZipCode                     = (string)info.GetString("ZipCode"); 
			m_strEmail                       = (string)info.GetString("Email"); 
			m_strOtherWay                    = (string)info.GetString("OtherWay"); 
			m_strHomePage                    = (string)info.GetString("HomePage"); 
			m_strPhoto                       = (string)info.GetString("Photo"); 
			// Three CoEnumerateInteger values are read in a row. Because lookup is by key,
			// reordering these lines does not change the result, unlike the positional XML pair.
			m_ApprovalStatus                 = (CoEnumerateInteger)info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger)); 
			m_SchoolRollState                = (CoEnumerateInteger)info.GetValue("SchoolRollState", typeof(CoEnumerateInteger)); 
			m_StudentSource                  = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger)); 
			m_strSourceArea                  = (string)info.GetString("SourceArea"); 
			m_strStudyWay                    = (string)info.GetString("StudyWay"); 
			m_strRegisterStatus              = (string)info.GetString("RegisterStatus"); 
			m_strCountiesCode                = (string)info.GetString("CountiesCode"); 
			m_strSchoolCode                  = (string)info.GetString("SchoolCode"); 
			m_strClassCode                   = (string)info.GetString("ClassCode"); 
			m_strCollegeCode                 = (string)info.GetString("CollegeCode"); 
			m_strProfessCode                 = (string)info.GetString("ProfessCode"); 
			m_strSecondary                   = (string)info.GetString("Secondary"); 
			m_strClassNumber                 = (string)info.GetString("ClassNumber"); 
			m_ScoreCategory                  = (CoEnumerateInteger)info.GetValue("ScoreCategory", typeof(CoEnumerateInteger)); 
			m_strScore                       = (string)info.GetString("Score"); 
			// FromScore and ToScore come back as stored, which may include untrimmed text or null,
			// since their setters never trimmed them.
			m_strFromScore                   = (string)info.GetString("FromScore"); 
			m_strToScore                     = (string)info.GetString("ToScore"); 
			m_strOldGraduateSchool           = (string)info.GetString("OldGraduateSchool"); 
			m_strOldSecondary                = (string)info.GetString("OldSecondary"); 
			m_strOldClassNumber              = (string)info.GetString("OldClassNumber"); 
			m_IsChoiceSchool                 = (CoBooleanType)info.GetValue("IsChoiceSchool", typeof(CoBooleanType)); 
			m_strOldSchoolRoll               = (string)info.GetString("OldSchoolRoll"); 
			m_strChangeReason                = (string)info.GetString("ChangeReason"); 
			m_ChangeDate                     = (DateTime)info.GetDateTime("ChangeDate"); 
			m_FromChangeDate                 = (DateTime)info.GetDateTime("FromChangeDate"); 
			m_ToChangeDate                   = (DateTime)info.GetDateTime("ToChangeDate"); 
			m_strSchoolIdea                  = (string)info.GetString("SchoolIdea"); 
			m_strManagers                    = (string)info.GetString("Managers"); 
			m_ManagersDate                   = (DateTime)info.GetDateTime("ManagersDate"); 
			m_FromManagersDate               = (DateTime)info.GetDateTime("FromManagersDate"); 
			m_ToManagersDate                 = (DateTime)info.GetDateTime("ToManagersDate"); 
			m_strCollegeNumber               = (string)info.GetString("CollegeNumber"); 
			m_strTestTicketNumber            = (string)info.GetString("TestTicketNumber"); 
			m_strGraduateType                = (string)info.GetString("GraduateType"); 
			m_strGraduateCertificateNumber   = (string)info.GetString("GraduateCertificateNumber"); 
			m_EndDate                        = (DateTime)info.GetDateTime("EndDate"); 
			m_FromEndDate                    = (DateTime)info.GetDateTime("FromEndDate"); 
			m_ToEndDate                      = (DateTime)info.GetDateTime("ToEndDate"); 
			m_strEndReason                   = (string)info.GetString("EndReason"); 
			m_strEndComment                  = (string)info.GetString("EndComment"); 
			m_GraduateScoreType              = (CoEnumerateInteger)info.GetValue("GraduateScoreType", typeof(CoEnumerateInteger)); 
			m_strGraduateScore               = (string)info.GetString("GraduateScore"); 
			m_strFromGraduateScore           = (string)info.GetString("FromGraduateScore"); 
			m_strToGraduateScore             = (string)info.GetString("ToGraduateScore"); 
			m_IsFail                         = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); 
			m_strMakeMan                     = (string)info.GetString("MakeMan"); 
			m_MakeTime                       = (DateTime)info.GetDateTime("MakeTime"); 
			m_FromMakeTime                   = (DateTime)info.GetDateTime("FromMakeTime"); 
			m_ToMakeTime                     = (DateTime)info.GetDateTime("ToMakeTime"); 
			m_strEditMan                     = (string)info.GetString("EditMan"); 
			m_EditTime                       = (DateTime)info.GetDateTime("EditTime"); 
			m_FromEditTime                   = (DateTime)info.GetDateTime("FromEditTime"); 
			m_ToEditTime                     = (DateTime)info.GetDateTime("ToEditTime"); 
			m_strRemark                      = (string)info.GetString("Remark"); 
			m_IsDelete                       = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType)); 
			m_IsHaveAccount                  = (CoBooleanType)info.GetValue("IsHaveAccount", typeof(CoBooleanType)); 
			// Last key read. Deserialize and Serialize must stay in step on the key set, and the
			// copy constructor, XML and JSON methods list the same fields. A field added to one of
			// them needs adding to all of them.
			m_IsHaveParentAccount            = (CoBooleanType)info.GetValue("IsHaveParentAccount", typeof(CoBooleanType)); 
		}

		/// <summary>
		/// Writes each field into info under its property's name, passing the declared type
		/// explicitly. SerializationInfo rejects a second AddValue with the same name by throwing
		/// SerializationException, so every key here must be unique. Renaming a key here without
		/// the same change in Deserialize makes restoring fail on the missing name.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Strings are stored as they are. A null field, possible after the copy constructor
			// with null or after restoring a null, is added as null and not replaced by
			// string.Empty.
			info.AddValue("StudentId",                  (string)m_strStudentId,                    typeof(string)); 
			info.AddValue("SchoolRollCode",             (string)m_strSchoolRollCode,               typeof(string)); 
			// A fresh record writes -2147483648 here, because the parameterless constructor leaves
			// StudentNumber at int.MinValue.
			info.AddValue("StudentNumber",              (int)m_nStudentNumber,                     typeof(int)); 
			info.AddValue("StudentName",                (string)m_strStudentName,                  typeof(string)); 
			info.AddValue("UsedName",                   (string)m_strUsedName,                     typeof(string)); 
			info.AddValue("NamePinYin",                 (string)m_strNamePinYin,                   typeof(string)); 
			info.AddValue("EnterDate",                  (DateTime)m_EnterDate,                     typeof(DateTime)); 
			info.AddValue("FromEnterDate",              (DateTime)m_FromEnterDate,                 typeof(DateTime)); 
			info.AddValue("ToEnterDate",                (DateTime)m_ToEnterDate,                   typeof(DateTime)); 
			info.AddValue("EnterRanceWay",              (string)m_strEnterRanceWay,                typeof(string)); 
			info.AddValue("StudentCategory",            (string)m_strStudentCategory,              typeof(string)); 
			info.AddValue("CredentialsType",            (string)m_strCredentialsType,              typeof(string)); 
			info.AddValue("CredentialsNumber",          (string)m_strCredentialsNumber,            typeof(string)); 
			// The third argument fixes the type recorded for this entry, matching
			// typeof(CoSexType) in Deserialize's GetValue call.
			info.AddValue("Sex",                        (CoSexType)m_Sex,                          typeof(CoSexType)); 
			info.AddValue("BloodType",                  (string)m_strBloodType,                    typeof(string)); 
			info.AddValue("Birthday",                   (DateTime)m_Birthday,                      typeof(DateTime)); 
			info.AddValue("FromBirthday",               (DateTime)m_FromBirthday,                  typeof(DateTime)); 
			info.AddValue("ToBirthday",                 (DateTime)m_ToBirthday,                    typeof(DateTime)); 
			info.AddValue("IsOnlyChild",                (CoBooleanType)m_IsOnlyChild,              typeof(CoBooleanType)); 
			info.AddValue("IsFlowPeople",               (CoBooleanType)m_IsFlowPeople,             typeof(CoBooleanType)); 
			info.AddValue("HomeTown",                   (string)m_strHomeTown,                     typeof(string)); 
			info.AddValue("Nation",                     (string)m_strNation,                       typeof(string)); 
			info.AddValue("Overseas",                   (string)m_strOverseas,                     typeof(string)); 
			info.AddValue("HealthState",                (string)m_strHealthState,                  typeof(string)); 
			info.AddValue("Political",                  (string)m_strPolitical,                    typeof(string)); 
			info.AddValue("EnterDatePolitical",         (DateTime)m_EnterDatePolitical,            typeof(DateTime)); 
			info.AddValue("FromEnterDatePolitical",     (DateTime)m_FromEnterDatePolitical,        typeof(DateTime)); 
			info.AddValue("ToEnterDatePolitical",       (DateTime)m_ToEnterDatePolitical,          typeof(DateTime)); 
			info.AddValue("Address",                    (string)m_strAddress,                      typeof(string)); 
			info.AddValue("AccountAddress",             (string)m_strAccountAddress,               typeof(string)); 
			info.AddValue("Country",                    (string)m_strCountry,                      typeof(string)); 
			info.AddValue("Contact",                    (string)m_strContact,                      typeof(string)); 
			info.AddValue("MailingAddress",             (string)m_strMailingAddress,               typeof(string)); 
			info.AddValue("ZipCode",                    (string)m_strZipCode,                      typeof(string)); 
			info.AddValue("Email",                      (string)m_strEmail,                        typeof(string)); 
			info.AddValue("OtherWay",                   (string)m_strOtherWay,                     typeof(string)); 
			info.AddValue("HomePage",                   (string)m_strHomePage,                     typeof(string)); 
			info.AddValue("Photo",                      (string)m_strPhoto,                        typeof(string)); 
			info.AddValue("ApprovalStatus",             (CoEnumerateInteger)m_ApprovalStatus,           typeof(CoEnumerateInteger)); 
			info.AddValue("SchoolRollState",            (CoEnumerateInteger)m_SchoolRollState,          typeof(CoEnumerateInteger)); 
			info.AddValue("StudentSource",              (CoEnumerateInteger)m_StudentSource,            typeof(CoEnumerateInteger)); 
			info.AddValue("SourceArea",                 (string)m_strSourceArea,                   typeof(string)); 
			info.AddValue("StudyWay",                   (string)m_strStudyWay,                     typeof(string)); 
			info.AddValue("RegisterStatus",             (string)m_strRegisterStatus,               typeof(string)); 
			info.AddValue("CountiesCode",               (string)m_strCountiesCode,                 typeof(string)); 
			info.AddValue("SchoolCode",                 (string)m_strSchoolCode,                   typeof(string)); 
			info.AddValue("ClassCode",                  (string)m_strClassCode,                    typeof(string)); 
			info.AddValue("CollegeCode",                (string)m_strCollegeCode,                  typeof(string)); 
			info.AddValue("ProfessCode",                (string)m_strProfessCode,                  typeof(string)); 
			info.AddValue("Secondary",                  (string)m_strSecondary,                    typeof(string)); 
			info.AddValue("ClassNumber",                (string)m_strClassNumber,                  typeof(string)); 
			info.AddValue("ScoreCategory",              (CoEnumerateInteger)m_ScoreCategory,            typeof(CoEnumerateInteger)); 
			info.AddValue("Score",                      (string)m_strScore,                        typeof(string)); 
			info.AddValue("FromScore",                  (string)m_strFromScore,                    typeof(string)); 
			info.AddValue("ToScore",                    (string)m_strToScore,                      typeof(string)); 
			info.AddValue("OldGraduateSchool",          (string)m_strOldGraduateSchool,            typeof(string)); 
			info.AddValue("OldSecondary",               (string)m_strOldSecondary,                 typeof(string)); 
			info.AddValue("OldClassNumber",             (string)m_strOldClassNumber,               typeof(string)); 
			info.AddValue("IsChoiceSchool",             (CoBooleanType)m_IsChoiceSchool,           typeof(CoBooleanType)); 
			info.AddValue("OldSchoolRoll",              (string)m_strOldSchoolRoll,                typeof(string)); 
			info.AddValue("ChangeReason",               (string)m_strChangeReason,                 typeof(string)); 
			info.AddValue("ChangeDate",                 (DateTime)m_ChangeDate,                    typeof(DateTime)); 
			info.AddValue("FromChangeDate",             (DateTime)m_FromChangeDate,                typeof(DateTime)); 
			info.AddValue("ToChangeDate",               (DateTime)m_ToChangeDate,                  typeof(DateTime)); 
			info.AddValue("SchoolIdea",                 (string)m_strSchoolIdea,                   typeof(string)); 
			info.AddValue("Managers",                   (string)m_strManagers,                     typeof(string)); 
			info.AddValue("ManagersDate",               (DateTime)m_ManagersDate,                  typeof(DateTime)); 
			info.AddValue("FromManagersDate",           (DateTime)m_FromManagersDate,              typeof(DateTime)); 
			info.AddValue("ToManagersDate",             (DateTime)m_ToManagersDate,                typeof(DateTime)); 
			info.AddValue("CollegeNumber",              (string)m_strCollegeNumber,                typeof(string)); 
			info.AddValue("TestTicketNumber",           (string)m_strTestTicketNumber,             typeof(string)); 
			info.AddValue("GraduateType",               (string)m_strGraduateType,                 typeof(string)); 
			info.AddValue("GraduateCertificateNumber",  (string)m_strGraduateCertificateNumber,    typeof(string)); 
			info.AddValue("EndDate",                    (DateTime)m_EndDate,                       typeof(DateTime)); 
			info.AddValue("FromEndDate",                (DateTime)m_FromEndDate,                   typeof(DateTime)); 
			info.AddValue("ToEndDate",                  (DateTime)m_ToEndDate,                     typeof(DateTime)); 
			info.AddValue("EndReason",                  (string)m_strEndReason,                    typeof(string)); 
			info.AddValue("EndComment",                 (string)m_strEndComment,                   typeof(string)); 
			info.AddValue("GraduateScoreType",          (CoEnumerateInteger)m_GraduateScoreType,        typeof(CoEnumerateInteger)); 
			info.AddValue("GraduateScore",              (string)m_strGraduateScore,                typeof(string)); 
			info.AddValue("FromGraduateScore",          (string)m_strFromGraduateScore,            typeof(string)); 
			info.AddValue("ToGraduateScore",            (string)m_strToGraduateScore,              typeof(string)); 
			info.AddValue("IsFail",                     (CoBooleanType)m_IsFail,                   typeof(CoBooleanType)); 
			info.AddValue("MakeMan",                    (string)m_strMakeMan,                      typeof(string)); 
			info.AddValue("MakeTime",                   (DateTime)m_MakeTime,                      typeof(DateTime)); 
			info.AddValue("FromMakeTime",               (DateTime)m_FromMakeTime,                  typeof(DateTime)); 
			info.AddValue("ToMakeTime",                 (DateTime)m_ToMakeTime,                    typeof(DateTime)); 
			info.AddValue("EditMan",                    (string)m_strEditMan,                      typeof(string)); 
			info.AddValue("EditTime",                   (DateTime)m_EditTime,                      typeof(DateTime)); 
			info.AddValue("FromEditTime",               (DateTime)m_FromEditTime,                  typeof(DateTime)); 
			info.AddValue("ToEditTime",                 (DateTime)m_ToEditTime,                    typeof(DateTime)); 
			info.AddValue("Remark",                     (string)m_strRemark,                       typeof(string)); 
			info.AddValue("IsDelete",                   (CoBooleanType)m_IsDelete,                 typeof(CoBooleanType)); 
			info.AddValue("IsHaveAccount",              (CoBooleanType)m_IsHaveAccount,            typeof(CoBooleanType)); 
			// Final AddValue. The keys written here are exactly the set Deserialize reads back,
			// one per field of this class.
			info.AddValue("IsHaveParentAccount",        (CoBooleanType)m_IsHaveParentAccount,      typeof(CoBooleanType)); 
		}

		#endregion

		#region XML序列化操作

		/// <summary>
		/// Reads the fields back from reader strictly by position. Each step builds an
		/// XmlSerializer for one field type and deserializes the next element, moving the reader
		/// past it. Element names come from the type, not the field, so the sequence must match
		/// XmlSerialize exactly. Two adjacent strings swapped in only one of the two methods would
		/// silently exchange values, while a type mismatch makes XmlSerializer throw
		/// InvalidOperationException. A failure partway through leaves the earlier fields already
		/// replaced.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// One variable is reused for every step; each assignment replaces it with a serializer
			// built for the next field's type.
			XmlSerializer pSerializer;

			// An XmlSerializer for string expects the element XmlSerialize's string serializer
			// wrote at this position. The same type serves every string field, so only the order
			// tells StudentId from SchoolRollCode.
			pSerializer = new XmlSerializer(typeof(string));
			m_strStudentId = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strSchoolRollCode = (string)pSerializer.Deserialize(reader);

			// The int step reads StudentNumber. If an order change puts a string element here,
			// deserialization fails at this point instead of mixing values.
			pSerializer = new XmlSerializer(typeof(int));
			m_nStudentNumber = (int)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strStudentName = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strUsedName = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strNamePinYin = (string)pSerializer.Deserialize(reader);

			// Three DateTime steps in a row read EnterDate, FromEnterDate and ToEnterDate. They
			// share a type, so only the order tells them apart.
			pSerializer = new XmlSerializer(typeof(DateTime));
			m_EnterDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEnterDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEnterDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strEnterRanceWay = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strStudentCategory = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCredentialsType = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCredentialsNumber = (string)pSerializer.Deserialize(reader);

			// CoSexType has its own serializer, so the element at this position must have been
			// written by an XmlSerializer for that same type.
			pSerializer = new XmlSerializer(typeof(CoSexType));
			m_Sex = (CoSexType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strBloodType = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_Birthday = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromBirthday = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToBirthday = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsOnlyChild = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFlowPeople = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strHomeTown = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strNation = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOverseas = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strHealthState = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strPolitical = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_EnterDatePolitical = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEnterDatePolitical = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEnterDatePolitical = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strAddress = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strAccountAddress = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCountry = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strContact = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strMailingAddress = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strZipCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strEmail = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOtherWay = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strHomePage = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strPhoto = (string)pSerializer.Deserialize(reader);

			// Three CoEnumerateInteger steps follow, for ApprovalStatus, SchoolRollState and
			// StudentSource. Swapping any two in one method only would exchange their values
			// without an error.
			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ApprovalStatus = (CoEnumerateInteger)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SchoolRollState = (CoEnumerateInteger)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_StudentSource = (CoEnumerateInteger)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strSourceArea = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strStudyWay = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strRegisterStatus = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCountiesCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCollegeCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strProfessCode = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strSecondary = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strClassNumber = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ScoreCategory = (CoEnumerateInteger)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			// FromScore and ToScore are read as strings right after Score. With three string
			// elements in a row, the order alone decides which field each value lands in.
			m_strFromScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strToScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOldGraduateSchool = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOldSecondary = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOldClassNumber = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsChoiceSchool = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strOldSchoolRoll = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strChangeReason = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ChangeDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromChangeDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToChangeDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strSchoolIdea = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strManagers = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ManagersDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromManagersDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToManagersDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strCollegeNumber = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strTestTicketNumber = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strGraduateType = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strGraduateCertificateNumber = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_EndDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strEndReason = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strEndComment = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_GraduateScoreType = (CoEnumerateInteger)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strGraduateScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strFromGraduateScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strToGraduateScore = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsHaveAccount = (CoBooleanType)pSerializer.Deserialize(reader);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			// Final element consumed. The reader is left just after the IsHaveParentAccount
			// element, so any caller reading further from the same reader starts at whatever
			// follows this record.
			m_IsHaveParentAccount = (CoBooleanType)pSerializer.Deserialize(reader);

		}

		/// <summary>
		/// Writes each field to writer as its own element, in declaration order, by building an
		/// XmlSerializer for the field's type and serializing the value. This order is the contract
		/// XmlDeserialize depends on, because many fields share a type and element names say
		/// nothing about which field they hold. Inserting or moving a field requires the same
		/// change at the same position in XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer pSerializer;

			// StudentId goes first and XmlDeserialize reads it first. Strings are written as they
			// are, untrimmed where the field holds untrimmed text.
			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strStudentId);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strSchoolRollCode);

			pSerializer = new XmlSerializer(typeof(int));
			// A fresh record writes int.MinValue here, and XmlDeserialize reads back the same
			// value.
			pSerializer.Serialize(writer, m_nStudentNumber);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strStudentName);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strUsedName);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strNamePinYin);

			// DateTime elements follow the same order as in XmlDeserialize: the single value, then
			// its From companion, then its To companion.
			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_EnterDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromEnterDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToEnterDate);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strEnterRanceWay);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strStudentCategory);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCredentialsType);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCredentialsNumber);

			pSerializer = new XmlSerializer(typeof(CoSexType));
			pSerializer.Serialize(writer, m_Sex);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strBloodType);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_Birthday);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromBirthday);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToBirthday);

			// Flags use an XmlSerializer for CoBooleanType, and XmlDeserialize reads them with a
			// serializer for the same type at the same positions.
			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsOnlyChild);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsFlowPeople);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strHomeTown);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strNation);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOverseas);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strHealthState);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strPolitical);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_EnterDatePolitical);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromEnterDatePolitical);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToEnterDatePolitical);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strAddress);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strAccountAddress);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCountry);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strContact);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strMailingAddress);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strZipCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strEmail);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOtherWay);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strHomePage);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strPhoto);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			pSerializer.Serialize(writer, m_ApprovalStatus);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			pSerializer.Serialize(writer, m_SchoolRollState);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			pSerializer.Serialize(writer, m_StudentSource);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strSourceArea);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strStudyWay);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strRegisterStatus);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCountiesCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strSchoolCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strClassCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCollegeCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strProfessCode);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strSecondary);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strClassNumber);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			pSerializer.Serialize(writer, m_ScoreCategory);

			pSerializer = new XmlSerializer(typeof(string));
			// Score, FromScore and ToScore are written as three string elements in that order. The
			// untrimmed From/To values go out exactly as stored.
			pSerializer.Serialize(writer, m_strScore);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strFromScore);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strToScore);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOldGraduateSchool);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOldSecondary);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOldClassNumber);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsChoiceSchool);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strOldSchoolRoll);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strChangeReason);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ChangeDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromChangeDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToChangeDate);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strSchoolIdea);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strManagers);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ManagersDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromManagersDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToManagersDate);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strCollegeNumber);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strTestTicketNumber);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strGraduateType);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strGraduateCertificateNumber);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_EndDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromEndDate);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToEndDate);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strEndReason);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strEndComment);

			pSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			pSerializer.Serialize(writer, m_GraduateScoreType);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strGraduateScore);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strFromGraduateScore);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strToGraduateScore);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsFail);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strMakeMan);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_MakeTime);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromMakeTime);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToMakeTime);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strEditMan);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_EditTime);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_FromEditTime);

			pSerializer = new XmlSerializer(typeof(DateTime));
			pSerializer.Serialize(writer, m_ToEditTime);

			pSerializer = new XmlSerializer(typeof(string));
			pSerializer.Serialize(writer, m_strRemark);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsDelete);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			pSerializer.Serialize(writer, m_IsHaveAccount);

			pSerializer = new XmlSerializer(typeof(CoBooleanType));
			// Last element written; XmlDeserialize's last step reads it into
			// m_IsHaveParentAccount.
			pSerializer.Serialize(writer, m_IsHaveParentAccount);
		}
		#endregion

		#region 复制对象
		/// <summary>
		/// Returns a new instance built by the copy constructor, typed as object, so callers cast
		/// it back to TBrStudentGraduateInfo. The copy carries every field declared here, From/To
		/// values included. Base-class state is not passed along, since the copy constructor runs
		/// the base parameterless constructor.
		/// </summary>
		public override object Clone()
		{
			return new TBrStudentGraduateInfo(this);
		}
		#endregion

		#region SaveToJsonElement操作
		/// <summary>
		/// Writes every field into element under its property name, using typed helpers from the
		/// base class chain: string, integer, DateTime, sex, boolean and enumerate-integer
		/// variants. The keys match those LoadFromJsonElement reads. If a key changes on one side
		/// only, the loaded field depends on how the matching JsonGet helper treats a missing
		/// entry.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Strings pass through unchanged. Trimming happens only in the property setters, never
			// here.
			JsonSetString(element,  "StudentId", m_strStudentId);
			JsonSetString(element,  "SchoolRollCode", m_strSchoolRollCode);
			// StudentNumber uses the integer helper, so a fresh record contributes int.MinValue
			// under this key.
			JsonSetInteger(element, "StudentNumber", m_nStudentNumber);
			JsonSetString(element,  "StudentName", m_strStudentName);
			JsonSetString(element,  "UsedName", m_strUsedName);
			JsonSetString(element,  "NamePinYin", m_strNamePinYin);
			// Every DateTime field, From/To companions included, goes through JsonSetDateTime; the
			// format it produces is decided by that helper, not here.
			JsonSetDateTime(element,  "EnterDate", m_EnterDate);
			JsonSetDateTime(element,  "FromEnterDate", m_FromEnterDate);
			JsonSetDateTime(element,  "ToEnterDate", m_ToEnterDate);
			JsonSetString(element,  "EnterRanceWay", m_strEnterRanceWay);
			JsonSetString(element,  "StudentCategory", m_strStudentCategory);
			JsonSetString(element,  "CredentialsType", m_strCredentialsType);
			JsonSetString(element,  "CredentialsNumber", m_strCredentialsNumber);
			// The Co* fields use helpers named for their type, so their JSON form is set in the
			// base class chain, not in this method.
			JsonSetSexType(element, "Sex", m_Sex);
			JsonSetString(element,  "BloodType", m_strBloodType);
			JsonSetDateTime(element,  "Birthday", m_Birthday);
			JsonSetDateTime(element,  "FromBirthday", m_FromBirthday);
			JsonSetDateTime(element,  "ToBirthday", m_ToBirthday);
			// IsOnlyChild and IsFlowPeople use the boolean-type helper, so the JSON holds whatever
			// form it gives CoBooleanType, including for the Unknown initial value.
			JsonSetBooleanType(element, "IsOnlyChild", m_IsOnlyChild);
			JsonSetBooleanType(element, "IsFlowPeople", m_IsFlowPeople);
			JsonSetString(element,  "HomeTown", m_strHomeTown);
			JsonSetString(element,  "Nation", m_strNation);
			JsonSetString(element,  "Overseas", m_strOverseas);
			JsonSetString(element,  "HealthState", m_strHealthState);
			JsonSetString(element,  "Political", m_strPolitical);
			JsonSetDateTime(element,  "EnterDatePolitical", m_EnterDatePolitical);
			JsonSetDateTime(element,  "FromEnterDatePolitical", m_FromEnterDatePolitical);
			JsonSetDateTime(element,  "ToEnterDatePolitical", m_ToEnterDatePolitical);
			JsonSetString(element,  "Address", m_strAddress);
			JsonSetString(element,  "AccountAddress", m_strAccountAddress);
			JsonSetString(element,  "Country", m_strCountry);
			JsonSetString(element,  "Contact", m_strContact);
			JsonSetString(element,  "MailingAddress", m_strMailingAddress);
			JsonSetString(element,  "ZipCode", m_strZipCode);
			JsonSetString(element,  "Email", m_strEmail);
			JsonSetString(element,  "OtherWay", m_strOtherWay);
			JsonSetString(element,  "HomePage", m_strHomePage);
			JsonSetString(element,  "Photo", m_strPhoto);
			// One enumerate-integer helper serves ApprovalStatus, SchoolRollState and
			// StudentSource alike; only their keys tell them apart.
			JsonSetEnumerateInteger(element, "ApprovalStatus", m_ApprovalStatus);
			JsonSetEnumerateInteger(element, "SchoolRollState", m_SchoolRollState);
			JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
			JsonSetString(element,  "SourceArea", m_strSourceArea);
			JsonSetString(element,  "StudyWay", m_strStudyWay);
			JsonSetString(element,  "RegisterStatus", m_strRegisterStatus);
			JsonSetString(element,  "CountiesCode", m_strCountiesCode);
			JsonSetString(element,  "SchoolCode", m_strSchoolCode);
			JsonSetString(element,  "ClassCode", m_strClassCode);
			JsonSetString(element,  "CollegeCode", m_strCollegeCode);
			JsonSetString(element,  "ProfessCode", m_strProfessCode);
			JsonSetString(element,  "Secondary", m_strSecondary);
			JsonSetString(element,  "ClassNumber", m_strClassNumber);
			JsonSetEnumerateInteger(element, "ScoreCategory", m_ScoreCategory);
			JsonSetString(element,  "Score", m_strScore);
			// FromScore and ToScore are written as text, like Score. Their setters do not trim, so
			// any whitespace a caller put there appears in the JSON.
			JsonSetString(element,  "FromScore", m_strFromScore);
			JsonSetString(element,  "ToScore", m_strToScore);
			JsonSetString(element,  "OldGraduateSchool", m_strOldGraduateSchool);
			JsonSetString(element,  "OldSecondary", m_strOldSecondary);
			JsonSetString(element,  "OldClassNumber", m_strOldClassNumber);
			JsonSetBooleanType(element, "IsChoiceSchool", m_IsChoiceSchool);
			JsonSetString(element,  "OldSchoolRoll", m_strOldSchoolRoll);
			JsonSetString(element,  "ChangeReason", m_strChangeReason);
			JsonSetDateTime(element,  "ChangeDate", m_ChangeDate);
			JsonSetDateTime(element,  "FromChangeDate", m_FromChangeDate);
			JsonSetDateTime(element,  "ToChangeDate", m_ToChangeDate);
			JsonSetString(element,  "SchoolIdea", m_strSchoolIdea);
			JsonSetString(element,  "Managers", m_strManagers);
			JsonSetDateTime(element,  "ManagersDate", m_ManagersDate);
			JsonSetDateTime(element,  "FromManagersDate", m_FromManagersDate);
			JsonSetDateTime(element,  "ToManagersDate", m_ToManagersDate);
			JsonSetString(element,  "CollegeNumber", m_strCollegeNumber);
			JsonSetString(element,  "TestTicketNumber", m_strTestTicketNumber);
			JsonSetString(element,  "GraduateType", m_strGraduateType);
			JsonSetString(element,  "GraduateCertificateNumber", m_strGraduateCertificateNumber);
			JsonSetDateTime(element,  "EndDate", m_EndDate);
			JsonSetDateTime(element,  "FromEndDate", m_FromEndDate);
			JsonSetDateTime(element,  "ToEndDate", m_ToEndDate);
			JsonSetString(element,  "EndReason", m_strEndReason);
			JsonSetString(element,  "EndComment", m_strEndComment);
			JsonSetEnumerateInteger(element, "GraduateScoreType", m_GraduateScoreType);
			JsonSetString(element,  "GraduateScore", m_strGraduateScore);
			JsonSetString(element,  "FromGraduateScore", m_strFromGraduateScore);
			JsonSetString(element,  "ToGraduateScore", m_strToGraduateScore);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element,  "MakeMan", m_strMakeMan);
			JsonSetDateTime(element,  "MakeTime", m_MakeTime);
			JsonSetDateTime(element,  "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element,  "ToMakeTime", m_ToMakeTime);
			JsonSetString(element,  "EditMan", m_strEditMan);
			JsonSetDateTime(element,  "EditTime", m_EditTime);
			JsonSetDateTime(element,  "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element,  "ToEditTime", m_ToEditTime);
			JsonSetString(element,  "Remark", m_strRemark);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			JsonSetBooleanType(element, "IsHaveAccount", m_IsHaveAccount);
			// Last key written. Every key written here has a matching read in LoadFromJsonElement.
			JsonSetBooleanType(element, "IsHaveParentAccount", m_IsHaveParentAccount);
		}

		#endregion

		#region LoadFromJsonElement操作

		/// <summary>
		/// Fills every field from element by the keys SaveToJsonElement writes, calling the typed
		/// getter helper that mirrors each setter helper. Lookup is by key, so the order of these
		/// lines does not matter. Values bypass the property setters, so strings are not trimmed
		/// and null is not rejected. For a missing key, the field gets whatever the helper returns.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Assigned directly to the field, so " A01 " from the element stays " A01 ", unlike
			// assignment through the StudentId property.
			m_strStudentId                   = JsonGetString(element,  "StudentId");
			m_strSchoolRollCode              = JsonGetString(element,  "SchoolRollCode");
			// JsonGetInteger reads what JsonSetInteger wrote; a record saved while fresh comes
			// back with int.MinValue.
			m_nStudentNumber                 = JsonGetInteger(element, "StudentNumber");
			m_strStudentName                 = JsonGetString(element,  "StudentName");
			m_strUsedName                    = JsonGetString(element,  "UsedName");
			m_strNamePinYin                  = JsonGetString(element,  "NamePinYin");
			m_EnterDate                      = JsonGetDateTime(element,  "EnterDate");
			m_FromEnterDate                  = JsonGetDateTime(element,  "FromEnterDate");
			m_ToEnterDate                    = JsonGetDateTime(element,  "ToEnterDate");
			m_strEnterRanceWay               = JsonGetString(element,  "EnterRanceWay");
			m_strStudentCategory             = JsonGetString(element,  "StudentCategory");
			m_strCredentialsType             = JsonGetString(element,  "CredentialsType");
			m_strCredentialsNumber           = JsonGetString(element,  "CredentialsNumber");
			// JsonGetSexType, JsonGetBooleanType and JsonGetEnumerateInteger read back the Co*
			// values written by their JsonSet counterparts.
			m_Sex                            = JsonGetSexType(element, "Sex");
			m_strBloodType                   = JsonGetString(element,  "BloodType");
			m_Birthday                       = JsonGetDateTime(element,  "Birthday");
			m_FromBirthday                   = JsonGetDateTime(element,  "FromBirthday");
			m_ToBirthday                     = JsonGetDateTime(element,  "ToBirthday");
			m_IsOnlyChild                    = JsonGetBooleanType(element, "IsOnlyChild");
			m_IsFlowPeople                   = JsonGetBooleanType(element, "IsFlowPeople");
			m_strHomeTown                    = JsonGetString(element,  "HomeTown");
			m_strNation                      = JsonGetString(element,  "Nation");
			m_strOverseas                    = JsonGetString(element,  "Overseas");
			m_strHealthState                 = JsonGetString(element,  "HealthState");
			m_strPolitical                   = JsonGetString(element,  "Political");
			m_EnterDatePolitical             = JsonGetDateTime(element,  "EnterDatePolitical");
			m_FromEnterDatePolitical         = JsonGetDateTime(element,  "FromEnterDatePolitical");
			m_ToEnterDatePolitical           = JsonGetDateTime(element,  "ToEnterDatePolitical");
			m_strAddress                     = JsonGetString(element,  "Address");
			m_strAccountAddress              = JsonGetString(element,  "AccountAddress");
			m_strCountry                     = JsonGetString(element,  "Country");
			m_strContact                     = JsonGetString(element,  "Contact");
			m_strMailingAddress              = JsonGetString(element,  "MailingAddress");
			m_strZipCode                     = JsonGetString(element,  "ZipCode");
			m_strEmail                       = JsonGetString(element,  "Email");
			m_strOtherWay                    = JsonGetString(element,  "OtherWay");
			m_strHomePage                    = JsonGetString(element,  "HomePage");
			m_strPhoto                       = JsonGetString(element,  "Photo");
			m_ApprovalStatus                 = JsonGetEnumerateInteger(element, "ApprovalStatus");
			m_SchoolRollState                = JsonGetEnumerateInteger(element, "SchoolRollState");
			m_StudentSource                  = JsonGetEnumerateInteger(element, "StudentSource");
			m_strSourceArea                  = JsonGetString(element,  "SourceArea");
			m_strStudyWay                    = JsonGetString(element,  "StudyWay");
			m_strRegisterStatus              = JsonGetString(element,  "RegisterStatus");
			m_strCountiesCode                = JsonGetString(element,  "CountiesCode");
			m_strSchoolCode                  = JsonGetString(element,  "SchoolCode");
			m_strClassCode                   = JsonGetString(element,  "ClassCode");
			m_strCollegeCode                 = JsonGetString(element,  "CollegeCode");
			m_strProfessCode                 = JsonGetString(element,  "ProfessCode");
			m_strSecondary                   = JsonGetString(element,  "Secondary");
			m_strClassNumber                 = JsonGetString(element,  "ClassNumber");
			m_ScoreCategory                  = JsonGetEnumerateInteger(element, "ScoreCategory");
			m_strScore                       = JsonGetString(element,  "Score");
			m_strFromScore                   = JsonGetString(element,  "FromScore");
			m_strToScore                     = JsonGetString(element,  "ToScore");
			m_strOldGraduateSchool           = JsonGetString(element,  "OldGraduateSchool");
			m_strOldSecondary                = JsonGetString(element,  "OldSecondary");
			m_strOldClassNumber              = JsonGetString(element,  "OldClassNumber");
			m_IsChoiceSchool                 = JsonGetBooleanType(element, "IsChoiceSchool");
			m_strOldSchoolRoll               = JsonGetString(element,  "OldSchoolRoll");
			m_strChangeReason                = JsonGetString(element,  "ChangeReason");
			m_ChangeDate                     = JsonGetDateTime(element,  "ChangeDate");
			m_FromChangeDate                 = JsonGetDateTime(element,  "FromChangeDate");
			m_ToChangeDate                   = JsonGetDateTime(element,  "ToChangeDate");
			m_strSchoolIdea                  = JsonGetString(element,  "SchoolIdea");
			m_strManagers                    = JsonGetString(element,  "Managers");
			m_ManagersDate                   = JsonGetDateTime(element,  "ManagersDate");
			m_FromManagersDate               = JsonGetDateTime(element,  "FromManagersDate");
			m_ToManagersDate                 = JsonGetDateTime(element,  "ToManagersDate");
			m_strCollegeNumber               = JsonGetString(element,  "CollegeNumber");
			m_strTestTicketNumber            = JsonGetString(element,  "TestTicketNumber");
			m_strGraduateType                = JsonGetString(element,  "GraduateType");
			m_strGraduateCertificateNumber   = JsonGetString(element,  "GraduateCertificateNumber");
			m_EndDate                        = JsonGetDateTime(element,  "EndDate");
			m_FromEndDate                    = JsonGetDateTime(element,  "FromEndDate");
			m_ToEndDate                      = JsonGetDateTime(element,  "ToEndDate");
			m_strEndReason                   = JsonGetString(element,  "EndReason");
			m_strEndComment                  = JsonGetString(element,  "EndComment");
			m_GraduateScoreType              = JsonGetEnumerateInteger(element, "GraduateScoreType");
			m_strGraduateScore               = JsonGetString(element,  "GraduateScore");
			m_strFromGraduateScore           = JsonGetString(element,  "FromGraduateScore");
			m_strToGraduateScore             = JsonGetString(element,  "ToGraduateScore");
			m_IsFail                         = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan                     = JsonGetString(element,  "MakeMan");
			m_MakeTime                       = JsonGetDateTime(element,  "MakeTime");
			m_FromMakeTime                   = JsonGetDateTime(element,  "FromMakeTime");
			m_ToMakeTime                     = JsonGetDateTime(element,  "ToMakeTime");
			m_strEditMan                     = JsonGetString(element,  "EditMan");
			m_EditTime                       = JsonGetDateTime(element,  "EditTime");
			m_FromEditTime                   = JsonGetDateTime(element,  "FromEditTime");
			m_ToEditTime                     = JsonGetDateTime(element,  "ToEditTime");
			m_strRemark                      = JsonGetString(element,  "Remark");
			m_IsDelete                       = JsonGetBooleanType(element, "IsDelete");
			m_IsHaveAccount                  = JsonGetBooleanType(element, "IsHaveAccount");
			// Last field filled. After this call every field declared in the class has been
			// replaced; nothing from the earlier state is kept.
			m_IsHaveParentAccount            = JsonGetBooleanType(element, "IsHaveParentAccount");
		}
		#endregion

		#endregion
	}
}
