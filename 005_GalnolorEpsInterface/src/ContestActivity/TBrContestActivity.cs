/*
 * Holds one contest activity record in 39 private fields: 15 strings, 21 DateTime values, a
 * status, a level-step count and a fail flag. Properties read the fields directly and trim text on
 * set, while the copy constructor and Clone copy every field through the getters. Binary
 * serialization (Serialize/Deserialize) and JSON (SaveToJsonElement/LoadFromJsonElement) pair each
 * value with a key name. XML (XmlSerialize/XmlDeserialize) writes bare values in one fixed order
 * and must read them back in that same order. Adding or renaming a field therefore touches the
 * field list, both public constructors, its property and all six conversion methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestActivity
{
	/// <summary>
	/// 比赛活动
	/// </summary>
	[Serializable]
	public class TBrContestActivity : TBoDatum
	{
		/// <summary>
		/// The 15 string fields start as String.Empty in the default constructor and are trimmed
		/// when set through their properties. Deserialize, XmlDeserialize and LoadFromJsonElement
		/// assign the fields directly, so values loaded that way keep any surrounding spaces they
		/// were stored with.
		/// </summary>
		private string m_strActivityCode;		//活动编号
		private string m_strActivityName;		//活动标题
		private string m_strOrganizers;		//主办单位
		private string m_strRecvisits;		//协办单位
		private string m_strActivityObject;		//活动简介
		private string m_strRegistRation;		//参加人员
		private string m_strActivityDiscriere;		//参与办法
		private string m_strActivityForm;		//评判标准
		private string m_strHowToEnter;		//二次选拔办法
		private string m_strProcess;		//进度安排
		private string m_strRatingCriteria;		//参考学习
		private DateTime m_RegistrationDeadline;		//报名截止时间
		/// <summary>
		/// Each single DateTime field is paired with a From and a To field. This class only stores,
		/// copies and serializes them; it never compares a From value with its To value or with the
		/// single value.
		/// </summary>
		private DateTime m_FromRegistrationDeadline;			//报名截止时间(起始)
		private DateTime m_ToRegistrationDeadline;			//报名截止时间(截至)
		private DateTime m_WorksDeadline;		//题目征集时间
		private DateTime m_FromWorksDeadline;			//题目截止时间(起始)
		private DateTime m_ToWorksDeadline;			//题目截止时间(截至)
		private DateTime m_ActivityStartDate;		//比赛开始时间
		private DateTime m_FromActivityStartDate;			//比赛开始时间(起始)
		private DateTime m_ToActivityStartDate;			//比赛开始时间(截至)
		private DateTime m_ActivityEndDate;		//比赛结束时间
		private DateTime m_FromActivityEndDate;			//比赛结束时间(起始)
		private DateTime m_ToActivityEndDate;			//比赛结束时间(截至)
		private DateTime m_ActivityAwardsDate;		//发奖时间
		private DateTime m_FromActivityAwardsDate;			//发奖时间(起始)
		private DateTime m_ToActivityAwardsDate;			//发奖时间(截至)
		private string m_strUserType;		//自定义 类型
		/// <summary>
		/// The default constructor sets this to CoEnumerateInteger.Unknown. Nothing in this class
		/// changes it except the property setter and the three deserializers.
		/// </summary>
		private CoEnumerateInteger m_ActivityStatus;		//比赛状态
		/// <summary>
		/// Starts at Int32.MinValue, not 0, in the default constructor. That value is carried
		/// unchanged through every serializer.
		/// </summary>
		private int m_nLevelSteps;		//跳转级数
		/// <summary>
		/// Starts as the integer -1 cast to CoBooleanType. No code here maps it to any other value.
		/// </summary>
		private CoBooleanType m_IsFail;		//失效
		private string m_strMakeMan;		//建档人
		private DateTime m_MakeTime;		//建档时间
		private DateTime m_FromMakeTime;			//建档时间(起始)
		private DateTime m_ToMakeTime;			//建档时间(截至)
		private string m_strEditMan;		//修改人
		private DateTime m_EditTime;		//修改时间
		private DateTime m_FromEditTime;			//修改时间(起始)
		private DateTime m_ToEditTime;			//修改时间(截至)
		private string m_strRemark;		//备注

		#region 构造函数
		/// <summary>
		/// Gives a fresh object its starting values: empty strings, DateTime.MinValue dates,
		/// Unknown status, Int32.MinValue for LevelSteps and -1 for IsFail.
		/// </summary>
		public TBrContestActivity()
		{
			m_strActivityCode = String.Empty;
			m_strActivityName = String.Empty;
			m_strOrganizers = String.Empty;
			m_strRecvisits = String.Empty;
			m_strActivityObject = String.Empty;
			m_strRegistRation = String.Empty;
			m_strActivityDiscriere = String.Empty;
			m_strActivityForm = String.Empty;
			m_strHowToEnter = String.Empty;
			m_strProcess = String.Empty;
			m_strRatingCriteria = String.Empty;
			// Only the 7 main dates are set here; the 14 From and To fields are left at
			// default(DateTime). That default equals DateTime.MinValue, so all 21 date fields
			// still start at the same value.
			m_RegistrationDeadline = DateTime.MinValue;
			m_WorksDeadline = DateTime.MinValue;
			m_ActivityStartDate = DateTime.MinValue;
			m_ActivityEndDate = DateTime.MinValue;
			m_ActivityAwardsDate = DateTime.MinValue;
			m_strUserType = String.Empty;
			m_ActivityStatus = CoEnumerateInteger.Unknown;
			// Any code that tests whether LevelSteps was set must compare against Int32.MinValue,
			// because 0 is an ordinary value a caller may store.
			m_nLevelSteps = Int32.MinValue;
			// C# allows this explicit cast of an integer constant, so the field holds -1 whether
			// or not CoBooleanType names that value.
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Builds a field-by-field copy of another record. Clone relies on it, so a field missing
		/// here is silently lost from every clone.
		/// </summary>
		public TBrContestActivity(TBrContestActivity reference)
		{
			// A null reference returns before any field is assigned, and this constructor does not
			// chain to the default one. Such an object therefore keeps language defaults: strings
			// stay null instead of String.Empty, and LevelSteps stays 0 instead of Int32.MinValue.
			if (reference == null) { return;}

			// Values are read through the getters, which do not trim. The copy therefore holds
			// exactly what the source holds, including untrimmed text loaded by a deserializer.
			m_strActivityCode = reference.ActivityCode;
			m_strActivityName = reference.ActivityName;
			m_strOrganizers = reference.Organizers;
			m_strRecvisits = reference.Recvisits;
			m_strActivityObject = reference.ActivityObject;
			m_strRegistRation = reference.RegistRation;
			m_strActivityDiscriere = reference.ActivityDiscriere;
			m_strActivityForm = reference.ActivityForm;
			m_strHowToEnter = reference.HowToEnter;
			m_strProcess = reference.Process;
			m_strRatingCriteria = reference.RatingCriteria;
			m_RegistrationDeadline = reference.RegistrationDeadline;
			m_FromRegistrationDeadline = reference.FromRegistrationDeadline;
			m_ToRegistrationDeadline = reference.ToRegistrationDeadline;
			m_WorksDeadline = reference.WorksDeadline;
			m_FromWorksDeadline = reference.FromWorksDeadline;
			m_ToWorksDeadline = reference.ToWorksDeadline;
			m_ActivityStartDate = reference.ActivityStartDate;
			m_FromActivityStartDate = reference.FromActivityStartDate;
			m_ToActivityStartDate = reference.ToActivityStartDate;
			m_ActivityEndDate = reference.ActivityEndDate;
			m_FromActivityEndDate = reference.FromActivityEndDate;
			m_ToActivityEndDate = reference.ToActivityEndDate;
			m_ActivityAwardsDate = reference.ActivityAwardsDate;
			m_FromActivityAwardsDate = reference.FromActivityAwardsDate;
			m_ToActivityAwardsDate = reference.ToActivityAwardsDate;
			m_strUserType = reference.UserType;
			m_ActivityStatus = reference.ActivityStatus;
			m_nLevelSteps = reference.LevelSteps;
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

		#endregion 构造函数

		/// <summary>
		/// Passes the serialization data to the TBoDatum constructor; the body assigns no field
		/// itself.
		/// </summary>
		protected TBrContestActivity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region 属性

		/// <summary>
		/// The setter trims, so "  C-01 " is stored as "C-01". Assigning null throws
		/// NullReferenceException from the Trim call, and every other string property here behaves
		/// the same way.
		/// </summary>
		public String ActivityCode
		{
			get { return m_strActivityCode; }
			set { m_strActivityCode = value.Trim(); }
		}

		/// <summary>
		/// Same trim-on-set rule as ActivityCode; reads return the stored text unchanged.
		/// </summary>
		public String ActivityName
		{
			get { return m_strActivityName; }
			set { m_strActivityName = value.Trim(); }
		}

		public String Organizers
		{
			get { return m_strOrganizers; }
			set { m_strOrganizers = value.Trim(); }
		}

		public String Recvisits
		{
			get { return m_strRecvisits; }
			set { m_strRecvisits = value.Trim(); }
		}

		public String ActivityObject
		{
			get { return m_strActivityObject; }
			set { m_strActivityObject = value.Trim(); }
		}

		public String RegistRation
		{
			get { return m_strRegistRation; }
			set { m_strRegistRation = value.Trim(); }
		}

		public String ActivityDiscriere
		{
			get { return m_strActivityDiscriere; }
			set { m_strActivityDiscriere = value.Trim(); }
		}

		public String ActivityForm
		{
			get { return m_strActivityForm; }
			set { m_strActivityForm = value.Trim(); }
		}

		public String HowToEnter
		{
			get { return m_strHowToEnter; }
			set { m_strHowToEnter = value.Trim(); }
		}

		public String Process
		{
			get { return m_strProcess; }
			set { m_strProcess = value.Trim(); }
		}

		public String RatingCriteria
		{
			get { return m_strRatingCriteria; }
			set { m_strRatingCriteria = value.Trim(); }
		}

		/// <summary>
		/// DateTime setters store the value as given. No check ties a deadline to its From/To pair
		/// or orders registration, start, end and award dates, and DateTime.MinValue is accepted
		/// like any other date.
		/// </summary>
		public DateTime RegistrationDeadline
		{
			get { return m_RegistrationDeadline; }
			set { m_RegistrationDeadline = value; }
		}

		/// <summary>
		/// The From and To setters accept any pair, including a From later than its To; no code
		/// here swaps or rejects them.
		/// </summary>
		public DateTime FromRegistrationDeadline
		{
			get { return m_FromRegistrationDeadline; }
			set { m_FromRegistrationDeadline = value; }
		}

		public DateTime ToRegistrationDeadline
		{
			get { return m_ToRegistrationDeadline; }
			set { m_ToRegistrationDeadline = value; }
		}

		public DateTime WorksDeadline
		{
			get { return m_WorksDeadline; }
			set { m_WorksDeadline = value; }
		}

		public DateTime FromWorksDeadline
		{
			get { return m_FromWorksDeadline; }
			set { m_FromWorksDeadline = value; }
		}

		public DateTime ToWorksDeadline
		{
			get { return m_ToWorksDeadline; }
			set { m_ToWorksDeadline = value; }
		}

		public DateTime ActivityStartDate
		{
			get { return m_ActivityStartDate; }
			set { m_ActivityStartDate = value; }
		}

		public DateTime FromActivityStartDate
		{
			get { return m_FromActivityStartDate; }
			set { m_FromActivityStartDate = value; }
		}

		public DateTime ToActivityStartDate
		{
			get { return m_ToActivityStartDate; }
			set { m_ToActivityStartDate = value; }
		}

		public DateTime ActivityEndDate
		{
			get { return m_ActivityEndDate; }
			set { m_ActivityEndDate = value; }
		}

		public DateTime FromActivityEndDate
		{
			get { return m_FromActivityEndDate; }
			set { m_FromActivityEndDate = value; }
		}

		public DateTime ToActivityEndDate
		{
			get { return m_ToActivityEndDate; }
			set { m_ToActivityEndDate = value; }
		}

		public DateTime ActivityAwardsDate
		{
			get { return m_ActivityAwardsDate; }
			set { m_ActivityAwardsDate = value; }
		}

		public DateTime FromActivityAwardsDate
		{
			get { return m_FromActivityAwardsDate; }
			set { m_FromActivityAwardsDate = value; }
		}

		public DateTime ToActivityAwardsDate
		{
			get { return m_ToActivityAwardsDate; }
			set { m_ToActivityAwardsDate = value; }
		}

		/// <summary>
		/// Trimmed on set like the other text fields; an all-space value becomes String.Empty.
		/// </summary>
		public String UserType
		{
			get { return m_strUserType; }
			set { m_strUserType = value.Trim(); }
		}

		/// <summary>
		/// Stored as given; no transition rule between statuses is enforced here.
		/// </summary>
		public CoEnumerateInteger ActivityStatus
		{
			get { return m_ActivityStatus; }
			set { m_ActivityStatus = value; }
		}

		/// <summary>
		/// Any int is accepted, including negatives and Int32.MinValue.
		/// </summary>
		public int LevelSteps
		{
			get { return m_nLevelSteps; }
			set { m_nLevelSteps = value; }
		}

		/// <summary>
		/// Stored as given, including values outside the named members of CoBooleanType.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// MakeMan and EditMan are plain trimmed strings; MakeTime and EditTime are not filled in
		/// automatically by this class.
		/// </summary>
		public String MakeMan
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

		public String EditMan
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

		public String Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion 属性
		// 二进制序列化反序列化
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Binary restore by key. Each name must match one written by Serialize, and
			// SerializationInfo throws SerializationException when a key is missing. Renaming a
			// key in only one of the two methods, or adding a field to only one, breaks reading of
			// data written by the other.
			m_strActivityCode = info.GetString("ActivityCode");
			m_strActivityName = info.GetString("ActivityName");
			m_strOrganizers = info.GetString("Organizers");
			m_strRecvisits = info.GetString("Recvisits");
			m_strActivityObject = info.GetString("ActivityObject");
			m_strRegistRation = info.GetString("RegistRation");
			m_strActivityDiscriere = info.GetString("ActivityDiscriere");
			m_strActivityForm = info.GetString("ActivityForm");
			m_strHowToEnter = info.GetString("HowToEnter");
			m_strProcess = info.GetString("Process");
			m_strRatingCriteria = info.GetString("RatingCriteria");
			m_RegistrationDeadline = info.GetDateTime("RegistrationDeadline");
			m_FromRegistrationDeadline = info.GetDateTime("FromRegistrationDeadline");
			m_ToRegistrationDeadline = info.GetDateTime("ToRegistrationDeadline");
			m_WorksDeadline = info.GetDateTime("WorksDeadline");
			m_FromWorksDeadline = info.GetDateTime("FromWorksDeadline");
			m_ToWorksDeadline = info.GetDateTime("ToWorksDeadline");
			m_ActivityStartDate = info.GetDateTime("ActivityStartDate");
			m_FromActivityStartDate = info.GetDateTime("FromActivityStartDate");
			m_ToActivityStartDate = info.GetDateTime("ToActivityStartDate");
			m_ActivityEndDate = info.GetDateTime("ActivityEndDate");
			m_FromActivityEndDate = info.GetDateTime("FromActivityEndDate");
			m_ToActivityEndDate = info.GetDateTime("ToActivityEndDate");
			m_ActivityAwardsDate = info.GetDateTime("ActivityAwardsDate");
			m_FromActivityAwardsDate = info.GetDateTime("FromActivityAwardsDate");
			m_ToActivityAwardsDate = info.GetDateTime("ToActivityAwardsDate");
			m_strUserType = info.GetString("UserType");
			// Enum-like values are fetched with GetValue and the expected type, then cast back.
			// The stored entry must convert to that type or the read fails.
			m_ActivityStatus = (CoEnumerateInteger) info.GetValue("ActivityStatus", typeof(CoEnumerateInteger));
			// GetInt32 returns whatever was written, so Int32.MinValue from a fresh object
			// round-trips unchanged.
			m_nLevelSteps = info.GetInt32("LevelSteps");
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
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Binary save by key. Entries are looked up by name rather than position, so the order
			// of these calls does not matter, but the key strings are the contract with
			// Deserialize and with any data already stored.
			info.AddValue("ActivityCode",m_strActivityCode);
			info.AddValue("ActivityName",m_strActivityName);
			info.AddValue("Organizers",m_strOrganizers);
			info.AddValue("Recvisits",m_strRecvisits);
			info.AddValue("ActivityObject",m_strActivityObject);
			info.AddValue("RegistRation",m_strRegistRation);
			info.AddValue("ActivityDiscriere",m_strActivityDiscriere);
			info.AddValue("ActivityForm",m_strActivityForm);
			info.AddValue("HowToEnter",m_strHowToEnter);
			info.AddValue("Process",m_strProcess);
			info.AddValue("RatingCriteria",m_strRatingCriteria);
			info.AddValue("RegistrationDeadline",m_RegistrationDeadline);
			info.AddValue("FromRegistrationDeadline",m_FromRegistrationDeadline);
			info.AddValue("ToRegistrationDeadline",m_ToRegistrationDeadline);
			info.AddValue("WorksDeadline",m_WorksDeadline);
			info.AddValue("FromWorksDeadline",m_FromWorksDeadline);
			info.AddValue("ToWorksDeadline",m_ToWorksDeadline);
			info.AddValue("ActivityStartDate",m_ActivityStartDate);
			info.AddValue("FromActivityStartDate",m_FromActivityStartDate);
			info.AddValue("ToActivityStartDate",m_ToActivityStartDate);
			info.AddValue("ActivityEndDate",m_ActivityEndDate);
			info.AddValue("FromActivityEndDate",m_FromActivityEndDate);
			info.AddValue("ToActivityEndDate",m_ToActivityEndDate);
			info.AddValue("ActivityAwardsDate",m_ActivityAwardsDate);
			info.AddValue("FromActivityAwardsDate",m_FromActivityAwardsDate);
			info.AddValue("ToActivityAwardsDate",m_ToActivityAwardsDate);
			info.AddValue("UserType",m_strUserType);
			// ActivityStatus and IsFail go in as objects of their own types and are read back by
			// Deserialize with GetValue and the matching typeof.
			info.AddValue("ActivityStatus",m_ActivityStatus);
			info.AddValue("LevelSteps",m_nLevelSteps);
			info.AddValue("IsFail",m_IsFail);
			info.AddValue("MakeMan",m_strMakeMan);
			info.AddValue("MakeTime",m_MakeTime);
			info.AddValue("FromMakeTime",m_FromMakeTime);
			info.AddValue("ToMakeTime",m_ToMakeTime);
			info.AddValue("EditMan",m_strEditMan);
			info.AddValue("EditTime",m_EditTime);
			info.AddValue("FromEditTime",m_FromEditTime);
			info.AddValue("ToEditTime",m_ToEditTime);
			info.AddValue("Remark",m_strRemark);
		}
		// Xml序列化反序列
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads values by position, not by name: each Deserialize call consumes the element at
			// the reader's current position. The sequence must stay identical to XmlSerialize. If
			// ActivityName were written before ActivityCode, both are strings, so the two values
			// would silently land in each other's fields. A string placed where a DateTime is
			// expected instead makes XmlSerializer throw InvalidOperationException.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(String));
			m_strActivityCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityName = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strOrganizers = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRecvisits = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityObject = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRegistRation = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityDiscriere = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityForm = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strHowToEnter = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strProcess = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRatingCriteria = (String)serializer.Deserialize(reader);
			// The twelfth value is the first DateTime; the eleven string elements before it must
			// all be present for this one to line up.
			serializer = new XmlSerializer(typeof(DateTime));
			m_RegistrationDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromRegistrationDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToRegistrationDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_WorksDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromWorksDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToWorksDeadline = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ActivityStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromActivityStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToActivityStartDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ActivityEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromActivityEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToActivityEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ActivityAwardsDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromActivityAwardsDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToActivityAwardsDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strUserType = (String)serializer.Deserialize(reader);
			// Status, LevelSteps and IsFail are read with serializers for their own types,
			// matching the types XmlSerialize used at the same positions.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ActivityStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nLevelSteps = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			// Remark is the 39th and last value; the reader is left just past it.
			m_strRemark = (String)serializer.Deserialize(reader);
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes all 39 values one after another, each as its own element, with no per-field
			// name and no enclosing element added here. XmlDeserialize depends on this exact order
			// and type sequence.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityName);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strOrganizers);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRecvisits);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityObject);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRegistRation);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityDiscriere);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityForm);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strHowToEnter);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strProcess);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRatingCriteria);
			// From here the next fifteen values are the five date groups, each written as main
			// value, then From, then To.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_RegistrationDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromRegistrationDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToRegistrationDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_WorksDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromWorksDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToWorksDeadline);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ActivityStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromActivityStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToActivityStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ActivityEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromActivityEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToActivityEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ActivityAwardsDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromActivityAwardsDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToActivityAwardsDate);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strUserType);
			// These three use serializers for their own types; changing a field's type means
			// changing the serializer type here and at the same position in XmlDeserialize.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ActivityStatus);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nLevelSteps);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			// Remark stays last; a new field appended after it must also be appended at the end of
			// XmlDeserialize.
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new object built by the copy constructor. Strings are immutable and DateTime
		/// and int are value types, so later changes to those fields on the clone leave the source
		/// unchanged.
		/// </summary>
		public override Object Clone()
		{
			return new TBrContestActivity(this);
	}

		// Json序列化反序列
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Fills the Hashtable with one entry per field, using the same key names as the binary
			// form. A type-specific JsonSet helper is used for strings, dates, the status, the
			// integer and the flag.
			JsonSetString(element, "ActivityCode", m_strActivityCode);
			JsonSetString(element, "ActivityName", m_strActivityName);
			JsonSetString(element, "Organizers", m_strOrganizers);
			JsonSetString(element, "Recvisits", m_strRecvisits);
			JsonSetString(element, "ActivityObject", m_strActivityObject);
			JsonSetString(element, "RegistRation", m_strRegistRation);
			JsonSetString(element, "ActivityDiscriere", m_strActivityDiscriere);
			JsonSetString(element, "ActivityForm", m_strActivityForm);
			JsonSetString(element, "HowToEnter", m_strHowToEnter);
			JsonSetString(element, "Process", m_strProcess);
			JsonSetString(element, "RatingCriteria", m_strRatingCriteria);
			JsonSetDateTime(element, "RegistrationDeadline", m_RegistrationDeadline);
			JsonSetDateTime(element, "FromRegistrationDeadline", m_FromRegistrationDeadline);
			JsonSetDateTime(element, "ToRegistrationDeadline", m_ToRegistrationDeadline);
			JsonSetDateTime(element, "WorksDeadline", m_WorksDeadline);
			JsonSetDateTime(element, "FromWorksDeadline", m_FromWorksDeadline);
			JsonSetDateTime(element, "ToWorksDeadline", m_ToWorksDeadline);
			JsonSetDateTime(element, "ActivityStartDate", m_ActivityStartDate);
			JsonSetDateTime(element, "FromActivityStartDate", m_FromActivityStartDate);
			JsonSetDateTime(element, "ToActivityStartDate", m_ToActivityStartDate);
			JsonSetDateTime(element, "ActivityEndDate", m_ActivityEndDate);
			JsonSetDateTime(element, "FromActivityEndDate", m_FromActivityEndDate);
			JsonSetDateTime(element, "ToActivityEndDate", m_ToActivityEndDate);
			JsonSetDateTime(element, "ActivityAwardsDate", m_ActivityAwardsDate);
			JsonSetDateTime(element, "FromActivityAwardsDate", m_FromActivityAwardsDate);
			JsonSetDateTime(element, "ToActivityAwardsDate", m_ToActivityAwardsDate);
			JsonSetString(element, "UserType", m_strUserType);
			// Status, LevelSteps and IsFail each go through their own helper. The matching JsonGet
			// helper in LoadFromJsonElement must use the same key and type.
			JsonSetEnumerateInteger(element, "ActivityStatus", m_ActivityStatus);
			JsonSetInteger(element, "LevelSteps", m_nLevelSteps);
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

		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the keys written by SaveToJsonElement, so a key renamed in one method
			// must be renamed in the other. Values go straight into the fields and skip the
			// trimming property setters.
			m_strActivityCode = JsonGetString(element, "ActivityCode");
			m_strActivityName = JsonGetString(element, "ActivityName");
			m_strOrganizers = JsonGetString(element, "Organizers");
			m_strRecvisits = JsonGetString(element, "Recvisits");
			m_strActivityObject = JsonGetString(element, "ActivityObject");
			m_strRegistRation = JsonGetString(element, "RegistRation");
			m_strActivityDiscriere = JsonGetString(element, "ActivityDiscriere");
			m_strActivityForm = JsonGetString(element, "ActivityForm");
			m_strHowToEnter = JsonGetString(element, "HowToEnter");
			m_strProcess = JsonGetString(element, "Process");
			m_strRatingCriteria = JsonGetString(element, "RatingCriteria");
			m_RegistrationDeadline = JsonGetDateTime(element, "RegistrationDeadline");
			m_FromRegistrationDeadline = JsonGetDateTime(element, "FromRegistrationDeadline");
			m_ToRegistrationDeadline = JsonGetDateTime(element, "ToRegistrationDeadline");
			m_WorksDeadline = JsonGetDateTime(element, "WorksDeadline");
			m_FromWorksDeadline = JsonGetDateTime(element, "FromWorksDeadline");
			m_ToWorksDeadline = JsonGetDateTime(element, "ToWorksDeadline");
			m_ActivityStartDate = JsonGetDateTime(element, "ActivityStartDate");
			m_FromActivityStartDate = JsonGetDateTime(element, "FromActivityStartDate");
			m_ToActivityStartDate = JsonGetDateTime(element, "ToActivityStartDate");
			m_ActivityEndDate = JsonGetDateTime(element, "ActivityEndDate");
			m_FromActivityEndDate = JsonGetDateTime(element, "FromActivityEndDate");
			m_ToActivityEndDate = JsonGetDateTime(element, "ToActivityEndDate");
			m_ActivityAwardsDate = JsonGetDateTime(element, "ActivityAwardsDate");
			m_FromActivityAwardsDate = JsonGetDateTime(element, "FromActivityAwardsDate");
			m_ToActivityAwardsDate = JsonGetDateTime(element, "ToActivityAwardsDate");
			m_strUserType = JsonGetString(element, "UserType");
			// The type-specific getters mirror the setters used when saving; ActivityStatus,
			// LevelSteps and IsFail are restored by their own helpers.
			m_ActivityStatus = JsonGetEnumerateInteger(element, "ActivityStatus");
			m_nLevelSteps = JsonGetInteger(element, "LevelSteps");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last key read; every one of the 39 fields is reloaded from the
			// Hashtable.
			m_strRemark = JsonGetString(element, "Remark");
	}

	}
}
