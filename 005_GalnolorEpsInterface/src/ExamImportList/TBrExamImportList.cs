/*
 * Holds one record of 17 values as a TBoDatum: nine strings, two CoBooleanType flags and six
 * DateTime values, where the MakeTime and EditTime stamps each come with a From/To pair. The
 * public setters trim every string, but the copy constructor and the binary, XML and JSON loaders
 * write the private fields directly, so only values assigned through properties are trimmed on
 * entry. The same 17 values travel through four paths that must stay in step: the copy constructor
 * used by Clone, SerializationInfo by key, XML by position, and a Hashtable by key. Adding a field
 * means touching both constructors and all six serialize and load overrides.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamImportList
{
	#region 数据类型 TBrExamImportList
	/// <summary>
	/// 数据类型 TBrExamImportList
	/// 考生名单表
	/// 时间 2014/7/10 9:30:29
	/// 版本 V01.00.00
	/// </summary>
	[ Serializable ]
	public class TBrExamImportList : TBoDatum
	{
		#region Constructor Functions
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrExamImportList()
		{
			// Strings start as string.Empty and both flags as Unknown, so a freshly built record
			// holds no null text.
			m_strListCode			= string.Empty;
			m_strImportCode			= string.Empty;
			m_strExamCode			= string.Empty;
			m_strStudentCode		= string.Empty;
			m_strCourseCode			= string.Empty;
			m_IsNeedEdit			= CoBooleanType.Unknown;
			m_strScore				= string.Empty;
			m_IsFail				= CoBooleanType.Unknown;
			m_strMakeMan			= string.Empty;
			// The four From/To range fields are not assigned in this constructor and keep the
			// DateTime default, which equals DateTime.MinValue, so all six dates begin with the
			// same value.
			m_MakeTime				= DateTime.MinValue;
			m_strEditMan			= string.Empty;
			m_EditTime				= DateTime.MinValue;
			m_strRemark				= string.Empty;
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		 public TBrExamImportList( TBrExamImportList reference )
		{
			// Casting to object forces a reference comparison and bypasses any == operator defined
			// on this class or TBoDatum. When reference is null the constructor returns early and
			// leaves every field at its CLR default, so on that copy the string getters return
			// null rather than the string.Empty the default constructor would give.
			if ( ( object )reference == null )
				return;
			// Values are read through the public getters, which return the fields unchanged, so
			// the copy is exact and nothing is trimmed a second time. Strings are immutable and
			// DateTime is a value type, so changing one of these on the copy leaves the source
			// unchanged.
			m_strListCode			= reference.ListCode;
			m_strImportCode			= reference.ImportCode;
			m_strExamCode			= reference.ExamCode;
			m_strStudentCode		= reference.StudentCode;
			m_strCourseCode			= reference.CourseCode;
			m_IsNeedEdit			= reference.IsNeedEdit;
			m_strScore				= reference.Score;
			m_IsFail				= reference.IsFail;
			m_strMakeMan			= reference.MakeMan;
			m_MakeTime				= reference.MakeTime;
			m_FromMakeTime			= reference.FromMakeTime;
			m_ToMakeTime			= reference.ToMakeTime;
			m_strEditMan			= reference.EditMan;
			m_EditTime				= reference.EditTime;
			m_FromEditTime			= reference.FromEditTime;
			m_ToEditTime			= reference.ToEditTime;
			m_strRemark				= reference.Remark;
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		protected TBrExamImportList( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// 属性：名单编码
		/// </summary>
		public string ListCode
		{
			set
			{
				// Trim removes leading and trailing white space, so " S001 " is stored as "S001".
				// A null value throws NullReferenceException here instead of being stored. The
				// same rule holds for every string setter in this class.
				m_strListCode	= value.Trim();
			}
			get
			{
				return m_strListCode;
			}
		}

		/// <summary>
		/// 属性：导入编码
		/// </summary>
		public string ImportCode
		{
			set
			{
				m_strImportCode	= value.Trim();
			}
			get
			{
				return m_strImportCode;
			}
		}

		/// <summary>
		/// 属性：考试编码
		/// </summary>
		public string ExamCode
		{
			set
			{
				m_strExamCode	= value.Trim();
			}
			get
			{
				return m_strExamCode;
			}
		}

		/// <summary>
		/// 属性：学生编码
		/// </summary>
		public string StudentCode
		{
			set
			{
				m_strStudentCode	= value.Trim();
			}
			get
			{
				return m_strStudentCode;
			}
		}

		/// <summary>
		/// 属性：考试课目
		/// </summary>
		public string CourseCode
		{
			set
			{
				m_strCourseCode	= value.Trim();
			}
			get
			{
				return m_strCourseCode;
			}
		}

		/// <summary>
		/// 属性：需要补考
		/// </summary>
		public CoBooleanType IsNeedEdit
		{
			set
			{
				// Flags are stored as given, with no trimming or range check, so any CoBooleanType
				// value, Unknown included, passes straight through.
				m_IsNeedEdit	= value;
			}
			get
			{
				return m_IsNeedEdit;
			}
		}

		/// <summary>
		/// 属性：成绩
		/// </summary>
		public string Score
		{
			set
			{
				m_strScore	= value.Trim();
			}
			get
			{
				return m_strScore;
			}
		}

		/// <summary>
		/// 属性：不及格
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail	= value;
			}
			get
			{
				return m_IsFail;
			}
		}

		/// <summary>
		/// 属性：建立者
		/// </summary>
		public string MakeMan
		{
			set
			{
				m_strMakeMan	= value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}

		/// <summary>
		/// 属性：建立时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// Dates are stored unchanged. No check ties MakeTime to the
				// FromMakeTime/ToMakeTime pair, and none requires a From value to precede its To
				// value.
				m_MakeTime	= value;
			}
			get
			{
				return m_MakeTime;
			}
		}

		/// <summary>
		/// 属性：建立时间开始时间
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				// Apart from copying and serializing them, nothing in this class reads the From/To
				// fields. They are carried as plain values next to MakeTime and EditTime.
				m_FromMakeTime	= value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}

		/// <summary>
		/// 属性：建立时间结束时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime	= value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}

		/// <summary>
		/// 属性：最后编辑者
		/// </summary>
		public string EditMan
		{
			set
			{
				m_strEditMan	= value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}

		/// <summary>
		/// 属性：最后编辑时间
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime	= value;
			}
			get
			{
				return m_EditTime;
			}
		}

		/// <summary>
		/// 属性：最后编辑时间开始时间
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime	= value;
			}
			get
			{
				return m_FromEditTime;
			}
		}

		/// <summary>
		/// 属性：最后编辑时间结束时间
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime	= value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		/// <summary>
		/// 属性：说明
		/// </summary>
		public string Remark
		{
			set
			{
				m_strRemark	= value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		#endregion

		#region Serialize and Dserialize Functions
		/// <summary>
		/// 反序列化函数
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each value is fetched by its key, so the read order need not match Serialize. Every
			// key written there must be present, because SerializationInfo throws
			// SerializationException when a named entry is missing. Fields are assigned directly,
			// which bypasses the trimming setters.
			m_strListCode			= info.GetString ( "ListCode" );
			m_strImportCode			= info.GetString ( "ImportCode" );
			m_strExamCode			= info.GetString ( "ExamCode" );
			m_strStudentCode		= info.GetString ( "StudentCode" );
			m_strCourseCode			= info.GetString ( "CourseCode" );
			// GetValue returns object, so the result is cast back to CoBooleanType. The requested
			// type must match the one recorded by AddValue in Serialize.
			m_IsNeedEdit			= ( CoBooleanType )info.GetValue ( "IsNeedEdit", typeof ( CoBooleanType ) );
			m_strScore				= info.GetString ( "Score" );
			m_IsFail				= ( CoBooleanType )info.GetValue ( "IsFail", typeof ( CoBooleanType ) );
			m_strMakeMan			= info.GetString ( "MakeMan" );
			m_MakeTime				= info.GetDateTime ( "MakeTime" );
			m_FromMakeTime			= info.GetDateTime ( "FromMakeTime" );
			m_ToMakeTime			= info.GetDateTime ( "ToMakeTime" );
			m_strEditMan			= info.GetString ( "EditMan" );
			m_EditTime				= info.GetDateTime ( "EditTime" );
			m_FromEditTime			= info.GetDateTime ( "FromEditTime" );
			m_ToEditTime			= info.GetDateTime ( "ToEditTime" );
			m_strRemark				= info.GetString ( "Remark" );
		}

		/// <summary>
		/// 序列化函数
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// These key strings form the contract with Deserialize, and the same names are reused
			// as JSON keys. Renaming a key on one side only stops data written by the other side
			// from being read.
			info.AddValue ( "ListCode", m_strListCode, typeof( string ) );
			info.AddValue ( "ImportCode", m_strImportCode, typeof( string ) );
			info.AddValue ( "ExamCode", m_strExamCode, typeof( string ) );
			info.AddValue ( "StudentCode", m_strStudentCode, typeof( string ) );
			info.AddValue ( "CourseCode", m_strCourseCode, typeof( string ) );
			info.AddValue ( "IsNeedEdit", m_IsNeedEdit, typeof( CoBooleanType ) );
			info.AddValue ( "Score", m_strScore, typeof( string ) );
			info.AddValue ( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue ( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue ( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue ( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
			info.AddValue ( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
			info.AddValue ( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue ( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue ( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue ( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
			info.AddValue ( "Remark", m_strRemark, typeof( string ) );
		}

		/// <summary>
		/// XML反序列化函数
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// XML values are read strictly by position. XmlSerializer gives every string the same
			// root element name, so each read takes the next element of that type with no field
			// name to check against. The 17 reads must stay in exactly the order XmlSerialize
			// writes them: swapping two string lines would silently swap their values, while a
			// type mismatch makes Deserialize throw InvalidOperationException.
			XmlSerializer dsListCode = new XmlSerializer ( typeof( string ) );
			m_strListCode = ( string )dsListCode.Deserialize( reader );
			XmlSerializer dsImportCode = new XmlSerializer ( typeof( string ) );
			m_strImportCode = ( string )dsImportCode.Deserialize( reader );
			XmlSerializer dsExamCode = new XmlSerializer ( typeof( string ) );
			m_strExamCode = ( string )dsExamCode.Deserialize( reader );
			XmlSerializer dsStudentCode = new XmlSerializer ( typeof( string ) );
			m_strStudentCode = ( string )dsStudentCode.Deserialize( reader );
			XmlSerializer dsCourseCode = new XmlSerializer ( typeof( string ) );
			m_strCourseCode = ( string )dsCourseCode.Deserialize( reader );
			XmlSerializer dsIsNeedEdit = new XmlSerializer ( typeof( CoBooleanType ) );
			m_IsNeedEdit = ( CoBooleanType )dsIsNeedEdit.Deserialize( reader );
			XmlSerializer dsScore = new XmlSerializer ( typeof( string ) );
			m_strScore = ( string )dsScore.Deserialize( reader );
			XmlSerializer dsIsFail = new XmlSerializer ( typeof( CoBooleanType ) );
			m_IsFail = ( CoBooleanType )dsIsFail.Deserialize( reader );
			XmlSerializer dsMakeMan = new XmlSerializer ( typeof( string ) );
			m_strMakeMan = ( string )dsMakeMan.Deserialize( reader );
			XmlSerializer dsMakeTime = new XmlSerializer ( typeof( DateTime ) );
			m_MakeTime = ( DateTime )dsMakeTime.Deserialize( reader );
			XmlSerializer dsFromMakeTime = new XmlSerializer ( typeof( DateTime ) );
			m_FromMakeTime = ( DateTime )dsFromMakeTime.Deserialize( reader );
			XmlSerializer dsToMakeTime = new XmlSerializer ( typeof( DateTime ) );
			m_ToMakeTime = ( DateTime )dsToMakeTime.Deserialize( reader );
			XmlSerializer dsEditMan = new XmlSerializer ( typeof( string ) );
			m_strEditMan = ( string )dsEditMan.Deserialize( reader );
			XmlSerializer dsEditTime = new XmlSerializer ( typeof( DateTime ) );
			m_EditTime = ( DateTime )dsEditTime.Deserialize( reader );
			XmlSerializer dsFromEditTime = new XmlSerializer ( typeof( DateTime ) );
			m_FromEditTime = ( DateTime )dsFromEditTime.Deserialize( reader );
			XmlSerializer dsToEditTime = new XmlSerializer ( typeof( DateTime ) );
			m_ToEditTime = ( DateTime )dsToEditTime.Deserialize( reader );
			XmlSerializer dsRemark = new XmlSerializer ( typeof( string ) );
			m_strRemark = ( string )dsRemark.Deserialize( reader );
		}

		/// <summary>
		/// XML序列化函数
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes one root element per value, in the same order XmlDeserialize reads them, from
			// ListCode through Remark, and builds a new XmlSerializer for each value. Any
			// reordering here must be mirrored there.
			XmlSerializer dsListCode  = new XmlSerializer ( typeof( string ) );
			dsListCode.Serialize( writer, m_strListCode );
			XmlSerializer dsImportCode  = new XmlSerializer ( typeof( string ) );
			dsImportCode.Serialize( writer, m_strImportCode );
			XmlSerializer dsExamCode  = new XmlSerializer ( typeof( string ) );
			dsExamCode.Serialize( writer, m_strExamCode );
			XmlSerializer dsStudentCode  = new XmlSerializer ( typeof( string ) );
			dsStudentCode.Serialize( writer, m_strStudentCode );
			XmlSerializer dsCourseCode  = new XmlSerializer ( typeof( string ) );
			dsCourseCode.Serialize( writer, m_strCourseCode );
			XmlSerializer dsIsNeedEdit  = new XmlSerializer ( typeof( CoBooleanType ) );
			dsIsNeedEdit.Serialize( writer, m_IsNeedEdit );
			XmlSerializer dsScore  = new XmlSerializer ( typeof( string ) );
			dsScore.Serialize( writer, m_strScore );
			XmlSerializer dsIsFail  = new XmlSerializer ( typeof( CoBooleanType ) );
			dsIsFail.Serialize( writer, m_IsFail );
			XmlSerializer dsMakeMan  = new XmlSerializer ( typeof( string ) );
			dsMakeMan.Serialize( writer, m_strMakeMan );
			XmlSerializer dsMakeTime  = new XmlSerializer ( typeof( DateTime ) );
			dsMakeTime.Serialize( writer, m_MakeTime );
			XmlSerializer dsFromMakeTime  = new XmlSerializer ( typeof( DateTime ) );
			dsFromMakeTime.Serialize( writer, m_FromMakeTime );
			XmlSerializer dsToMakeTime  = new XmlSerializer ( typeof( DateTime ) );
			dsToMakeTime.Serialize( writer, m_ToMakeTime );
			XmlSerializer dsEditMan  = new XmlSerializer ( typeof( string ) );
			dsEditMan.Serialize( writer, m_strEditMan );
			XmlSerializer dsEditTime  = new XmlSerializer ( typeof( DateTime ) );
			dsEditTime.Serialize( writer, m_EditTime );
			XmlSerializer dsFromEditTime  = new XmlSerializer ( typeof( DateTime ) );
			dsFromEditTime.Serialize( writer, m_FromEditTime );
			XmlSerializer dsToEditTime  = new XmlSerializer ( typeof( DateTime ) );
			dsToEditTime.Serialize( writer, m_ToEditTime );
			XmlSerializer dsRemark  = new XmlSerializer ( typeof( string ) );
			dsRemark.Serialize( writer, m_strRemark );
		}
		#endregion

		#region ICloneable Methods
		/// <summary>
		/// 成员克隆函数
		/// </summary>
		public override object Clone()
		{
			// Goes through the copy constructor, so the result is a new TBrExamImportList holding
			// the same 17 field values, the From/To ranges included. The return type is object, so
			// callers cast it back.
			return ( new TBrExamImportList ( this ) );
		}
		#endregion

		#region Json Methods
		/// <summary>
		/// Stores each value in the Hashtable under the same key names that Serialize uses, through
		/// the base helper matched to its type: JsonSetString for the nine strings,
		/// JsonSetBooleanType for the two flags and JsonSetDateTime for the six dates.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "ImportCode", m_strImportCode);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetBooleanType(element, "IsNeedEdit", m_IsNeedEdit);
			JsonSetString(element, "Score", m_strScore);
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
		/// Reads back the keys written by SaveToJsonElement, using the matching Get helper for each
		/// type. Results go straight into the fields, so strings loaded here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strListCode = JsonGetString(element, "ListCode");
			m_strImportCode = JsonGetString(element, "ImportCode");
			m_strExamCode = JsonGetString(element, "ExamCode");
			m_strStudentCode = JsonGetString(element, "StudentCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_IsNeedEdit = JsonGetBooleanType(element, "IsNeedEdit");
			m_strScore = JsonGetString(element, "Score");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark comes last in every format here, matching its place in Serialize,
			// XmlSerialize and SaveToJsonElement. A new field can go after it only if it is added
			// at the same point in all of them.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion

		#region Private Variables
		/// <summary>
		/// 名单编码
		/// </summary>
		private string			m_strListCode;

		/// <summary>
		/// 导入编码
		/// </summary>
		private string			m_strImportCode;

		/// <summary>
		/// 考试编码
		/// </summary>
		private string			m_strExamCode;

		/// <summary>
		/// 学生编码
		/// </summary>
		private string			m_strStudentCode;

		/// <summary>
		/// 考试课目
		/// </summary>
		private string			m_strCourseCode;

		/// <summary>
		/// 需要补考
		/// </summary>
		private CoBooleanType	m_IsNeedEdit;

		/// <summary>
		/// 成绩
		/// </summary>
		private string			m_strScore;

		/// <summary>
		/// 不及格
		/// </summary>
		private CoBooleanType	m_IsFail;

		/// <summary>
		/// 建立者
		/// </summary>
		private string			m_strMakeMan;

		/// <summary>
		/// 建立时间
		/// </summary>
		private DateTime		m_MakeTime;

		/// <summary>
		/// 建立时间开始时间
		/// </summary>
		private DateTime		m_FromMakeTime;

		/// <summary>
		/// 建立时间结束时间
		/// </summary>
		private DateTime		m_ToMakeTime;

		/// <summary>
		/// 最后编辑者
		/// </summary>
		private string			m_strEditMan;

		/// <summary>
		/// 最后编辑时间
		/// </summary>
		private DateTime		m_EditTime;

		/// <summary>
		/// 最后编辑时间开始时间
		/// </summary>
		private DateTime		m_FromEditTime;

		/// <summary>
		/// 最后编辑时间结束时间
		/// </summary>
		private DateTime		m_ToEditTime;

		/// <summary>
		/// 说明
		/// </summary>
		private string			m_strRemark;
		#endregion
	}
	#endregion
}
