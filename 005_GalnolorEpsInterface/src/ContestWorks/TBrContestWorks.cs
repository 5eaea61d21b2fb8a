/*
 * Holds one contest-works record as a TBoDatum: twenty-four private fields exposed through
 * properties, which can be copied and carried through three formats, binary serialization, XML and
 * a Hashtable used as a JSON element. Each format has a writer and a reader that must list the
 * same fields. The binary and JSON pairs match fields by key names equal to the property names.
 * The XML pair matches them only by position. String setters trim their input, but every reader
 * assigns the fields directly, so restored strings keep whatever whitespace they arrived with.
 * Clone goes through the copy constructor, so a new field must be added to that constructor as
 * well as to all six format methods.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestWorks
{
	/// <summary>教研作品(TBrContestWorks)
	/// </summary>
	[Serializable]
	public class TBrContestWorks : TBoDatum
	{
		/// <summary>
		/// Sets each field to a marker value instead of the language default, so a freshly built
		/// object is distinguishable from one whose values were filled in later.
		/// </summary>
		public TBrContestWorks() : base()
		{
			m_strWorksCode = string.Empty;
			m_strGradeID = string.Empty;
			m_strSubjectCode = string.Empty;
			// The three enumerations start at Unknown rather than at whatever member has the
			// underlying value 0.
			m_SchoolStage = CoEnumerateInteger.Unknown;
			m_strActivityCode = string.Empty;
			m_strGroupCode = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = string.Empty;
			m_strContestMan = string.Empty;
			m_WorksStatus = CoEnumerateInteger.Unknown;
			m_strWorksName = string.Empty;
			m_strWorksDiscriere = string.Empty;
			m_strResourceCode = string.Empty;
			// int.MinValue rather than 0, so a new object can be told apart from a record whose
			// promotion count really is 0.
			m_nLevelSteps = int.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// The four From/To range fields are not assigned here, but default(DateTime) already
			// equals DateTime.MinValue, so all six DateTime fields start at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every field declared in this class from another instance by reading its public
		/// getters. Strings are immutable, so sharing the references is harmless. The base part is
		/// built by the base parameterless constructor, not copied.
		/// </summary>
		public TBrContestWorks(TBrContestWorks reference)
		{
			// With a null argument the object keeps plain language defaults: null strings, enums
			// at underlying value 0, LevelSteps at 0. This differs from what the parameterless
			// constructor sets.
			if(null == reference) return;
			m_strWorksCode = reference.WorksCode;
			m_strGradeID = reference.GradeID;
			m_strSubjectCode = reference.SubjectCode;
			m_SchoolStage = reference.SchoolStage;
			m_strActivityCode = reference.ActivityCode;
			m_strGroupCode = reference.GroupCode;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_strContestMan = reference.ContestMan;
			m_WorksStatus = reference.WorksStatus;
			m_strWorksName = reference.WorksName;
			m_strWorksDiscriere = reference.WorksDiscriere;
			m_strResourceCode = reference.ResourceCode;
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

		/// <summary>
		/// Only forwards to the base serialization constructor; this class reads no fields here
		/// itself.
		/// </summary>
		protected TBrContestWorks(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#region 属性定义成员变量

		/// <summary>
		/// Each string setter stores value.Trim(); for example, assigning "  A01 " stores "A01".
		/// Assigning null throws NullReferenceException, because Trim is called on it.
		/// </summary>
		public string WorksCode
		{
			get { return m_strWorksCode; }
			set { m_strWorksCode = value.Trim(); }
		}
		public string GradeID
		{
			get { return m_strGradeID; }
			set { m_strGradeID = value.Trim(); }
		}
		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}
		/// <summary>
		/// Enumeration, integer and DateTime setters store the value unchanged, with no validation
		/// or range check.
		/// </summary>
		public CoEnumerateInteger SchoolStage
		{
			get { return m_SchoolStage; }
			set { m_SchoolStage = value; }
		}
		public string ActivityCode
		{
			get { return m_strActivityCode; }
			set { m_strActivityCode = value.Trim(); }
		}
		public string GroupCode
		{
			get { return m_strGroupCode; }
			set { m_strGroupCode = value.Trim(); }
		}
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			set { m_UnitType = value; }
		}
		public string UnitCode
		{
			get { return m_strUnitCode; }
			set { m_strUnitCode = value.Trim(); }
		}
		public string ContestMan
		{
			get { return m_strContestMan; }
			set { m_strContestMan = value.Trim(); }
		}
		public CoEnumerateInteger WorksStatus
		{
			get { return m_WorksStatus; }
			set { m_WorksStatus = value; }
		}
		public string WorksName
		{
			get { return m_strWorksName; }
			set { m_strWorksName = value.Trim(); }
		}
		public string WorksDiscriere
		{
			get { return m_strWorksDiscriere; }
			set { m_strWorksDiscriere = value.Trim(); }
		}
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			set { m_strResourceCode = value.Trim(); }
		}
		/// <summary>
		/// Accepts any int, including negatives and the int.MinValue marker set by the
		/// parameterless constructor.
		/// </summary>
		public int LevelSteps
		{
			get { return m_nLevelSteps; }
			set { m_nLevelSteps = value; }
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
		/// <summary>
		/// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime are ordinary values copied and
		/// serialized like the others. Nothing here checks that the From value is not after the To
		/// value.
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
		#endregion

		#region 重载 ISerializable, ICloneable

		/// <summary>
		/// Reads back the keys written by Serialize, using the same names. SerializationInfo throws
		/// SerializationException if any key is absent, so data written before a field was added
		/// cannot be read by this method unchanged.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Direct field assignment bypasses the trimming setters, so stored strings are
			// restored exactly as they were written.
			m_strWorksCode = info.GetString("WorksCode");
			m_strGradeID = info.GetString("GradeID");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_SchoolStage = (CoEnumerateInteger)info.GetValue("SchoolStage", typeof(CoEnumerateInteger));
			m_strActivityCode = info.GetString("ActivityCode");
			m_strGroupCode = info.GetString("GroupCode");
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strContestMan = info.GetString("ContestMan");
			m_WorksStatus = (CoEnumerateInteger)info.GetValue("WorksStatus", typeof(CoEnumerateInteger));
			m_strWorksName = info.GetString("WorksName");
			m_strWorksDiscriere = info.GetString("WorksDiscriere");
			m_strResourceCode = info.GetString("ResourceCode");
			m_nLevelSteps = info.GetInt32("LevelSteps");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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

		/// <summary>
		/// Each key here must match a Get call in Deserialize. Renaming a key on only one side
		/// breaks round-tripping.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("WorksCode", m_strWorksCode, typeof(string));
			info.AddValue("GradeID", m_strGradeID, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger));
			info.AddValue("ActivityCode", m_strActivityCode, typeof(string));
			info.AddValue("GroupCode", m_strGroupCode, typeof(string));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("ContestMan", m_strContestMan, typeof(string));
			info.AddValue("WorksStatus", m_WorksStatus, typeof(CoEnumerateInteger));
			info.AddValue("WorksName", m_strWorksName, typeof(string));
			info.AddValue("WorksDiscriere", m_strWorksDiscriere, typeof(string));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("LevelSteps", m_nLevelSteps, typeof(int));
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
		}

		/// <summary>
		/// Reads values strictly by position. Each XmlSerializer consumes the next element, named
		/// after its type (for example &lt;string&gt; or &lt;dateTime&gt;) rather than after the
		/// field, so the order must stay identical to XmlSerialize.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A separate XmlSerializer is built for each value, and its type must equal the type
			// written at the same position, or the read fails on an unexpected element.
			serializer = new XmlSerializer(typeof(string));
			m_strWorksCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SchoolStage = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strActivityCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strGroupCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strContestMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_WorksStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWorksName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWorksDiscriere = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nLevelSteps = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes one element per field in a fixed order that XmlDeserialize relies on. Inserting a
		/// field means inserting it at the same position in both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWorksCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGradeID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_SchoolStage);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strActivityCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGroupCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContestMan);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_WorksStatus);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWorksName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWorksDiscriere);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strResourceCode);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nLevelSteps);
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
		}

		/// <summary>
		/// Builds the copy with the copy constructor, so the result carries the same values for
		/// every field declared in this class.
		/// </summary>
		public override object Clone()
		{
			TBrContestWorks objectCopy = new TBrContestWorks(this);
			return objectCopy;
		}
		/// <summary>
		/// Writes every field into the Hashtable through the base Json helpers, under keys equal to
		/// the property names. The helper is chosen by field type: string, enumerated integer,
		/// integer, boolean type or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "WorksCode", m_strWorksCode);
			base.JsonSetString(element, "GradeID", m_strGradeID);
			base.JsonSetString(element, "SubjectCode", m_strSubjectCode);
			base.JsonSetEnumerateInteger(element, "SchoolStage", m_SchoolStage);
			base.JsonSetString(element, "ActivityCode", m_strActivityCode);
			base.JsonSetString(element, "GroupCode", m_strGroupCode);
			base.JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			base.JsonSetString(element, "UnitCode", m_strUnitCode);
			base.JsonSetString(element, "ContestMan", m_strContestMan);
			base.JsonSetEnumerateInteger(element, "WorksStatus", m_WorksStatus);
			base.JsonSetString(element, "WorksName", m_strWorksName);
			base.JsonSetString(element, "WorksDiscriere", m_strWorksDiscriere);
			base.JsonSetString(element, "ResourceCode", m_strResourceCode);
			base.JsonSetInteger(element, "LevelSteps", m_nLevelSteps);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
		}
		/// <summary>
		/// Mirrors SaveToJsonElement key for key and type for type. As with the other readers,
		/// values go straight into the fields without trimming.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strWorksCode = base.JsonGetString(element, "WorksCode");
			m_strGradeID = base.JsonGetString(element, "GradeID");
			m_strSubjectCode = base.JsonGetString(element, "SubjectCode");
			m_SchoolStage = base.JsonGetEnumerateInteger(element, "SchoolStage");
			m_strActivityCode = base.JsonGetString(element, "ActivityCode");
			m_strGroupCode = base.JsonGetString(element, "GroupCode");
			m_UnitType = base.JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = base.JsonGetString(element, "UnitCode");
			m_strContestMan = base.JsonGetString(element, "ContestMan");
			m_WorksStatus = base.JsonGetEnumerateInteger(element, "WorksStatus");
			m_strWorksName = base.JsonGetString(element, "WorksName");
			m_strWorksDiscriere = base.JsonGetString(element, "WorksDiscriere");
			m_strResourceCode = base.JsonGetString(element, "ResourceCode");
			m_nLevelSteps = base.JsonGetInteger(element, "LevelSteps");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = base.JsonGetString(element, "Remark");
		}
		#endregion

		#region 成员变量
		
		/// <summary>
		/// The names used as serialization and JSON keys are the property names, not these field
		/// names. Renaming a field alone does not change any stored format.
		/// </summary>
		private string m_strWorksCode; //作品编码
		private string m_strGradeID; //年级编码
		private string m_strSubjectCode; //学科编码
		private CoEnumerateInteger m_SchoolStage; //学段（小学、初中、高中）
		private string m_strActivityCode; //活动编码
		private string m_strGroupCode; //组别编码
		private CoEnumerateInteger m_UnitType; //所属单位类别（学校、教录点）
		private string m_strUnitCode; //所属单位编码
		private string m_strContestMan; //参赛人员
		private CoEnumerateInteger m_WorksStatus; //作品状态（等待评阅、正在评阅、入围、放弃）
		private string m_strWorksName; //作品名称
		private string m_strWorksDiscriere; //作品描述
		private string m_strResourceCode; //资源内容
		private int m_nLevelSteps; //晋级次数
		private CoBooleanType m_IsFail; //评阅未通过
		private string m_strMakeMan; //创建人
		private DateTime m_MakeTime; //创建时间
		/// <summary>
		/// Paired with m_ToMakeTime as a start/end couple. It is kept separate from m_MakeTime,
		/// which holds a single moment.
		/// </summary>
		private DateTime m_FromMakeTime; //创建时间始
		private DateTime m_ToMakeTime; //创建时间止
		private string m_strEditMan; //维护人
		private DateTime m_EditTime; //维护时间
		/// <summary>
		/// Paired with m_ToEditTime in the same way the make-time pair is, and carried through
		/// every copy and format alongside m_EditTime.
		/// </summary>
		private DateTime m_FromEditTime; //维护时间始
		private DateTime m_ToEditTime; //维护时间止
		private string m_strRemark; //备注

		#endregion
	}
}
