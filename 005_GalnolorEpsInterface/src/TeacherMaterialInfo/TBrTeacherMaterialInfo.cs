/*
 * Represents one teaching-material record, holding material, course, school, college, version,
 * audit and remark values, as a TBoDatum that can be copied, cloned and carried through three
 * formats. Binary serialization uses the same key names in Serialize, in Deserialize and in the
 * serialization constructor, and JSON reuses those keys through the inherited JsonSet and JsonGet
 * helpers. XML relies on the order of elements rather than on keys. Every string setter trims its
 * input, but the copy and load paths write fields directly, so loaded values keep whatever spacing
 * they were stored with. A new field must be added to the constructors, a property and all six
 * serialization methods to survive a round trip.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using Newtonsoft.Json;



namespace Galnolor.EpsInterface.TeacherMaterialInfo
{

    /// <summary>
	/// 教材资料
	/// </summary>
	[Serializable]
	public class TBrTeacherMaterialInfo : TBoDatum
	{
		#region 变量
		/// <summary>
		/// The parameterless constructor sets every string field to string.Empty, and the property
		/// setters store them trimmed.
		/// </summary>
		private string m_strTeachingMaterialCode;
		private string m_strTeachingMaterialName;
		private	string m_strTeachingMaterialShortName;
		private	string m_strTeachingMaterialPress;
		private	string m_strCourseCode;
		private	string m_strSchoolCode;
		private	string m_strCollegeCode;
		private	string m_strProfessInalCode;
		private	string m_strSchoolYearID;
		private	string m_strVersionCode;
		private	string m_strVersionName;
		private	string m_strVersionShortName;
		private	string m_strVersionPress;
		/// <summary>
		/// Both flags start as CoBooleanType.Unknown rather than a true or false value, so "not set"
		/// can be told apart from an explicit choice.
		/// </summary>
		private	CoBooleanType m_IsDelete;
		private	CoBooleanType m_IsFail;
		private string m_strMakeMan;
        /// <summary>
        /// MakeTime and EditTime start at DateTime.MinValue in the parameterless constructor.
        /// </summary>
        private DateTime m_MakeTime;
		/// <summary>
		/// The From/To pairs are never assigned in the parameterless constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue. Nothing in this class checks that a
		/// From value is not later than its To value.
		/// </summary>
		private	DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
		private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
		private	DateTime m_ToEditTime;
		private	string m_strRemark;
		#endregion

		#region 构造函数
		/// <summary>
		/// 空的构造方法
		/// </summary>
		public TBrTeacherMaterialInfo() : base()
		{
			// Strings start empty rather than null, so a fresh instance can be read, for example
			// with TeachingMaterialCode.Length, without a null check.
			m_strTeachingMaterialCode = string.Empty;
			m_strTeachingMaterialName = string.Empty;
			m_strTeachingMaterialShortName = string.Empty;
			m_strTeachingMaterialPress = string.Empty;
			m_strCourseCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strCollegeCode = string.Empty;
			m_strProfessInalCode = string.Empty;
			m_strSchoolYearID = string.Empty;
			m_strVersionCode = string.Empty;
			m_strVersionName = string.Empty;
			m_strVersionShortName = string.Empty;
			m_strVersionPress = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// DateTime.MinValue is the same value that default(DateTime) would give. It is set
			// explicitly here, while the From/To fields are left to that default.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 拷贝构造方法
		/// </summary>
		/// <param name="reference">TBrTeacherMaterialInfo实例</param>
		public TBrTeacherMaterialInfo(TBrTeacherMaterialInfo reference)
		{
			// This constructor does not chain to the parameterless one. With a null reference it
			// returns with every string field null and both flags at default(CoBooleanType), not
			// string.Empty and Unknown.
			if (reference == null)
				return;

			// Values are read through the getters and written straight to the fields, so no Trim
			// runs. A null string in reference is copied as null instead of throwing.
			m_strTeachingMaterialCode = reference.TeachingMaterialCode;
			m_strTeachingMaterialName = reference.TeachingMaterialName;
			m_strTeachingMaterialShortName = reference.TeachingMaterialShortName;
			m_strTeachingMaterialPress = reference.TeachingMaterialPress;
			m_strCourseCode = reference.CourseCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strCollegeCode = reference.CollegeCode;
			m_strProfessInalCode = reference.ProfessInalCode;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strVersionCode = reference.VersionCode;
			m_strVersionName = reference.VersionName;
			m_strVersionShortName = reference.VersionShortName;
			m_strVersionPress = reference.VersionPress;
			// CoBooleanType and DateTime values copy by value, and the strings refer to the same
			// immutable instances as the source.
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To range values are copied as well, so a clone keeps any range set on the
			// source.
			m_FromMakeTime =  reference.FromMakeTime;
			m_ToMakeTime =  reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime =  reference.FromEditTime;
			m_ToEditTime =  reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 从对象二进制序列化信息构造TBrTeacherMaterialInfo实例
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		protected TBrTeacherMaterialInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Each key must match one written by Serialize. SerializationInfo throws
			// SerializationException for an absent key, so data that lacks any of these keys fails
			// to load.
			m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
			m_strTeachingMaterialName = info.GetString("TeachingMaterialName");
			m_strTeachingMaterialShortName = info.GetString("TeachingMaterialShortName");
			m_strTeachingMaterialPress = info.GetString("TeachingMaterialPress");
			m_strCourseCode = info.GetString("CourseCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strCollegeCode = info.GetString("CollegeCode");
			m_strProfessInalCode = info.GetString("ProfessInalCode");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strVersionCode = info.GetString("VersionCode");
			m_strVersionName = info.GetString("VersionName");
			m_strVersionShortName = info.GetString("VersionShortName");
			m_strVersionPress = info.GetString("VersionPress");
			// GetValue returns object and the cast unboxes it, so the stored value must be a
			// CoBooleanType, which is how Serialize writes it.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		#endregion

		#region 属性
		/// <summary>
		/// 教材编号(要求去除首尾空格)
		/// </summary>
		public string TeachingMaterialCode
		{
			get { return m_strTeachingMaterialCode; }
			// Trim removes leading and trailing white space, so "  JC-01 " becomes "JC-01". A null
			// value throws NullReferenceException, so callers must pass string.Empty to clear the
			// field.
			set { m_strTeachingMaterialCode = value.Trim(); }
		}

		/// <summary>
		/// 教材名称(要求去除首尾空格)
		/// </summary>
		public string TeachingMaterialName
		{
			get { return m_strTeachingMaterialName; }
			set { m_strTeachingMaterialName = value.Trim(); }
		}

		/// <summary>
		/// 教材简称(要求去除首尾空格)
		/// </summary>
		public string TeachingMaterialShortName
		{
			get { return m_strTeachingMaterialShortName; }
			set { m_strTeachingMaterialShortName = value.Trim(); }
		}

		/// <summary>
		/// 出版机构(要求去除首尾空格)
		/// </summary>
		public string TeachingMaterialPress
		{
			get { return m_strTeachingMaterialPress; }
			set { m_strTeachingMaterialPress = value.Trim(); }
		}


		/// <summary>
		/// 课程编码
		/// </summary>
		public string CourseCode
		{
			get { return m_strCourseCode; }
			// The summaries of the code properties do not mention trimming, but their setters trim
			// exactly like the material setters, and null throws in the same way.
			set { m_strCourseCode = value.Trim(); }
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
		/// 学院编码
		/// </summary>
		public string CollegeCode
		{
			get { return m_strCollegeCode; }
			set { m_strCollegeCode = value.Trim(); }
		}
		/// <summary>
		/// 专业编码
		/// </summary>
		public string ProfessInalCode
		{
			// The spelling ProfessInalCode is shared by the property, the field and every
			// serialization key. Renaming any one of them alone breaks round trips with data
			// written under the old key.
			get { return m_strProfessInalCode; }
			set { m_strProfessInalCode = value.Trim(); }
		}
		/// <summary>
		/// 学年Id
		/// </summary>
		public string SchoolYearID
		{
			get { return m_strSchoolYearID; }
			// SchoolYearID is kept as text and is only trimmed, never parsed as a number.
			set { m_strSchoolYearID = value.Trim(); }
		}
		/// <summary>
		/// 版次编码
		/// </summary>
		public string VersionCode
		{
			get { return m_strVersionCode; }
			set { m_strVersionCode = value.Trim(); }
		}
		/// <summary>
		/// 版次名称
		/// </summary>
		public string VersionName
		{
			get { return m_strVersionName; }
			set { m_strVersionName = value.Trim(); }
		}
		/// <summary>
		/// 版次简称
		/// </summary>
		public string VersionShortName
		{
			get { return m_strVersionShortName; }
			set { m_strVersionShortName = value.Trim(); }
		}
		/// <summary>
		/// 版次出版社
		/// </summary>
		public string VersionPress
		{
			get { return m_strVersionPress; }
			set { m_strVersionPress = value.Trim(); }
		}

		/// <summary>
		/// 删除标志
		/// </summary>
		public CoBooleanType IsDelete
		{
			// IsDelete and IsFail are stored exactly as given, with no validation, so any
			// CoBooleanType value, including Unknown, can be assigned again.
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// MakeMan and EditMan trim like the other strings, and a null value throws.
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// MakeTime and EditTime accept any DateTime without conversion or range check.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// FromMakeTime and ToMakeTime have no summary and no check on their relative order. They
		/// are copied and serialized alongside MakeTime.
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

		/// <summary>
		/// FromEditTime and ToEditTime follow the same unchecked pattern as the make-time pair.
		/// </summary>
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
			// Remark is trimmed on set like the other strings, so a null value throws here as
			// well.
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region 私有方法
		/// <summary>
		/// 反序列化TBrTeacherMaterialInfo信息
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same keys as the serialization constructor and overwrites every field of
			// an existing instance. The values bypass the setters, so stored strings are not
			// trimmed and come back null if null was serialized.
			m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
			m_strTeachingMaterialName = info.GetString("TeachingMaterialName");
			m_strTeachingMaterialShortName = info.GetString("TeachingMaterialShortName");
			m_strTeachingMaterialPress = info.GetString("TeachingMaterialPress");
			m_strCourseCode = info.GetString("CourseCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strCollegeCode = info.GetString("CollegeCode");
			m_strProfessInalCode = info.GetString("ProfessInalCode");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strVersionCode = info.GetString("VersionCode");
			m_strVersionName = info.GetString("VersionName");
			m_strVersionShortName = info.GetString("VersionShortName");
			m_strVersionPress = info.GetString("VersionPress");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		/// 序列化TBrTeacherMaterialInfo信息
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes every field under a fixed key. The explicit type argument records the
			// declared type, so a null string is still stored as System.String. The keys here, in
			// Deserialize, in the serialization constructor and in the JSON methods must stay
			// identical.
			info.AddValue("TeachingMaterialCode", m_strTeachingMaterialCode, typeof(System.String));
			info.AddValue("TeachingMaterialName", m_strTeachingMaterialName, typeof(System.String));
			info.AddValue("TeachingMaterialShortName", m_strTeachingMaterialShortName, typeof(System.String));
			info.AddValue("TeachingMaterialPress", m_strTeachingMaterialPress, typeof(System.String));
			info.AddValue("CourseCode", m_strCourseCode, typeof(System.String));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(System.String));
			info.AddValue("CollegeCode", m_strCollegeCode, typeof(System.String));
			info.AddValue("ProfessInalCode", m_strProfessInalCode, typeof(System.String));
			info.AddValue("SchoolYearID", m_strSchoolYearID, typeof(System.String));
			info.AddValue("VersionCode", m_strVersionCode, typeof(System.String));
			info.AddValue("VersionName", m_strVersionName, typeof(System.String));
			info.AddValue("VersionShortName", m_strVersionShortName, typeof(System.String));
			info.AddValue("VersionPress", m_strVersionPress, typeof(System.String));
			// The flags are stored as CoBooleanType, matching the GetValue calls that unbox them
			// on load.
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(System.String));
			// All times are stored whole, including the From/To pairs, so a deserialized instance
			// has the same range values.
			info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(System.String));
			info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
			info.AddValue("Remark", m_strRemark, typeof(System.String));
		}

		/// <summary>
		/// 反序列化TBrTeacherMaterialInfo信息
		/// </summary>
		/// <param name="reader">XmlReader实例</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each XmlSerializer consumes the next element from the reader, and that element is
			// identified only by its type, not by a field name. The field order here must
			// therefore match XmlSerialize exactly. Swapping two string entries would silently
			// exchange their values, while a string element where a DateTime is expected makes
			// Deserialize throw InvalidOperationException.
			XmlSerializer s = null;

			s = new XmlSerializer(typeof(string));
			m_strTeachingMaterialCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strTeachingMaterialName = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strTeachingMaterialShortName = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strTeachingMaterialPress = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strCollegeCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strProfessInalCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strSchoolYearID = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strVersionCode = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strVersionName = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strVersionShortName = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strVersionPress = (string)s.Deserialize(reader);
			// The two flags are read as CoBooleanType elements between VersionPress and MakeMan,
			// mirroring the write order.
			s = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)s.Deserialize(reader);
			s = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)s.Deserialize(reader);
			// The DateTime values are parsed back from the XML date-time text that XmlSerialize
			// wrote.
			s = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strEditMan = (string)s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)s.Deserialize(reader);
			s = new XmlSerializer(typeof(string));
			m_strRemark = (string)s.Deserialize(reader);
		}

		/// <summary>
		/// 序列化TBrTeacherMaterialInfo信息
		/// </summary>
		/// <param name="writer">XmlWriter实例</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field through a fresh XmlSerializer each time, in the order
			// XmlDeserialize reads them back. A new field must be inserted at the same position in
			// both methods.
			XmlSerializer s = null;

			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTeachingMaterialCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTeachingMaterialName);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTeachingMaterialShortName);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTeachingMaterialPress);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCourseCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strSchoolCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCollegeCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strProfessInalCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strSchoolYearID);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strVersionCode);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strVersionName);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strVersionShortName);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strVersionPress);
			s = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsDelete);
			s = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsFail);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strMakeMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_MakeTime);
			s = new XmlSerializer(typeof(DateTime));
			// The From/To pairs are written even when never assigned, in which case they hold
			// DateTime.MinValue.
			s.Serialize(writer, m_FromMakeTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToMakeTime);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEditMan);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEditTime);
			s = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEditTime);
			s = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strRemark);
		}
		#endregion

		#region 接口实现
		/// <summary>
		/// 复制TBrTeacherMaterialInfo实例
		/// </summary>
		/// <returns>TBrTeacherMaterialInfo实例</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor.
			return new TBrTeacherMaterialInfo(this);
		}
		#endregion

		#region json序列操作
		/// <summary>
		/// 保存信息对象到Json格式对象
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Uses the same key names as binary serialization. The typed JsonSet helper is chosen
			// to match each field's type, and LoadFromJsonElement must read each key with the
			// matching JsonGet helper.
			JsonSetString(element,  "TeachingMaterialCode", m_strTeachingMaterialCode);
			JsonSetString(element,  "TeachingMaterialName", m_strTeachingMaterialName);
			JsonSetString(element,  "TeachingMaterialShortName", m_strTeachingMaterialShortName);
			JsonSetString(element,  "TeachingMaterialPress", m_strTeachingMaterialPress);
			JsonSetString(element,  "CourseCode", m_strCourseCode);
			JsonSetString(element,  "SchoolCode", m_strSchoolCode);
			JsonSetString(element,  "CollegeCode", m_strCollegeCode);
			JsonSetString(element,  "ProfessInalCode", m_strProfessInalCode);
			JsonSetString(element,  "SchoolYearID", m_strSchoolYearID);
			JsonSetString(element,  "VersionCode", m_strVersionCode);
			JsonSetString(element,  "VersionName", m_strVersionName);
			JsonSetString(element,  "VersionShortName", m_strVersionShortName);
			JsonSetString(element,  "VersionPress", m_strVersionPress);
			// The flags go through JsonSetBooleanType, paired with JsonGetBooleanType on load,
			// instead of being stored as plain strings.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element,  "MakeMan", m_strMakeMan);
			JsonSetDateTime(element,    "MakeTime", m_MakeTime);
			JsonSetDateTime(element,    "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element,    "ToMakeTime", m_ToMakeTime);
			JsonSetString(element,  "EditMan", m_strEditMan);
			JsonSetDateTime(element,    "EditTime", m_EditTime);
			JsonSetDateTime(element,    "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element,    "ToEditTime", m_ToEditTime);
			JsonSetString(element,  "Remark", m_strRemark);
		}

		/// <summary>
		/// 从Json格式对象信息加载
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Every field is overwritten from element through the inherited JsonGet helpers. The
			// trimming setters are bypassed, so strings keep whatever spacing the JSON held.
			m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
			m_strTeachingMaterialName = JsonGetString(element, "TeachingMaterialName");
			m_strTeachingMaterialShortName = JsonGetString(element, "TeachingMaterialShortName");
			m_strTeachingMaterialPress = JsonGetString(element, "TeachingMaterialPress");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strCollegeCode = JsonGetString(element, "CollegeCode");
			m_strProfessInalCode = JsonGetString(element, "ProfessInalCode");
			m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
			m_strVersionCode = JsonGetString(element, "VersionCode");
			m_strVersionName = JsonGetString(element, "VersionName");
			m_strVersionShortName = JsonGetString(element, "VersionShortName");
			m_strVersionPress = JsonGetString(element, "VersionPress");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// Times use JsonGetDateTime, the counterpart of JsonSetDateTime in SaveToJsonElement,
			// so both methods must agree on how a DateTime is represented in the hashtable.
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
}
