/*
 * Holds one holiday record as a TBoDatum: a code, a name, start and end dates, a type, fail and
 * delete flags, maker and editor names and times, and a remark. It also holds an inclusive From/To
 * pair for each of the four dates. An object can be built empty, copied field by field, or
 * refilled from a binary SerializationInfo, an XML reader or a JSON Hashtable. Each format's write
 * method must stay in step with its read method: keyed by name for binary and JSON, and by strict
 * order for XML. Only the string property setters trim input; every load path assigns raw values.
 */
using System;
using System.Xml;
using System.Data;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Galnolor.EpsInterface.Holidays
{
	/// <summary>
	/// TBrHolidays 的摘要说明。
	/// </summary>
	[System.Serializable]
	public class TBrHolidays : TBoDatum
	{
		/// <summary>
		/// Set through HolidaysCode, which trims it. The load methods write it directly, so padded
		/// text coming from a stream is kept as it is.
		/// </summary>
		private string				m_strHolidaysCode;				//唯一       
		private string				m_strHolidaysName;
		private System.DateTime		m_StartDate;					//始时间     
		/// <summary>
		/// With m_ToStartDate this brackets StartDate. No code in this class compares the pair to
		/// each other or to m_StartDate, so a From later than its To is stored without complaint.
		/// The default constructor sets neither, so both keep default(DateTime), which equals
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime		m_FromStartDate;				//始时间(大于等于) 
		private System.DateTime		m_ToStartDate;					//始时间(小于等于) 
		private System.DateTime		m_EndDate;						//结束时间   
		/// <summary>
		/// Same pattern as the start-date bounds: carried and persisted, but never checked against
		/// m_EndDate or m_ToEndDate here.
		/// </summary>
		private System.DateTime		m_FromEndDate;					//结束时间(大于等于) 
		private System.DateTime		m_ToEndDate;					//结束时间(小于等于) 
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown in the default constructor and is only changed by
		/// the setter, the copy constructor or a load method.
		/// </summary>
		private CoEnumerateInteger	m_HolidaysType;					//类别       
		/// <summary>
		/// The default constructor starts this at -1 converted to CoBooleanType, not at a value a
		/// caller chose.
		/// </summary>
		private CoBooleanType		m_IsFail;						//是否失效   
		private string				m_strMakeMan;					//提交人     
		private System.DateTime		m_MakeTime;						//提交时间   
		/// <summary>
		/// Bounds for MakeTime, left at default(DateTime) by the default constructor like the other
		/// range pairs.
		/// </summary>
		private System.DateTime		m_FromMakeTime;					//提交时间(大于等于) 
		private System.DateTime		m_ToMakeTime;					//提交时间(小于等于) 
		private string				m_strEditMan;					//最后修改人  
		private System.DateTime		m_EditTime;						//最后修改时间 
		/// <summary>
		/// Bounds for EditTime. Like every range pair, they are copied and persisted but never
		/// validated here.
		/// </summary>
		private System.DateTime		m_FromEditTime;					//最后修改时间(大于等于) 
		private System.DateTime		m_ToEditTime;					//最后修改时间(小于等于) 
		private string				m_strRemark;					//描述       
		private CoBooleanType		m_IsDelete;						//是否删除   
		
		/// <summary>
		/// Gives every single-value field an explicit start value. The From/To bounds are not
		/// assigned and rely on the DateTime default.
		/// </summary>
		public TBrHolidays()
		{
			// Strings start empty rather than null, so callers reading these properties on a fresh
			// object get empty text.
			m_strHolidaysCode = System.String.Empty;
			m_strHolidaysName = System.String.Empty;
			m_StartDate = System.DateTime.MinValue;
			m_EndDate = System.DateTime.MinValue;
			m_HolidaysType = CoEnumerateInteger.Unknown;
			// The null branch of the copy constructor leaves IsFail and IsDelete at their default
			// instead of -1, so the two constructors give different flags when nothing is
			// supplied.
			m_IsFail = (CoBooleanType)( -1 );
			m_strMakeMan = System.String.Empty;
			m_MakeTime = System.DateTime.MinValue;
			m_strEditMan = System.String.Empty;
			m_EditTime = System.DateTime.MinValue;
			m_strRemark = System.String.Empty;
			m_IsDelete = (CoBooleanType)( -1 );
		}

		/// <summary>
		/// Builds a field-by-field copy of another instance. It reads the source's properties
		/// rather than its fields, and touches no base-class state.
		/// </summary>
		public TBrHolidays( TBrHolidays reference )
		{
			// A null reference returns before any assignment. Strings then stay null, not empty as
			// in the default constructor, and every other field keeps its language default.
			if ( reference == null )
				return;

			// The getters return the fields untouched, so text is not trimmed a second time and
			// unset range bounds are copied as MinValue.
			m_strHolidaysCode = reference.HolidaysCode;
			m_strHolidaysName = reference.HolidaysName;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_HolidaysType = reference.HolidaysType;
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
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// The body reads no fields itself; field values come back here only if Deserialize is run.
		/// </summary>
		protected TBrHolidays( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
		}
		
		#region Public Propertys
		
		/// <summary>
		/// 唯一       
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public string HolidaysCode
		{
			get
			{
				return m_strHolidaysCode;
			}
			// Trims leading and trailing white space, e.g. " H01 " is stored as "H01". A null
			// value makes Trim throw NullReferenceException, so callers must pass empty text, not
			// null.
			set
			{
				m_strHolidaysCode = value.Trim() ;
			}
		}

/// <seealso cref="TBrHolidays" />
		public string HolidaysName
		{
			get
			{
				return m_strHolidaysName;
			}
			// Same trimming as HolidaysCode, with the same exception on null.
			set
			{
				m_strHolidaysName = value.Trim() ;
			}
		}

		/// <summary>
		/// 始时间     
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime StartDate
		{
			get
			{
				return m_StartDate;
			}
			// Stored as given, with no check that it precedes EndDate or falls between
			// FromStartDate and ToStartDate.
			set
			{
				m_StartDate = value ;
			}
		}

		/// <summary>
		/// 始时间(大于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime FromStartDate
		{
			get
			{
				return m_FromStartDate;
			}
			set
			{
				m_FromStartDate = value ;
			}
		}

		/// <summary>
		/// 始时间(小于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime ToStartDate
		{
			get
			{
				return m_ToStartDate;
			}
			// No check against FromStartDate, so an inverted range is accepted.
			set
			{
				m_ToStartDate = value ;
			}
		}

		/// <summary>
		/// 结束时间   
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				m_EndDate = value ;
			}
		}

		/// <summary>
		/// 结束时间(大于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime FromEndDate
		{
			get
			{
				return m_FromEndDate;
			}
			set
			{
				m_FromEndDate = value ;
			}
		}

		/// <summary>
		/// 结束时间(小于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime ToEndDate
		{
			get
			{
				return m_ToEndDate;
			}
			set
			{
				m_ToEndDate = value ;
			}
		}

		/// <summary>
		/// 类别       
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public CoEnumerateInteger HolidaysType
		{
			get
			{
				return m_HolidaysType;
			}
			// No validation; any CoEnumerateInteger value is kept.
			set
			{
				m_HolidaysType = value ;
			}
		}

		/// <summary>
		/// 是否失效   
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			// Any CoBooleanType value is accepted, including the -1 the default constructor sets.
			set
			{
				m_IsFail = value ;
			}
		}

		/// <summary>
		/// 提交人     
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			// Trimmed like the other text properties; null input throws.
			set
			{
				m_strMakeMan = value.Trim() ;
			}
		}

		/// <summary>
		/// 提交时间   
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			// Stored unchanged. Nothing in this class fills in the current time, so the caller
			// must set it.
			set
			{
				m_MakeTime = value ;
			}
		}

		/// <summary>
		/// 提交时间(大于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value ;
			}
		}

		/// <summary>
		/// 提交时间(小于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value ;
			}
		}

		/// <summary>
		/// 最后修改人  
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			// Trimmed on assignment; null input throws from Trim.
			set
			{
				m_strEditMan = value.Trim() ;
			}
		}

		/// <summary>
		/// 最后修改时间 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			// Stored unchanged, like MakeTime; this class never stamps it automatically.
			set
			{
				m_EditTime = value ;
			}
		}

		/// <summary>
		/// 最后修改时间(大于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value ;
			}
		}

		/// <summary>
		/// 最后修改时间(小于等于) 
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public System.DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value ;
			}
		}

		/// <summary>
		/// 描述       
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			// Trimming applies to the whole remark, so leading spaces or trailing line breaks in
			// the text are removed; null throws.
			set
			{
				m_strRemark = value.Trim() ;
			}
		}

		/// <summary>
		/// 是否删除   
		/// </summary>
/// <seealso cref="TBrHolidays" />
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			// Setting this only changes the flag; nothing in this class removes or hides the
			// record.
			set
			{
				m_IsDelete = value ;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize( SerializationInfo info , StreamingContext context )
		{
			// Each value is fetched by key, so the order of these lines does not matter, but every
			// key must match the one Serialize writes. A missing key makes SerializationInfo throw
			// SerializationException.
			m_strHolidaysCode = info.GetString( "HolidaysCode" );
			m_strHolidaysName = info.GetString( "HolidaysName" );
			// Unset range bounds were written as MinValue and come back as MinValue.
			m_StartDate = info.GetDateTime( "StartDate" );
			m_FromStartDate = info.GetDateTime( "FromStartDate" );
			m_ToStartDate = info.GetDateTime( "ToStartDate" );
			m_EndDate = info.GetDateTime( "EndDate" );
			m_FromEndDate = info.GetDateTime( "FromEndDate" );
			m_ToEndDate = info.GetDateTime( "ToEndDate" );
			// The two Co-typed fields use GetValue with an explicit type and a cast, since
			// SerializationInfo has no dedicated getter for them.
			m_HolidaysType = (CoEnumerateInteger)info.GetValue( "HolidaysType" , typeof( CoEnumerateInteger ) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail" , typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" );
			m_strRemark = info.GetString( "Remark" );
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete" , typeof( CoBooleanType ) );
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize( SerializationInfo info , StreamingContext context )
		{
			// Keys are the property names. Renaming a key needs the same change in Deserialize and
			// in the JSON methods, which use the same names.
			info.AddValue( "HolidaysCode" , m_strHolidaysCode , typeof( string ) );
			info.AddValue( "HolidaysName" , m_strHolidaysName , typeof( string ) );
			info.AddValue( "StartDate" , m_StartDate );
			info.AddValue( "FromStartDate" , m_FromStartDate );
			info.AddValue( "ToStartDate" , m_ToStartDate );
			info.AddValue( "EndDate" , m_EndDate );
			info.AddValue( "FromEndDate" , m_FromEndDate );
			info.AddValue( "ToEndDate" , m_ToEndDate );
			// The Co-typed fields go through the object overload of AddValue, so their runtime
			// type is recorded with the value.
			info.AddValue( "HolidaysType" , m_HolidaysType );
			info.AddValue( "IsFail" , m_IsFail );
			info.AddValue( "MakeMan" , m_strMakeMan , typeof( string ) );
			info.AddValue( "MakeTime" , m_MakeTime );
			info.AddValue( "FromMakeTime" , m_FromMakeTime );
			info.AddValue( "ToMakeTime" , m_ToMakeTime );
			info.AddValue( "EditMan" , m_strEditMan , typeof( string ) );
			info.AddValue( "EditTime" , m_EditTime );
			info.AddValue( "FromEditTime" , m_FromEditTime );
			info.AddValue( "ToEditTime" , m_ToEditTime );
			info.AddValue( "Remark" , m_strRemark , typeof( string ) );
			info.AddValue( "IsDelete" , m_IsDelete );
		}

		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Values are read purely by position: the XML holds one root element per value with no
			// field names. This list must read exactly the types and order XmlSerialize writes, 20
			// values in all. Inserting a field in one method and not the other shifts every later
			// value, and a type mismatch makes Deserialize throw InvalidOperationException.
			System.Xml.Serialization.XmlSerializer serializer;

			// A new serializer is created for each value, even when the type repeats, and each
			// Deserialize call consumes one element from the shared reader.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strHolidaysCode = (string)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strHolidaysName = (string)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_StartDate = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_FromStartDate = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_ToStartDate = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_EndDate = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_FromEndDate = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_ToEndDate = (System.DateTime)serializer.Deserialize( reader );
			
			// HolidaysType and IsFail sit between the end-date bounds and MakeMan in both XML
			// methods; keep that placement in both.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
			m_HolidaysType = (CoEnumerateInteger)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_MakeTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_FromMakeTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_ToMakeTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strEditMan = (string)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_EditTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_FromEditTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			m_ToEditTime = (System.DateTime)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			m_strRemark = (string)serializer.Deserialize( reader );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			m_IsDelete = (CoBooleanType)serializer.Deserialize( reader );
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes the same 20 values in the same order XmlDeserialize reads them. Each is
			// written as its own element through a serializer for its declared type.
			System.Xml.Serialization.XmlSerializer serializer;

			// The element written depends on the serializer's type, not on the field name, so two
			// strings in a row produce identical-looking elements told apart only by position.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			serializer.Serialize( writer , m_strHolidaysCode );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			serializer.Serialize( writer , m_strHolidaysName );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_StartDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_FromStartDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_ToStartDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_EndDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_FromEndDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_ToEndDate );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer , m_HolidaysType );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer , m_IsFail );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			serializer.Serialize( writer , m_strMakeMan );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_MakeTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_FromMakeTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_ToMakeTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			serializer.Serialize( writer , m_strEditMan );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_EditTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_FromEditTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
			serializer.Serialize( writer , m_ToEditTime );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
			serializer.Serialize( writer , m_strRemark );
			
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			// IsDelete is the last value written and must remain the last value read.
			serializer.Serialize( writer , m_IsDelete );
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a new object built by the copy constructor with the same field values.
			// Setting a property on the clone later replaces only the clone's field and leaves
			// this object unchanged.
			return new TBrHolidays( this );
		}


        #endregion


        #region JSON Methods

        /// <summary>
        /// Fills the Hashtable with one entry per field under the same names used as binary keys,
        /// using the JsonSet helper that matches each field's type. Order is irrelevant because
        /// entries are keyed.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            this.JsonSetString(element, "HolidaysCode", this.m_strHolidaysCode);
            this.JsonSetString(element, "HolidaysName", this.m_strHolidaysName);
            this.JsonSetDateTime(element, "StartDate", this.m_StartDate);
            this.JsonSetDateTime(element, "FromStartDate", this.m_FromStartDate);
            this.JsonSetDateTime(element, "ToStartDate", this.m_ToStartDate);
            this.JsonSetDateTime(element, "EndDate", this.m_EndDate);
            this.JsonSetDateTime(element, "FromEndDate", this.m_FromEndDate);
            this.JsonSetDateTime(element, "ToEndDate", this.m_ToEndDate);
            this.JsonSetEnumerateInteger(element, "HolidaysType", this.m_HolidaysType);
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
            this.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
        }

        /// <summary>
        /// Reads back the same 20 keys with the matching JsonGet helpers and assigns the fields
        /// directly, so text skips the trimming the property setters apply. A key renamed here must
        /// be renamed in SaveToJsonElement too.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            this.m_strHolidaysCode = this.JsonGetString(element, "HolidaysCode");
            this.m_strHolidaysName = this.JsonGetString(element, "HolidaysName");
            this.m_StartDate = this.JsonGetDateTime(element, "StartDate");
            this.m_FromStartDate = this.JsonGetDateTime(element, "FromStartDate");
            this.m_ToStartDate = this.JsonGetDateTime(element, "ToStartDate");
            this.m_EndDate = this.JsonGetDateTime(element, "EndDate");
            this.m_FromEndDate = this.JsonGetDateTime(element, "FromEndDate");
            this.m_ToEndDate = this.JsonGetDateTime(element, "ToEndDate");
            // HolidaysType and IsFail use the type-specific helpers from the base class, mirroring
            // the setters chosen in SaveToJsonElement.
            this.m_HolidaysType = this.JsonGetEnumerateInteger(element, "HolidaysType");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = this.JsonGetString(element, "Remark");
            this.m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
        }

        #endregion

    }
}
