/*
 * Holds one lecture record as plain fields and moves its 25 values between the object and four
 * outside forms. The fields are ten identifier fields, a lecture date, a venue, a play type, a
 * failure flag, creator and editor names with their times, a remark, and a From/To pair beside
 * each of the three dates. Binary serialization and JSON both match values by key name, while the
 * XML pair matches them only by position, so its read and write orders must stay identical. The
 * copy constructor feeds Clone, so a new field has to be added to both constructors and to every
 * Save/Load pair, or that channel will not carry it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
	/// <summary>
	/// TBrCourseResearchStaffLecture 表格记录类。
	/// </summary>
	[Serializable]
	public class TBrCourseResearchStaffLecture : TBoDatum
	{
		/// <summary>
		/// 构造函数。
		/// </summary>
		public TBrCourseResearchStaffLecture()
		{
			// Empty strings, Unknown enumeration values and DateTime.MinValue give every field a
			// defined starting value. The six From/To fields are not set here, but as DateTime
			// fields they start at default(DateTime), which equals DateTime.MinValue, so all nine
			// dates begin alike.
			m_strLectureCode = string.Empty;
			m_strClassListCode = string.Empty;
			m_LearningStageCode = CoEnumerateInteger.Unknown;
			m_strSubjectCode = string.Empty;
			m_strLessonsCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strYuanShiCourseCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_strClassID = string.Empty;
			m_strTeacherCode = string.Empty;
			m_ClassDate = DateTime.MinValue;
			m_strAddress = string.Empty;
			m_PlayType = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// 复制构造函数。
		/// </summary>
		/// <param name="reference">源对象。</param>
		public TBrCourseResearchStaffLecture( TBrCourseResearchStaffLecture reference )
		{
			// This constructor does not chain to the default one. A null reference therefore
			// leaves every string field null instead of empty, and the other fields at their type
			// defaults, unlike a freshly built object.
			if( reference == null )
				return;
			// Values are read through the public getters, which return the fields unchanged, so
			// strings are copied exactly as stored and are not trimmed again. Unlike the default
			// constructor, this also copies all six From/To fields.
			m_strLectureCode = reference.LectureCode;
			m_strClassListCode = reference.ClassListCode;
			m_LearningStageCode = reference.LearningStageCode;
			m_strSubjectCode = reference.SubjectCode;
			m_strLessonsCode = reference.LessonsCode;
			m_strCourseCode = reference.CourseCode;
			m_strYuanShiCourseCode = reference.YuanShiCourseCode;
			m_strUnitCode = reference.UnitCode;
			m_strClassID = reference.ClassID;
			m_strTeacherCode = reference.TeacherCode;
			m_ClassDate = reference.ClassDate;
			m_FromClassDate = reference.FromClassDate;
			m_ToClassDate = reference.ToClassDate;
			m_strAddress = reference.Address;
			m_PlayType = reference.PlayType;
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
		/// 序列化构造函数。
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrCourseResearchStaffLecture( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
        }

		// 讲课资料代码, string
		private string m_strLectureCode;

		/// <summary>
		/// 代码属性，讲课资料代码, string。
		/// </summary>
		public string LectureCode
		{
			set
			{
				// Trim strips leading and trailing white space before storing, so " T01 " is kept
				// as "T01", and a null value throws NullReferenceException instead of being
				// stored. Every string setter in this class follows the same rule.
				m_strLectureCode = value.Trim();
			}
			get
			{
				return m_strLectureCode;
			}
		}
		
		// 班级代码, string
		private string m_strClassListCode;

		/// <summary>
		/// 班级代码属性，班级代码, string。
		/// </summary>
		public string ClassListCode
		{
			set
			{
				m_strClassListCode = value.Trim();
			}
			get
			{
				return m_strClassListCode;
			}
		}
		
		// 学段代码
		private CoEnumerateInteger m_LearningStageCode;

		/// <summary>
		/// 学段代码属性，学段代码。
		/// </summary>
		public CoEnumerateInteger LearningStageCode
		{
			set
			{
				// Enumeration, boolean-type and DateTime setters store the value unchanged, with
				// no check or normalisation.
				m_LearningStageCode = value;
			}
			get
			{
				return m_LearningStageCode;
			}
		}
		
		// 学科代码, string
		private string m_strSubjectCode;

		/// <summary>
		/// 学科代码属性，学科代码, string。
		/// </summary>
		public string SubjectCode
		{
			set
			{
				m_strSubjectCode = value.Trim();
			}
			get
			{
				return m_strSubjectCode;
			}
		}
		
		// 教材代码, string
		private string m_strLessonsCode;

		/// <summary>
		/// 教材代码属性，教材代码, string。
		/// </summary>
		public string LessonsCode
		{
			set
			{
				m_strLessonsCode = value.Trim();
			}
			get
			{
				return m_strLessonsCode;
			}
		}
		
		// 友善课程代码, string
		private string m_strCourseCode;

		/// <summary>
		/// 友善课程代码属性，友善课程代码, string。
		/// </summary>
		public string CourseCode
		{
			set
			{
				m_strCourseCode = value.Trim();
			}
			get
			{
				return m_strCourseCode;
			}
		}
		
		// 源始课程代码, string
		private string m_strYuanShiCourseCode;

		/// <summary>
		/// 源始课程代码属性，源始课程代码, string。
		/// </summary>
		public string YuanShiCourseCode
		{
			set
			{
				m_strYuanShiCourseCode = value.Trim();
			}
			get
			{
				return m_strYuanShiCourseCode;
			}
		}
		
		// 单元代码, string
		private string m_strUnitCode;

		/// <summary>
		/// 单元代码属性，单元代码, string。
		/// </summary>
		public string UnitCode
		{
			set
			{
				m_strUnitCode = value.Trim();
			}
			get
			{
				return m_strUnitCode;
			}
		}
		
		// 班号, string
		private string m_strClassID;

		/// <summary>
		/// 班号属性，班号, string。
		/// </summary>
		public string ClassID
		{
			set
			{
				m_strClassID = value.Trim();
			}
			get
			{
				return m_strClassID;
			}
		}
		
		// 教师代码, string
		private string m_strTeacherCode;

		/// <summary>
		/// 教师代码属性，教师代码, string。
		/// </summary>
		public string TeacherCode
		{
			set
			{
				m_strTeacherCode = value.Trim();
			}
			get
			{
				return m_strTeacherCode;
			}
		}
		
		// 讲课日期, Date
		private DateTime m_ClassDate;

		/// <summary>
		/// 讲课日期属性，讲课日期, Date。
		/// </summary>
		public DateTime ClassDate
		{
			set
			{
				// The full DateTime is stored, time of day included; the setter does not cut it
				// down to a date.
				m_ClassDate = value;
			}
			get
			{
				return m_ClassDate;
			}
		}
		/// <summary>
		/// Start value paired with m_ToClassDate. Nothing in this class requires From to be earlier
		/// than To or ties either one to ClassDate.
		/// </summary>
		private DateTime m_FromClassDate;

		/// <summary>
		/// 讲课日期开属性。
		/// </summary>
		public DateTime FromClassDate
		{
			set
			{
				m_FromClassDate = value;
			}
			get
			{
				return m_FromClassDate;
			}
		}
		/// <summary>
		/// End value of the pair opened by m_FromClassDate; every channel serializes, copies and
		/// exports it directly after its start value.
		/// </summary>
		private DateTime m_ToClassDate;

		/// <summary>
		/// 讲课日期止属性。
		/// </summary>	
		public DateTime ToClassDate
		{
			set
			{
				m_ToClassDate = value;
			}
			get
			{
				return m_ToClassDate;
			}
		}
		
		// 场地, string
		private string m_strAddress;

		/// <summary>
		/// 场地属性，场地, string。
		/// </summary>
		public string Address
		{
			set
			{
				m_strAddress = value.Trim();
			}
			get
			{
				return m_strAddress;
			}
		}
		
		// 讲课方式
		private CoEnumerateInteger m_PlayType;

		/// <summary>
		/// 讲课方式属性，讲课方式。
		/// </summary>
		public CoEnumerateInteger PlayType
		{
			set
			{
				m_PlayType = value;
			}
			get
			{
				return m_PlayType;
			}
		}
		
		// 是否失败
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 是否失败属性，是否失败。
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}
		
		// 制单人, string
		private string m_strMakeMan;

		/// <summary>
		/// 制单人属性，制单人, string。
		/// </summary>
		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}
		
		// 制单时间, Date
		private DateTime m_MakeTime;

		/// <summary>
		/// 制单时间属性，制单时间, Date。
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// Same start/end scheme as the lecture-date pair, here beside MakeTime, and it is carried
		/// in the position just after MakeTime in every channel.
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 制单时间开属性。
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 制单时间止属性。
		/// </summary>	
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}
		
		// 修改人, string
		private string m_strEditMan;

		/// <summary>
		/// 修改人属性，修改人, string。
		/// </summary>
		public string EditMan
		{
			set
			{
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}
		
		// 修改时间, Date
		private DateTime m_EditTime;

		/// <summary>
		/// 修改时间属性，修改时间, Date。
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}
		/// <summary>
		/// Start/end pair for EditTime, kept in step with it exactly as the MakeTime pair is.
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 修改时间开属性。
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		private DateTime m_ToEditTime;

		/// <summary>
		/// 修改时间止属性。
		/// </summary>	
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}
		
		// 表单备注, string
		private string m_strRemark;

		/// <summary>
		/// 表单备注属性，表单备注, string。
		/// </summary>
		public string Remark
		{
			set
			{
				// Remark is last in every key list and in the XML sequence, so a field appended
				// after it leaves the XML positions of the existing 25 values unchanged.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		/// <summary>
		/// 自定义反序列化处理函数。
		/// </summary>
		/// <remarks>
		/// 会被类内自动序列化处理函数调用。
		/// </remarks>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each value is looked up by the key written in Serialize, so the keys must match
			// letter for letter, and SerializationInfo throws SerializationException when a key is
			// absent. Values go straight into the fields, bypassing the setters, so strings are
			// not trimmed here.
			m_strLectureCode = info.GetString( "LectureCode" );
			m_strClassListCode = info.GetString( "ClassListCode" );
			// GetValue returns object, so the enumeration-typed fields need an explicit cast,
			// while strings and dates use the typed GetString and GetDateTime readers.
			m_LearningStageCode = ( CoEnumerateInteger )info.GetValue( "LearningStageCode", typeof(CoEnumerateInteger));
			m_strSubjectCode = info.GetString( "SubjectCode" );
			m_strLessonsCode = info.GetString( "LessonsCode" );
			m_strCourseCode = info.GetString( "CourseCode" );
			m_strYuanShiCourseCode = info.GetString( "YuanShiCourseCode" );
			m_strUnitCode = info.GetString( "UnitCode" );
			m_strClassID = info.GetString( "ClassID" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_ClassDate = info.GetDateTime( "ClassDate" );
			// Because lookups are by key, the order of these reads is free; only the key names tie
			// this method to Serialize.
			m_FromClassDate = info.GetDateTime( "FromClassDate" );
			m_ToClassDate = info.GetDateTime( "ToClassDate" );
			m_strAddress = info.GetString( "Address" );
			m_PlayType = ( CoEnumerateInteger )info.GetValue( "PlayType", typeof(CoEnumerateInteger));
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" );
			m_strRemark = info.GetString( "Remark" );
		}

		/// <summary>
		/// 自定义序列化处理函数。
		/// </summary>
		/// <remarks>
		/// 会被类内自动序列化处理函数调用。
		/// </remarks>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Writes all 25 fields under their property names, and each key needs a matching read
			// in Deserialize. AddValue throws SerializationException if the same key is added
			// twice, so a copied line with an unchanged key fails at run time.
			info.AddValue( "LectureCode", m_strLectureCode );
			info.AddValue( "ClassListCode", m_strClassListCode );
			// The enumeration-typed fields are stored as objects, which is why Deserialize casts
			// them back after GetValue.
			info.AddValue( "LearningStageCode", m_LearningStageCode );
			info.AddValue( "SubjectCode", m_strSubjectCode );
			info.AddValue( "LessonsCode", m_strLessonsCode );
			info.AddValue( "CourseCode", m_strCourseCode );
			info.AddValue( "YuanShiCourseCode", m_strYuanShiCourseCode );
			info.AddValue( "UnitCode", m_strUnitCode );
			info.AddValue( "ClassID", m_strClassID );
			info.AddValue( "TeacherCode", m_strTeacherCode );
			info.AddValue( "ClassDate", m_ClassDate );
			info.AddValue( "FromClassDate", m_FromClassDate );
			info.AddValue( "ToClassDate", m_ToClassDate );
			info.AddValue( "Address", m_strAddress );
			info.AddValue( "PlayType", m_PlayType );
			info.AddValue( "IsFail", m_IsFail );
			info.AddValue( "MakeMan", m_strMakeMan );
			info.AddValue( "MakeTime", m_MakeTime );
			info.AddValue( "FromMakeTime", m_FromMakeTime );
			info.AddValue( "ToMakeTime", m_ToMakeTime );
			info.AddValue( "EditMan", m_strEditMan );
			info.AddValue( "EditTime", m_EditTime );
			info.AddValue( "FromEditTime", m_FromEditTime );
			info.AddValue( "ToEditTime", m_ToEditTime );
			info.AddValue( "Remark", m_strRemark );
		}

		/// <summary>
		/// 自定义反序列化函数。
		/// </summary>
		/// <remarks>
		/// 会被自动调用。
		/// </remarks>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Reads 25 consecutive elements in a fixed order that mirrors XmlSerialize exactly.
			// XmlSerializer names a string element "string" and a DateTime element "dateTime", so
			// no field name appears in the XML and position alone decides which field a value
			// fills.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer( typeof( string ) );
			// Each call consumes one element and advances the reader, so inserting, removing or
			// reordering a line here shifts every later value into the wrong field unless
			// XmlSerialize changes the same way.
			m_strLectureCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strClassListCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_LearningStageCode = ( CoEnumerateInteger )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strSubjectCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strLessonsCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strCourseCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strYuanShiCourseCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strUnitCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strClassID = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strTeacherCode = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			// Three DateTime values follow in a row. Swapping ClassDate, FromClassDate and
			// ToClassDate in only one of the two methods would still read without error but mix
			// the three dates, since all share the same element type.
			m_ClassDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromClassDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToClassDate = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strAddress = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_PlayType = ( CoEnumerateInteger )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = ( CoBooleanType )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strEditMan = ( string )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = ( DateTime )serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			// Remark is the 25th and last element read, matching the last element XmlSerialize
			// writes.
			m_strRemark = ( string )serializer.Deserialize( reader );
		}

		/// <summary>
		/// 自定义序列化函数。
		/// </summary>
		/// <remarks>
		/// 会被自动调用。
		/// </remarks>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the 25 fields as consecutive elements in the exact sequence XmlDeserialize
			// reads them. The serializer variable is replaced before each value, so each call uses
			// a serializer built for that field's type.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer( typeof( string ) );
			// A string field such as LectureCode holding "L01" becomes a "string" element
			// containing L01. Strings go out as stored, which means untrimmed if they arrived
			// through Deserialize or JSON.
			serializer.Serialize( writer, m_strLectureCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strClassListCode );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer, m_LearningStageCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSubjectCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strLessonsCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCourseCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strYuanShiCourseCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strUnitCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strClassID );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strTeacherCode );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ClassDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromClassDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToClassDate );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strAddress );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			// PlayType is 15th in this sequence, after Address and before IsFail, matching its
			// read position in XmlDeserialize.
			serializer.Serialize( writer, m_PlayType );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strRemark );
		}

		/// <summary>
		/// 克隆处理函数。
		/// </summary>
		public override Object Clone()
		{
			// Clone goes through the copy constructor, so it returns a new object with all 25
			// fields copied. A field left out of that constructor would come back at its type
			// default in every clone, for a string that is null.
			return new TBrCourseResearchStaffLecture( this );
		}

		/// <summary>
        /// 导出数据至Json格式元素。
        /// </summary>
        /// <param name="element">Json格式元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// Exports each field under the same key name used by Serialize, with the helper chosen
			// by field type: string, enumeration integer, DateTime or boolean type.
			JsonSetString( element, "LectureCode", m_strLectureCode );
			JsonSetString( element, "ClassListCode", m_strClassListCode );
			JsonSetEnumerateInteger( element, "LearningStageCode", m_LearningStageCode );
			JsonSetString( element, "SubjectCode", m_strSubjectCode );
			JsonSetString( element, "LessonsCode", m_strLessonsCode );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetString( element, "YuanShiCourseCode", m_strYuanShiCourseCode );
			JsonSetString( element, "UnitCode", m_strUnitCode );
			JsonSetString( element, "ClassID", m_strClassID );
			JsonSetString( element, "TeacherCode", m_strTeacherCode );
			JsonSetDateTime( element, "ClassDate", m_ClassDate );
			JsonSetDateTime( element, "FromClassDate", m_FromClassDate );
			JsonSetDateTime( element, "ToClassDate", m_ToClassDate );
			JsonSetString( element, "Address", m_strAddress );
			JsonSetEnumerateInteger( element, "PlayType", m_PlayType );
			// IsFail is the only field written through JsonSetBooleanType, and LoadFromJsonElement
			// reads it back with the matching JsonGetBooleanType.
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
        /// 导入Json格式元素至数据。
        /// </summary>
        /// <param name="element">Json格式元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Reads each key written by SaveToJsonElement straight into the fields, so values skip
			// the setters and are not trimmed.
			m_strLectureCode = JsonGetString( element, "LectureCode" );
			m_strClassListCode = JsonGetString( element, "ClassListCode" );
			m_LearningStageCode = JsonGetEnumerateInteger( element, "LearningStageCode" );
			m_strSubjectCode = JsonGetString( element, "SubjectCode" );
			m_strLessonsCode = JsonGetString( element, "LessonsCode" );
			m_strCourseCode = JsonGetString( element, "CourseCode" );
			m_strYuanShiCourseCode = JsonGetString( element, "YuanShiCourseCode" );
			m_strUnitCode = JsonGetString( element, "UnitCode" );
			m_strClassID = JsonGetString( element, "ClassID" );
			m_strTeacherCode = JsonGetString( element, "TeacherCode" );
			m_ClassDate = JsonGetDateTime( element, "ClassDate" );
			m_FromClassDate = JsonGetDateTime( element, "FromClassDate" );
			m_ToClassDate = JsonGetDateTime( element, "ToClassDate" );
			m_strAddress = JsonGetString( element, "Address" );
			m_PlayType = JsonGetEnumerateInteger( element, "PlayType" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			// This method and SaveToJsonElement cover the same 25 keys, the six From/To values
			// included.
			m_strRemark = JsonGetString( element, "Remark" );
		}
	}
}
