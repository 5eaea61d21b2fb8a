/*
 * Stores eighteen values for one record: eight string codes and identifiers, a CoBooleanType flag,
 * maker and editor names, six DateTime values and a remark. It reads and writes them through the
 * base class's binary, XML and JSON hooks. The property setters trim strings on the way in. The
 * constructors, Clone and every load method write the fields directly, so values from those paths
 * keep whatever spacing or nulls they arrive with. The copy constructor and all six save and load
 * methods list the same fields, so a new field must be added to every one of those seven places.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
	/// <summary>
	/// 学校班级授课资料
	/// </summary>
	[Serializable()]
	public class TBrSchoolCourseTeacher :  TBoDatum
	{
		#region 构造函数
        /// <summary>
		/// 构造学校班级授课资料对象
		/// </summary>
		public TBrSchoolCourseTeacher()
		{
			// Only fourteen fields are set here. FromMakeTime, ToMakeTime, FromEditTime and
			// ToEditTime are left at default(DateTime), which equals the DateTime.MinValue that
			// MakeTime and EditTime receive explicitly.
			m_strCourseTeacherID = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strSchoolYearID = string.Empty;
			m_strSchoolTermID = string.Empty;
			m_strGradeID = string.Empty;
			m_strClassID = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strCourseCode = string.Empty;
			// IsFail starts with no value, like the other fields, so a new record is not saved as
			// invalid unless a caller sets it.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
        /// <summary>
		/// 复制学校班级授课资料对象
		/// </summary>
		/// <param name="reference">学校班级授课资料对象</param>
        public TBrSchoolCourseTeacher(TBrSchoolCourseTeacher reference)
		{
			// With a null reference nothing is assigned, because this constructor does not chain
			// to the parameterless one. The strings stay null, and IsFail holds
			// default(CoBooleanType) instead of being set to Unknown.
			if (reference == null) return;
			
			// Fields are copied directly rather than through the setters. A null string in the
			// source is therefore copied as null instead of throwing from Trim, and untrimmed text
			// stays untrimmed. All eighteen fields are copied, including the four range times the
			// parameterless constructor never sets.
			m_strCourseTeacherID = reference.CourseTeacherID;
			m_strSchoolCode = reference.SchoolCode;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strGradeID = reference.GradeID;
			m_strClassID = reference.ClassID;
			m_strTeacherCode = reference.TeacherCode;
			m_strCourseCode = reference.CourseCode;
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
		#endregion

		#region 序列化
        /// <summary>
		/// 反序列化学校班级授课资料对象
		/// </summary>
		/// <param name="info">数据存储格式</param>
		/// <param name="context">序列化上下文</param>
        protected TBrSchoolCourseTeacher(SerializationInfo info, StreamingContext context): base(info, context)
        {
		}
		#endregion
		
        #region 属性
		/// <summary>
		/// Like every string field in this class, this can hold null or untrimmed text after the
		/// copy constructor, Deserialize, XmlDeserialize or LoadFromJsonElement, because those
		/// bypass the setter.
		/// </summary>
		private string m_strCourseTeacherID;
		/// <summary>
		/// 授课资料标识
		/// </summary>
		public string CourseTeacherID
		{
			// Trim runs on every assignment, so " A01 " is stored as "A01". A null value throws
			// NullReferenceException, so callers must pass at least an empty string.
			set { m_strCourseTeacherID = value.Trim(); }
			get { return m_strCourseTeacherID; }
		}
		
		private string m_strSchoolCode;
		/// <summary>
		/// 所属学校
		/// </summary>
		public string SchoolCode
		{
			// Same trimming rule as CourseTeacherID: leading and trailing whitespace is removed,
			// and null throws.
			set { m_strSchoolCode = value.Trim(); }
			get { return m_strSchoolCode; }
		}
		
		private string m_strSchoolYearID;
		/// <summary>
		/// 所属学年标识
		/// </summary>
		public string SchoolYearID
		{
			set { m_strSchoolYearID = value.Trim(); }
			get { return m_strSchoolYearID; }
		}
		
		private string m_strSchoolTermID;
		/// <summary>
		/// 学期标识
		/// </summary>
		public string SchoolTermID
		{
			set { m_strSchoolTermID = value.Trim(); }
			get { return m_strSchoolTermID; }
		}
		
		private string m_strGradeID;
		/// <summary>
		/// 年级标识
		/// </summary>
		public string GradeID
		{
			set { m_strGradeID = value.Trim(); }
			get { return m_strGradeID; }
		}
		
		private string m_strClassID;
		/// <summary>
		/// 班级标识
		/// </summary>
		public string ClassID
		{
			// Same trimming rule; a value of only spaces ends up as an empty string.
			set { m_strClassID = value.Trim(); }
			get { return m_strClassID; }
		}
		
		private string m_strTeacherCode;
		/// <summary>
		/// 教师编号
		/// </summary>
		public string TeacherCode
		{
			set { m_strTeacherCode = value.Trim(); }
			get { return m_strTeacherCode; }
		}
		
		private string m_strCourseCode;
		/// <summary>
		/// 课程编号
		/// </summary>
		public string CourseCode
		{
			set { m_strCourseCode = value.Trim(); }
			get { return m_strCourseCode; }
		}
		
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			// Unlike the string setters, this stores the given CoBooleanType unchanged, including
			// Unknown.
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}
		
		private string m_strMakeMan;
		/// <summary>
		/// 制作人
		/// </summary>
		public string MakeMan
		{
			// Trimmed like the other string properties; null throws.
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}
		
		private DateTime m_MakeTime;
		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime MakeTime
		{
			// The DateTime setters store the value as given, with no range or Kind check. Until
			// assigned, MakeTime holds DateTime.MinValue from the parameterless constructor.
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}
		
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 开始制作时间
		/// </summary>
		public DateTime FromMakeTime
		{
			// Nothing in this class compares FromMakeTime with ToMakeTime, so a From value later
			// than its To value is kept as given.
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}
		
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 结束制作时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}
		
		private string m_strEditMan;
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}
		
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}
		
		private DateTime m_FromEditTime;
		/// <summary>
		/// 开始修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			// The edit-time pair follows the make-time pair: no check that FromEditTime precedes
			// ToEditTime.
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}
		
		private DateTime m_ToEditTime;
		/// <summary>
		/// 结束修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}
		
		private string m_strRemark;
		/// <summary>
		/// 说明
		/// </summary>
		public string Remark
		{
			// Trimmed like the other string properties; null throws.
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		#endregion
 
		#region  序列化方法
		/// <summary>
		/// 二进制反序列化
		/// </summary>
		/// <param name="info">数据存储格式</param>
		/// <param name="context">序列化上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match one written by Serialize. GetString, GetValue and GetDateTime
			// throw SerializationException when a key is absent, so a stream missing any of these
			// eighteen keys fails to load.
			m_strCourseTeacherID = info.GetString("CourseTeacherID");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strGradeID = info.GetString("GradeID");
			m_strClassID = info.GetString("ClassID");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strCourseCode = info.GetString("CourseCode");
			// SerializationInfo has no typed getter for a custom enum, so the value is fetched as
			// CoBooleanType and then cast.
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
		/// 二进制序列化
		/// </summary>
		/// <param name="info">数据存储格式</param>
		/// <param name="context">序列化上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Binary values are looked up by key, so the order of these calls does not matter
			// here, unlike in the XML methods.
			info.AddValue("CourseTeacherID", m_strCourseTeacherID);
			info.AddValue("SchoolCode", m_strSchoolCode);
			info.AddValue("SchoolYearID", m_strSchoolYearID);
			info.AddValue("SchoolTermID", m_strSchoolTermID);
			info.AddValue("GradeID", m_strGradeID);
			info.AddValue("ClassID", m_strClassID);
			info.AddValue("TeacherCode", m_strTeacherCode);
			info.AddValue("CourseCode", m_strCourseCode);
			info.AddValue("IsFail", m_IsFail);
			info.AddValue("MakeMan", m_strMakeMan);
			info.AddValue("MakeTime", m_MakeTime);
			info.AddValue("FromMakeTime", m_FromMakeTime);
			info.AddValue("ToMakeTime", m_ToMakeTime);
			info.AddValue("EditMan", m_strEditMan);
			info.AddValue("EditTime", m_EditTime);
			info.AddValue("FromEditTime", m_FromEditTime);
			info.AddValue("ToEditTime", m_ToEditTime);
			info.AddValue("Remark", m_strRemark);
		}

		/// <summary>
		/// 串行化
		/// </summary>
		/// <param name="reader">System.Xml.XmlReader</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer deserializer;

			// Values are read back by position only. XmlSerializer for string or DateTime names
			// its element after the type, not the field, so these eighteen reads must follow
			// exactly the order XmlSerialize writes. Swapping two string lines, such as SchoolCode
			// and SchoolYearID, would load each value into the other field without any error.
			deserializer = new XmlSerializer(typeof(string));
			m_strCourseTeacherID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strSchoolYearID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strSchoolTermID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strClassID = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)deserializer.Deserialize(reader);
			// If the element at this position is not a CoBooleanType, for example a DateTime
			// because the orders drifted apart, XmlSerializer.Deserialize throws
			// InvalidOperationException.
			deserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserializer.Deserialize(reader);
		}
		
		/// <summary>
		/// 串行化
		/// </summary>
		/// <param name="writer">System.Xml.XmlWriter</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			// Writes one element per field in a fixed order that XmlDeserialize depends on. Any
			// new field must be placed at the same position in both methods.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseTeacherID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGradeID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// XmlSerializer writes an enum by its member name, so renaming a CoBooleanType member
			// changes the stored text, and XML holding the old name no longer reads back.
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
		#endregion

		#region ICloneable接口函数
        /// <summary>
		/// 拷贝学校班级授课资料对象
		/// </summary>
		/// <returns>学校班级授课资料对象</returns>
		public override object Clone()
		{
			// The copy constructor does the work, so the clone carries all eighteen fields,
			// including the range times, with nulls and untrimmed text preserved. Strings are
			// immutable, so sharing them with the source is harmless.
			TBrSchoolCourseTeacher clone = new TBrSchoolCourseTeacher(this); 
			return clone;
		}
		#endregion

		#region JSon串行化函数
		/// <summary>
		/// 存储数据到Json元素
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys reuse the binary key names. The element is a Hashtable, so the order of
			// these calls does not matter; a repeated key would keep only the last value written.
			JsonSetString(element, "CourseTeacherID", m_strCourseTeacherID);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
			JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
			JsonSetString(element, "GradeID", m_strGradeID);
			JsonSetString(element, "ClassID", m_strClassID);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			// The flag goes through the BooleanType helper rather than JsonSetString, and
			// LoadFromJsonElement must read it back with the matching JsonGetBooleanType.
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
		/// 从Json元素载入数据
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, bypassing the trimming setters. Every key must match
			// one written by SaveToJsonElement, or that field receives whatever the JsonGet helper
			// returns for a missing key.
			m_strCourseTeacherID = JsonGetString(element, "CourseTeacherID");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strSchoolYearID = JsonGetString(element, "SchoolYearID");
			m_strSchoolTermID = JsonGetString(element, "SchoolTermID");
			m_strGradeID = JsonGetString(element, "GradeID");
			m_strClassID = JsonGetString(element, "ClassID");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// The six DateTime fields are read with JsonGetDateTime, pairing with the
			// JsonSetDateTime calls in SaveToJsonElement.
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
