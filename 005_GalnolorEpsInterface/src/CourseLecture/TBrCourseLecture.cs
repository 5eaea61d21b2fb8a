/*
 * Holds one course lecture record: its identifying codes, school year, term and grade, course and
 * lesson codes, a three-state IsFail flag, creator and editor audit data, and a remark. ClassDate,
 * MakeTime and EditTime each have a From/To pair of dates stored next to them. The same 23 fields
 * travel through four paths: the copy constructor used by Clone, SerializationInfo by key, XML as
 * a fixed sequence of elements, and a JSON Hashtable by key. Adding or removing a field means
 * changing every one of these paths. Public string setters trim their input, but every load path
 * writes the fields directly without trimming.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseLecture
{
	///
	/// 这个类是基础学科讲授数据类
	///
	[Serializable]
	public class TBrCourseLecture: TBoDatum
	{
		#region 私有数据
		private string m_strLectureCode;
		private string m_strClassListCode;
		private string m_strTeacherCode;
		private string m_strSchoolYearID;
		private string m_strSchoolTermID;
		private string m_strGradeID;
		private DateTime m_ClassDate;
		/// <summary>
		/// FromClassDate and ToClassDate, like the other From/To fields, are never assigned in the
		/// parameterless constructor, so they start at default(DateTime), which equals
		/// DateTime.MinValue.
		/// </summary>
		private DateTime m_FromClassDate;
		private DateTime m_ToClassDate;
		private string m_strCourseCode;
		private string m_strYuanShiCourseCode;
		private string m_strClassID;
		private string m_strLessonsCode;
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

		#region 构造函数
		/// <summary>
		/// Every string field starts as string.Empty rather than null, so the getters return "" on
		/// a fresh record. ClassDate, MakeTime and EditTime start at DateTime.MinValue.
		/// </summary>
		public TBrCourseLecture(): base()
		{
			m_strLectureCode = string.Empty;
			m_strClassListCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strSchoolYearID = string.Empty;
			m_strSchoolTermID = string.Empty;
			m_strGradeID = string.Empty;
			m_ClassDate = DateTime.MinValue;
			m_strCourseCode = string.Empty;
			m_strYuanShiCourseCode = string.Empty;
			m_strClassID = string.Empty;
			m_strLessonsCode = string.Empty;
			// IsFail starts as CoBooleanType.Unknown, so a new record holds neither a true nor a
			// false value until one is assigned.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;

		}

		/// <summary>
		/// Copies all 23 fields from reference, giving Clone a field-for-field copy. Strings are
		/// immutable, so sharing them with the source is enough to keep the two records
		/// independent.
		/// </summary>
		public TBrCourseLecture( TBrCourseLecture reference ): base()
		{
			// On a null reference the constructor returns at once. The fields then keep their
			// language defaults: null strings and the zero value of CoBooleanType. They do not get
			// the string.Empty and Unknown values that the parameterless constructor sets.
			if ( reference == null ) return;
			// The values are read through the public getters, which return the fields unchanged.
			// The assignments go straight to the fields, so the setters' Trim step is not applied
			// and the values are copied exactly as stored.
			m_strLectureCode = reference.LectureCode;
			m_strClassListCode = reference.ClassListCode;
			m_strTeacherCode = reference.TeacherCode;
			m_strSchoolYearID = reference.SchoolYearID;
			m_strSchoolTermID = reference.SchoolTermID;
			m_strGradeID = reference.GradeID;
			m_ClassDate = reference.ClassDate;
			m_FromClassDate = reference.FromClassDate;
			m_ToClassDate = reference.ToClassDate;
			m_strCourseCode = reference.CourseCode;
			m_strYuanShiCourseCode = reference.YuanShiCourseCode;
			m_strClassID = reference.ClassID;
			m_strLessonsCode = reference.LessonsCode;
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

		#region 序列化支持
		/// <summary>
		/// The body assigns no fields itself, so anything restored from info here comes from the
		/// base constructor.
		/// </summary>
		protected TBrCourseLecture( SerializationInfo info, StreamingContext context ): base( info, context )
		{
		}
		#endregion

		#region 公共属性
		///
		/// 编号
		///
		public string LectureCode
		{
			get
			{
				return m_strLectureCode;
			}
			set
			{
				// Every string setter trims leading and trailing whitespace, so " L001 " is stored
				// as "L001". Because Trim is called on value, passing null throws a
				// NullReferenceException instead of storing null.
				m_strLectureCode = value.Trim();
			}
		}

		///
		/// 班级名单编号
		///
		public string ClassListCode
		{
			get
			{
				return m_strClassListCode;
			}
			set
			{
				m_strClassListCode = value.Trim();
			}
		}

		///
		/// 任课老师代码
		///
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				m_strTeacherCode = value.Trim();
			}
		}

		///
		/// 学年编号
		///
		public string SchoolYearID
		{
			get
			{
				return m_strSchoolYearID;
			}
			set
			{
				m_strSchoolYearID = value.Trim();
			}
		}

		///
		/// 学年学期编号
		///
		public string SchoolTermID
		{
			get
			{
				return m_strSchoolTermID;
			}
			set
			{
				m_strSchoolTermID = value.Trim();
			}
		}

		///
		/// 年级编号代码
		///
		public string GradeID
		{
			get
			{
				return m_strGradeID;
			}
			set
			{
				m_strGradeID = value.Trim();
			}
		}

		///
		/// 日期
		///
		public DateTime ClassDate
		{
			get
			{
				return m_ClassDate;
			}
			set
			{
				// DateTime setters store the value unchanged, with no truncation to a date and no
				// range check, so a value that includes a time of day keeps it.
				m_ClassDate = value;
			}
		}

		///
		/// 日期(始)
		///
		public DateTime FromClassDate
		{
			get
			{
				return m_FromClassDate;
			}
			set
			{
				m_FromClassDate = value;
			}
		}

		///
		/// 日期(终)
		///
		public DateTime ToClassDate
		{
			get
			{
				return m_ToClassDate;
			}
			set
			{
				m_ToClassDate = value;
			}
		}

		///
		/// 课程代码
		///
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

		///
		/// 课程原始代码
		///
		public string YuanShiCourseCode
		{
			get
			{
				return m_strYuanShiCourseCode;
			}
			set
			{
				m_strYuanShiCourseCode = value.Trim();
			}
		}

		///
		/// 课次
		///
		public string ClassID
		{
			get
			{
				return m_strClassID;
			}
			set
			{
				m_strClassID = value.Trim();
			}
		}

		///
		/// 课表编号
		///
		public string LessonsCode
		{
			get
			{
				return m_strLessonsCode;
			}
			set
			{
				m_strLessonsCode = value.Trim();
			}
		}

		///
		/// 已生成课程阅卷
		///
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Any CoBooleanType value is accepted, including Unknown, which the parameterless
				// constructor uses as its starting value.
				m_IsFail = value;
			}
		}

		///
		/// 录入人员
		///
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}

		///
		/// 录入日期
		///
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

		///
		/// 录入日期(始)
		///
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

		///
		/// 录入日期(终)
		///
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

		///
		/// 最后修改人
		///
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

		///
		/// 最后修改日期
		///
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

		///
		/// 最后修改日期(始)
		///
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

		///
		/// 最后修改日期(终)
		///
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

		///
		/// 备注
		///
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		#endregion

		#region 序列化
		/// <summary>
		/// Reads each field by the same key that Serialize writes, so the order of these lines does
		/// not matter here, but the key strings must match exactly. A key missing from info makes
		/// SerializationInfo throw a SerializationException. Values are assigned to the fields
		/// directly, so strings are not trimmed.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strLectureCode = info.GetString( "LectureCode" );
			m_strClassListCode = info.GetString( "ClassListCode" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_strSchoolYearID = info.GetString( "SchoolYearID" );
			m_strSchoolTermID = info.GetString( "SchoolTermID" );
			m_strGradeID = info.GetString( "GradeID" );
			m_ClassDate = info.GetDateTime( "ClassDate" );
			m_FromClassDate = info.GetDateTime( "FromClassDate" );
			m_ToClassDate = info.GetDateTime( "ToClassDate" );
			m_strCourseCode = info.GetString( "CourseCode" );
			m_strYuanShiCourseCode = info.GetString( "YuanShiCourseCode" );
			m_strClassID = info.GetString( "ClassID" );
			m_strLessonsCode = info.GetString( "LessonsCode" );
			// The enum comes back through GetValue as an object and is cast to CoBooleanType,
			// because SerializationInfo has no typed getter for this type.
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
		/// Writes the 23 fields under keys equal to the property names. A renamed key here must
		/// also be renamed in Deserialize, or older and newer data will not round-trip.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "LectureCode", m_strLectureCode, typeof( string ) );
			info.AddValue( "ClassListCode", m_strClassListCode, typeof( string ) );
			info.AddValue( "TeacherCode", m_strTeacherCode, typeof( string ) );
			info.AddValue( "SchoolYearID", m_strSchoolYearID, typeof( string ) );
			info.AddValue( "SchoolTermID", m_strSchoolTermID, typeof( string ) );
			info.AddValue( "GradeID", m_strGradeID, typeof( string ) );
			info.AddValue( "ClassDate", m_ClassDate, typeof( DateTime ) );
			info.AddValue( "FromClassDate", m_FromClassDate, typeof( DateTime ) );
			info.AddValue( "ToClassDate", m_ToClassDate, typeof( DateTime ) );
			info.AddValue( "CourseCode", m_strCourseCode, typeof( string ) );
			info.AddValue( "YuanShiCourseCode", m_strYuanShiCourseCode, typeof( string ) );
			info.AddValue( "ClassID", m_strClassID, typeof( string ) );
			info.AddValue( "LessonsCode", m_strLessonsCode, typeof( string ) );
			// Stored with an explicit CoBooleanType type, so Deserialize can ask for the same type
			// back with GetValue.
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof( string ) );
		}

		///
		/// 对公共域进行XML反序列化
		///
        protected override void XmlDeserialize( XmlReader reader )
		{
			{
				// Each XmlSerializer reads one element from the reader and advances past it, so
				// the fields are filled strictly in sequence. XmlSerializer names a string element
				// after its type, not after the field, so position alone links each element to its
				// field. This sequence must match XmlSerialize line for line: 6 strings, 3 dates,
				// 4 strings, the IsFail enum, 1 string, 3 dates, 1 string, 3 dates, 1 string.
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strLectureCode = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strClassListCode = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strTeacherCode = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strSchoolYearID = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strSchoolTermID = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strGradeID = ( string )xser.Deserialize( reader );
			}
			{
				// The seventh element must be a DateTime. If a string sits there because the two
				// sequences have drifted apart, deserialization fails.
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_ClassDate = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_FromClassDate = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_ToClassDate = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strCourseCode = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strYuanShiCourseCode = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strClassID = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strLessonsCode = ( string )xser.Deserialize( reader );
			}
			{
				// IsFail is the fourteenth element, read as CoBooleanType between LessonsCode and
				// MakeMan. Inserting a field before it shifts every later element.
				XmlSerializer xser = new XmlSerializer( typeof( CoBooleanType ) );
				m_IsFail = ( CoBooleanType )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strMakeMan = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_MakeTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_FromMakeTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_ToMakeTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				m_strEditMan = ( string )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_EditTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_FromEditTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( DateTime ) );
				m_ToEditTime = ( DateTime )xser.Deserialize( reader );
			}
			{
				XmlSerializer xser = new XmlSerializer( typeof( string ) );
				// Remark is the last element, so the reader ends up just past the 23rd value.
				m_strRemark = ( string )xser.Deserialize( reader );
			}
		}
		///
		/// 对公共域进行XML序列化
		///
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the 23 fields in the fixed order XmlDeserialize expects, one element per
			// field, with no wrapping element of its own.
			XmlSerializer xser;
			// A new XmlSerializer is built for each value, even when the type repeats. Only the
			// Serialize call that follows decides which field is written at this position.
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strLectureCode );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strClassListCode );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strTeacherCode );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strSchoolYearID );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strSchoolTermID );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strGradeID );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_ClassDate );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_FromClassDate );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_ToClassDate );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strCourseCode );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strYuanShiCourseCode );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strClassID );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strLessonsCode );
			// The enum value goes out through its own CoBooleanType serializer, matching the
			// serializer XmlDeserialize creates at the same position.
			xser = new XmlSerializer( typeof( CoBooleanType ) );
			xser.Serialize( writer, m_IsFail );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strMakeMan );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_MakeTime );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_FromMakeTime );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_ToMakeTime );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strEditMan );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_EditTime );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_FromEditTime );
			xser = new XmlSerializer( typeof( DateTime ) );
			xser.Serialize( writer, m_ToEditTime );
			xser = new XmlSerializer( typeof( string ) );
			xser.Serialize( writer, m_strRemark );
		}
		#endregion

		#region ICloneable成员
		public override object Clone()
		{
			// Clone builds a new record with the copy constructor, so the copy holds the same
			// field values, and later changes to either record do not affect the other.
			return new TBrCourseLecture( this );
		}
		#endregion

		#region Json
		/// <summary>
		/// Stores each field in the Hashtable under its property name, using the base class helpers
		/// for strings, dates and CoBooleanType. The key set mirrors the one used by Serialize.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "LectureCode", m_strLectureCode );
			JsonSetString( element, "ClassListCode", m_strClassListCode );
			JsonSetString( element, "TeacherCode", m_strTeacherCode );
			JsonSetString( element, "SchoolYearID", m_strSchoolYearID );
			JsonSetString( element, "SchoolTermID", m_strSchoolTermID );
			JsonSetString( element, "GradeID", m_strGradeID );
			JsonSetDateTime( element, "ClassDate", m_ClassDate );
			JsonSetDateTime( element, "FromClassDate", m_FromClassDate );
			JsonSetDateTime( element, "ToClassDate", m_ToClassDate );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetString( element, "YuanShiCourseCode", m_strYuanShiCourseCode );
			JsonSetString( element, "ClassID", m_strClassID );
			JsonSetString( element, "LessonsCode", m_strLessonsCode );
			// IsFail goes through the CoBooleanType helper, not the string helper, so
			// LoadFromJsonElement must read it back with JsonGetBooleanType.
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
		/// Reads each field back by the same key SaveToJsonElement wrote and assigns it directly,
		/// so the setters' trimming is not applied. The order of lines does not matter because
		/// lookup is by key.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strLectureCode = JsonGetString( element, "LectureCode" );
			m_strClassListCode = JsonGetString( element, "ClassListCode" );
			m_strTeacherCode = JsonGetString( element, "TeacherCode" );
			m_strSchoolYearID = JsonGetString( element, "SchoolYearID" );
			m_strSchoolTermID = JsonGetString( element, "SchoolTermID" );
			m_strGradeID = JsonGetString( element, "GradeID" );
			m_ClassDate = JsonGetDateTime( element, "ClassDate" );
			m_FromClassDate = JsonGetDateTime( element, "FromClassDate" );
			m_ToClassDate = JsonGetDateTime( element, "ToClassDate" );
			m_strCourseCode = JsonGetString( element, "CourseCode" );
			m_strYuanShiCourseCode = JsonGetString( element, "YuanShiCourseCode" );
			m_strClassID = JsonGetString( element, "ClassID" );
			m_strLessonsCode = JsonGetString( element, "LessonsCode" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			// Remark is the last of the 23 keys. A field added to SaveToJsonElement needs a
			// matching read here.
			m_strRemark = JsonGetString( element, "Remark" );
		}
		#endregion
	}

}
