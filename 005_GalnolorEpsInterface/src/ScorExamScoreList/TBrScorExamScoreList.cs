/*
 * Holds one student's exam score row: codes for list, score, exam, county, school, class, student
 * and course, the score as text and as a decimal, several CoBooleanType flags, city, county,
 * school and class rankings each paired with From/To values, and make/edit audit fields. Values
 * come in through property setters, and the string setters trim what they store. The whole row
 * moves through four channels that the TBoDatum base declares: binary SerializationInfo keys,
 * positional XML elements, Hashtable JSON keys, and Clone through the copy constructor. Each
 * channel covers the same 39 fields, so adding or renaming a field means changing the field list,
 * the copy constructor and all six serialize and deserialize methods, keeping the same key names
 * and order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Text;

// 应用程序 - 数据库公用类
using Galnolor.CoCommon;

// 应用程序-数据操作类(数据库企业应用库)
using Galnolor.CoDatabase;

// 应用程序 - 业务操作公用类
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScoreList
{
	//类名：学生考试成绩明细类
	//功能描述：学生考试成绩明细,教学质量分析数据库核心数据
	[Serializable]
	public class TBrScorExamScoreList : TBoDatum
	{
		//---------------------------------------------
		//	构造函数
		//---------------------------------------------
		
		//统计列表时使用
		public TBrScorExamScoreList()
		{
			// Gives each field an explicit "not set" value: empty strings, CoBooleanType.Unknown,
			// Decimal.MinValue and Int32.MinValue. A real zero score or zero ranking therefore
			// stays distinct from a value that was never assigned.
			m_strListCode = string.Empty;
			m_strScoreCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strCountyCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strStudentCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strExamComments = string.Empty;
			// Unknown is a third state beside the two flag values, so an untouched flag reads as
			// neither.
			m_ScoreType = CoBooleanType.Unknown;
			m_strScore = string.Empty;
			// Decimal.MinValue (about -7.9e28) cannot collide with any realistic score. A caller
			// checking for "unset" must compare against Decimal.MinValue, not 0.
			m_decScorePoint = Decimal.MinValue;
			m_decFromScorePoint = Decimal.MinValue;
			m_decToScorePoint = Decimal.MinValue;
			m_IsLackOfExam = CoBooleanType.Unknown;
			m_IsDiscipline = CoBooleanType.Unknown;
			// Int32.MinValue (-2147483648) marks an unassigned ranking. The same sentinel is used
			// at all four ranking levels and for their From/To companions.
			m_nCityRanking = Int32.MinValue;
			m_nFromCityRanking = Int32.MinValue;
			m_nToCityRanking = Int32.MinValue;
			m_nCountyRanking = Int32.MinValue;
			m_nFromCountyRanking = Int32.MinValue;
			m_nToCountyRanking = Int32.MinValue;
			m_nSchoolRanking = Int32.MinValue;
			m_nFromSchoolRanking = Int32.MinValue;
			m_nToSchoolRanking = Int32.MinValue;
			m_nClassRanking = Int32.MinValue;
			m_nFromClassRanking = Int32.MinValue;
			m_nToClassRanking = Int32.MinValue;
			m_IsEffect = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// m_FromMakeTime, m_ToMakeTime, m_FromEditTime and m_ToEditTime are not assigned in
			// this constructor. They keep default(DateTime), which equals DateTime.MinValue, so
			// they end up with the same sentinel as MakeTime and EditTime.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		//克隆使用
		public TBrScorExamScoreList( TBrScorExamScoreList reference )
		{
			// 引用为空,返回
			if( reference == null )
				return;
			
			// Reads through the reference's getters but writes the fields directly, so values are
			// not passed through the trimming setters again. A null string in the source is copied
			// as null instead of throwing. Sharing the strings is harmless because .NET strings
			// are immutable. When reference is null, the early return leaves every field at its
			// language default (null strings, zero numbers, the zero enum value), not at the
			// sentinels the parameterless constructor sets.
			m_strListCode = reference.ListCode;
			m_strScoreCode = reference.ScoreCode;
			m_strExamCode = reference.ExamCode;
			m_strCountyCode = reference.CountyCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_strStudentCode = reference.StudentCode;
			m_strCourseCode = reference.CourseCode;
			m_strExamComments = reference.ExamComments;
			m_ScoreType = reference.ScoreType;
			m_strScore = reference.Score;
			m_decScorePoint = reference.ScorePoint;
			m_decFromScorePoint = reference.FromScorePoint;
			m_decToScorePoint = reference.ToScorePoint;
			m_IsLackOfExam = reference.IsLackOfExam;
			m_IsDiscipline = reference.IsDiscipline;
			m_nCityRanking = reference.CityRanking;
			m_nFromCityRanking = reference.FromCityRanking;
			m_nToCityRanking = reference.ToCityRanking;
			m_nCountyRanking = reference.CountyRanking;
			m_nFromCountyRanking = reference.FromCountyRanking;
			m_nToCountyRanking = reference.ToCountyRanking;
			m_nSchoolRanking = reference.SchoolRanking;
			m_nFromSchoolRanking = reference.FromSchoolRanking;
			m_nToSchoolRanking = reference.ToSchoolRanking;
			m_nClassRanking = reference.ClassRanking;
			m_nFromClassRanking = reference.FromClassRanking;
			m_nToClassRanking = reference.ToClassRanking;
			m_IsEffect = reference.IsEffect;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the parameterless constructor, this constructor copies the four From/To time
			// fields, so a clone keeps any range values the source had.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}
		
		// 序列化使用
		protected TBrScorExamScoreList( System.Runtime.Serialization.SerializationInfo info ,
			System.Runtime.Serialization.StreamingContext context ) : base( info , context )
		{
		}
		
		//---------------------------------------------
		//	属性
		//---------------------------------------------
		public string ListCode
		{
			// The getter returns the stored value unchanged. Trimming happens only on assignment
			// through the setter below.
			get
			{
				return m_strListCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so " A01 " is stored as "A01" and
				// "   " becomes "". Assigning null throws NullReferenceException here, because
				// Trim is called on the value.
				m_strListCode = value.Trim();
			}
		}
		
		public string ScoreCode
		{
			get
			{
				return m_strScoreCode;
			}
			set
			{
				// Stored trimmed like the other code properties, so equality checks against
				// ScoreCode are not affected by surrounding spaces in the input.
				m_strScoreCode = value.Trim();
			}
		}
		
		public string ExamCode
		{
			get
			{
				return m_strExamCode;
			}
			set
			{
				m_strExamCode = value.Trim();
			}
		}
		
		public string CountyCode
		{
			get
			{
				return m_strCountyCode;
			}
			set
			{
				m_strCountyCode = value.Trim();
			}
		}
		
		public string SchoolCode
		{
			get
			{
				return m_strSchoolCode;
			}
			set
			{
				m_strSchoolCode = value.Trim();
			}
		}
		
		public string ClassCode
		{
			get
			{
				return m_strClassCode;
			}
			set
			{
				m_strClassCode = value.Trim();
			}
		}
		
		public string StudentCode
		{
			get
			{
				return m_strStudentCode;
			}
			set
			{
				m_strStudentCode = value.Trim();
			}
		}
		
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				// Same trim-on-set rule. Values restored by the deserialize methods bypass this
				// setter, so they are kept exactly as read.
				m_strCourseCode = value.Trim();
			}
		}
		
		public string ExamComments
		{
			get
			{
				return m_strExamComments;
			}
			set
			{
				m_strExamComments = value.Trim();
			}
		}
		
		/// <summary>
		/// The score type is held as a CoBooleanType, with Unknown as its starting value from the
		/// parameterless constructor.
		/// </summary>
		public CoBooleanType ScoreType
		{
			get
			{
				return m_ScoreType;
			}
			set
			{
				m_ScoreType = value;
			}
		}
		
		public string Score
		{
			get
			{
				return m_strScore;
			}
			set
			{
				// Score is free text and is only trimmed. Nothing in this class parses it into
				// ScorePoint or checks that the two agree.
				m_strScore = value.Trim();
			}
		}
		
		public decimal ScorePoint
		{
			get
			{
				return m_decScorePoint;
			}
			set
			{
				// Any decimal is accepted, including negatives and Decimal.MinValue. No range or
				// precision check is applied.
				m_decScorePoint = value;
			}
		}

		public decimal FromScorePoint
		{
			get
			{
				return m_decFromScorePoint;
			}
			set
			{
				// FromScorePoint and ToScorePoint are independent fields. No code here relates
				// them to ScorePoint or requires From to be no greater than To.
				m_decFromScorePoint = value;
			}
		}

		public decimal ToScorePoint
		{
			get
			{
				return m_decToScorePoint;
			}
			set
			{
				m_decToScorePoint = value;
			}
		}

		public CoBooleanType IsLackOfExam
		{
			get
			{
				return m_IsLackOfExam;
			}
			set
			{
				// Plain assignment: any CoBooleanType value, including Unknown, is stored as
				// given.
				m_IsLackOfExam = value;
			}
		}
		
		public CoBooleanType IsDiscipline
		{
			get
			{
				return m_IsDiscipline;
			}
			set
			{
				m_IsDiscipline = value;
			}
		}
		
		public int CityRanking
		{
			get
			{
				return m_nCityRanking;
			}
			set
			{
				// Rankings are stored without validation, so 0, negative values and Int32.MinValue
				// all pass through.
				m_nCityRanking = value;
			}
		}

		public int FromCityRanking
		{
			get
			{
				return m_nFromCityRanking;
			}
			set
			{
				// Each ranking level has its own From/To pair, and this setter does not compare
				// them to each other or to CityRanking.
				m_nFromCityRanking = value;
			}
		}

		public int ToCityRanking
		{
			get
			{
				return m_nToCityRanking;
			}
			set
			{
				m_nToCityRanking = value;
			}
		}

		public int CountyRanking
		{
			get
			{
				return m_nCountyRanking;
			}
			set
			{
				// County ranking follows the same unchecked pattern as the city level.
				m_nCountyRanking = value;
			}
		}

		public int FromCountyRanking
		{
			get
			{
				return m_nFromCountyRanking;
			}
			set
			{
				m_nFromCountyRanking = value;
			}
		}

		public int ToCountyRanking
		{
			get
			{
				return m_nToCountyRanking;
			}
			set
			{
				m_nToCountyRanking = value;
			}
		}

		public int SchoolRanking
		{
			get
			{
				return m_nSchoolRanking;
			}
			set
			{
				// School ranking follows the same unchecked pattern.
				m_nSchoolRanking = value;
			}
		}

		public int FromSchoolRanking
		{
			get
			{
				return m_nFromSchoolRanking;
			}
			set
			{
				m_nFromSchoolRanking = value;
			}
		}

		public int ToSchoolRanking
		{
			get
			{
				return m_nToSchoolRanking;
			}
			set
			{
				m_nToSchoolRanking = value;
			}
		}

		public int ClassRanking
		{
			get
			{
				return m_nClassRanking;
			}
			set
			{
				// Class ranking follows the same unchecked pattern, completing the four levels.
				m_nClassRanking = value;
			}
		}

		public int FromClassRanking
		{
			get
			{
				return m_nFromClassRanking;
			}
			set
			{
				m_nFromClassRanking = value;
			}
		}

		public int ToClassRanking
		{
			get
			{
				return m_nToClassRanking;
			}
			set
			{
				m_nToClassRanking = value;
			}
		}

		public CoBooleanType IsEffect
		{
			get
			{
				return m_IsEffect;
			}
			set
			{
				// Stored as given. No check ties this flag to IsFail or to the score values.
				m_IsEffect = value;
			}
		}
		
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// Trimmed like the code fields. A null assignment throws for the same reason as
				// above.
				m_strMakeMan = value.Trim();
			}
		}
		
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// DateTime is stored with whatever Kind the caller supplies. No conversion to
				// local or UTC time is made.
				m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Only assignment through this setter, the copy constructor or a deserialize
				// method changes this field. The parameterless constructor never sets it
				// explicitly.
				m_FromMakeTime = value;
			}
		}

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
		
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// EditTime is set only by callers. Nothing in this class updates it when other
				// properties change.
				m_EditTime = value;
			}
		}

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

		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Remark is trimmed on set. An empty or all-space remark ends up as "".
				m_strRemark = value.Trim();
			}
		}
		

		//---------------------------------------------
		//	公共方法
		//---------------------------------------------
		// 反序列化
		protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info ,
			System.Runtime.Serialization.StreamingContext context )
		{
			// Restores every field from the same key names that Serialize writes. GetString,
			// GetDecimal, GetInt32 and GetDateTime throw SerializationException if a key is
			// absent, so data written before a field was added cannot be read back unchanged.
			// Fields are assigned directly, bypassing the trimming setters.
			m_strListCode = info.GetString( "ListCode" );
			m_strScoreCode = info.GetString( "ScoreCode" );
			m_strExamCode = info.GetString( "ExamCode" );
			m_strCountyCode = info.GetString( "CountyCode" );
			m_strSchoolCode = info.GetString( "SchoolCode" );
			m_strClassCode = info.GetString( "ClassCode" );
			m_strStudentCode = info.GetString( "StudentCode" );
			m_strCourseCode = info.GetString( "CourseCode" );
			m_strExamComments = info.GetString( "ExamComments" );
			// Enums are read with GetValue and a cast, because SerializationInfo has no typed
			// getter for a custom enum.
			m_ScoreType = ( CoBooleanType )info.GetValue( "ScoreType" , typeof( CoBooleanType ) );
			m_strScore = info.GetString( "Score" );
			// GetDecimal converts the stored value to decimal, so a Decimal.MinValue sentinel
			// survives the round trip exactly.
			m_decScorePoint = info.GetDecimal( "ScorePoint" );
			m_decFromScorePoint = info.GetDecimal( "FromScorePoint" );
			m_decToScorePoint = info.GetDecimal( "ToScorePoint" );
			m_IsLackOfExam = ( CoBooleanType )info.GetValue( "IsLackOfExam" , typeof( CoBooleanType ) );
			m_IsDiscipline = ( CoBooleanType )info.GetValue( "IsDiscipline" , typeof( CoBooleanType ) );
			m_nCityRanking = info.GetInt32( "CityRanking" );
			m_nFromCityRanking = info.GetInt32( "FromCityRanking" );
			m_nToCityRanking = info.GetInt32( "ToCityRanking" );
			m_nCountyRanking = info.GetInt32( "CountyRanking" );
			m_nFromCountyRanking = info.GetInt32( "FromCountyRanking" );
			m_nToCountyRanking = info.GetInt32( "ToCountyRanking" );
			m_nSchoolRanking = info.GetInt32( "SchoolRanking" );
			m_nFromSchoolRanking = info.GetInt32( "FromSchoolRanking" );
			m_nToSchoolRanking = info.GetInt32( "ToSchoolRanking" );
			m_nClassRanking = info.GetInt32( "ClassRanking" );
			m_nFromClassRanking = info.GetInt32( "FromClassRanking" );
			m_nToClassRanking = info.GetInt32( "ToClassRanking" );
			m_IsEffect = ( CoBooleanType )info.GetValue( "IsEffect" , typeof( CoBooleanType ) );
			m_IsFail = ( CoBooleanType )info.GetValue( "IsFail" , typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString( "MakeMan" );
			// DateTime sentinels such as DateTime.MinValue round-trip through GetDateTime along
			// with the real timestamps.
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" );
			// Last key read. It must stay paired with the last AddValue in Serialize, and any new
			// key has to be added in both places.
			m_strRemark = info.GetString( "Remark" );
		}
	
		// 序列化
		protected override void Serialize( System.Runtime.Serialization.SerializationInfo info ,
			System.Runtime.Serialization.StreamingContext context )
		{
			// Writes all 39 fields under their property names. The key strings are the contract
			// with Deserialize: renaming a key on one side only makes reading fail on the other.
			info.AddValue( "ListCode" , m_strListCode , typeof( string ) );
			info.AddValue( "ScoreCode" , m_strScoreCode , typeof( string ) );
			info.AddValue( "ExamCode" , m_strExamCode , typeof( string ) );
			info.AddValue( "CountyCode" , m_strCountyCode , typeof( string ) );
			info.AddValue( "SchoolCode" , m_strSchoolCode , typeof( string ) );
			info.AddValue( "ClassCode" , m_strClassCode , typeof( string ) );
			info.AddValue( "StudentCode" , m_strStudentCode , typeof( string ) );
			info.AddValue( "CourseCode" , m_strCourseCode , typeof( string ) );
			info.AddValue( "ExamComments" , m_strExamComments , typeof( string ) );
			// Passing typeof(CoBooleanType) records the enum type, so Deserialize's GetValue with
			// the same type returns it without conversion.
			info.AddValue( "ScoreType" , m_ScoreType , typeof( CoBooleanType ) );
			info.AddValue( "Score" , m_strScore , typeof( string ) );
			info.AddValue( "ScorePoint" , m_decScorePoint , typeof( decimal ) );
			info.AddValue( "FromScorePoint" , m_decFromScorePoint , typeof( decimal ) );
			info.AddValue( "ToScorePoint" , m_decToScorePoint , typeof( decimal ) );
			info.AddValue( "IsLackOfExam" , m_IsLackOfExam , typeof( CoBooleanType ) );
			info.AddValue( "IsDiscipline" , m_IsDiscipline , typeof( CoBooleanType ) );
			info.AddValue( "CityRanking" , m_nCityRanking , typeof( int ) );
			info.AddValue( "FromCityRanking" , m_nFromCityRanking , typeof( int ) );
			info.AddValue( "ToCityRanking" , m_nToCityRanking , typeof( int ) );
			info.AddValue( "CountyRanking" , m_nCountyRanking , typeof( int ) );
			info.AddValue( "FromCountyRanking" , m_nFromCountyRanking , typeof( int ) );
			info.AddValue( "ToCountyRanking" , m_nToCountyRanking , typeof( int ) );
			info.AddValue( "SchoolRanking" , m_nSchoolRanking , typeof( int ) );
			info.AddValue( "FromSchoolRanking" , m_nFromSchoolRanking , typeof( int ) );
			info.AddValue( "ToSchoolRanking" , m_nToSchoolRanking , typeof( int ) );
			info.AddValue( "ClassRanking" , m_nClassRanking , typeof( int ) );
			info.AddValue( "FromClassRanking" , m_nFromClassRanking , typeof( int ) );
			info.AddValue( "ToClassRanking" , m_nToClassRanking , typeof( int ) );
			info.AddValue( "IsEffect" , m_IsEffect , typeof( CoBooleanType ) );
			info.AddValue( "IsFail" , m_IsFail , typeof( CoBooleanType ) );
			info.AddValue( "MakeMan" , m_strMakeMan , typeof( string ) );
			info.AddValue( "MakeTime" , m_MakeTime , typeof( DateTime ) );
			info.AddValue( "FromMakeTime" , m_FromMakeTime , typeof( DateTime ) );
			info.AddValue( "ToMakeTime" , m_ToMakeTime , typeof( DateTime ) );
			info.AddValue( "EditMan" , m_strEditMan , typeof( string ) );
			info.AddValue( "EditTime" , m_EditTime , typeof( DateTime ) );
			info.AddValue( "FromEditTime" , m_FromEditTime , typeof( DateTime ) );
			info.AddValue( "ToEditTime" , m_ToEditTime , typeof( DateTime ) );
			// The key order here does not matter for binary serialization, because values are
			// looked up by name, unlike the XML methods below.
			info.AddValue( "Remark" , m_strRemark , typeof( string ) );
		}
		
		//XML反序列化
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Reads values purely by position. Each XmlSerializer consumes the next element from
			// the reader, so this sequence of types must match XmlSerialize exactly. Swapping two
			// lines of the same type silently swaps the data, and swapping different types throws
			// InvalidOperationException.
			XmlSerializer ser;
			// A fresh XmlSerializer is built for each value, with the type matching the field
			// being read next.
			ser = new XmlSerializer( typeof( string ) );
			m_strListCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strScoreCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strExamCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strCountyCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strSchoolCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strClassCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strStudentCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strCourseCode = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strExamComments = ( string )ser.Deserialize( reader );
			// The serializer type switches to CoBooleanType here because the next element written
			// by XmlSerialize is ScoreType.
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			m_ScoreType = ( CoBooleanType )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strScore = ( string )ser.Deserialize( reader );
			// Three decimal elements follow in the order ScorePoint, FromScorePoint, ToScorePoint.
			ser = new XmlSerializer( typeof( decimal ) );
			m_decScorePoint = ( decimal )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( decimal ) );
			m_decFromScorePoint = ( decimal )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( decimal ) );
			m_decToScorePoint = ( decimal )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsLackOfExam = ( CoBooleanType )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsDiscipline = ( CoBooleanType )ser.Deserialize( reader );
			// Twelve int elements follow, grouped by level (city, county, school, class), each as
			// value, From, To.
			ser = new XmlSerializer( typeof( int ) );
			m_nCityRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nFromCityRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nToCityRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nCountyRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nFromCountyRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nToCountyRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nSchoolRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nFromSchoolRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nToSchoolRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nClassRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nFromClassRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			m_nToClassRanking = ( int )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsEffect = ( CoBooleanType )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = ( CoBooleanType )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strMakeMan = ( string )ser.Deserialize( reader );
			// Three DateTime elements follow for MakeTime and its From/To pair, read in the same
			// order they are written.
			ser = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			m_strEditMan = ( string )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = ( DateTime )ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			// The last element read is the remark, and the reader is left positioned after it for
			// whatever the caller reads next.
			m_strRemark = ( string )ser.Deserialize( reader );
		}

		//XML序列化
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes each field as its own element in a fixed order, with no field names. The
			// order is the only thing that lets XmlDeserialize map elements back to fields.
			XmlSerializer ser;
			// Each value gets its own serializer, so every field becomes a separate root-level
			// element in the writer's stream.
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strListCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strScoreCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strExamCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strCountyCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strSchoolCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strClassCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strStudentCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strCourseCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strExamComments );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer , m_ScoreType );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strScore );
			ser = new XmlSerializer( typeof( decimal ) );
			// Sentinel values such as Decimal.MinValue are written as ordinary numbers, so readers
			// of the XML see them as data.
			ser.Serialize( writer , m_decScorePoint );
			ser = new XmlSerializer( typeof( decimal ) );
			ser.Serialize( writer , m_decFromScorePoint );
			ser = new XmlSerializer( typeof( decimal ) );
			ser.Serialize( writer , m_decToScorePoint );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer , m_IsLackOfExam );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer , m_IsDiscipline );
			ser = new XmlSerializer( typeof( int ) );
			// The ranking block starts here, and its order must stay identical to the int block in
			// XmlDeserialize.
			ser.Serialize( writer , m_nCityRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nFromCityRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nToCityRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nCountyRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nFromCountyRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nToCountyRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nSchoolRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nFromSchoolRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nToSchoolRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nClassRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nFromClassRanking );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer , m_nToClassRanking );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer , m_IsEffect );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer , m_IsFail );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strMakeMan );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_MakeTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_FromMakeTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_ToMakeTime );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer , m_strEditMan );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_EditTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_FromEditTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer , m_ToEditTime );
			ser = new XmlSerializer( typeof( string ) );
			// The final element written. New fields should be appended in the same position in
			// both XML methods.
			ser.Serialize( writer , m_strRemark );
		}
	
		//克隆
		public override Object Clone()
		{
			// Builds the copy through the copy constructor. All fields are strings, numbers, enums
			// or DateTime values, so the new object shares no mutable state with this one.
			return new TBrScorExamScoreList( this );
		}
		
		//JSON序列化
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Stores each field in the Hashtable under its property name, using the base's typed
			// JsonSet helpers. The key names match those used by LoadFromJsonElement and by the
			// binary serializer.
			JsonSetString( element , "ListCode" , m_strListCode );
			JsonSetString( element , "ScoreCode" , m_strScoreCode );
			JsonSetString( element , "ExamCode" , m_strExamCode );
			JsonSetString( element , "CountyCode" , m_strCountyCode );
			JsonSetString( element , "SchoolCode" , m_strSchoolCode );
			JsonSetString( element , "ClassCode" , m_strClassCode );
			JsonSetString( element , "StudentCode" , m_strStudentCode );
			JsonSetString( element , "CourseCode" , m_strCourseCode );
			JsonSetString( element , "ExamComments" , m_strExamComments );
			// CoBooleanType fields go through JsonSetBooleanType, not a string or integer helper.
			JsonSetBooleanType( element , "ScoreType" , m_ScoreType );
			JsonSetString( element , "Score" , m_strScore );
			// Decimal fields, including the MinValue sentinel, go through JsonSetDecimal.
			JsonSetDecimal( element , "ScorePoint" , m_decScorePoint );
			JsonSetDecimal( element , "FromScorePoint" , m_decFromScorePoint );
			JsonSetDecimal( element , "ToScorePoint" , m_decToScorePoint );
			JsonSetBooleanType( element , "IsLackOfExam" , m_IsLackOfExam );
			JsonSetBooleanType( element , "IsDiscipline" , m_IsDiscipline );
			JsonSetInteger( element , "CityRanking" , m_nCityRanking );
			JsonSetInteger( element , "FromCityRanking" , m_nFromCityRanking );
			JsonSetInteger( element , "ToCityRanking" , m_nToCityRanking );
			JsonSetInteger( element , "CountyRanking" , m_nCountyRanking );
			JsonSetInteger( element , "FromCountyRanking" , m_nFromCountyRanking );
			JsonSetInteger( element , "ToCountyRanking" , m_nToCountyRanking );
			JsonSetInteger( element , "SchoolRanking" , m_nSchoolRanking );
			JsonSetInteger( element , "FromSchoolRanking" , m_nFromSchoolRanking );
			JsonSetInteger( element , "ToSchoolRanking" , m_nToSchoolRanking );
			JsonSetInteger( element , "ClassRanking" , m_nClassRanking );
			JsonSetInteger( element , "FromClassRanking" , m_nFromClassRanking );
			JsonSetInteger( element , "ToClassRanking" , m_nToClassRanking );
			JsonSetBooleanType( element , "IsEffect" , m_IsEffect );
			JsonSetBooleanType( element , "IsFail" , m_IsFail );
			JsonSetString( element , "MakeMan" , m_strMakeMan );
			// DateTime fields, including the four From/To range values, go through
			// JsonSetDateTime.
			JsonSetDateTime( element , "MakeTime" , m_MakeTime );
			JsonSetDateTime( element , "FromMakeTime" , m_FromMakeTime );
			JsonSetDateTime( element , "ToMakeTime" , m_ToMakeTime );
			JsonSetString( element , "EditMan" , m_strEditMan );
			JsonSetDateTime( element , "EditTime" , m_EditTime );
			JsonSetDateTime( element , "FromEditTime" , m_FromEditTime );
			JsonSetDateTime( element , "ToEditTime" , m_ToEditTime );
			JsonSetString( element , "Remark" , m_strRemark );
		}
	
		//JSON反序列化
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Restores every field from the Hashtable with the typed JsonGet helper that matches
			// the JsonSet helper used when saving. Fields are assigned directly, so the setters'
			// trimming does not run.
			m_strListCode = JsonGetString( element , "ListCode" );
			m_strScoreCode = JsonGetString( element , "ScoreCode" );
			m_strExamCode = JsonGetString( element , "ExamCode" );
			m_strCountyCode = JsonGetString( element , "CountyCode" );
			m_strSchoolCode = JsonGetString( element , "SchoolCode" );
			m_strClassCode = JsonGetString( element , "ClassCode" );
			m_strStudentCode = JsonGetString( element , "StudentCode" );
			m_strCourseCode = JsonGetString( element , "CourseCode" );
			m_strExamComments = JsonGetString( element , "ExamComments" );
			// The flag fields are read back with JsonGetBooleanType, mirroring how they were
			// written.
			m_ScoreType = JsonGetBooleanType( element , "ScoreType" );
			m_strScore = JsonGetString( element , "Score" );
			m_decScorePoint = JsonGetDecimal( element , "ScorePoint" );
			m_decFromScorePoint = JsonGetDecimal( element , "FromScorePoint" );
			m_decToScorePoint = JsonGetDecimal( element , "ToScorePoint" );
			m_IsLackOfExam = JsonGetBooleanType( element , "IsLackOfExam" );
			m_IsDiscipline = JsonGetBooleanType( element , "IsDiscipline" );
			m_nCityRanking = JsonGetInteger( element , "CityRanking" );
			m_nFromCityRanking = JsonGetInteger( element , "FromCityRanking" );
			m_nToCityRanking = JsonGetInteger( element , "ToCityRanking" );
			m_nCountyRanking = JsonGetInteger( element , "CountyRanking" );
			m_nFromCountyRanking = JsonGetInteger( element , "FromCountyRanking" );
			m_nToCountyRanking = JsonGetInteger( element , "ToCountyRanking" );
			m_nSchoolRanking = JsonGetInteger( element , "SchoolRanking" );
			m_nFromSchoolRanking = JsonGetInteger( element , "FromSchoolRanking" );
			m_nToSchoolRanking = JsonGetInteger( element , "ToSchoolRanking" );
			m_nClassRanking = JsonGetInteger( element , "ClassRanking" );
			m_nFromClassRanking = JsonGetInteger( element , "FromClassRanking" );
			m_nToClassRanking = JsonGetInteger( element , "ToClassRanking" );
			m_IsEffect = JsonGetBooleanType( element , "IsEffect" );
			m_IsFail = JsonGetBooleanType( element , "IsFail" );
			m_strMakeMan = JsonGetString( element , "MakeMan" );
			m_MakeTime = JsonGetDateTime( element , "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element , "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element , "ToMakeTime" );
			m_strEditMan = JsonGetString( element , "EditMan" );
			m_EditTime = JsonGetDateTime( element , "EditTime" );
			m_FromEditTime = JsonGetDateTime( element , "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element , "ToEditTime" );
			// Last JSON key read. It must stay paired with the Remark entry in SaveToJsonElement.
			m_strRemark = JsonGetString( element , "Remark" );
		}

		//---------------------------------------------
		//	私有字段
		//---------------------------------------------
		private string m_strListCode;
		/// <summary>
		/// String code fields. The setters store them trimmed, while both constructors and the
		/// deserialize methods assign them as given.
		/// </summary>
		private string m_strScoreCode;
		private string m_strExamCode;
		private string m_strCountyCode;
		private string m_strSchoolCode;
		private string m_strClassCode;
		private string m_strStudentCode;
		private string m_strCourseCode;
		private string m_strExamComments;
		/// <summary>
		/// Uses the same CoBooleanType as the other flag fields, even though it holds a score type.
		/// </summary>
		private CoBooleanType m_ScoreType;
		private string m_strScore;
		/// <summary>
		/// The score point and its From/To pair start as Decimal.MinValue in the parameterless
		/// constructor.
		/// </summary>
		private decimal m_decScorePoint;
		private decimal m_decFromScorePoint;
		private decimal m_decToScorePoint;
		private CoBooleanType m_IsLackOfExam;
		private CoBooleanType m_IsDiscipline;
		/// <summary>
		/// The twelve ranking fields start as Int32.MinValue in the parameterless constructor.
		/// </summary>
		private int m_nCityRanking;
		private int m_nFromCityRanking;
		private int m_nToCityRanking;
		private int m_nCountyRanking;
		private int m_nFromCountyRanking;
		private int m_nToCountyRanking;
		private int m_nSchoolRanking;
		private int m_nFromSchoolRanking;
		private int m_nToSchoolRanking;
		private int m_nClassRanking;
		private int m_nFromClassRanking;
		private int m_nToClassRanking;
		private CoBooleanType m_IsEffect;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// These four time fields have no explicit initializer in the parameterless constructor and
		/// start at default(DateTime).
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
	}
}
