/*
 * Holds one exchange-information record as eighteen private fields exposed through properties, and
 * moves it between three forms: binary serialization under named keys, XML as an ordered run of
 * typed values, and a JSON element keyed by property name. The parameterless constructor sets a
 * known initial state, while the copy constructor and Clone duplicate every field.
 * Serialize/Deserialize, XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement are
 * matched pairs over the same eighteen fields, so a field that is added, renamed or reordered must
 * be changed in all six methods and in the copy constructor.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
#endregion //Using Directives

namespace Galnolor.EpsInterface.ExchangeInformation
{
	/// <summary>
	///《兑换信息》
	/// </summary>
	[Serializable]
	public class TBrExchangeInformation : Galnolor.CoBusiness.TBoDatum
	{
		#region Class Private Attribute

		private string m_strExchangeCode;//兑换码
		private string m_strSchoolCode;//学校代码
		private string m_strTeacherCode;//教师代码
		/// <summary>
		/// ExchangeNumber, FromExchangeNumber and ToExchangeNumber are independent fields; nothing
		/// in this class checks that From is at most To or that the count lies between them.
		/// </summary>
		private int m_nExchangeNumber;//可兑换人数
		private int m_nFromExchangeNumber;//可兑换人数起值
		private int m_nToExchangeNumber;//可兑换人数止值
        private CoEnumerateInteger m_EnjoyThePolicy;//享受政策
		/// <summary>
		/// CoBooleanType rather than bool lets these flags also be Unknown, which is the value the
		/// parameterless constructor gives them.
		/// </summary>
		private CoBooleanType m_IsExchange;//是否已兑换
		private CoBooleanType m_IsFail;//是否已失败
		private string m_strMakeMan;//制单人
		private DateTime m_MakeTime;//制单时间
		/// <summary>
		/// As with the number pair, the From/To times for MakeTime and EditTime are not checked
		/// against each other or against the single time.
		/// </summary>
		private DateTime m_FromMakeTime;//制单时间起时间
		private DateTime m_ToMakeTime;//制单时间止时间
		private string m_strEditMan;//修改人
		private DateTime m_EditTime;//修改时间
		private DateTime m_FromEditTime;//修改时间起时间
		private DateTime m_ToEditTime;//修改时间止时间
		private string m_strRemark;//备注

		#endregion //Class Private Attribute

		#region Constructors

		/// <summary> 
		/// 初始化 TBrExchangeInformation 类。
		/// </summary>
		public TBrExchangeInformation()
		{
			// Strings start empty rather than null, so every string getter returns String.Empty on
			// a fresh instance.
			m_strExchangeCode = String.Empty;
			m_strSchoolCode = String.Empty;
			m_strTeacherCode = String.Empty;
			// Numbers start at int.MinValue and the enum-typed fields at Unknown instead of zero,
			// which keeps a real value of 0 distinct from the initial one.
			m_nExchangeNumber = int.MinValue;
			m_nFromExchangeNumber = int.MinValue;
			m_nToExchangeNumber = int.MinValue;
			m_EnjoyThePolicy = CoEnumerateInteger.Unknown;
			m_IsExchange = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// The four From/To times are not assigned here, but a DateTime field defaults to
			// DateTime.MinValue, so every date on a fresh instance equals MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 初始化 TBrExchangeInformation 类。
		/// </summary>
		/// <param name="reference">指定类的引用。</param>
		public TBrExchangeInformation( TBrExchangeInformation reference )
		{
			// On a null reference the constructor returns early and does not chain to this(), so
			// strings stay null, ints stay 0 and the enum-typed fields keep their type defaults,
			// unlike the String.Empty, int.MinValue and Unknown the parameterless constructor
			// sets.
			if( reference == null )
				return;
			// Values are read through the public getters; the strings are copied as references,
			// which gives the copy the same text since a string cannot change, and the ints and
			// DateTimes are copied by value.
			m_strExchangeCode = reference.ExchangeCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strTeacherCode = reference.TeacherCode;
			m_nExchangeNumber = reference.ExchangeNumber;
			m_nFromExchangeNumber = reference.FromExchangeNumber;
			m_nToExchangeNumber = reference.ToExchangeNumber;
			m_EnjoyThePolicy = reference.EnjoyThePolicy;
			m_IsExchange = reference.IsExchange;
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
		/// 初始化 TBrExchangeInformation 类的新实例，此实例通过系列化序列化信息和上下文而获得。
		/// </summary>
		/// <param name="info">系列化序列化信息。</param>
		/// <param name="context">上下文。</param>
		protected TBrExchangeInformation( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		#endregion //Constructors

		#region Public Properties

		/// <summary>
		/// 设置或获得《兑换码》。
		/// </summary>
		public string ExchangeCode
		{
			set
			{
				// Leading and trailing white space is removed before storing, so "  A01 " is kept
				// as "A01"; a null value throws NullReferenceException because Trim is called on
				// it.
				m_strExchangeCode = value.Trim();
			}
			get
			{
				return m_strExchangeCode;
			}
		}

		/// <summary>
		/// 设置或获得《学校代码》。
		/// </summary>
		public string SchoolCode
		{
			set
			{
				// Trimmed and null-sensitive in the same way as ExchangeCode.
				m_strSchoolCode = value.Trim();
			}
			get
			{
				return m_strSchoolCode;
			}
		}

		/// <summary>
		/// 设置或获得《教师代码》。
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
		/// 设置或获得《可兑换人数》。
		/// </summary>
		public int ExchangeNumber
		{
			set
			{
				// No range check is made: any int, including negatives and int.MinValue, is stored
				// as given.
				m_nExchangeNumber = value;
			}
			get
			{
				return m_nExchangeNumber;
			}
		}

        /// <summary>
        /// 设置或获得起《可兑换人数》值。
        /// </summary>
        public int FromExchangeNumber
        {
            set
            {
                m_nFromExchangeNumber = value;
            }

            get
            {
                return m_nFromExchangeNumber;
            }
        }

        /// <summary>
        /// 设置或获得止《可兑换人数》值。
        /// </summary>
        public int ToExchangeNumber
        {
            set
            {
                m_nToExchangeNumber = value;
            }

            get
            {
                return m_nToExchangeNumber;
            }
        }

		/// <summary>
		/// 设置或获得《享受政策》。
		/// </summary>
		public CoEnumerateInteger EnjoyThePolicy
		{
			set
			{
				m_EnjoyThePolicy = value;
			}
			get
			{
				return m_EnjoyThePolicy;
			}
		}

		/// <summary>
		/// 设置或获得《是否已兑换》。
		/// </summary>
		public CoBooleanType IsExchange
		{
			set
			{
				m_IsExchange = value;
			}
			get
			{
				return m_IsExchange;
			}
		}

		/// <summary>
		/// 设置或获得《是否已失败》。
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
		/// 设置或获得《制单人》。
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
        /// 设置或获得《制单时间》。
        /// </summary>
        public DateTime MakeTime
        {
            set
            {
                // Stored as given; nothing compares it with FromMakeTime or ToMakeTime.
                m_MakeTime = value;
            }

            get
            {
                return m_MakeTime;
            }
        }

        /// <summary>
        /// 设置或获得起《制单时间》值。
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
        /// 设置或获得止《制单时间》值。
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
		/// 设置或获得《修改人》。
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
        /// 设置或获得《修改时间》。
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
        /// 设置或获得起《修改时间》值。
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
        /// 设置或获得止《修改时间》值。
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
		/// 设置或获得《备注》。
		/// </summary>
		public string Remark
		{
			set
			{
				// The same trimming as the other string setters applies, so a remark of only
				// spaces is stored as String.Empty.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		#endregion //Public Properties

		#region Protected Methods

		/// <summary>
		/// 反系列化。
		/// </summary>
		/// <param name="info">系列化序列化信息</param>
		/// <param name="context">上下文</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key must match the name Serialize wrote exactly; a key missing from the
			// SerializationInfo makes the Get call throw SerializationException.
			m_strExchangeCode = info.GetString( "ExchangeCode" );
			m_strSchoolCode = info.GetString( "SchoolCode" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_nExchangeNumber = info.GetInt32( "ExchangeNumber" );
			m_nFromExchangeNumber = info.GetInt32( "FromExchangeNumber" );
			m_nToExchangeNumber = info.GetInt32( "ToExchangeNumber" );
			// The enum-typed fields are read with GetValue and an explicit type and then cast,
			// mirroring the typed AddValue calls in Serialize.
			m_EnjoyThePolicy = (CoEnumerateInteger)info.GetValue( "EnjoyThePolicy", typeof( CoEnumerateInteger ) );
			m_IsExchange = (CoBooleanType)info.GetValue( "IsExchange", typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
		/// 系列化对象。 
		/// </summary> 
		/// <param name="info">系列化信息。</param>
		/// <param name="context">序列化上下文。</param> 
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// Each field is stored under its property name; strings and the enum-typed fields are
			// added with an explicit type, while numbers and dates use the typed AddValue
			// overloads.
			info.AddValue("ExchangeCode",m_strExchangeCode,typeof(string));
			info.AddValue("SchoolCode",m_strSchoolCode,typeof(string));
			info.AddValue("TeacherCode",m_strTeacherCode,typeof(string));
			info.AddValue("ExchangeNumber",m_nExchangeNumber);
			info.AddValue("FromExchangeNumber",m_nFromExchangeNumber);
			info.AddValue("ToExchangeNumber",m_nToExchangeNumber);
			info.AddValue("EnjoyThePolicy",m_EnjoyThePolicy,typeof(CoEnumerateInteger));
			info.AddValue("IsExchange",m_IsExchange,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime);
			info.AddValue("FromMakeTime",m_FromMakeTime);
			info.AddValue("ToMakeTime",m_ToMakeTime);
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime);
			info.AddValue("FromEditTime",m_FromEditTime);
			info.AddValue("ToEditTime",m_ToEditTime);
			info.AddValue("Remark",m_strRemark,typeof(string));
		}

		/// <summary>
		/// Xml 反系列化。
		/// </summary>
		/// <param name="reader">Xml 读取器。</param>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			// The XML form carries no field names: each value is read by a fresh XmlSerializer for
			// its type, in exactly the order XmlSerialize writes them. Swapping two lines on
			// either side, or adding a field to only one side, shifts every later value onto the
			// wrong field or makes a read fail.
			XmlSerializer serialisable;
			serialisable = new XmlSerializer( typeof( string ) );
			m_strExchangeCode = (string)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( string ) );
			m_strSchoolCode = (string)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( string ) );
			m_strTeacherCode = (string)serialisable.Deserialize( reader );
			// Three int elements are expected from here; if the stream holds a different element
			// at this point, Deserialize throws InvalidOperationException.
			serialisable = new XmlSerializer( typeof( int ) );
			m_nExchangeNumber = (int)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( int ) );
			m_nFromExchangeNumber = (int)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( int ) );
			m_nToExchangeNumber = (int)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_EnjoyThePolicy = (CoEnumerateInteger)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsExchange = (CoBooleanType)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)serialisable.Deserialize( reader );
			// Each of the next dates is read back through a DateTime serializer, matching the
			// DateTime writes in XmlSerialize.
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( string ) );
			m_strEditMan = (string)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime)serialisable.Deserialize( reader );
			serialisable = new XmlSerializer( typeof( string ) );
			m_strRemark = (string)serialisable.Deserialize( reader );
		}

		/// <summary>
		/// Xml 系列化。
		/// </summary>
		/// <param name="writer">Xml 写入器。</param>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			// The eighteen values are written back to back, each as its own element named after
			// its type (string, int, dateTime and so on) rather than after its field, in the order
			// XmlDeserialize reads them.
			XmlSerializer serialisable;
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strExchangeCode );
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strSchoolCode );
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strTeacherCode );
			serialisable = new XmlSerializer( typeof( int ) );
			serialisable.Serialize( writer, m_nExchangeNumber );
			serialisable = new XmlSerializer( typeof( int ) );
			serialisable.Serialize( writer, m_nFromExchangeNumber );
			serialisable = new XmlSerializer( typeof( int ) );
			serialisable.Serialize( writer, m_nToExchangeNumber );
			serialisable = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serialisable.Serialize( writer, m_EnjoyThePolicy );
			serialisable = new XmlSerializer( typeof( CoBooleanType ) );
			serialisable.Serialize( writer, m_IsExchange );
			serialisable = new XmlSerializer( typeof( CoBooleanType ) );
			serialisable.Serialize( writer, m_IsFail );
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strMakeMan );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_MakeTime );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_FromMakeTime );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_ToMakeTime );
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strEditMan );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_EditTime );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_FromEditTime );
			serialisable = new XmlSerializer( typeof( DateTime ) );
			serialisable.Serialize( writer, m_ToEditTime );
			serialisable = new XmlSerializer( typeof( string ) );
			serialisable.Serialize( writer, m_strRemark );
		}

		#endregion //Protected Methods

		#region Public Methods

		/// <summary>
		/// 创建当前实例的副本。
		/// </summary>
		/// <returns>一个对象。</returns>
		public override object Clone()
		{
			// Going through the copy constructor means the clone gets all eighteen fields,
			// including the six From/To bounds.
			return new TBrExchangeInformation( this );
		}

		/// <summary>
		/// 保存《兑换信息》到 JSON 元素。
		/// </summary>
		/// <param name="element">JSON 元素。</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Keys are the property names and must match those LoadFromJsonElement reads; each
			// value goes through the JsonSet helper for its type, so it is stored in the form the
			// matching JsonGet helper expects.
			JsonSetString( element, "ExchangeCode", m_strExchangeCode );
			JsonSetString( element, "SchoolCode", m_strSchoolCode );
			JsonSetString( element, "TeacherCode", m_strTeacherCode );
			JsonSetInteger( element, "ExchangeNumber", m_nExchangeNumber );
			JsonSetInteger( element, "FromExchangeNumber", m_nFromExchangeNumber );
			JsonSetInteger( element, "ToExchangeNumber", m_nToExchangeNumber );
			JsonSetEnumerateInteger( element, "EnjoyThePolicy", m_EnjoyThePolicy );
			JsonSetBooleanType( element, "IsExchange", m_IsExchange );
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
		/// 从 JSON 元素加载《兑换信息》。
		/// </summary>
		/// <param name="element">JSON 元素。</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Each read uses the same key and the typed helper matching the one SaveToJsonElement
			// wrote with, so a renamed key must be changed in both methods.
			m_strExchangeCode = JsonGetString( element, "ExchangeCode" );
			m_strSchoolCode = JsonGetString( element, "SchoolCode" );
			m_strTeacherCode = JsonGetString( element, "TeacherCode" );
			m_nExchangeNumber = JsonGetInteger( element, "ExchangeNumber" );
			m_nFromExchangeNumber = JsonGetInteger( element, "FromExchangeNumber" );
			m_nToExchangeNumber = JsonGetInteger( element, "ToExchangeNumber" );
			m_EnjoyThePolicy = JsonGetEnumerateInteger( element, "EnjoyThePolicy" );
			m_IsExchange = JsonGetBooleanType( element, "IsExchange" );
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

		#endregion //Public Methods
	}
}
