/*
 * Holds one exam score change record in twenty private fields exposed through properties, and
 * moves those fields through four paths: the copy constructor with Clone, binary serialization
 * through SerializationInfo, positional XML through XmlSerializer, and a JSON element held in a
 * Hashtable. Each save and load pair covers the same field set, so a new field must be added to
 * the copy constructor and to all six save and load overrides, or that path loses it. String
 * setters trim their input, but every load path writes fields directly and keeps values as stored.
 * Only the XML pair depends on the order in which fields are written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ExamScoreChange
{
	/// <summary>
	/// 物理性质：考试成绩更改
	/// </summary>
	[Serializable]
	public class TBrExamScoreChange : TBoDatum
	{
		#region 实例变量

		// 变更编码
		private string m_strChangeCode;
		// 成绩编码
		private string m_strScoreCode;
		// 考试编码
		private string m_strExamCode;
		// 区县编码
		private string m_strCountyCode;
		// 学校编码
		private string m_strSchoolCode;
		// 班级编码
		private string m_strClassCode;
		// 学生编码
		private string m_strStudentCode;
		// 变更人
		private string m_strHandler;
		// 变更结果
		private string m_strChangeResult;
		// 变更说明
		private string m_strChangeInfo;
		// 是否失败
		private CoBooleanType m_IsFail;
		// 录入人
		private string m_strMakeMan;
		// 录入时间
		private DateTime m_MakeTime;
		// 从录入时间
		private DateTime m_FromMakeTime;
		// 到录入时间
		private DateTime m_ToMakeTime;
		// 编辑人
		private string m_strEditMan;
		// 编辑时间
		private DateTime m_EditTime;
		// 从编辑时间
		private DateTime m_FromEditTime;
		// 到编辑时间
		private DateTime m_ToEditTime;
		// 备注
		private string m_strRemark;
		#endregion

		# region 构造函数
		/// <summary>默认的构造函数</summary>
		public TBrExamScoreChange()
		{
			// String fields start as string.Empty rather than null, so the getters of a freshly
			// built object return empty text and the serializers write empty values instead of
			// nulls.
			m_strChangeCode = string.Empty;
			m_strScoreCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strCountyCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strStudentCode = string.Empty;
			m_strHandler = string.Empty;
			m_strChangeResult = string.Empty;
			m_strChangeInfo = string.Empty;
			// Starts as CoBooleanType.Unknown rather than a true or false value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set explicitly. The four From and To fields are not
			// assigned here, but they hold default(DateTime), which equals DateTime.MinValue, so
			// all six times start at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>根据指定的引用构造对象</summary>
		/// <param name="reference"></param>
		public TBrExamScoreChange( TBrExamScoreChange reference )
		{
			// With a null reference the constructor returns before assigning anything. String
			// fields then stay null rather than empty, and IsFail holds the zero value of
			// CoBooleanType. This differs from the default constructor, so getters on such an
			// object return null.
			if( reference == null )
			{
				return;
			}
			// Values are read through the getters, which return the fields unchanged. The copy
			// therefore holds exactly the reference's values, including any untrimmed strings that
			// came in through a load path. Strings are immutable, so sharing them does not tie
			// later changes of one object to the other.
			m_strChangeCode = reference.ChangeCode;
			m_strScoreCode = reference.ScoreCode;
			m_strExamCode = reference.ExamCode;
			m_strCountyCode = reference.CountyCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_strStudentCode = reference.StudentCode;
			m_strHandler = reference.Handler;
			m_strChangeResult = reference.ChangeResult;
			m_strChangeInfo = reference.ChangeInfo;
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
		/// 通过指定数据流构建对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrExamScoreChange( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion

		#region 数据属性

		/// <summary>
		/// 变更编码
		/// </summary>
		public string ChangeCode
		{
			set
			{
				// Trim strips leading and trailing white space, so setting " 0012 " stores "0012".
				// A null value throws NullReferenceException, because Trim is called on it. Every
				// string setter below follows this same rule.
				m_strChangeCode = value.Trim();
			}
			get
			{
				return m_strChangeCode;
			}
		}
		/// <summary>
		/// 成绩编码
		/// </summary>
		public string ScoreCode
		{
			set
			{
				m_strScoreCode = value.Trim();
			}
			get
			{
				return m_strScoreCode;
			}
		}
		/// <summary>
		/// 考试编码
		/// </summary>
		public string ExamCode
		{
			set
			{
				m_strExamCode = value.Trim();
			}
			get
			{
				return m_strExamCode;
			}
		}
		/// <summary>
		/// 区县编码
		/// </summary>
		public string CountyCode
		{
			set
			{
				m_strCountyCode = value.Trim();
			}
			get
			{
				return m_strCountyCode;
			}
		}
		/// <summary>
		/// 学校编码
		/// </summary>
		public string SchoolCode
		{
			set
			{
				m_strSchoolCode = value.Trim();
			}
			get
			{
				return m_strSchoolCode;
			}
		}
		/// <summary>
		/// 班级编码
		/// </summary>
		public string ClassCode
		{
			set
			{
				m_strClassCode = value.Trim();
			}
			get
			{
				return m_strClassCode;
			}
		}
		/// <summary>
		/// 学生编码
		/// </summary>
		public string StudentCode
		{
			set
			{
				m_strStudentCode = value.Trim();
			}
			get
			{
				return m_strStudentCode;
			}
		}
		/// <summary>
		/// 变更人
		/// </summary>
		public string Handler
		{
			set
			{
				m_strHandler = value.Trim();
			}
			get
			{
				return m_strHandler;
			}
		}
		/// <summary>
		/// 变更结果
		/// </summary>
		public string ChangeResult
		{
			set
			{
				m_strChangeResult = value.Trim();
			}
			get
			{
				return m_strChangeResult;
			}
		}
		/// <summary>
		/// 变更说明
		/// </summary>
		public string ChangeInfo
		{
			set
			{
				m_strChangeInfo = value.Trim();
			}
			get
			{
				return m_strChangeInfo;
			}
		}
		/// <summary>
		/// 是否失败
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// The value is stored as given, so any CoBooleanType value, Unknown included, is
				// accepted.
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}
		/// <summary>
		/// 录入人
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
		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// DateTime setters store the value unchanged. No ordering is enforced between a
				// From time and its To time.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// 从录入时间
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
		/// <summary>
		/// 到录入时间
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
		/// <summary>
		/// 编辑人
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
		/// <summary>
		/// 编辑时间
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
		/// 从编辑时间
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
		/// <summary>
		/// 到编辑时间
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
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set
			{
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		#endregion
		#region 序列化与发序列化
		/// <summary>
		/// 从指定数据流中加载对象实例
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each value is fetched by key name, so these lines need not follow the order used in
			// Serialize, but each key must match the name written there. GetString and GetDateTime
			// throw SerializationException when a key is absent, so data lacking any one of the
			// twenty keys fails to load. The assignments bypass the trimming setters.
			m_strChangeCode = info.GetString( "ChangeCode" );
			m_strScoreCode = info.GetString( "ScoreCode" );
			m_strExamCode = info.GetString( "ExamCode" );
			m_strCountyCode = info.GetString( "CountyCode" );
			m_strSchoolCode = info.GetString( "SchoolCode" );
			m_strClassCode = info.GetString( "ClassCode" );
			m_strStudentCode = info.GetString( "StudentCode" );
			m_strHandler = info.GetString( "Handler" );
			m_strChangeResult = info.GetString( "ChangeResult" );
			m_strChangeInfo = info.GetString( "ChangeInfo" );
			// SerializationInfo has no typed getter for CoBooleanType, so the enum is read through
			// GetValue with its Type and then cast.
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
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
		/// 将制定对象实例序列化到指定数据流中
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Keys are the property names, and Deserialize looks up these same twenty keys. The
			// explicit type argument records each value under its declared type.
			info.AddValue( "ChangeCode", m_strChangeCode, typeof(string) );
			info.AddValue( "ScoreCode", m_strScoreCode, typeof(string) );
			info.AddValue( "ExamCode", m_strExamCode, typeof(string) );
			info.AddValue( "CountyCode", m_strCountyCode, typeof(string) );
			info.AddValue( "SchoolCode", m_strSchoolCode, typeof(string) );
			info.AddValue( "ClassCode", m_strClassCode, typeof(string) );
			info.AddValue( "StudentCode", m_strStudentCode, typeof(string) );
			info.AddValue( "Handler", m_strHandler, typeof(string) );
			info.AddValue( "ChangeResult", m_strChangeResult, typeof(string) );
			info.AddValue( "ChangeInfo", m_strChangeInfo, typeof(string) );
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue( "EditMan", m_strEditMan, typeof(string) );
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
			info.AddValue( "Remark", m_strRemark, typeof(string) );
		}
		/// <summary>
		/// 将指定Xml文本阅读器还原为对象
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Reading is positional. Each Deserialize call consumes the next element from the
			// reader, so these twenty calls must run in the same order and with the same types as
			// in XmlSerialize. Swapping two lines would place one field's text in another field.
			// It could also throw InvalidOperationException, for example when a serializer built
			// for string meets a dateTime element.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			m_strChangeCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strScoreCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strExamCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strCountyCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strStudentCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strHandler = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strChangeResult = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strChangeInfo = (string)serializer.Deserialize( reader );
			// IsFail needs a serializer built for CoBooleanType, because XmlSerialize writes its
			// element with a serializer of that type.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize( reader );
			// The five time fields are read with DateTime serializers, matching the dateTime
			// elements written for them.
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize( reader );
		}
		/// <summary>
		/// 将制定对象实例Xml序列化文本阅读器
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the twenty values as consecutive elements, one Serialize call each, with no
			// wrapper element and no field names. Only their order tells XmlDeserialize which
			// element belongs to which field.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strChangeCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strScoreCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strExamCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strCountyCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strSchoolCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strClassCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strStudentCode );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strHandler );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strChangeResult );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strChangeInfo );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strRemark );
		}
		#endregion
		/// <summary>
		/// 复制当前对象
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the result holds the same twenty field
			// values as this object. Setting a property on either object afterwards does not
			// change the other.
			return new TBrExamScoreChange(this);
		}
		#region JSON文本序列化与反序列化
		/// <summary>
		/// 将制定对象实例序列化到指定JSON元素中
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Each field is stored in the Hashtable under its property name. IsFail and the six
			// DateTime fields go through their own typed helpers, and LoadFromJsonElement reads
			// each key back with the matching helper.
			JsonSetString( element, "ChangeCode", m_strChangeCode );
			JsonSetString( element, "ScoreCode", m_strScoreCode );
			JsonSetString( element, "ExamCode", m_strExamCode );
			JsonSetString( element, "CountyCode", m_strCountyCode );
			JsonSetString( element, "SchoolCode", m_strSchoolCode );
			JsonSetString( element, "ClassCode", m_strClassCode );
			JsonSetString( element, "StudentCode", m_strStudentCode );
			JsonSetString( element, "Handler", m_strHandler );
			JsonSetString( element, "ChangeResult", m_strChangeResult );
			JsonSetString( element, "ChangeInfo", m_strChangeInfo );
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
		/// 将指定JSON元素还原为对象
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Fields are read by key with the helper that matches how each was saved, so the order
			// of these lines does not matter. The assignments bypass the setters, so string values
			// are kept without trimming.
			m_strChangeCode = JsonGetString( element, "ChangeCode" );
			m_strScoreCode = JsonGetString( element, "ScoreCode" );
			m_strExamCode = JsonGetString( element, "ExamCode" );
			m_strCountyCode = JsonGetString( element, "CountyCode" );
			m_strSchoolCode = JsonGetString( element, "SchoolCode" );
			m_strClassCode = JsonGetString( element, "ClassCode" );
			m_strStudentCode = JsonGetString( element, "StudentCode" );
			m_strHandler = JsonGetString( element, "Handler" );
			m_strChangeResult = JsonGetString( element, "ChangeResult" );
			m_strChangeInfo = JsonGetString( element, "ChangeInfo" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
		#endregion
	}
}
