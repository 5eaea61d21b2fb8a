/*
 * Holds one course-change-lesson record as a flat set of fields and moves that set between memory
 * and four forms: a field-by-field copy, a SerializationInfo bag, a run of XML elements and a JSON
 * Hashtable. Callers set data through the properties, which trim every string on the way in. Each
 * load path writes the private fields directly and so keeps whatever spacing the source holds.
 * Every save/load pair handles the same 34 fields in the same order, and the XML pair depends on
 * that order because it reads elements back by position rather than by name. Clone reuses the copy
 * constructor, so a field added to one path must be added to all of them.
 */
namespace Galnolor.EpsInterface.CourseChangeLesson
{
	using System;
	using System.Collections;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Data;
	
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	using Newtonsoft.Json;

	#region TBrCourseChangeLesson
	/// <summary>
	/// Derives from TBoDatum and overrides its serialization, XML, JSON and clone hooks; those
	/// overrides are the only places the fields of this class meet those formats.
	/// </summary>
	[Serializable]
	public class	TBrCourseChangeLesson	:	TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// Starts every string at string.Empty rather than null, the single dates at
		/// DateTime.MinValue and the two enum-typed fields at their Unknown member, so getters on a
		/// fresh record return empty text instead of null.
		/// </summary>
		public TBrCourseChangeLesson()
		{
			this.m_strChangeLessonCode = string.Empty;
			this.m_strGradeID = string.Empty;
			this.m_strSchoolTermID = string.Empty;
			this.m_strSchoolYearID = string.Empty;
			this.m_strClassID = string.Empty;
			// The From/To date fields are not set here; as DateTime fields they already start at
			// default(DateTime), which equals DateTime.MinValue, the same value the single dates
			// get explicitly.
			this.m_ChangeDate1 = DateTime.MinValue;
			this.m_strTeacherCode1 = string.Empty;
			this.m_strCourseCode1 = string.Empty;
			this.m_strLessonsCode1 = string.Empty;
			this.m_ChangeDate2 = DateTime.MinValue;
			this.m_strTeacherCode2 = string.Empty;
			this.m_strCourseCode2 = string.Empty;
			this.m_strLessonCode2 = string.Empty;
			this.m_strChangeReason = string.Empty;
			this.m_ApprovalStatus = CoEnumerateInteger.Unknown;
			this.m_strApprovalStaff = string.Empty;
			this.m_strApprovalIdea = string.Empty;
			this.m_ApprovalDate = DateTime.MinValue;
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}
		/// <summary>
		/// Copies all 34 fields of reference by reading its public getters; for the string and
		/// DateTime fields the copy stays independent of the source, since strings are immutable
		/// and DateTime is a value type.
		/// </summary>
		public TBrCourseChangeLesson(TBrCourseChangeLesson reference)
		{
			// A null reference leaves the new object with plain type defaults, not the values the
			// parameterless constructor sets: strings stay null and the enum-typed fields hold
			// their zero value, because this constructor does not chain to this().
			if (reference == null)
				return;
			// Values go straight into the fields, so no trimming happens here; they carry whatever
			// form the source holds, trimmed if set through its properties, untrimmed if loaded by
			// a deserialization path.
			this.m_strChangeLessonCode = reference.ChangeLessonCode;
			this.m_strGradeID = reference.GradeID;
			this.m_strSchoolTermID = reference.SchoolTermID;
			this.m_strSchoolYearID = reference.SchoolYearID;
			this.m_strClassID = reference.ClassID;
			this.m_ChangeDate1 = reference.ChangeDate1;
			// Unlike the parameterless constructor, this one copies the From/To bounds too, so a
			// clone keeps any range set on the source.
			this.m_FromChangeDate1 = reference.FromChangeDate1;
			this.m_ToChangeDate1 = reference.ToChangeDate1;
			this.m_strTeacherCode1 = reference.TeacherCode1;
			this.m_strCourseCode1 = reference.CourseCode1;
			this.m_strLessonsCode1 = reference.LessonsCode1;
			this.m_ChangeDate2 = reference.ChangeDate2;
			this.m_FromChangeDate2 = reference.FromChangeDate2;
			this.m_ToChangeDate2 = reference.ToChangeDate2;
			this.m_strTeacherCode2 = reference.TeacherCode2;
			this.m_strCourseCode2 = reference.CourseCode2;
			this.m_strLessonCode2 = reference.LessonCode2;
			this.m_strChangeReason = reference.ChangeReason;
			this.m_ApprovalStatus = reference.ApprovalStatus;
			this.m_strApprovalStaff = reference.ApprovalStaff;
			this.m_strApprovalIdea = reference.ApprovalIdea;
			this.m_ApprovalDate = reference.ApprovalDate;
			this.m_FromApprovalDate = reference.FromApprovalDate;
			this.m_ToApprovalDate = reference.ToApprovalDate;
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
		/// The body reads nothing from info, so on this path the fields hold only what the base
		/// constructor arranges.
		/// </summary>
		protected TBrCourseChangeLesson(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
		#endregion
		#region 自定义属性
		/// <summary>
		/// Like every string property here, the setter trims leading and trailing white space, so "
		/// A01 " is stored and later returned as "A01"; passing null throws NullReferenceException
		/// from Trim, so clear a value with string.Empty.
		/// </summary>
		public string	ChangeLessonCode
		{
			get
			{
				return this.m_strChangeLessonCode;
			}
			set
			{
				this.m_strChangeLessonCode = value.Trim();
			}
		}
		public string	GradeID
		{
			get
			{
				return this.m_strGradeID;
			}
			set
			{
				this.m_strGradeID = value.Trim();
			}
		}
		public string	SchoolTermID
		{
			get
			{
				return this.m_strSchoolTermID;
			}
			set
			{
				this.m_strSchoolTermID = value.Trim();
			}
		}
		public string	SchoolYearID
		{
			get
			{
				return this.m_strSchoolYearID;
			}
			set
			{
				this.m_strSchoolYearID = value.Trim();
			}
		}
		public string	ClassID
		{
			get
			{
				return this.m_strClassID;
			}
			set
			{
				this.m_strClassID = value.Trim();
			}
		}
		/// <summary>
		/// DateTime properties store the value as given, with no trimming counterpart or range
		/// check; DateTime.MinValue is what a new record holds until set.
		/// </summary>
		public DateTime	ChangeDate1
		{
			get
			{
				return this.m_ChangeDate1;
			}
			set
			{
				this.m_ChangeDate1 = value;
			}
		}
		/// <summary>
		/// FromChangeDate1 and ToChangeDate1 are stored beside ChangeDate1, but nothing in this
		/// class compares them to it or to each other; they pass through the copy, binary, XML and
		/// JSON paths exactly like the other fields.
		/// </summary>
		public DateTime	FromChangeDate1
		{
			get
			{
				return this.m_FromChangeDate1;
			}
			set
			{
				this.m_FromChangeDate1 = value;
			}
		}
		public DateTime	ToChangeDate1
		{
			get
			{
				return this.m_ToChangeDate1;
			}
			set
			{
				this.m_ToChangeDate1 = value;
			}
		}
		public string	TeacherCode1
		{
			get
			{
				return this.m_strTeacherCode1;
			}
			set
			{
				this.m_strTeacherCode1 = value.Trim();
			}
		}
		public string	CourseCode1
		{
			get
			{
				return this.m_strCourseCode1;
			}
			set
			{
				this.m_strCourseCode1 = value.Trim();
			}
		}
		public string	LessonsCode1
		{
			get
			{
				return this.m_strLessonsCode1;
			}
			set
			{
				this.m_strLessonsCode1 = value.Trim();
			}
		}
		/// <summary>
		/// The second date set mirrors the first: ChangeDate2 with its own From/To pair, each
		/// stored untouched.
		/// </summary>
		public DateTime	ChangeDate2
		{
			get
			{
				return this.m_ChangeDate2;
			}
			set
			{
				this.m_ChangeDate2 = value;
			}
		}
		public DateTime	FromChangeDate2
		{
			get
			{
				return this.m_FromChangeDate2;
			}
			set
			{
				this.m_FromChangeDate2 = value;
			}
		}
		public DateTime	ToChangeDate2
		{
			get
			{
				return this.m_ToChangeDate2;
			}
			set
			{
				this.m_ToChangeDate2 = value;
			}
		}
		public string	TeacherCode2
		{
			get
			{
				return this.m_strTeacherCode2;
			}
			set
			{
				this.m_strTeacherCode2 = value.Trim();
			}
		}
		public string	CourseCode2
		{
			get
			{
				return this.m_strCourseCode2;
			}
			set
			{
				this.m_strCourseCode2 = value.Trim();
			}
		}
		/// <summary>
		/// Note the spelling LessonCode2 against LessonsCode1. The same spellings appear as literal
		/// keys in every serialization path, so renaming a property does not change the stored
		/// keys, and changing a key stops data written under the old key from loading.
		/// </summary>
		public string	LessonCode2
		{
			get
			{
				return this.m_strLessonCode2;
			}
			set
			{
				this.m_strLessonCode2 = value.Trim();
			}
		}
		/// <summary>
		/// Free text such as ChangeReason, ApprovalIdea and Remark is trimmed too, so leading
		/// indentation or trailing newlines are dropped when set through the property.
		/// </summary>
		public string	ChangeReason
		{
			get
			{
				return this.m_strChangeReason;
			}
			set
			{
				this.m_strChangeReason = value.Trim();
			}
		}
		/// <summary>
		/// Held as the CoEnumerateInteger type and assigned without validation; a new record starts
		/// at CoEnumerateInteger.Unknown.
		/// </summary>
		public CoEnumerateInteger	ApprovalStatus
		{
			get
			{
				return this.m_ApprovalStatus;
			}
			set
			{
				this.m_ApprovalStatus = value;
			}
		}
		public string	ApprovalStaff
		{
			get
			{
				return this.m_strApprovalStaff;
			}
			set
			{
				this.m_strApprovalStaff = value.Trim();
			}
		}
		public string	ApprovalIdea
		{
			get
			{
				return this.m_strApprovalIdea;
			}
			set
			{
				this.m_strApprovalIdea = value.Trim();
			}
		}
		public DateTime	ApprovalDate
		{
			get
			{
				return this.m_ApprovalDate;
			}
			set
			{
				this.m_ApprovalDate = value;
			}
		}
		public DateTime	FromApprovalDate
		{
			get
			{
				return this.m_FromApprovalDate;
			}
			set
			{
				this.m_FromApprovalDate = value;
			}
		}
		public DateTime	ToApprovalDate
		{
			get
			{
				return this.m_ToApprovalDate;
			}
			set
			{
				this.m_ToApprovalDate = value;
			}
		}
		/// <summary>
		/// A CoBooleanType rather than bool, so besides its other members it can hold Unknown, the
		/// value a new record starts with.
		/// </summary>
		public CoBooleanType	IsFail
		{
			get
			{
				return this.m_IsFail;
			}
			set
			{
				this.m_IsFail = value;
			}
		}
		/// <summary>
		/// MakeMan, MakeTime, EditMan and EditTime are plain stored values; nothing in this class
		/// stamps them when a record is created or changed, so callers must set them.
		/// </summary>
		public string	MakeMan
		{
			get
			{
				return this.m_strMakeMan;
			}
			set
			{
				this.m_strMakeMan = value.Trim();
			}
		}
		public DateTime	MakeTime
		{
			get
			{
				return this.m_MakeTime;
			}
			set
			{
				this.m_MakeTime = value;
			}
		}
		public DateTime	FromMakeTime
		{
			get
			{
				return this.m_FromMakeTime;
			}
			set
			{
				this.m_FromMakeTime = value;
			}
		}
		public DateTime	ToMakeTime
		{
			get
			{
				return this.m_ToMakeTime;
			}
			set
			{
				this.m_ToMakeTime = value;
			}
		}
		public string	EditMan
		{
			get
			{
				return this.m_strEditMan;
			}
			set
			{
				this.m_strEditMan = value.Trim();
			}
		}
		public DateTime	EditTime
		{
			get
			{
				return this.m_EditTime;
			}
			set
			{
				this.m_EditTime = value;
			}
		}
		public DateTime	FromEditTime
		{
			get
			{
				return this.m_FromEditTime;
			}
			set
			{
				this.m_FromEditTime = value;
			}
		}
		public DateTime	ToEditTime
		{
			get
			{
				return this.m_ToEditTime;
			}
			set
			{
				this.m_ToEditTime = value;
			}
		}
		public string	Remark
		{
			get
			{
				return this.m_strRemark;
			}
			set
			{
				this.m_strRemark = value.Trim();
			}
		}
		#endregion
		#region ISerialize 接口
		/// <summary>
		/// Restores every field by its string key from info, assigning fields directly and so
		/// skipping the trimming setters. Keys must match those written by Serialize character for
		/// character, and SerializationInfo throws SerializationException for an absent key, so
		/// data saved before a field existed will not load.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strChangeLessonCode =  info.GetString("ChangeLessonCode");
			this.m_strGradeID =  info.GetString("GradeID");
			this.m_strSchoolTermID =  info.GetString("SchoolTermID");
			this.m_strSchoolYearID =  info.GetString("SchoolYearID");
			this.m_strClassID =  info.GetString("ClassID");
			this.m_ChangeDate1 =  info.GetDateTime("ChangeDate1");
			this.m_FromChangeDate1 =  info.GetDateTime("FromChangeDate1");
			this.m_ToChangeDate1 =  info.GetDateTime("ToChangeDate1");
			this.m_strTeacherCode1 =  info.GetString("TeacherCode1");
			this.m_strCourseCode1 =  info.GetString("CourseCode1");
			this.m_strLessonsCode1 =  info.GetString("LessonsCode1");
			this.m_ChangeDate2 =  info.GetDateTime("ChangeDate2");
			this.m_FromChangeDate2 =  info.GetDateTime("FromChangeDate2");
			this.m_ToChangeDate2 =  info.GetDateTime("ToChangeDate2");
			this.m_strTeacherCode2 =  info.GetString("TeacherCode2");
			this.m_strCourseCode2 =  info.GetString("CourseCode2");
			this.m_strLessonCode2 =  info.GetString("LessonCode2");
			this.m_strChangeReason =  info.GetString("ChangeReason");
			// The enum-typed fields come back through GetValue with an explicit type and a cast,
			// because SerializationInfo has no typed getter for them.
			this.m_ApprovalStatus = (CoEnumerateInteger) info.GetValue("ApprovalStatus", typeof(CoEnumerateInteger));
			this.m_strApprovalStaff =  info.GetString("ApprovalStaff");
			this.m_strApprovalIdea =  info.GetString("ApprovalIdea");
			this.m_ApprovalDate =  info.GetDateTime("ApprovalDate");
			this.m_FromApprovalDate =  info.GetDateTime("FromApprovalDate");
			this.m_ToApprovalDate =  info.GetDateTime("ToApprovalDate");
			this.m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan =  info.GetString("MakeMan");
			this.m_MakeTime =  info.GetDateTime("MakeTime");
			this.m_FromMakeTime =  info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime =  info.GetDateTime("ToMakeTime");
			this.m_strEditMan =  info.GetString("EditMan");
			this.m_EditTime =  info.GetDateTime("EditTime");
			this.m_FromEditTime =  info.GetDateTime("FromEditTime");
			this.m_ToEditTime =  info.GetDateTime("ToEditTime");
			this.m_strRemark =  info.GetString("Remark");
		}
		/// <summary>
		/// Writes all fields under fixed keys, each tagged with its declared type. Order does not
		/// matter to SerializationInfo, which looks values up by name, but the key set must stay
		/// equal to the one Deserialize reads.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ChangeLessonCode", this.m_strChangeLessonCode, typeof(string));
			info.AddValue("GradeID", this.m_strGradeID, typeof(string));
			info.AddValue("SchoolTermID", this.m_strSchoolTermID, typeof(string));
			info.AddValue("SchoolYearID", this.m_strSchoolYearID, typeof(string));
			info.AddValue("ClassID", this.m_strClassID, typeof(string));
			info.AddValue("ChangeDate1", this.m_ChangeDate1, typeof(DateTime));
			info.AddValue("FromChangeDate1", this.m_FromChangeDate1, typeof(DateTime));
			info.AddValue("ToChangeDate1", this.m_ToChangeDate1, typeof(DateTime));
			info.AddValue("TeacherCode1", this.m_strTeacherCode1, typeof(string));
			info.AddValue("CourseCode1", this.m_strCourseCode1, typeof(string));
			info.AddValue("LessonsCode1", this.m_strLessonsCode1, typeof(string));
			info.AddValue("ChangeDate2", this.m_ChangeDate2, typeof(DateTime));
			info.AddValue("FromChangeDate2", this.m_FromChangeDate2, typeof(DateTime));
			info.AddValue("ToChangeDate2", this.m_ToChangeDate2, typeof(DateTime));
			info.AddValue("TeacherCode2", this.m_strTeacherCode2, typeof(string));
			info.AddValue("CourseCode2", this.m_strCourseCode2, typeof(string));
			info.AddValue("LessonCode2", this.m_strLessonCode2, typeof(string));
			info.AddValue("ChangeReason", this.m_strChangeReason, typeof(string));
			info.AddValue("ApprovalStatus", this.m_ApprovalStatus, typeof(CoEnumerateInteger));
			info.AddValue("ApprovalStaff", this.m_strApprovalStaff, typeof(string));
			info.AddValue("ApprovalIdea", this.m_strApprovalIdea, typeof(string));
			info.AddValue("ApprovalDate", this.m_ApprovalDate, typeof(DateTime));
			info.AddValue("FromApprovalDate", this.m_FromApprovalDate, typeof(DateTime));
			info.AddValue("ToApprovalDate", this.m_ToApprovalDate, typeof(DateTime));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
		}
		#endregion
		#region IXmlSerialize 接口
		/// <summary>
		/// Reads the fields back as a run of XML elements in exactly the order XmlSerialize wrote
		/// them, since each Deserialize call consumes the next element at the reader's position.
		/// Swapping two string lines here or in XmlSerialize silently puts values into the wrong
		/// fields, and a swap across types fails because the element's name does not match the
		/// serializer's type.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer	serializer = null;
			// A new XmlSerializer is built for each field, typed to match the field being read;
			// the XmlSerializer(Type) constructor caches its generated code per type, so the
			// repeats reuse work after the first serializer of each type.
			serializer = new XmlSerializer(typeof(string));
			// The first element read is the ChangeLessonCode string, matching the first element
			// XmlSerialize writes; the last is Remark.
			this.m_strChangeLessonCode = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strGradeID = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolTermID = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolYearID = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strClassID = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ChangeDate1 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromChangeDate1 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToChangeDate1 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strTeacherCode1 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strCourseCode1 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strLessonsCode1 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ChangeDate2 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromChangeDate2 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToChangeDate2 = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strTeacherCode2 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strCourseCode2 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strLessonCode2 = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strChangeReason = (string) serializer.Deserialize(reader);
			// The enum-typed fields are read with serializers for their own types, so the element
			// in that position must have come from the matching serializer in XmlSerialize.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_ApprovalStatus = (CoEnumerateInteger) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strApprovalStaff = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strApprovalIdea = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ApprovalDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromApprovalDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToApprovalDate = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime) serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string) serializer.Deserialize(reader);
		}
		/// <summary>
		/// Writes each field as its own element, in the fixed order XmlDeserialize expects. Every
		/// field is written even when empty, so the number of elements always matches the 34 reads
		/// on the other side.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer	serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strChangeLessonCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strGradeID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSchoolTermID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strSchoolYearID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strClassID);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ChangeDate1);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromChangeDate1);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToChangeDate1);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strTeacherCode1);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strCourseCode1);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strLessonsCode1);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ChangeDate2);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromChangeDate2);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToChangeDate2);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strTeacherCode2);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strCourseCode2);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strLessonCode2);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strChangeReason);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, this.m_ApprovalStatus);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strApprovalStaff);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strApprovalIdea);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ApprovalDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromApprovalDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToApprovalDate);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, this.m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, this.m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strRemark);
		}
		#endregion
		#region IClone 接口
		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone holds the same field
		/// values but is a distinct object; the override is typed object, so callers cast back to
		/// TBrCourseChangeLesson.
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseChangeLesson(this);
		}
		#endregion
		#region IJSONSerialize 接口
		/// <summary>
		/// Puts each field into the Hashtable under the same key names the other formats use,
		/// through the base class's typed setters for string, DateTime, the integer enum and the
		/// boolean type; how each value is encoded is up to those helpers.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "ChangeLessonCode", this.m_strChangeLessonCode);
			base.JsonSetString(element, "GradeID", this.m_strGradeID);
			base.JsonSetString(element, "SchoolTermID", this.m_strSchoolTermID);
			base.JsonSetString(element, "SchoolYearID", this.m_strSchoolYearID);
			base.JsonSetString(element, "ClassID", this.m_strClassID);
			base.JsonSetDateTime(element, "ChangeDate1", this.m_ChangeDate1);
			base.JsonSetDateTime(element, "FromChangeDate1", this.m_FromChangeDate1);
			base.JsonSetDateTime(element, "ToChangeDate1", this.m_ToChangeDate1);
			base.JsonSetString(element, "TeacherCode1", this.m_strTeacherCode1);
			base.JsonSetString(element, "CourseCode1", this.m_strCourseCode1);
			base.JsonSetString(element, "LessonsCode1", this.m_strLessonsCode1);
			base.JsonSetDateTime(element, "ChangeDate2", this.m_ChangeDate2);
			base.JsonSetDateTime(element, "FromChangeDate2", this.m_FromChangeDate2);
			base.JsonSetDateTime(element, "ToChangeDate2", this.m_ToChangeDate2);
			base.JsonSetString(element, "TeacherCode2", this.m_strTeacherCode2);
			base.JsonSetString(element, "CourseCode2", this.m_strCourseCode2);
			base.JsonSetString(element, "LessonCode2", this.m_strLessonCode2);
			base.JsonSetString(element, "ChangeReason", this.m_strChangeReason);
			// ApprovalStatus and IsFail use their own helpers rather than a string setter, so
			// their JSON form is decided by the base class, not by this record.
			base.JsonSetEnumerateInteger(element, "ApprovalStatus", this.m_ApprovalStatus);
			base.JsonSetString(element, "ApprovalStaff", this.m_strApprovalStaff);
			base.JsonSetString(element, "ApprovalIdea", this.m_strApprovalIdea);
			base.JsonSetDateTime(element, "ApprovalDate", this.m_ApprovalDate);
			base.JsonSetDateTime(element, "FromApprovalDate", this.m_FromApprovalDate);
			base.JsonSetDateTime(element, "ToApprovalDate", this.m_ToApprovalDate);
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
		}

		/// <summary>
		/// Reads the same keys back through the base class's typed getters and assigns the fields
		/// directly, so strings are not trimmed on this path; what a missing key yields depends on
		/// those getters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strChangeLessonCode = base.JsonGetString(element, "ChangeLessonCode");
			this.m_strGradeID = base.JsonGetString(element, "GradeID");
			this.m_strSchoolTermID = base.JsonGetString(element, "SchoolTermID");
			this.m_strSchoolYearID = base.JsonGetString(element, "SchoolYearID");
			this.m_strClassID = base.JsonGetString(element, "ClassID");
			this.m_ChangeDate1 = base.JsonGetDateTime(element, "ChangeDate1");
			this.m_FromChangeDate1 = base.JsonGetDateTime(element, "FromChangeDate1");
			this.m_ToChangeDate1 = base.JsonGetDateTime(element, "ToChangeDate1");
			this.m_strTeacherCode1 = base.JsonGetString(element, "TeacherCode1");
			this.m_strCourseCode1 = base.JsonGetString(element, "CourseCode1");
			this.m_strLessonsCode1 = base.JsonGetString(element, "LessonsCode1");
			this.m_ChangeDate2 = base.JsonGetDateTime(element, "ChangeDate2");
			this.m_FromChangeDate2 = base.JsonGetDateTime(element, "FromChangeDate2");
			this.m_ToChangeDate2 = base.JsonGetDateTime(element, "ToChangeDate2");
			this.m_strTeacherCode2 = base.JsonGetString(element, "TeacherCode2");
			this.m_strCourseCode2 = base.JsonGetString(element, "CourseCode2");
			this.m_strLessonCode2 = base.JsonGetString(element, "LessonCode2");
			this.m_strChangeReason = base.JsonGetString(element, "ChangeReason");
			this.m_ApprovalStatus = base.JsonGetEnumerateInteger(element, "ApprovalStatus");
			this.m_strApprovalStaff = base.JsonGetString(element, "ApprovalStaff");
			this.m_strApprovalIdea = base.JsonGetString(element, "ApprovalIdea");
			this.m_ApprovalDate = base.JsonGetDateTime(element, "ApprovalDate");
			this.m_FromApprovalDate = base.JsonGetDateTime(element, "FromApprovalDate");
			this.m_ToApprovalDate = base.JsonGetDateTime(element, "ToApprovalDate");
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
		}
		#endregion
		#region 属性变量
		/// <summary>
		/// Backing fields, one per property. Every field here must appear in the copy constructor
		/// and all six serialization methods, or its value will be lost on any path that leaves it
		/// out.
		/// </summary>
		private			string							m_strChangeLessonCode;
		private			string							m_strGradeID;
		private			string							m_strSchoolTermID;
		private			string							m_strSchoolYearID;
		private			string							m_strClassID;
		private			DateTime						m_ChangeDate1;
		/// <summary>
		/// The From/To fields are the only ones the parameterless constructor does not assign,
		/// leaving them at their DateTime default.
		/// </summary>
		private			DateTime						m_FromChangeDate1;
		private			DateTime						m_ToChangeDate1;
		private			string							m_strTeacherCode1;
		private			string							m_strCourseCode1;
		private			string							m_strLessonsCode1;
		private			DateTime						m_ChangeDate2;
		private			DateTime						m_FromChangeDate2;
		private			DateTime						m_ToChangeDate2;
		private			string							m_strTeacherCode2;
		private			string							m_strCourseCode2;
		private			string							m_strLessonCode2;
		private			string							m_strChangeReason;
		private			CoEnumerateInteger				m_ApprovalStatus;
		private			string							m_strApprovalStaff;
		private			string							m_strApprovalIdea;
		private			DateTime						m_ApprovalDate;
		private			DateTime						m_FromApprovalDate;
		private			DateTime						m_ToApprovalDate;
		private			CoBooleanType					m_IsFail;
		private			string							m_strMakeMan;
		private			DateTime						m_MakeTime;
		private			DateTime						m_FromMakeTime;
		private			DateTime						m_ToMakeTime;
		private			string							m_strEditMan;
		private			DateTime						m_EditTime;
		private			DateTime						m_FromEditTime;
		private			DateTime						m_ToEditTime;
		private			string							m_strRemark;
		#endregion
	}
	#endregion
}
