/*
 * Holds one record that assigns a class to a classroom within a school year and term, with a start
 * and end date, a tri-state invalid flag, creator and editor stamps and a remark, and for each of
 * the four dates a From/To pair of extra bounds. The same 23 fields travel through four paths: the
 * copy constructor that Clone uses, SerializationInfo in Serialize/Deserialize, positional XML in
 * XmlSerialize/XmlDeserialize, and a Hashtable through the base class's Json helpers. No path
 * checks the others, so a field added to one must be added to every path with the same key and in
 * the same position.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassroomControl
{
	/// <summary>
	/// 类名：TBrClassroomControl
	/// 描述： 班级教室记录
	/// </summary>
	[Serializable]
	public class TBrClassroomControl : TBoDatum
	{
		/// <summary>
		/// 构造函数
		/// </summary> 
		public TBrClassroomControl()
		{
			// Strings start empty and the main dates start at DateTime.MinValue, so a fresh record
			// has no null strings. The From/To fields are not set here and keep default(DateTime),
			// which is also DateTime.MinValue. IsFail starts as Unknown rather than a yes/no
			// value.
			this.m_strClassRoomconCode = string.Empty;
			this.m_strSchoolYearId = string.Empty;
			this.m_strSchoolTermId = string.Empty;
			this.m_strSchoolCode = string.Empty;
			this.m_strGradeCode = string.Empty;
			this.m_strClassCode = string.Empty;
			this.m_strClassRoomCode = string.Empty;
			this.m_StartDate = System.DateTime.MinValue;
			this.m_EndDate = System.DateTime.MinValue;
			this.m_IsFail = Galnolor.CoDatabase.CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = System.DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = System.DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">源对象</param>
		public TBrClassroomControl(TBrClassroomControl reference)
		{
			// A null source leaves every field at its language default. Strings are then null, not
			// the empty strings that the parameterless constructor gives.
			if (null == reference) return;
			// Values are read through the getters, which return the fields as stored. Nothing is
			// trimmed again, so the copy matches the source field for field.
			this.m_strClassRoomconCode = reference.ClassRoomconCode;
			this.m_strSchoolYearId = reference.SchoolYearId;
			this.m_strSchoolTermId = reference.SchoolTermId;
			this.m_strSchoolCode = reference.SchoolCode;
			this.m_strGradeCode = reference.GradeCode;
			this.m_strClassCode = reference.ClassCode;
			this.m_strClassRoomCode = reference.ClassRoomCode;
			this.m_StartDate = reference.StartDate;
			this.m_FromStartDate = reference.FromStartDate;
			this.m_ToStartDate = reference.ToStartDate;
			this.m_EndDate = reference.EndDate;
			this.m_FromEndDate = reference.FromEndDate;
			this.m_ToEndDate = reference.ToEndDate;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected TBrClassroomControl(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Sets no fields of its own. The values that Serialize writes are read back only in
			// the Deserialize override, and this constructor does not call it directly.
			return;
		}
		#region 公共属性


		/// <summary>
		/// Key of the record. Like every string property here, its setter stores value.Trim(), so "
		/// A01 " is kept as "A01", and assigning null throws a NullReferenceException. Only the
		/// setters trim: Deserialize, XmlDeserialize and LoadFromJsonElement write the fields
		/// directly, so untrimmed or null text can come in by those paths.
		/// </summary>
		private string m_strClassRoomconCode;
		/// <summary>
		/// 班级教室主键ID
		/// </summary>
		public string ClassRoomconCode
		{
			get { return this.m_strClassRoomconCode; }
			set { this.m_strClassRoomconCode = value.Trim(); }
		}

		private string m_strSchoolYearId;
		/// <summary>
		/// 学年ID
		/// </summary>
		public string SchoolYearId
		{
			get { return this.m_strSchoolYearId; }
			set { this.m_strSchoolYearId = value.Trim(); }
		}

		/// <summary>
		/// Stored separately from SchoolYearId, with no check here that the term belongs to that
		/// year.
		/// </summary>
		private string m_strSchoolTermId;
		/// <summary>
		/// 学期ID
		/// </summary>
		public string SchoolTermId
		{
			get { return this.m_strSchoolTermId; }
			set { this.m_strSchoolTermId = value.Trim(); }
		}

		private string m_strSchoolCode;
		/// <summary>
		/// 学校域代码
		/// </summary>
		public string SchoolCode
		{
			get { return this.m_strSchoolCode; }
			set { this.m_strSchoolCode = value.Trim(); }
		}

		private string m_strGradeCode;
		/// <summary>
		/// 年级域代码
		/// </summary>
		public string GradeCode
		{
			get { return this.m_strGradeCode; }
			set { this.m_strGradeCode = value.Trim(); }
		}

		private string m_strClassCode;
		/// <summary>
		/// 班级域代码
		/// </summary>
		public string ClassCode
		{
			get { return this.m_strClassCode; }
			set { this.m_strClassCode = value.Trim(); }
		}

		private string m_strClassRoomCode;
		/// <summary>
		/// 教室域代码
		/// </summary>
		public string ClassRoomCode
		{
			get { return this.m_strClassRoomCode; }
			set { this.m_strClassRoomCode = value.Trim(); }
		}

		/// <summary>
		/// Dates pass through without checks. MinValue, the default-constructor value, is what a
		/// record carries when no date was given, and nothing here keeps EndDate at or after
		/// StartDate.
		/// </summary>
		private System.DateTime m_StartDate;
		/// <summary>
		/// 开始时间
		/// </summary>
		public System.DateTime StartDate
		{
			get { return this.m_StartDate; }
			set { this.m_StartDate = value; }
		}

		/// <summary>
		/// FromStartDate and ToStartDate form a pair of bounds next to StartDate itself. The class
		/// only stores and transports them, and it never requires From to be earlier than To.
		/// </summary>
		private System.DateTime m_FromStartDate;
		/// <summary>
		/// 起：开始时间
		/// </summary>
		public System.DateTime FromStartDate
		{
			get { return this.m_FromStartDate; }
			set { this.m_FromStartDate = value; }
		}

		private System.DateTime m_ToStartDate;
		/// <summary>
		/// 止：开始时间
		/// </summary>
		public System.DateTime ToStartDate
		{
			get { return this.m_ToStartDate; }
			set { this.m_ToStartDate = value; }
		}

		private System.DateTime m_EndDate;
		/// <summary>
		/// 结束时间
		/// </summary>
		public System.DateTime EndDate
		{
			get { return this.m_EndDate; }
			set { this.m_EndDate = value; }
		}

		private System.DateTime m_FromEndDate;
		/// <summary>
		/// 起：结束时间
		/// </summary>
		public System.DateTime FromEndDate
		{
			get { return this.m_FromEndDate; }
			set { this.m_FromEndDate = value; }
		}

		private System.DateTime m_ToEndDate;
		/// <summary>
		/// 止：结束时间
		/// </summary>
		public System.DateTime ToEndDate
		{
			get { return this.m_ToEndDate; }
			set { this.m_ToEndDate = value; }
		}

		/// <summary>
		/// CoBooleanType instead of bool gives a third state, Unknown, which the parameterless
		/// constructor uses so that an unset flag differs from an explicit answer.
		/// </summary>
		private Galnolor.CoDatabase.CoBooleanType m_IsFail;
		/// <summary>
		/// 是否失效
		/// </summary>
		public Galnolor.CoDatabase.CoBooleanType IsFail
		{
			get { return this.m_IsFail; }
			set { this.m_IsFail = value; }
		}

		/// <summary>
		/// Creator code, trimmed on set like the other strings. MakeTime and its From/To bounds
		/// below follow the same pattern as the start and end dates.
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 创建人域码
		/// </summary>
		public string MakeMan
		{
			get { return this.m_strMakeMan; }
			set { this.m_strMakeMan = value.Trim(); }
		}

		private System.DateTime m_MakeTime;
		/// <summary>
		/// 创建时间
		/// </summary>
		public System.DateTime MakeTime
		{
			get { return this.m_MakeTime; }
			set { this.m_MakeTime = value; }
		}

		private System.DateTime m_FromMakeTime;
		/// <summary>
		/// 起：创建时间
		/// </summary>
		public System.DateTime FromMakeTime
		{
			get { return this.m_FromMakeTime; }
			set { this.m_FromMakeTime = value; }
		}

		private System.DateTime m_ToMakeTime;
		/// <summary>
		/// 止：创建时间
		/// </summary>
		public System.DateTime ToMakeTime
		{
			get { return this.m_ToMakeTime; }
			set { this.m_ToMakeTime = value; }
		}

		/// <summary>
		/// Editor code. EditTime and its bounds come after it, so every path handles the editor
		/// group last, just before Remark.
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 操作员域码
		/// </summary>
		public string EditMan
		{
			get { return this.m_strEditMan; }
			set { this.m_strEditMan = value.Trim(); }
		}

		private System.DateTime m_EditTime;
		/// <summary>
		/// 操作日期
		/// </summary>
		public System.DateTime EditTime
		{
			get { return this.m_EditTime; }
			set { this.m_EditTime = value; }
		}

		private System.DateTime m_FromEditTime;
		/// <summary>
		/// 起：操作日期
		/// </summary>
		public System.DateTime FromEditTime
		{
			get { return this.m_FromEditTime; }
			set { this.m_FromEditTime = value; }
		}

		private System.DateTime m_ToEditTime;
		/// <summary>
		/// 止：操作日期
		/// </summary>
		public System.DateTime ToEditTime
		{
			get { return this.m_ToEditTime; }
			set { this.m_ToEditTime = value; }
		}

		private string m_strRemark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return this.m_strRemark; }
			set { this.m_strRemark = value.Trim(); }
		}

		#endregion

		#region IO的通用方法

		#region 标准读写方法
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys must match the names Serialize writes. SerializationInfo.GetString and
			// GetDateTime throw a SerializationException when a key is missing, so data written
			// before a field existed cannot be read back without handling it here.
			this.m_strClassRoomconCode = (string)info.GetString("ClassRoomconCode");
			this.m_strSchoolYearId = (string)info.GetString("SchoolYearId");
			this.m_strSchoolTermId = (string)info.GetString("SchoolTermId");
			this.m_strSchoolCode = (string)info.GetString("SchoolCode");
			this.m_strGradeCode = (string)info.GetString("GradeCode");
			this.m_strClassCode = (string)info.GetString("ClassCode");
			this.m_strClassRoomCode = (string)info.GetString("ClassRoomCode");
			this.m_StartDate = (System.DateTime)info.GetDateTime("StartDate");
			this.m_FromStartDate = (System.DateTime)info.GetDateTime("FromStartDate");
			this.m_ToStartDate = (System.DateTime)info.GetDateTime("ToStartDate");
			this.m_EndDate = (System.DateTime)info.GetDateTime("EndDate");
			this.m_FromEndDate = (System.DateTime)info.GetDateTime("FromEndDate");
			this.m_ToEndDate = (System.DateTime)info.GetDateTime("ToEndDate");
			// There is no typed getter for CoBooleanType, so the value is fetched with GetValue
			// and the target type and then cast.
			this.m_IsFail = (Galnolor.CoDatabase.CoBooleanType)info.GetValue("IsFail", typeof(Galnolor.CoDatabase.CoBooleanType));
			this.m_strMakeMan = (string)info.GetString("MakeMan");
			this.m_MakeTime = (System.DateTime)info.GetDateTime("MakeTime");
			this.m_FromMakeTime = (System.DateTime)info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = (System.DateTime)info.GetDateTime("ToMakeTime");
			this.m_strEditMan = (string)info.GetString("EditMan");
			this.m_EditTime = (System.DateTime)info.GetDateTime("EditTime");
			this.m_FromEditTime = (System.DateTime)info.GetDateTime("FromEditTime");
			this.m_ToEditTime = (System.DateTime)info.GetDateTime("ToEditTime");
			this.m_strRemark = (string)info.GetString("Remark");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes 23 named entries, each key equal to its property name. Order does not matter
			// here because reading is by key, unlike the XML path below.
			info.AddValue("ClassRoomconCode", this.m_strClassRoomconCode, typeof(string));
			info.AddValue("SchoolYearId", this.m_strSchoolYearId, typeof(string));
			info.AddValue("SchoolTermId", this.m_strSchoolTermId, typeof(string));
			info.AddValue("SchoolCode", this.m_strSchoolCode, typeof(string));
			info.AddValue("GradeCode", this.m_strGradeCode, typeof(string));
			info.AddValue("ClassCode", this.m_strClassCode, typeof(string));
			info.AddValue("ClassRoomCode", this.m_strClassRoomCode, typeof(string));
			info.AddValue("StartDate", this.m_StartDate, typeof(System.DateTime));
			info.AddValue("FromStartDate", this.m_FromStartDate, typeof(System.DateTime));
			info.AddValue("ToStartDate", this.m_ToStartDate, typeof(System.DateTime));
			info.AddValue("EndDate", this.m_EndDate, typeof(System.DateTime));
			info.AddValue("FromEndDate", this.m_FromEndDate, typeof(System.DateTime));
			info.AddValue("ToEndDate", this.m_ToEndDate, typeof(System.DateTime));
			info.AddValue("IsFail", this.m_IsFail, typeof(Galnolor.CoDatabase.CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(System.DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(System.DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(System.DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}
		#endregion

		#region XML可读写方法
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="reader">XML读对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form is positional. Each value is read by a serializer for its type, whose
			// root element is named after the type (for example "string" or "dateTime") and not
			// after the field. The reads must follow XmlSerialize's write order exactly: if
			// SchoolYearId and SchoolTermId were swapped in one method only, the two values would
			// silently trade places. A swap between a string and a DateTime would fail when the
			// element is parsed.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			this.m_strClassRoomconCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolYearId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolTermId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strGradeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strClassCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strClassRoomCode = (string)serializer.Deserialize(reader);
			// The seven string codes above are followed by the six date values. The first date
			// element in the stream goes to StartDate.
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_StartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_FromStartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_ToStartDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_EndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_FromEndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_ToEndDate = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			// IsFail sits between ToEndDate and MakeMan in both XML methods, and its element form
			// depends on how XmlSerializer handles CoBooleanType.
			this.m_IsFail = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			// From here the order is MakeMan, three make times, EditMan, three edit times and
			// Remark, the same order XmlSerialize uses.
			this.m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_MakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_EditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(System.DateTime));
			this.m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer">XML写对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 23 values one after another with no wrapper element per field. This
			// sequence is the only thing XmlDeserialize relies on to match elements to fields.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strClassRoomconCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSchoolYearId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSchoolTermId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSchoolCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strGradeCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strClassCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strClassRoomCode);
			// Each DateTime is written by XmlSerializer in its own format. XmlDeserialize gets it
			// back only by position, so date fields must stay in this relative order.
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_StartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_FromStartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_ToStartDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_EndDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_FromEndDate);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_ToEndDate);
			serializer = new XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
			// Written by a serializer created for CoBooleanType, matching the read in
			// XmlDeserialize.
			serializer.Serialize(writer, this.m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strMakeMan);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_MakeTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_FromMakeTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strEditMan);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_EditTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_FromEditTime);
			serializer = new XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, this.m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			// Remark is written last. A field appended to the record should go after it here and
			// in XmlDeserialize, so older streams keep their positions.
			serializer.Serialize(writer, this.m_strRemark);
		}
		#endregion
		#endregion

		#region Object. 的实现

		/// <summary>
		/// 复制本对象
		/// </summary>
		/// <returns>复制的对象</returns>
		public override object Clone()
		{
			// Relies on the copy constructor, so the clone carries the same 23 field values.
			// Strings are immutable and DateTime is a value type, so changing the clone's
			// properties does not change those fields on the original.
			return new TBrClassroomControl(this);
		}

		#endregion

		#region Json的转换方法

		/// <summary>
		/// 将本对象存入哈希表
		/// </summary>
		/// <param name="element">哈希表</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores each field in the Hashtable under its property name, using the base helper
			// for its kind (string, date or CoBooleanType). The exact stored format is set by
			// those helpers.
			base.JsonSetString(element, "ClassRoomconCode", this.m_strClassRoomconCode);
			base.JsonSetString(element, "SchoolYearId", this.m_strSchoolYearId);
			base.JsonSetString(element, "SchoolTermId", this.m_strSchoolTermId);
			base.JsonSetString(element, "SchoolCode", this.m_strSchoolCode);
			base.JsonSetString(element, "GradeCode", this.m_strGradeCode);
			base.JsonSetString(element, "ClassCode", this.m_strClassCode);
			base.JsonSetString(element, "ClassRoomCode", this.m_strClassRoomCode);
			base.JsonSetDateTime(element, "StartDate", this.m_StartDate);
			base.JsonSetDateTime(element, "FromStartDate", this.m_FromStartDate);
			base.JsonSetDateTime(element, "ToStartDate", this.m_ToStartDate);
			base.JsonSetDateTime(element, "EndDate", this.m_EndDate);
			base.JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate);
			base.JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate);
			// The flag goes through the CoBooleanType helper, so it is not written as a plain
			// boolean. This keeps the Unknown state when the value is read back.
			base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			base.JsonSetString(element, "EditMan", this.m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			base.JsonSetString(element, "Remark", this.m_strRemark);
			return;
		}

		/// <summary>
		/// 从哈希表中读取本对象
		/// </summary>
		/// <param name="element">哈希表</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back under the same keys SaveToJsonElement uses. A renamed key in only one of
			// the two methods would leave that field with whatever the base getter returns for an
			// absent entry.
			this.m_strClassRoomconCode = base.JsonGetString(element, "ClassRoomconCode");
			this.m_strSchoolYearId = base.JsonGetString(element, "SchoolYearId");
			this.m_strSchoolTermId = base.JsonGetString(element, "SchoolTermId");
			this.m_strSchoolCode = base.JsonGetString(element, "SchoolCode");
			this.m_strGradeCode = base.JsonGetString(element, "GradeCode");
			this.m_strClassCode = base.JsonGetString(element, "ClassCode");
			this.m_strClassRoomCode = base.JsonGetString(element, "ClassRoomCode");
			this.m_StartDate = base.JsonGetDateTime(element, "StartDate");
			this.m_FromStartDate = base.JsonGetDateTime(element, "FromStartDate");
			this.m_ToStartDate = base.JsonGetDateTime(element, "ToStartDate");
			this.m_EndDate = base.JsonGetDateTime(element, "EndDate");
			this.m_FromEndDate = base.JsonGetDateTime(element, "FromEndDate");
			this.m_ToEndDate = base.JsonGetDateTime(element, "ToEndDate");
			// Read with the matching CoBooleanType getter, which is the counterpart of
			// JsonSetBooleanType in SaveToJsonElement.
			this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = base.JsonGetString(element, "EditMan");
			this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = base.JsonGetString(element, "Remark");
			return;
		}
		#endregion
	}
}
