/*
 * Holds one teacher's lesson-preparation subject record as a business object over the
 * TBpTeacherOfficeSubject table: four codes, two CoBooleanType flags, the maker and editor names
 * with their times, a remark, and From/To bounds for both times. Values come in through property
 * setters that trim strings, or through one of three persistence forms overridden here:
 * SerializationInfo, sequential XML, and a JSON Hashtable. Each form handles the same fifteen
 * values in the same order under the same key names. Adding a field therefore means changing every
 * read and write pair, as well as the copy constructor.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
	/// <summary>
	/// 类型: 类
	/// 名称：教师备课学科(TBrTeacherOfficeSubject)
	/// 说明：数据库[备课学科(TBpTeacherOfficeSubject)]的业务对象类.
	/// </summary>
	[Serializable]
	public class TBrTeacherOfficeSubject : TBoDatum
	{
		/// <summary>
		/// 备课学科记录编码
		/// </summary>
		private string m_strRecordCode;
		/// <summary>
		/// 单位编码
		/// </summary>
		private string m_strUnitCode;
		/// <summary>
		/// 教师编码
		/// </summary>
		private string m_strTeacherCode;
		/// <summary>
		/// 学科编码
		/// </summary>
		private string m_strSubjectCode;
		/// <summary>
		/// 是否删除
		/// </summary>
		private CoBooleanType m_IsDelete;
		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制作人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制作时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制作时间起
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制作时间止
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 修改人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间起
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间止
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 说明
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrTeacherOfficeSubject()
		{
			// Strings start empty rather than null, so callers can read them right after
			// construction without null checks.
			m_strRecordCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strSubjectCode = string.Empty;
			// Both flags start as CoBooleanType.Unknown until a caller sets them.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// Only MakeTime and EditTime are assigned here. The four From/To bounds keep
			// default(DateTime), which is the same value as DateTime.MinValue, so all six times
			// start equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 构造方法
		/// </summary>
		public TBrTeacherOfficeSubject( TBrTeacherOfficeSubject reference )
		{
			// With a null reference the constructor returns before any assignment, so the string
			// fields stay null instead of empty as in the parameterless constructor.
			if ( reference == null )
				return;

			// Values are read through the public getters and stored directly into the fields, so
			// they are not trimmed a second time. The copy and the original share string
			// instances, which cannot change.
			m_strRecordCode = reference.RecordCode;
			m_strUnitCode = reference.UnitCode;
			m_strTeacherCode = reference.TeacherCode;
			m_strSubjectCode = reference.SubjectCode;
			m_IsDelete = reference.IsDelete;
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
		/// 构造方法
		/// </summary>
		protected TBrTeacherOfficeSubject( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
		}

		/// <summary>
		/// 备课学科记录编码
		/// </summary>
		public string RecordCode
		{
			set
			{
				// Trim is called on value, so passing null throws NullReferenceException; a value
				// of "  A01 " is stored as "A01". The other string setters follow the same rule.
				m_strRecordCode = value.Trim();
			}
			get
			{
				return m_strRecordCode;
			}
		}
		/// <summary>
		/// 单位编码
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
		/// <summary>
		/// 教师编码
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
		/// <summary>
		/// 学科编码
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
		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			set
			{
				// The flag is stored as given; unlike the string setters, nothing is normalized or
				// checked.
				m_IsDelete = value;
			}
			get
			{
				return m_IsDelete;
			}
		}
		/// <summary>
		/// 是否失效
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
		/// <summary>
		/// 制作人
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
		/// 制作时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// The time is stored unchanged, including its DateTimeKind. This class does not
				// compare it with FromMakeTime or ToMakeTime.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// 制作时间起
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				// The bounds are separate stored values rather than being derived from MakeTime,
				// and this class does not check that the From value is not later than the To
				// value.
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		/// <summary>
		/// 制作时间止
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
		/// 修改人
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
		/// 修改时间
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
		/// 修改时间起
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
		/// 修改时间止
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
		/// 说明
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

		/// <summary>
		/// 类实例的内部数据反序列化
		/// </summary>
		protected override void Deserialize( SerializationInfo info , StreamingContext context )
		{
			// Reads the keys written by Serialize. Each Get call throws SerializationException
			// when its key is missing, so renaming a key on one side breaks the other. Values go
			// straight into the fields and skip the trimming setters.
			m_strRecordCode = info.GetString( "RecordCode" );
			m_strUnitCode = info.GetString( "UnitCode" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_strSubjectCode = info.GetString( "SubjectCode" );
			// GetValue returns object, so the result is cast back to the enum using the same type
			// that Serialize passed to AddValue.
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete" , typeof(CoBooleanType) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail" , typeof(CoBooleanType) );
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
		/// 类实例的内部数据序列化
		/// </summary>
		protected override void Serialize( SerializationInfo info , StreamingContext context )
		{
			// The key names here must stay identical to those read in Deserialize. The JSON
			// methods use the same names.
			info.AddValue( "RecordCode" , m_strRecordCode , typeof(string) );
			info.AddValue( "UnitCode" , m_strUnitCode , typeof(string) );
			info.AddValue( "TeacherCode" , m_strTeacherCode , typeof(string) );
			info.AddValue( "SubjectCode" , m_strSubjectCode , typeof(string) );
			info.AddValue( "IsDelete" , m_IsDelete , typeof(CoBooleanType) );
			info.AddValue( "IsFail" , m_IsFail , typeof(CoBooleanType) );
			info.AddValue( "MakeMan" , m_strMakeMan , typeof(string) );
			info.AddValue( "MakeTime" , m_MakeTime , typeof(DateTime) );
			info.AddValue( "FromMakeTime" , m_FromMakeTime , typeof(DateTime) );
			info.AddValue( "ToMakeTime" , m_ToMakeTime , typeof(DateTime) );
			info.AddValue( "EditMan" , m_strEditMan , typeof(string) );
			info.AddValue( "EditTime" , m_EditTime , typeof(DateTime) );
			info.AddValue( "FromEditTime" , m_FromEditTime , typeof(DateTime) );
			info.AddValue( "ToEditTime" , m_ToEditTime , typeof(DateTime) );
			info.AddValue( "Remark" , m_strRemark , typeof(string) );
		}
		/// <summary>
		/// 类实例的内部XmlDateReader序列化
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// An XmlSerializer for string or DateTime reads an element named after the type, not
			// after the field, so values are matched only by their position. For example, swapping
			// the UnitCode and TeacherCode reads in only one of the two methods would silently
			// exchange those values on the next load.
			XmlSerializer serializer = new XmlSerializer( typeof(string) );
			m_strRecordCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strUnitCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strTeacherCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strSubjectCode = (string)serializer.Deserialize( reader );
			// A serializer is bound to one type, so the flags need a CoBooleanType serializer; a
			// string serializer would not accept that element.
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsDelete = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strMakeMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			// Three DateTime values in a row follow: MakeTime, then its From bound, then its To
			// bound. This matches the write order exactly.
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strEditMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strRemark = (string)serializer.Deserialize( reader );
		}
		/// <summary>
		/// 类实例的内部XmlDateWriten序列化
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes fifteen elements, one per field, in the order XmlDeserialize reads them back.
			XmlSerializer serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strRecordCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strUnitCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strTeacherCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strSubjectCode );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer , m_IsDelete );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer , m_IsFail );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strMakeMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			// XmlSerializer writes DateTime as xs:dateTime text, including the MinValue defaults,
			// so unset times still produce an element and the position count is preserved.
			serializer.Serialize( writer , m_MakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer , m_FromMakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer , m_ToMakeTime );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strEditMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer , m_EditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer , m_FromEditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer , m_ToEditTime );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer , m_strRemark );
		}

		/// <summary>
		/// 克隆实例
		/// </summary>
		public override object Clone()
		{
			// The copy constructor copies all fifteen fields, so later assignments to either
			// object do not affect the other.
			return new TBrTeacherOfficeSubject( this );
		}

		/// <summary>
		/// 保存信息到JSON对象
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// These typed setters are inherited helpers. Their keys match the SerializationInfo
			// names, so one set of field names serves both formats.
			JsonSetString( element , "RecordCode" , m_strRecordCode );
			JsonSetString( element , "UnitCode" , m_strUnitCode );
			JsonSetString( element , "TeacherCode" , m_strTeacherCode );
			JsonSetString( element , "SubjectCode" , m_strSubjectCode );
			JsonSetBooleanType( element , "IsDelete" , m_IsDelete );
			JsonSetBooleanType( element , "IsFail" , m_IsFail );
			JsonSetString( element , "MakeMan" , m_strMakeMan );
			JsonSetDateTime( element , "MakeTime" , m_MakeTime );
			JsonSetDateTime( element , "FromMakeTime" , m_FromMakeTime );
			JsonSetDateTime( element , "ToMakeTime" , m_ToMakeTime );
			JsonSetString( element , "EditMan" , m_strEditMan );
			JsonSetDateTime( element , "EditTime" , m_EditTime );
			JsonSetDateTime( element , "FromEditTime" , m_FromEditTime );
			JsonSetDateTime( element , "ToEditTime" , m_ToEditTime );
			JsonSetString( element , "Remark" , m_strRemark );
		}
		/// <summary>
		/// 从JSON对象中获取信息
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strRecordCode = JsonGetString( element , "RecordCode" );
			m_strUnitCode = JsonGetString( element , "UnitCode" );
			m_strTeacherCode = JsonGetString( element , "TeacherCode" );
			m_strSubjectCode = JsonGetString( element , "SubjectCode" );
			// The type-specific getters turn each Hashtable entry back into a CoBooleanType or
			// DateTime. As with the other load paths, strings are stored without passing through
			// the trimming setters.
			m_IsDelete = JsonGetBooleanType( element , "IsDelete" );
			m_IsFail = JsonGetBooleanType( element , "IsFail" );
			m_strMakeMan = JsonGetString( element , "MakeMan" );
			m_MakeTime = JsonGetDateTime( element , "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element , "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element , "ToMakeTime" );
			m_strEditMan = JsonGetString( element , "EditMan" );
			m_EditTime = JsonGetDateTime( element , "EditTime" );
			m_FromEditTime = JsonGetDateTime( element , "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element , "ToEditTime" );
			m_strRemark = JsonGetString( element , "Remark" );
		}
	};
};
