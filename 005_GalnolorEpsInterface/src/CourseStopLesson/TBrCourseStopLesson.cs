/*
 * Holds one stop-lesson record as a serializable TBoDatum subclass: its grade, term, year,
 * teacher, course, class and lesson codes, the class date and reason, the approval details, and
 * who made and edited it and when. The class date, approval date, make time and edit time each
 * have a From and To companion, which is stored, copied and serialized alongside it but never
 * compared with it here. The same 28 fields move through four paths: the copy constructor used by
 * Clone, named keys in Serialize and Deserialize, element position in XmlSerialize and
 * XmlDeserialize, and Hashtable keys in SaveToJsonElement and LoadFromJsonElement. Adding or
 * renaming a field means editing every path in step, and the two XML methods must keep the same
 * order.
 */
using System ;
using System.Xml ;
using System.Xml.XPath ;
using System.Xml.Serialization ;
using System.Collections ;
using System.Runtime.Serialization ;

using Galnolor.CoDatabase ;
using Galnolor.CoCommon ;
using Galnolor.CoBusiness ;

namespace Galnolor.EpsInterface.CourseStopLesson
{
	/// <summary>
	/// Every method below apart from the constructors and properties overrides a TBoDatum member,
	/// so the base class fixes their signatures; the class itself only holds, copies and converts
	/// its fields.
	/// </summary>
	[Serializable]
	public class TBrCourseStopLesson : TBoDatum
	{
		/// <summary>
		/// String fields are trimmed only when set through their properties; the copy constructor,
		/// Deserialize, XmlDeserialize and LoadFromJsonElement assign the fields directly, so
		/// loaded text keeps any surrounding whitespace it arrived with.
		/// </summary>
		private string m_strStopLessonCode;	//停课编号
		private string m_strGradeID;	//年级编号
		private string m_strSchoolTermID;	//学期编号
		private string m_strSchoolYearID;	//学年编号
		private string m_strTeacherCode;	//教师编号
		/// <summary>
		/// The parameterless constructor sets this to DateTime.MinValue, and that value is what
		/// every format writes if nothing assigns a real date.
		/// </summary>
		private DateTime m_ClassDate;	//上课日期
		/// <summary>
		/// FromClassDate and ToClassDate are independent of ClassDate: no code here keeps ClassDate
		/// between them or checks their order, so From may be later than To without complaint.
		/// </summary>
		private DateTime m_FromClassDate;
		private DateTime m_ToClassDate;
		private string m_strCourseCode;	//课程编号
		private string m_strClassID;	//班级编号
		private string m_strLessonsCode;	//课时编号
		private string m_strStopLessonReason;	//停课原因
		/// <summary>
		/// Stored without validation and written to every format as it stands; the parameterless
		/// constructor starts it at CoEnumerateInteger.Unknown.
		/// </summary>
		private CoEnumerateInteger m_ApprovalStatus;	//审批状态
		private DateTime m_ApprovalDate;	//审批时间
		private DateTime m_FromApprovalDate;
		private DateTime m_ToApprovalDate;
		private string m_strApprovalIdea;	//审批意见
		private string m_strApprovalStaff;	//审批员
		/// <summary>
		/// Uses CoBooleanType rather than bool, so it can hold Unknown, which is the value the
		/// parameterless constructor gives it.
		/// </summary>
		private CoBooleanType m_IsFail;	//审批已失效
		private string m_strMakeMan;	//开单人
		private DateTime m_MakeTime;	//开单时间
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;	//修改人
		private DateTime m_EditTime;	//修改时间
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;	//备注
		
		//构造函数
		public TBrCourseStopLesson():base()
		{
			// The From/To fields are not assigned here, but as DateTime fields they already hold
			// default(DateTime), which equals DateTime.MinValue, so every date field starts at the
			// same value.
			m_strStopLessonCode = String.Empty;
			m_strGradeID = String.Empty;
			m_strSchoolTermID = String.Empty;
			m_strSchoolYearID = String.Empty;
			m_strTeacherCode = String.Empty;
			m_ClassDate = DateTime.MinValue;
			m_strCourseCode = String.Empty;
			m_strClassID = String.Empty;
			m_strLessonsCode = String.Empty;
			m_strStopLessonReason = String.Empty;
			m_ApprovalStatus = CoEnumerateInteger.Unknown;
			m_ApprovalDate = DateTime.MinValue;
			m_strApprovalIdea = String.Empty;
			m_strApprovalStaff = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		
		/// <summary>
		/// Copies each field from the public getters into the backing fields. Values are taken as
		/// already stored and no setter's Trim runs again. With no base call written, the base
		/// parameterless constructor runs implicitly first.
		/// </summary>
		public TBrCourseStopLesson(TBrCourseStopLesson reference)
		{
			// With a null reference the constructor returns before any assignment, so the string
			// fields stay null rather than String.Empty and their getters return null.
			if (reference==null) return;
			
			m_strStopLessonCode = reference.StopLessonCode;
			m_strGradeID = reference.GradeID;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strTeacherCode = reference.TeacherCode;
			m_ClassDate = reference.ClassDate;
			m_FromClassDate = reference.FromClassDate;
			m_ToClassDate = reference.ToClassDate;
			m_strCourseCode = reference.CourseCode;
			m_strClassID = reference.ClassID;
			m_strLessonsCode = reference.LessonsCode;
			m_strStopLessonReason = reference.StopLessonReason;
			m_ApprovalStatus = reference.ApprovalStatus;
			m_ApprovalDate = reference.ApprovalDate;
			m_FromApprovalDate = reference.FromApprovalDate;
			m_ToApprovalDate = reference.ToApprovalDate;
			m_strApprovalIdea = reference.ApprovalIdea;
			m_strApprovalStaff = reference.ApprovalStaff;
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
		/// Passes the serialization data to the base constructor and does no field work of its own;
		/// field restoration sits in Deserialize, which must read the keys that Serialize writes.
		/// </summary>
		protected TBrCourseStopLesson(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		
		public string StopLessonCode
		{
			get { return m_strStopLessonCode; }
			// Trim removes leading and trailing whitespace, so "  T01 " is stored as "T01". A null
			// value throws NullReferenceException because Trim is called on it, and every string
			// setter in this class behaves the same way.
			set { m_strStopLessonCode = value.Trim(); }
		}

		public string GradeID
		{
			get { return m_strGradeID; }
			set { m_strGradeID = value.Trim(); }
		}

		public string SchoolTermID
		{
			get { return m_strSchoolTermID; }
			set { m_strSchoolTermID = value.Trim(); }
		}

		public string SchoolYearID
		{
			get { return m_strSchoolYearID; }
			set { m_strSchoolYearID = value.Trim(); }
		}

		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// DateTime setters store the value exactly as given, with no trimming or range check, so
		/// Kind and time of day are kept.
		/// </summary>
		public DateTime ClassDate
		{
			get { return m_ClassDate; }
			set { m_ClassDate = value; }
		}

		/// <summary>
		/// Only stored, copied and serialized here; nothing in this class reads it to filter or
		/// compare dates.
		/// </summary>
		public DateTime FromClassDate
		{
			get { return m_FromClassDate; }
			set { m_FromClassDate = value; }
		}

		public DateTime ToClassDate
		{
			get { return m_ToClassDate; }
			set { m_ToClassDate = value; }
		}

		public string CourseCode
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		public string ClassID
		{
			get { return m_strClassID; }
			set { m_strClassID = value.Trim(); }
		}

		public string LessonsCode
		{
			get { return m_strLessonsCode; }
			set { m_strLessonsCode = value.Trim(); }
		}

		public string StopLessonReason
		{
			get { return m_strStopLessonReason; }
			set { m_strStopLessonReason = value.Trim(); }
		}

		/// <summary>
		/// Accepts any CoEnumerateInteger value, including Unknown, without checks.
		/// </summary>
		public CoEnumerateInteger ApprovalStatus
		{
			get { return m_ApprovalStatus; }
			set { m_ApprovalStatus = value; }
		}

		public DateTime ApprovalDate
		{
			get { return m_ApprovalDate; }
			set { m_ApprovalDate = value; }
		}

		public DateTime FromApprovalDate
		{
			get { return m_FromApprovalDate; }
			set { m_FromApprovalDate = value; }
		}

		public DateTime ToApprovalDate
		{
			get { return m_ToApprovalDate; }
			set { m_ToApprovalDate = value; }
		}

		public string ApprovalIdea
		{
			get { return m_strApprovalIdea; }
			set { m_strApprovalIdea = value.Trim(); }
		}

		public string ApprovalStaff
		{
			get { return m_strApprovalStaff; }
			set { m_strApprovalStaff = value.Trim(); }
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
		/// Restores each field by the exact key Serialize writes. SerializationInfo throws
		/// SerializationException when a key is absent, so a stream written without one of these
		/// keys fails here instead of leaving that field at a default.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strStopLessonCode = info.GetString("StopLessonCode");
			m_strGradeID = info.GetString("GradeID");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_ClassDate = info.GetDateTime("ClassDate");
			m_FromClassDate = info.GetDateTime("FromClassDate");
			m_ToClassDate = info.GetDateTime("ToClassDate");
			m_strCourseCode = info.GetString("CourseCode");
			m_strClassID = info.GetString("ClassID");
			m_strLessonsCode = info.GetString("LessonsCode");
			m_strStopLessonReason = info.GetString("StopLessonReason");
			// GetValue returns object, so the explicit cast gives back the CoEnumerateInteger that
			// Serialize stored with AddValue.
			m_ApprovalStatus = (CoEnumerateInteger)info.GetValue("ApprovalStatus",typeof(CoEnumerateInteger));
			m_ApprovalDate = info.GetDateTime("ApprovalDate");
			m_FromApprovalDate = info.GetDateTime("FromApprovalDate");
			m_ToApprovalDate = info.GetDateTime("ToApprovalDate");
			m_strApprovalIdea = info.GetString("ApprovalIdea");
			m_strApprovalStaff = info.GetString("ApprovalStaff");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// Writes all 28 fields under names matching their property names. SerializationInfo does
		/// not depend on the order of keys, but every key added here must be read back by
		/// Deserialize under the same spelling.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("StopLessonCode",m_strStopLessonCode);
			info.AddValue("GradeID",m_strGradeID);
			info.AddValue("SchoolTermID",m_strSchoolTermID);
			info.AddValue("SchoolYearID",m_strSchoolYearID);
			info.AddValue("TeacherCode",m_strTeacherCode);
			info.AddValue("ClassDate",m_ClassDate);
			info.AddValue("FromClassDate",m_FromClassDate);
			info.AddValue("ToClassDate",m_ToClassDate);
			info.AddValue("CourseCode",m_strCourseCode);
			info.AddValue("ClassID",m_strClassID);
			info.AddValue("LessonsCode",m_strLessonsCode);
			info.AddValue("StopLessonReason",m_strStopLessonReason);
			info.AddValue("ApprovalStatus",m_ApprovalStatus);
			info.AddValue("ApprovalDate",m_ApprovalDate);
			info.AddValue("FromApprovalDate",m_FromApprovalDate);
			info.AddValue("ToApprovalDate",m_ToApprovalDate);
			info.AddValue("ApprovalIdea",m_strApprovalIdea);
			info.AddValue("ApprovalStaff",m_strApprovalStaff);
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

		/// <summary>
		/// Reads one XML element per field in a fixed sequence from the reader's current position.
		/// XmlSerializer for a plain type names the element after the type, such as string or
		/// dateTime, not after the field. Position alone therefore pairs an element with its field,
		/// and this sequence must mirror XmlSerialize exactly: swapping two string reads would
		/// silently exchange their values.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Each Deserialize call consumes one element, which lets the reads run back to back. A
			// fresh serializer is built for every field, matched to that field's type.
			XmlSerializer _StopLessonCodeSerializer = new XmlSerializer(typeof(string));
			m_strStopLessonCode = (string)_StopLessonCodeSerializer.Deserialize(reader);
			XmlSerializer _GradeIDSerializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)_GradeIDSerializer.Deserialize(reader);
			XmlSerializer _SchoolTermIDSerializer = new XmlSerializer(typeof(string));
			m_strSchoolTermID = (string)_SchoolTermIDSerializer.Deserialize(reader);
			XmlSerializer _SchoolYearIDSerializer = new XmlSerializer(typeof(string));
			m_strSchoolYearID = (string)_SchoolYearIDSerializer.Deserialize(reader);
			XmlSerializer _TeacherCodeSerializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)_TeacherCodeSerializer.Deserialize(reader);
			// A dateTime element whose text does not parse makes XmlSerializer throw
			// InvalidOperationException. That stops the method with the earlier fields already
			// overwritten and the later ones untouched.
			XmlSerializer _ClassDateSerializer = new XmlSerializer(typeof(DateTime));
			m_ClassDate = (DateTime)_ClassDateSerializer.Deserialize(reader);
			XmlSerializer _FromClassDateSerializer = new XmlSerializer(typeof(DateTime));
			m_FromClassDate = (DateTime)_FromClassDateSerializer.Deserialize(reader);
			XmlSerializer _ToClassDateSerializer = new XmlSerializer(typeof(DateTime));
			m_ToClassDate = (DateTime)_ToClassDateSerializer.Deserialize(reader);
			XmlSerializer _CourseCodeSerializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)_CourseCodeSerializer.Deserialize(reader);
			XmlSerializer _ClassIDSerializer = new XmlSerializer(typeof(string));
			m_strClassID = (string)_ClassIDSerializer.Deserialize(reader);
			XmlSerializer _LessonsCodeSerializer = new XmlSerializer(typeof(string));
			m_strLessonsCode = (string)_LessonsCodeSerializer.Deserialize(reader);
			XmlSerializer _StopLessonReasonSerializer = new XmlSerializer(typeof(string));
			m_strStopLessonReason = (string)_StopLessonReasonSerializer.Deserialize(reader);
			XmlSerializer _ApprovalStatusSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// ApprovalStatus is read with a serializer built for CoEnumerateInteger, so its
			// element must be the one written by the matching CoEnumerateInteger serializer in
			// XmlSerialize at the same position.
			m_ApprovalStatus = (CoEnumerateInteger)_ApprovalStatusSerializer.Deserialize(reader);
			XmlSerializer _ApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			m_ApprovalDate = (DateTime)_ApprovalDateSerializer.Deserialize(reader);
			XmlSerializer _FromApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			m_FromApprovalDate = (DateTime)_FromApprovalDateSerializer.Deserialize(reader);
			XmlSerializer _ToApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			m_ToApprovalDate = (DateTime)_ToApprovalDateSerializer.Deserialize(reader);
			XmlSerializer _ApprovalIdeaSerializer = new XmlSerializer(typeof(string));
			m_strApprovalIdea = (string)_ApprovalIdeaSerializer.Deserialize(reader);
			XmlSerializer _ApprovalStaffSerializer = new XmlSerializer(typeof(string));
			m_strApprovalStaff = (string)_ApprovalStaffSerializer.Deserialize(reader);
			XmlSerializer _IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)_IsFailSerializer.Deserialize(reader);
			XmlSerializer _MakeManSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)_MakeManSerializer.Deserialize(reader);
			XmlSerializer _MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)_MakeTimeSerializer.Deserialize(reader);
			XmlSerializer _FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)_FromMakeTimeSerializer.Deserialize(reader);
			XmlSerializer _ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)_ToMakeTimeSerializer.Deserialize(reader);
			XmlSerializer _EditManSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)_EditManSerializer.Deserialize(reader);
			XmlSerializer _EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)_EditTimeSerializer.Deserialize(reader);
			XmlSerializer _FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)_FromEditTimeSerializer.Deserialize(reader);
			XmlSerializer _ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)_ToEditTimeSerializer.Deserialize(reader);
			XmlSerializer _RemarkSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)_RemarkSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Emits one element per field, 28 sibling elements in all, in the same order
		/// XmlDeserialize reads them. Each element is written by a new XmlSerializer built for that
		/// field's type.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer _StopLessonCodeSerializer = new XmlSerializer(typeof(string));
			_StopLessonCodeSerializer.Serialize(writer,m_strStopLessonCode); 
			XmlSerializer _GradeIDSerializer = new XmlSerializer(typeof(string));
			_GradeIDSerializer.Serialize(writer,m_strGradeID); 
			XmlSerializer _SchoolTermIDSerializer = new XmlSerializer(typeof(string));
			_SchoolTermIDSerializer.Serialize(writer,m_strSchoolTermID); 
			XmlSerializer _SchoolYearIDSerializer = new XmlSerializer(typeof(string));
			_SchoolYearIDSerializer.Serialize(writer,m_strSchoolYearID); 
			XmlSerializer _TeacherCodeSerializer = new XmlSerializer(typeof(string));
			_TeacherCodeSerializer.Serialize(writer,m_strTeacherCode); 
			XmlSerializer _ClassDateSerializer = new XmlSerializer(typeof(DateTime));
			_ClassDateSerializer.Serialize(writer,m_ClassDate); 
			XmlSerializer _FromClassDateSerializer = new XmlSerializer(typeof(DateTime));
			_FromClassDateSerializer.Serialize(writer,m_FromClassDate); 
			XmlSerializer _ToClassDateSerializer = new XmlSerializer(typeof(DateTime));
			_ToClassDateSerializer.Serialize(writer,m_ToClassDate); 
			XmlSerializer _CourseCodeSerializer = new XmlSerializer(typeof(string));
			_CourseCodeSerializer.Serialize(writer,m_strCourseCode); 
			XmlSerializer _ClassIDSerializer = new XmlSerializer(typeof(string));
			_ClassIDSerializer.Serialize(writer,m_strClassID); 
			XmlSerializer _LessonsCodeSerializer = new XmlSerializer(typeof(string));
			_LessonsCodeSerializer.Serialize(writer,m_strLessonsCode); 
			XmlSerializer _StopLessonReasonSerializer = new XmlSerializer(typeof(string));
			_StopLessonReasonSerializer.Serialize(writer,m_strStopLessonReason); 
			XmlSerializer _ApprovalStatusSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			_ApprovalStatusSerializer.Serialize(writer,m_ApprovalStatus); 
			XmlSerializer _ApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			_ApprovalDateSerializer.Serialize(writer,m_ApprovalDate); 
			XmlSerializer _FromApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			_FromApprovalDateSerializer.Serialize(writer,m_FromApprovalDate); 
			XmlSerializer _ToApprovalDateSerializer = new XmlSerializer(typeof(DateTime));
			_ToApprovalDateSerializer.Serialize(writer,m_ToApprovalDate); 
			XmlSerializer _ApprovalIdeaSerializer = new XmlSerializer(typeof(string));
			_ApprovalIdeaSerializer.Serialize(writer,m_strApprovalIdea); 
			XmlSerializer _ApprovalStaffSerializer = new XmlSerializer(typeof(string));
			_ApprovalStaffSerializer.Serialize(writer,m_strApprovalStaff); 
			XmlSerializer _IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			// IsFail goes out through a CoBooleanType serializer, so its element is named for that
			// type and must stay in this slot to line up with the read.
			_IsFailSerializer.Serialize(writer,m_IsFail); 
			XmlSerializer _MakeManSerializer = new XmlSerializer(typeof(string));
			_MakeManSerializer.Serialize(writer,m_strMakeMan); 
			XmlSerializer _MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			_MakeTimeSerializer.Serialize(writer,m_MakeTime); 
			XmlSerializer _FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			_FromMakeTimeSerializer.Serialize(writer,m_FromMakeTime); 
			XmlSerializer _ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			_ToMakeTimeSerializer.Serialize(writer,m_ToMakeTime); 
			XmlSerializer _EditManSerializer = new XmlSerializer(typeof(string));
			_EditManSerializer.Serialize(writer,m_strEditMan); 
			XmlSerializer _EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			_EditTimeSerializer.Serialize(writer,m_EditTime); 
			XmlSerializer _FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			_FromEditTimeSerializer.Serialize(writer,m_FromEditTime); 
			XmlSerializer _ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			_ToEditTimeSerializer.Serialize(writer,m_ToEditTime); 
			XmlSerializer _RemarkSerializer = new XmlSerializer(typeof(string));
			_RemarkSerializer.Serialize(writer,m_strRemark); 
		}
		
		/// <summary>
		/// Returns a new object built by the copy constructor, so the clone starts with the same
		/// field values. Assigning a property on the clone afterwards changes only the clone's own
		/// field.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseStopLesson(this);
		}

		/// <summary>
		/// 从数据集合保存本对象数据
		/// </summary>
		/// <param name="element">作为数据源的数据集合对象</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Writes each field into element under the key its property is named after, the same
			// names Serialize uses. Each field goes through the Json setter that matches its type:
			// string, DateTime, CoEnumerateInteger or CoBooleanType.
			JsonSetString( element, "StopLessonCode", m_strStopLessonCode );
			JsonSetString( element, "GradeID", m_strGradeID );
			JsonSetString( element, "SchoolTermID", m_strSchoolTermID );
			JsonSetString( element, "SchoolYearID", m_strSchoolYearID );
			JsonSetString( element, "TeacherCode", m_strTeacherCode );
			JsonSetDateTime( element, "ClassDate", m_ClassDate );
			JsonSetDateTime( element, "FromClassDate", m_FromClassDate );
			JsonSetDateTime( element, "ToClassDate", m_ToClassDate );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetString( element, "ClassID", m_strClassID );
			JsonSetString( element, "LessonsCode", m_strLessonsCode );
			JsonSetString( element, "StopLessonReason", m_strStopLessonReason );
			// ApprovalStatus and IsFail need their own setters because their types are neither
			// strings nor dates.
			JsonSetEnumerateInteger( element, "ApprovalStatus", m_ApprovalStatus );
			JsonSetDateTime( element, "ApprovalDate", m_ApprovalDate );
			JsonSetDateTime( element, "FromApprovalDate", m_FromApprovalDate );
			JsonSetDateTime( element, "ToApprovalDate", m_ToApprovalDate );
			JsonSetString( element, "ApprovalIdea", m_strApprovalIdea );
			JsonSetString( element, "ApprovalStaff", m_strApprovalStaff );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			JsonSetString( element, "Remark", m_strRemark );
		}
		
		/// <summary>
		/// 从数据集合加载本对象数据
		/// </summary>
		/// <param name="element">作为数据源的数据集合对象</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads back the keys SaveToJsonElement writes and assigns the fields directly, so
			// string values bypass the Trim in the setters. What comes back for an absent key is
			// decided by the JsonGet helper, not by this method.
			m_strStopLessonCode = JsonGetString( element, "StopLessonCode" );
			m_strGradeID = JsonGetString( element, "GradeID" );
			m_strSchoolTermID = JsonGetString( element, "SchoolTermID" );
			m_strSchoolYearID = JsonGetString( element, "SchoolYearID" );
			m_strTeacherCode = JsonGetString( element, "TeacherCode" );
			m_ClassDate = JsonGetDateTime( element, "ClassDate" );
			m_FromClassDate = JsonGetDateTime( element, "FromClassDate" );
			m_ToClassDate = JsonGetDateTime( element, "ToClassDate" );
			m_strCourseCode = JsonGetString( element, "CourseCode" );
			m_strClassID = JsonGetString( element, "ClassID" );
			m_strLessonsCode = JsonGetString( element, "LessonsCode" );
			m_strStopLessonReason = JsonGetString( element, "StopLessonReason" );
			// The typed getters here pair with JsonSetEnumerateInteger and JsonSetBooleanType, so
			// each key must be read with the getter matching the setter that wrote it.
			m_ApprovalStatus = JsonGetEnumerateInteger( element, "ApprovalStatus" );
			m_ApprovalDate = JsonGetDateTime( element, "ApprovalDate" );
			m_FromApprovalDate = JsonGetDateTime( element, "FromApprovalDate" );
			m_ToApprovalDate = JsonGetDateTime( element, "ToApprovalDate" );
			m_strApprovalIdea = JsonGetString( element, "ApprovalIdea" );
			m_strApprovalStaff = JsonGetString( element, "ApprovalStaff" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			// Remark is the last key in both Json methods; a new field needs a matching set and
			// get line, or it round-trips as whatever the getter returns for an absent key.
			m_strRemark = JsonGetString( element, "Remark" );
		}
	}
}
