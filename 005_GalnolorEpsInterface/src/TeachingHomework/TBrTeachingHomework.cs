/*
 * Holds one teaching-homework record as 26 private fields exposed through properties, and moves it
 * through four channels: a field-by-field copy constructor used by Clone, SerializationInfo keys,
 * a sequence of XML elements, and a JSON Hashtable. String setters trim their input. Every load
 * path (copy, SerializationInfo, XML, JSON) writes the fields directly, so loaded strings keep
 * whatever whitespace or null they arrived with. The XML pair depends on reading fields in exactly
 * the order they were written. StartDate, EndDate, MakeTime and EditTime each have a From/To pair
 * that this class only stores and carries through every copy and serialization path.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.TeachingHomework
{
	/// <summary>
	/// 教学作业::TBrTeachingHomework(电子书包教学作业业务对象类)
	/// </summary>
	[Serializable]	
	public class TBrTeachingHomework : TBoDatum
	{
    	/// <summary>
		/// 构造函数(创建后马上可用)
		/// </summary>
		public TBrTeachingHomework()   
		{
			m_strHomeworkCode = string.Empty;
			m_strSchoolTermId = string.Empty;
			m_strSchoolYearId = string.Empty;
			m_strGradeCode = string.Empty;
			// TermCode and State start as Unknown, which marks them as unset until assigned; no
			// value of CoEnumerateInteger is checked anywhere in this class.
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSubjectId = string.Empty;
			m_strCourseCode = string.Empty;
			m_strTitle = string.Empty;
			m_strContent = string.Empty;
			// DateTime is not nullable, so DateTime.MinValue is the unset marker for dates; code
			// reading these fields can only tell an unset date from a real one by comparing
			// against MinValue.
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_State = CoEnumerateInteger.Unknown;
			// IsFail is a CoBooleanType rather than a bool, so it can hold Unknown, which is the
			// value a fresh object starts with.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 构造函数。使用引用对象初始化（根据引用进行克隆）
		/// </summary>
		/// <param name="reference"></param>
		public TBrTeachingHomework(TBrTeachingHomework reference)
		{   
			// A null reference returns before any assignment. This constructor does not chain to
			// the parameterless one, so the result keeps type defaults: null strings and
			// DateTime.MinValue dates, unlike the empty strings a new TBrTeachingHomework() gets.
			if(reference == null)
				return;
			// Values are read through the reference's getters but stored straight into fields,
			// bypassing the trimming setters, so strings are copied exactly as stored. Strings are
			// immutable, so sharing their references cannot let one object change the other's
			// text.
			m_strHomeworkCode = reference.HomeworkCode;
			m_strSchoolTermId = reference.SchoolTermId;
			m_strSchoolYearId = reference.SchoolYearId;
			m_strGradeCode = reference.GradeCode;
			m_TermCode = reference.TermCode;
			m_strSubjectId = reference.SubjectId;
			m_strCourseCode = reference.CourseCode;
			m_strTitle = reference.Title;
			m_strContent = reference.Content;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_State = reference.State;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// Only the 26 fields declared in this class are copied; state held by TBoDatum comes
			// from its parameterless constructor, which runs implicitly here.
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// 构造函数(序列化时需要的构造函数)
		/// </summary>
		protected TBrTeachingHomework( SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#region 对象属性

		/// <summary>
		/// 教学作业编码
		/// </summary>
		public string HomeworkCode
		{
			get
			{
				// Returns the field as stored. After the copy constructor, Deserialize,
				// XmlDeserialize or LoadFromJsonElement, this value may be untrimmed or null,
				// because those paths skip the setter.
				return m_strHomeworkCode;	
			}
			set
			{
				// Trim removes leading and trailing whitespace, so "  A1 " is stored as "A1".
				// Assigning null throws NullReferenceException inside Trim before the field is
				// touched, so the previous value survives.
				m_strHomeworkCode = value.Trim();	
			}
		}
		
		/// <summary>
		/// 学期Id
		/// </summary>
		public string SchoolTermId
		{
			get
			{
				return m_strSchoolTermId;	
			}
			set
			{
				// Same trim-on-set rule as HomeworkCode. An all-whitespace value such as "   "
				// becomes the empty string, which is the same value the parameterless constructor
				// uses for unset.
				m_strSchoolTermId = value.Trim();	
			}
		}
		
		/// <summary>
		/// 学年Id
		/// </summary>
		public string SchoolYearId
		{
			get
			{
				return m_strSchoolYearId;	
			}
			set
			{
				m_strSchoolYearId = value.Trim();	
			}
		}
		
		/// <summary>
		/// 年级代码
		/// </summary>
		public string GradeCode
		{
			get
			{
				return m_strGradeCode;	
			}
			set
			{
				m_strGradeCode = value.Trim();	
			}
		}
		
		/// <summary>
		/// 学期代码
		/// </summary>
		public CoEnumerateInteger TermCode
		{
			get
			{
				return m_TermCode;	
			}
			set
			{
				// Stored as given, with no range or Unknown check; any CoEnumerateInteger value is
				// accepted.
				m_TermCode = value;	
			}
		}
		/// <summary>
		/// 学科Id
		/// </summary>
		public string SubjectId
		{
			get
			{
				return m_strSubjectId;	
			}
			set
			{
				m_strSubjectId = value.Trim();	
			}
		}
		/// <summary>
		/// 课程代码
		/// </summary>
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;	
			}
			set
			{
				m_strCourseCode = value.Trim();	
			}
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			get
			{
				return m_strTitle;	
			}
			set
			{
				// Trimming affects only the ends; inner spaces and line breaks stay, so " Unit 1
				// review " becomes "Unit 1  review".
				m_strTitle = value.Trim();	
			}
		}
		/// <summary>
		/// 作业内容
		/// </summary>
		public string Content
		{
			get
			{
				return m_strContent;	
			}
			set
			{
				// Content is trimmed like every other string property, so leading indentation or
				// trailing newlines in the homework text are dropped on set.
				m_strContent = value.Trim();	
			}
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return m_StartDate;	
			}
			set
			{
				// No check ties StartDate to EndDate; a start later than the end is stored
				// unchanged, as is a DateTime of any Kind.
				m_StartDate = value;	
			}
		}
		/// <summary>
		/// 开始时间开始值
		/// </summary>
		public DateTime FromStartDate
		{
			get
			{
				return m_FromStartDate;	
			}
			set
			{
				// The From/To values are plain stored bounds; nothing here enforces FromStartDate
				// <= ToStartDate or relates them to StartDate itself.
				m_FromStartDate = value;	
			}
		}
		/// <summary>
		/// 开始时间结束值
		/// </summary>
		public DateTime ToStartDate
		{
			get
			{
				return m_ToStartDate;	
			}
			set
			{
				m_ToStartDate = value;	
			}
		}
		/// <summary>
		/// 截至时间
		/// </summary>
		public DateTime EndDate
		{
			get
			{
				return m_EndDate;	
			}
			set
			{
				m_EndDate = value;	
			}
		}
		/// <summary>
		/// 截至时间开始值
		/// </summary>
		public DateTime FromEndDate
		{
			get
			{
				return m_FromEndDate;	
			}
			set
			{
				m_FromEndDate = value;	
			}
		}
		/// <summary>
		/// 截至时间结束值
		/// </summary>
		public DateTime ToEndDate
		{
			get
			{
				return m_ToEndDate;	
			}
			set
			{
				m_ToEndDate = value;	
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public CoEnumerateInteger State
		{
			get
			{
				return m_State;	
			}
			set
			{
				m_State = value;	
			}
		}
		/// <summary>
		/// 是否补发
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;	
			}
			set
			{
				// Accepts any CoBooleanType value, including Unknown; there is no conversion to or
				// from bool in this class.
				m_IsFail = value;	
			}
		}
		/// <summary>
		/// 创建人Id
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;	
			}
			set
			{
				// MakeMan is trimmed on set like the other strings. Nothing in this class fills
				// MakeTime when MakeMan is set, so the two are assigned independently.
				m_strMakeMan = value.Trim();	
			}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;	
			}
			set
			{
				m_MakeTime = value;	
			}
		}
		/// <summary>
		/// 创建时间开始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;	
			}
			set
			{
				m_FromMakeTime = value;	
			}
		}
		/// <summary>
		/// 创建时间结束值
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;	
			}
			set
			{
				m_ToMakeTime = value;	
			}
		}
		/// <summary>
		/// 编辑人Id
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;	
			}
			set
			{
				m_strEditMan = value.Trim();	
			}
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;	
			}
			set
			{
				m_EditTime = value;	
			}
		}
		/// <summary>
		/// 编辑时间开始值
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;	
			}
			set
			{
				m_FromEditTime = value;	
			}
		}
		/// <summary>
		/// 编辑时间结束值
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;	
			}
			set
			{
				m_ToEditTime = value;	
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;	
			}
			set
			{
				// Remark follows the same rule. To clear it, assign string.Empty, since null
				// throws in Trim.
				m_strRemark = value.Trim();	
			}
		}

		#endregion

		#region 对象序列化/反序列化

        /// <summary>
        /// 从序列化信息中将对象反序列化。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)   
		{
			// Keys must match those written by Serialize exactly. GetString, GetDateTime and
			// GetValue throw SerializationException when a key is missing, so data lacking any one
			// of the 26 keys fails to load. Fields are assigned directly, without trimming.
			m_strHomeworkCode = info.GetString("HomeworkCode");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strSchoolYearId = info.GetString("SchoolYearId");
			m_strGradeCode = info.GetString("GradeCode");
			// SerializationInfo has no typed getter for CoEnumerateInteger, so this goes through
			// GetValue with the type and a cast; the stored value must be convertible to that
			// type.
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode",typeof(CoEnumerateInteger));
			m_strSubjectId = info.GetString("SubjectId");
			m_strCourseCode = info.GetString("CourseCode");
			m_strTitle = info.GetString("Title");
			m_strContent = info.GetString("Content");
			// GetDateTime restores the value as written, MinValue included, so an unset date stays
			// unset after a round trip.
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_State = (CoEnumerateInteger)info.GetValue("State",typeof(CoEnumerateInteger));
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
        /// 把对象序列化到序列化信息中。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)   
		{
			// Each AddValue key here is read back under the same name in Deserialize, so renaming
			// a key on only one side stops every saved object from loading. The explicit type
			// argument records the declared type that GetValue later asks for.
			info.AddValue("HomeworkCode",m_strHomeworkCode,	typeof(string));
			info.AddValue("SchoolTermId",m_strSchoolTermId,	typeof(string));
			info.AddValue("SchoolYearId",m_strSchoolYearId,	typeof(string));
			info.AddValue("GradeCode",m_strGradeCode,	typeof(string));
			// The CoEnumerateInteger and CoBooleanType fields are added with their own types,
			// matching the GetValue calls in Deserialize that cast them back.
			info.AddValue("TermCode",m_TermCode,	typeof(CoEnumerateInteger));
			info.AddValue("SubjectId",m_strSubjectId,	typeof(string));
			info.AddValue("CourseCode",m_strCourseCode,	typeof(string));
			info.AddValue("Title",m_strTitle,	typeof(string));
			info.AddValue("Content",m_strContent,	typeof(string));
			info.AddValue("StartDate",m_StartDate,	typeof(DateTime));
			info.AddValue("FromStartDate",m_FromStartDate,	typeof(DateTime));
			info.AddValue("ToStartDate",m_ToStartDate,	typeof(DateTime));
			info.AddValue("EndDate",m_EndDate,	typeof(DateTime));
			info.AddValue("FromEndDate",m_FromEndDate,	typeof(DateTime));
			info.AddValue("ToEndDate",m_ToEndDate,	typeof(DateTime));
			info.AddValue("State",m_State,	typeof(CoEnumerateInteger));
			info.AddValue("IsFail",m_IsFail,	typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,	typeof(string));
			info.AddValue("MakeTime",m_MakeTime,	typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,	typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,	typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,	typeof(string));
			info.AddValue("EditTime",m_EditTime,	typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,	typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,	typeof(DateTime));
			// Remark is the last key. Adding a field means adding an AddValue here and a matching
			// GetString, GetDateTime or GetValue under the same key in Deserialize.
			info.AddValue("Remark",m_strRemark,	typeof(string));
		}

        /// <summary>
        /// 从XML读取器Xml数据流中将对象反序列化。
        /// </summary>
        /// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)   
		{
			// Reads 26 consecutive XML elements, one per field. Each XmlSerializer's element name
			// depends only on its type, so adjacent strings or dates are told apart only by
			// position. The order here must therefore match XmlSerialize exactly. A swap between
			// fields of the same type silently exchanges their values, while a swap between
			// different types makes Deserialize throw InvalidOperationException.
			XmlSerializer m_strHomeworkCodeSerializer = new XmlSerializer(typeof(string));
			
			// Fields are assigned directly, so any whitespace present in the element text is kept
			// rather than trimmed.
			m_strHomeworkCode = (string)m_strHomeworkCodeSerializer.Deserialize(reader);

			XmlSerializer m_strSchoolTermIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSchoolTermId = (string)m_strSchoolTermIdSerializer.Deserialize(reader);

			XmlSerializer m_strSchoolYearIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSchoolYearId = (string)m_strSchoolYearIdSerializer.Deserialize(reader);

			XmlSerializer m_strGradeCodeSerializer = new XmlSerializer(typeof(string));
			
			m_strGradeCode = (string)m_strGradeCodeSerializer.Deserialize(reader);

			// The CoEnumerateInteger fields are read with a serializer for that type; element text
			// it cannot read makes Deserialize throw InvalidOperationException, which stops the
			// rest of the read.
			XmlSerializer m_TermCodeSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			
			m_TermCode = (CoEnumerateInteger)m_TermCodeSerializer.Deserialize(reader);

			XmlSerializer m_strSubjectIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSubjectId = (string)m_strSubjectIdSerializer.Deserialize(reader);

			XmlSerializer m_strCourseCodeSerializer = new XmlSerializer(typeof(string));
			
			m_strCourseCode = (string)m_strCourseCodeSerializer.Deserialize(reader);

			XmlSerializer m_strTitleSerializer = new XmlSerializer(typeof(string));
			
			m_strTitle = (string)m_strTitleSerializer.Deserialize(reader);

			XmlSerializer m_strContentSerializer = new XmlSerializer(typeof(string));
			
			m_strContent = (string)m_strContentSerializer.Deserialize(reader);

			// Each of the four dates is read in the same sequence it was written: the value, then
			// its From bound, then its To bound.
			XmlSerializer m_StartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_StartDate = (DateTime)m_StartDateSerializer.Deserialize(reader);

			XmlSerializer m_FromStartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromStartDate = (DateTime)m_FromStartDateSerializer.Deserialize(reader);

			XmlSerializer m_ToStartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToStartDate = (DateTime)m_ToStartDateSerializer.Deserialize(reader);

			XmlSerializer m_EndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_EndDate = (DateTime)m_EndDateSerializer.Deserialize(reader);

			XmlSerializer m_FromEndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromEndDate = (DateTime)m_FromEndDateSerializer.Deserialize(reader);

			XmlSerializer m_ToEndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToEndDate = (DateTime)m_ToEndDateSerializer.Deserialize(reader);

			XmlSerializer m_StateSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			
			m_State = (CoEnumerateInteger)m_StateSerializer.Deserialize(reader);

			XmlSerializer m_IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			
			m_IsFail = (CoBooleanType)m_IsFailSerializer.Deserialize(reader);

			XmlSerializer m_strMakeManSerializer = new XmlSerializer(typeof(string));
			
			m_strMakeMan = (string)m_strMakeManSerializer.Deserialize(reader);

			XmlSerializer m_MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_MakeTime = (DateTime)m_MakeTimeSerializer.Deserialize(reader);

			XmlSerializer m_FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromMakeTime = (DateTime)m_FromMakeTimeSerializer.Deserialize(reader);

			XmlSerializer m_ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToMakeTime = (DateTime)m_ToMakeTimeSerializer.Deserialize(reader);

			XmlSerializer m_strEditManSerializer = new XmlSerializer(typeof(string));
			
			m_strEditMan = (string)m_strEditManSerializer.Deserialize(reader);

			XmlSerializer m_EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_EditTime = (DateTime)m_EditTimeSerializer.Deserialize(reader);

			XmlSerializer m_FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromEditTime = (DateTime)m_FromEditTimeSerializer.Deserialize(reader);

			XmlSerializer m_ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToEditTime = (DateTime)m_ToEditTimeSerializer.Deserialize(reader);

			XmlSerializer m_strRemarkSerializer = new XmlSerializer(typeof(string));
			
			// Remark is the 26th and last element this method consumes.
			m_strRemark = (string)m_strRemarkSerializer.Deserialize(reader);
		}

        /// <summary>
        /// 把对象序列化到Xml数据流中。
        /// </summary>
        /// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)   
		{
			// Writes each field as its own XML element, in the fixed order that XmlDeserialize
			// reads them. A new XmlSerializer is built for every field, although only four types
			// are involved.
			XmlSerializer m_strHomeworkCodeSerializer = new XmlSerializer(typeof(string));
			
			// A null string field is written in XmlSerializer's null form rather than skipped, so
			// the element count stays at 26 and the reader's position stays aligned.
			m_strHomeworkCodeSerializer.Serialize(writer,m_strHomeworkCode);

			XmlSerializer m_strSchoolTermIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSchoolTermIdSerializer.Serialize(writer,m_strSchoolTermId);

			XmlSerializer m_strSchoolYearIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSchoolYearIdSerializer.Serialize(writer,m_strSchoolYearId);

			XmlSerializer m_strGradeCodeSerializer = new XmlSerializer(typeof(string));
			
			m_strGradeCodeSerializer.Serialize(writer,m_strGradeCode);

			XmlSerializer m_TermCodeSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			
			// The CoEnumerateInteger fields get a serializer for their own type, and
			// XmlDeserialize must use that same type at this position.
			m_TermCodeSerializer.Serialize(writer,m_TermCode);

			XmlSerializer m_strSubjectIdSerializer = new XmlSerializer(typeof(string));
			
			m_strSubjectIdSerializer.Serialize(writer,m_strSubjectId);

			XmlSerializer m_strCourseCodeSerializer = new XmlSerializer(typeof(string));
			
			m_strCourseCodeSerializer.Serialize(writer,m_strCourseCode);

			XmlSerializer m_strTitleSerializer = new XmlSerializer(typeof(string));
			
			m_strTitleSerializer.Serialize(writer,m_strTitle);

			XmlSerializer m_strContentSerializer = new XmlSerializer(typeof(string));
			
			m_strContentSerializer.Serialize(writer,m_strContent);

			XmlSerializer m_StartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			// Dates are written in XmlSerializer's standard date-time text form, MinValue
			// included, so unset dates come back as MinValue.
			m_StartDateSerializer.Serialize(writer,m_StartDate);

			XmlSerializer m_FromStartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromStartDateSerializer.Serialize(writer,m_FromStartDate);

			XmlSerializer m_ToStartDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToStartDateSerializer.Serialize(writer,m_ToStartDate);

			XmlSerializer m_EndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_EndDateSerializer.Serialize(writer,m_EndDate);

			XmlSerializer m_FromEndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromEndDateSerializer.Serialize(writer,m_FromEndDate);

			XmlSerializer m_ToEndDateSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToEndDateSerializer.Serialize(writer,m_ToEndDate);

			XmlSerializer m_StateSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			
			m_StateSerializer.Serialize(writer,m_State);

			XmlSerializer m_IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			
			m_IsFailSerializer.Serialize(writer,m_IsFail);

			XmlSerializer m_strMakeManSerializer = new XmlSerializer(typeof(string));
			
			m_strMakeManSerializer.Serialize(writer,m_strMakeMan);

			XmlSerializer m_MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_MakeTimeSerializer.Serialize(writer,m_MakeTime);

			XmlSerializer m_FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromMakeTimeSerializer.Serialize(writer,m_FromMakeTime);

			XmlSerializer m_ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToMakeTimeSerializer.Serialize(writer,m_ToMakeTime);

			XmlSerializer m_strEditManSerializer = new XmlSerializer(typeof(string));
			
			m_strEditManSerializer.Serialize(writer,m_strEditMan);

			XmlSerializer m_EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_EditTimeSerializer.Serialize(writer,m_EditTime);

			XmlSerializer m_FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_FromEditTimeSerializer.Serialize(writer,m_FromEditTime);

			XmlSerializer m_ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			
			m_ToEditTimeSerializer.Serialize(writer,m_ToEditTime);

			XmlSerializer m_strRemarkSerializer = new XmlSerializer(typeof(string));
			
			// Adding a field means adding a write here and a matching read at the same position in
			// XmlDeserialize.
			m_strRemarkSerializer.Serialize(writer,m_strRemark);
		}

		/// <summary>
		/// 克隆。创建该对象的一个副本。（创建时直接基于当前对象的属性）
		/// </summary>
		public override object Clone()
		{
			// Builds the copy through the copy constructor, so a clone gets all 26 fields,
			// including the From/To bounds, with strings exactly as stored and not re-trimmed.
			return (new TBrTeachingHomework(this));
		}
        /// <summary>
        /// 保存到Json对象
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Writes every field into the Hashtable under the same names used as SerializationInfo
            // keys, choosing the helper by field type (string, date, CoEnumerateInteger,
            // CoBooleanType). LoadFromJsonElement reads the same keys with the matching getters.
            this.JsonSetString(element, "HomeworkCode", this.m_strHomeworkCode);
            this.JsonSetString(element, "SchoolTermId", this.m_strSchoolTermId);
            this.JsonSetString(element, "SchoolYearId", this.m_strSchoolYearId);
            this.JsonSetString(element, "GradeCode", this.m_strGradeCode);
            // Order here does not matter, since a Hashtable is looked up by key, unlike the
            // positional XML form.
            this.JsonSetEnumerateInteger(element, "TermCode", this.m_TermCode);
            this.JsonSetString(element, "SubjectId", this.m_strSubjectId);
            this.JsonSetString(element, "CourseCode", this.m_strCourseCode);
            this.JsonSetString(element, "Title", this.m_strTitle);
            this.JsonSetString(element, "Content", this.m_strContent);
            this.JsonSetDateTime(element, "StartDate", this.m_StartDate);
            this.JsonSetDateTime(element, "FromStartDate", this.m_FromStartDate);
            this.JsonSetDateTime(element, "ToStartDate", this.m_ToStartDate);
            this.JsonSetDateTime(element, "EndDate", this.m_EndDate);
            this.JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate);
            this.JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate);
            this.JsonSetEnumerateInteger(element, "State", this.m_State);
            // IsFail is the only field written with JsonSetBooleanType, and it is paired with
            // JsonGetBooleanType on load.
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            this.JsonSetString(element, "EditMan", this.m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            this.JsonSetString(element, "Remark", this.m_strRemark);
        }
        /// <summary>
        /// 从Json对象中装载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back each key written by SaveToJsonElement and assigns the field directly,
            // skipping the trimming setters. What comes back for an absent key is decided by the
            // inherited helper, not by this method.
            this.m_strHomeworkCode = this.JsonGetString(element, "HomeworkCode");
            this.m_strSchoolTermId = this.JsonGetString(element, "SchoolTermId");
            this.m_strSchoolYearId = this.JsonGetString(element, "SchoolYearId");
            this.m_strGradeCode = this.JsonGetString(element, "GradeCode");
            // The getter used for each key matches the setter used when saving:
            // JsonGetEnumerateInteger for TermCode and State, and JsonGetDateTime for all twelve
            // dates.
            this.m_TermCode = this.JsonGetEnumerateInteger(element, "TermCode");
            this.m_strSubjectId = this.JsonGetString(element, "SubjectId");
            this.m_strCourseCode = this.JsonGetString(element, "CourseCode");
            this.m_strTitle = this.JsonGetString(element, "Title");
            this.m_strContent = this.JsonGetString(element, "Content");
            this.m_StartDate = this.JsonGetDateTime(element, "StartDate");
            this.m_FromStartDate = this.JsonGetDateTime(element, "FromStartDate");
            this.m_ToStartDate = this.JsonGetDateTime(element, "ToStartDate");
            this.m_EndDate = this.JsonGetDateTime(element, "EndDate");
            this.m_FromEndDate = this.JsonGetDateTime(element, "FromEndDate");
            this.m_ToEndDate = this.JsonGetDateTime(element, "ToEndDate");
            this.m_State = this.JsonGetEnumerateInteger(element, "State");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            // Remark is the last of the 26 keys. A new field needs both a JsonSet call in
            // SaveToJsonElement and a JsonGet call here under the same key.
            this.m_strRemark = this.JsonGetString(element, "Remark");
        }
		#endregion
		#region 私有/保护字段
        /// <summary>教学作业</summary>
        private string m_strHomeworkCode;
        /// <summary>学期Id</summary>
        private string m_strSchoolTermId;
        /// <summary>学年Id</summary>
        private string m_strSchoolYearId;
        /// <summary>年级代码</summary>
        private string m_strGradeCode;
        /// <summary>学期代码</summary>
        private CoEnumerateInteger m_TermCode;
        /// <summary>学科Id</summary>
        private string m_strSubjectId;
        /// <summary>课程代码</summary>
        private string m_strCourseCode;
        /// <summary>标题</summary>
        private string m_strTitle;
        /// <summary>作业内容</summary>
        private string m_strContent;
        /// <summary>开始时间</summary>
        private DateTime m_StartDate;
        /// <summary>开始时间</summary>
        private DateTime m_FromStartDate;
        /// <summary>开始时间</summary>
        private DateTime m_ToStartDate;
        /// <summary>截至时间</summary>
        private DateTime m_EndDate;
        /// <summary>截至时间</summary>
        private DateTime m_FromEndDate;
        /// <summary>截至时间</summary>
        private DateTime m_ToEndDate;
        /// <summary>状态</summary>
        private CoEnumerateInteger m_State;
        /// <summary>是否补发</summary>
        private CoBooleanType m_IsFail;
        /// <summary>创建人Id</summary>
        private string m_strMakeMan;
        /// <summary>创建时间</summary>
        private DateTime m_MakeTime;
        /// <summary>创建时间</summary>
        private DateTime m_FromMakeTime;
        /// <summary>创建时间</summary>
        private DateTime m_ToMakeTime;
        /// <summary>编辑人Id</summary>
        private string m_strEditMan;
        /// <summary>编辑时间</summary>
        private DateTime m_EditTime;
        /// <summary>编辑时间</summary>
        private DateTime m_FromEditTime;
        /// <summary>编辑时间</summary>
        private DateTime m_ToEditTime;
        /// <summary>备注</summary>
        private string m_strRemark;
		#endregion
	}
}
