/*
 * Holds one course check-lesson list record as a serializable TBoDatum: string codes whose setters
 * trim input, class/make/edit dates each with From and To companions, and flag and enumeration
 * fields that start as Unknown. The class overrides base hooks for four ways of moving its data:
 * binary serialization keyed by name through SerializationInfo, XML written and read as an unnamed
 * sequence of XmlSerializer elements, JSON through a Hashtable and typed base helpers, and cloning
 * through the copy constructor. All 25 fields appear in each of these paths, so a field added or
 * renamed in one must be changed in all. The loading paths assign fields directly and skip the
 * trimming setters.
 */
using System;
using System.Data;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.CourseCheckLessonList
{
	/// <summary>
	/// 课程查课列表业务对象
	/// </summary>
	[Serializable]
	public class TBrCourseCheckLessonList : TBoDatum
	{
		#region 构造函数

		/// <summary>
		/// Gives every string field String.Empty, so a new object has no null strings. ClassDate,
		/// MakeTime and EditTime get DateTime.MinValue, and the four flag and enumeration fields
		/// get Unknown. The six From/To fields are not assigned here and keep the DateTime default,
		/// which equals DateTime.MinValue.
		/// </summary>
		public TBrCourseCheckLessonList()
		{
			m_strListCode = String.Empty;
			m_strCheckLessonCode = String.Empty;
			m_strTeacherCode = String.Empty;
			m_ClassDate = DateTime.MinValue;
			m_strCourseCode = String.Empty;
			m_strClassID = String.Empty;
			m_strLessonsCode = String.Empty;
			// CheckProperty, IsTreat, TreatType and IsFail all start at their type's Unknown
			// member, so a new object has no chosen property, treatment or fail state.
			m_CheckProperty = CoEnumerateInteger.Unknown;
			m_IsTreat = CoBooleanType.Unknown;
			m_TreatType = CoEnumerateInteger.Unknown;
			m_strRelationCode = String.Empty;
			m_strCheckReason = String.Empty;
			m_strCheckExplain = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies every field of this class through the source's public getters, including the six
		/// From/To fields, and is the constructor Clone uses. Values go straight into the backing
		/// fields and not through the setters, so strings are copied without being trimmed again.
		/// Strings are immutable and DateTime is a value type, so sharing them with the source is
		/// harmless. No base constructor is named, so the parameterless TBoDatum constructor runs.
		/// </summary>
		public TBrCourseCheckLessonList( TBrCourseCheckLessonList reference )
		{
			// With a null reference the constructor returns before assigning anything. It does not
			// chain to the parameterless constructor, so the string fields stay null rather than
			// String.Empty and every other field keeps its type default.
			if( reference == null )
				return;

			m_strListCode = reference.ListCode;
			m_strCheckLessonCode = reference.CheckLessonCode;
			m_strTeacherCode = reference.TeacherCode;
			m_ClassDate = reference.ClassDate;
			m_FromClassDate = reference.FromClassDate;
			m_ToClassDate = reference.ToClassDate;
			m_strCourseCode = reference.CourseCode;
			m_strClassID = reference.ClassID;
			m_strLessonsCode = reference.LessonsCode;
			m_CheckProperty = reference.CheckProperty;
			m_IsTreat = reference.IsTreat;
			m_TreatType = reference.TreatType;
			m_strRelationCode = reference.RelationCode;
			m_strCheckReason = reference.CheckReason;
			m_strCheckExplain = reference.CheckExplain;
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
		/// The formatter calls this when it restores an object. It only forwards info and context
		/// to TBoDatum; the fields of this class are read back by the Deserialize override further
		/// down.
		/// </summary>
		protected TBrCourseCheckLessonList(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			) : base( info, context ) { }

		#endregion

		#region 属性

		/// <summary>
		/// 列表聚合码
		/// </summary>
		public string ListCode
		{
			get { return m_strListCode; }
			// String setters remove leading and trailing whitespace, so " T01 " is stored as
			// "T01". A null value makes Trim throw NullReferenceException, so null is never stored
			// through a setter. Every string property below follows this pattern.
			set { m_strListCode = value.Trim(); }
		}

		/// <summary>
		/// 查课聚合码
		/// </summary>
		public string CheckLessonCode
		{
			get { return m_strCheckLessonCode; }
			set { m_strCheckLessonCode = value.Trim(); }
		}

		/// <summary>
		/// 教师代码
		/// </summary>
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// 日期
		/// </summary>
		public DateTime ClassDate
		{
			get { return m_ClassDate; }
			// Date setters store the value as given, with no range check against the From and To
			// fields.
			set { m_ClassDate = value; }
		}

		/// <summary>
		/// 日期从
		/// </summary>
		public DateTime FromClassDate
		{
			// FromClassDate and ToClassDate are separate from ClassDate. Nothing in this class
			// compares them, so a From value later than its To value is kept as set.
			get { return m_FromClassDate; }
			set { m_FromClassDate = value; }
		}

		/// <summary>
		/// 日期至
		/// </summary>
		public DateTime ToClassDate
		{
			get { return m_ToClassDate; }
			set { m_ToClassDate = value; }
		}

		/// <summary>
		/// 课程代码
		/// </summary>
		public string CourseCode
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		/// <summary>
		/// 班级代码
		/// </summary>
		public string ClassID
		{
			get { return m_strClassID; }
			set { m_strClassID = value.Trim(); }
		}

		/// <summary>
		/// 课次代码
		/// </summary>
		public string LessonsCode
		{
			get { return m_strLessonsCode; }
			set { m_strLessonsCode = value.Trim(); }
		}

		/// <summary>
		/// 查课属性
		/// </summary>
		public CoEnumerateInteger CheckProperty
		{
			get { return m_CheckProperty; }
			// Enumeration and flag setters accept any value without checking it against the other
			// fields, for example IsTreat against TreatType.
			set { m_CheckProperty = value; }
		}

		/// <summary>
		/// 是否已处理
		/// </summary>
		public CoBooleanType IsTreat
		{
			get { return m_IsTreat; }
			set { m_IsTreat = value; }
		}

		/// <summary>
		/// 处理方式
		/// </summary>
		public CoEnumerateInteger TreatType
		{
			get { return m_TreatType; }
			set { m_TreatType = value; }
		}

		/// <summary>
		/// 员工聚合码
		/// </summary>
		public string RelationCode
		{
			get { return m_strRelationCode; }
			set { m_strRelationCode = value.Trim(); }
		}

		/// <summary>
		/// 查课原因
		/// </summary>
		public string CheckReason
		{
			get { return m_strCheckReason; }
			set { m_strCheckReason = value.Trim(); }
		}

		/// <summary>
		/// 查课说明
		/// </summary>
		public string CheckExplain
		{
			get { return m_strCheckExplain; }
			set { m_strCheckExplain = value.Trim(); }
		}

		/// <summary>
		/// 是否不合格
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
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
		/// 制单时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 制单时间至
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间从
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间至
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 标注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed like the code fields. Trim removes line breaks as well as spaces,
			// so a note that ends with a newline loses it.
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region 成员变量

		/// <summary>
		/// Backing fields for the properties. Each one is listed in the copy constructor,
		/// Serialize, Deserialize, XmlSerialize, XmlDeserialize, SaveToJsonElement and
		/// LoadFromJsonElement. A new field must be added in all seven places, and at the same
		/// position in both XML methods.
		/// </summary>
		private string m_strListCode;
		private string m_strCheckLessonCode;
		private string m_strTeacherCode;
		private DateTime m_ClassDate;
		/// <summary>
		/// The From/To pairs for ClassDate, MakeTime and EditTime are carried by every
		/// serialization path and by the copy constructor, but the default constructor leaves them
		/// at the DateTime default.
		/// </summary>
		private DateTime m_FromClassDate;
		private DateTime m_ToClassDate;
		private string m_strCourseCode;
		private string m_strClassID;
		private string m_strLessonsCode;
		private CoEnumerateInteger m_CheckProperty;
		private CoBooleanType m_IsTreat;
		private CoEnumerateInteger m_TreatType;
		private string m_strRelationCode;
		private string m_strCheckReason;
		private string m_strCheckExplain;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		#endregion

		#region 序列化接口实现

		/// <summary>
		/// Reads each field by the key Serialize wrote, so the order of these lines does not matter
		/// but the spelling of each key does. A key missing from info makes SerializationInfo throw
		/// SerializationException. Values go straight into the fields, so strings bypass the
		/// trimming setters.
		/// </summary>
		protected override void Deserialize(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			)
		{
			m_strListCode = info.GetString("ListCode");
			m_strCheckLessonCode = info.GetString("CheckLessonCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// GetDateTime returns the stored DateTime unchanged, so MinValue written for an unset
			// date comes back as MinValue.
			m_ClassDate = info.GetDateTime("ClassDate");
			m_FromClassDate = info.GetDateTime("FromClassDate");
			m_ToClassDate = info.GetDateTime("ToClassDate");
			m_strCourseCode = info.GetString("CourseCode");
			m_strClassID = info.GetString("ClassID");
			m_strLessonsCode = info.GetString("LessonsCode");
			// SerializationInfo has no typed getter for CoEnumerateInteger or CoBooleanType, so
			// these values are fetched with GetValue and the declared type, then cast.
			m_CheckProperty = (CoEnumerateInteger)info.GetValue("CheckProperty", typeof(CoEnumerateInteger));
			m_IsTreat = (CoBooleanType)info.GetValue("IsTreat", typeof(CoBooleanType));
			m_TreatType = (CoEnumerateInteger)info.GetValue("TreatType", typeof(CoEnumerateInteger));
			m_strRelationCode = info.GetString("RelationCode");
			m_strCheckReason = info.GetString("CheckReason");
			m_strCheckExplain = info.GetString("CheckExplain");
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
		/// Writes all 25 fields under keys equal to their property names. Each key here must match
		/// the one read in Deserialize, or data written under the old key can no longer be read
		/// back.
		/// </summary>
		protected override void Serialize(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			)
		{
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("CheckLessonCode", m_strCheckLessonCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("ClassDate", m_ClassDate, typeof(DateTime));
			info.AddValue("FromClassDate", m_FromClassDate, typeof(DateTime));
			info.AddValue("ToClassDate", m_ToClassDate, typeof(DateTime));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("ClassID", m_strClassID, typeof(string));
			info.AddValue("LessonsCode", m_strLessonsCode, typeof(string));
			// The flag and enumeration values are added with their declared types so that GetValue
			// in Deserialize can return them in a form the cast accepts.
			info.AddValue("CheckProperty", m_CheckProperty, typeof(CoEnumerateInteger));
			info.AddValue("IsTreat", m_IsTreat, typeof(CoBooleanType));
			info.AddValue("TreatType", m_TreatType, typeof(CoEnumerateInteger));
			info.AddValue("RelationCode", m_strRelationCode, typeof(string));
			info.AddValue("CheckReason", m_strCheckReason, typeof(string));
			info.AddValue("CheckExplain", m_strCheckExplain, typeof(string));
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
		/// Reads the fields strictly in sequence, with no element names to match on, so the order
		/// must be the same as in XmlSerialize. If two lines of the same type were swapped, each
		/// value would land in the other field without any error. A type mismatch makes
		/// XmlSerializer throw InvalidOperationException when it meets an element it does not
		/// expect.
		/// </summary>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			System.Xml.Serialization.XmlSerializer serializer;
			// A new XmlSerializer is built for each value, typed to that field. Each Deserialize
			// call reads one element and moves the reader past it: the first string element goes
			// to ListCode, the next to CheckLessonCode, then three DateTime elements follow.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCheckLessonCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ClassDate = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromClassDate = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToClassDate = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassID = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLessonsCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// CheckProperty, IsTreat, TreatType and IsFail are read with serializers of their own
			// types, in the same positions where XmlSerialize wrote them.
			m_CheckProperty = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsTreat = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_TreatType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRelationCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCheckReason = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCheckExplain = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes one element per field in a fixed order, each through its own typed XmlSerializer.
		/// The output is a flat run of elements named by type, such as string and dateTime, not by
		/// field, so XmlDeserialize can tell the fields apart only by position.
		/// </summary>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer serializer;
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// ListCode is written first and XmlDeserialize reads it first. Any field inserted in
			// this method needs a matching insertion at the same position there.
			serializer.Serialize(writer, m_strListCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCheckLessonCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ClassDate);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromClassDate);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToClassDate);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassID);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLessonsCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_CheckProperty);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsTreat);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TreatType);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRelationCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCheckReason);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCheckExplain);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		#endregion

		#region 接口实现

		/// <summary>
		/// Returns a new object built by the copy constructor, so every field of this class,
		/// including the From/To dates, carries over. Setting a property on the clone replaces only
		/// the clone's field and leaves the original unchanged.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseCheckLessonList(this);
		}

		#endregion

		#region 私有成员

		/// <summary>
		/// Stores each field in the Hashtable under its property name, using the base helper that
		/// matches the field's type. The keys must stay identical to those read in
		/// LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement( System.Collections.Hashtable element )
		{
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "CheckLessonCode", m_strCheckLessonCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetDateTime(element, "ClassDate", m_ClassDate);
			JsonSetDateTime(element, "FromClassDate", m_FromClassDate);
			JsonSetDateTime(element, "ToClassDate", m_ToClassDate);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "ClassID", m_strClassID);
			JsonSetString(element, "LessonsCode", m_strLessonsCode);
			// CheckProperty and TreatType use the enumeration helper, and IsTreat and IsFail use
			// the boolean-type helper, matching the types of their fields.
			JsonSetEnumerateInteger(element, "CheckProperty", m_CheckProperty);
			JsonSetBooleanType(element, "IsTreat", m_IsTreat);
			JsonSetEnumerateInteger(element, "TreatType", m_TreatType);
			JsonSetString(element, "RelationCode", m_strRelationCode);
			JsonSetString(element, "CheckReason", m_strCheckReason);
			JsonSetString(element, "CheckExplain", m_strCheckExplain);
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

		/// <summary>
		/// Reads the same 25 keys with the matching typed helpers. Like the binary and XML loaders,
		/// it assigns the fields directly, so strings loaded from JSON are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement( System.Collections.Hashtable element )
		{
			m_strListCode = JsonGetString(element, "ListCode");
			m_strCheckLessonCode = JsonGetString(element, "CheckLessonCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_ClassDate = JsonGetDateTime(element, "ClassDate");
			m_FromClassDate = JsonGetDateTime(element, "FromClassDate");
			m_ToClassDate = JsonGetDateTime(element, "ToClassDate");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strClassID = JsonGetString(element, "ClassID");
			m_strLessonsCode = JsonGetString(element, "LessonsCode");
			m_CheckProperty = JsonGetEnumerateInteger(element, "CheckProperty");
			m_IsTreat = JsonGetBooleanType(element, "IsTreat");
			m_TreatType = JsonGetEnumerateInteger(element, "TreatType");
			m_strRelationCode = JsonGetString(element, "RelationCode");
			m_strCheckReason = JsonGetString(element, "CheckReason");
			m_strCheckExplain = JsonGetString(element, "CheckExplain");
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
		}

		#endregion
	}
}
