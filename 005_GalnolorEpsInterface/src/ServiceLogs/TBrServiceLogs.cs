/*
 * Holds one service call log entry (host, site, application, calling and called platforms, task,
 * content, operation time and result, maker, editor and remark). It converts the entry to and from
 * binary runtime serialization, XML and a Hashtable for JSON through overrides of TBoDatum. Each
 * of the three timestamps has a From and a To field beside it, which by their comments bound a
 * time range; these bounds travel through every format like the other fields. All 22 fields keep
 * one key name across the binary and JSON paths, and the XML pair relies on one fixed field order
 * shared by reader and writer.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ServiceLogs
{
	/// <summary>
	/// String setters trim and time and status setters store as given. No setter checks a From
	/// value against its To value or relates OperateResult to IsFail.
	/// </summary>
	[Serializable]
	public class TBrServiceLogs : TBoDatum
	{
		// 字段名称
		private string					m_strLogCode					;		// 操作编号
		private string					m_strHostIP						;		// 服务器IP
		private string					m_strWebSiteName				;		// 网站名称
		private string					m_strAppCode					;		// 应用编号（FAppCode）
		private string					m_strBackAddress				;		// 调用平台（FBackAddress）
		private string					m_strBeforeAddress				;		// 被调平台（FBeforeAddress）
		private string					m_strTaskName					;		// 任务名称
		private string					m_strLogInformation				;		// 操作内容
		private DateTime				m_OperateTime					;		// 操作时间
		/// <summary>
		/// The parameterless constructor never assigns these bounds, so they hold
		/// default(DateTime), which equals DateTime.MinValue, the same value it gives the three
		/// main times explicitly.
		/// </summary>
		private DateTime				m_FromOperateTime				;		// 操作时间，起 
		private DateTime				m_ToOperateTime					;		// 操作时间，终 
		/// <summary>
		/// OperateResult and IsFail are independent fields; setting one never updates the other, so
		/// a record can hold result 0 while IsFail is still Unknown.
		/// </summary>
		private CoEnumerateInteger		m_OperateResult					;		// 操作结果（0成功、1失败）
		private CoBooleanType			m_IsFail						;		// 是否失败
		private string					m_strMakeMan					;		// 制单人
		private DateTime				m_MakeTime						;		// 制单时间
		private DateTime				m_FromMakeTime					;		// 制单时间，起 
		private DateTime				m_ToMakeTime					;		// 制单时间，终 
		private string					m_strEditMan					;		// 修改人
		private DateTime				m_EditTime						;		// 修改时间
		private DateTime				m_FromEditTime					;		// 修改时间，起 
		private DateTime				m_ToEditTime					;		// 修改时间，终 
		private string					m_strRemark						;		// 备注
		////构造函数

		public TBrServiceLogs() 
		{
			// Strings start as String.Empty, times as DateTime.MinValue and both status fields as
			// Unknown; the six From/To bounds are left to their language defaults.
			m_strLogCode					= String.Empty			;		// 操作编号
			m_strHostIP						= String.Empty			;		// 服务器IP
			m_strWebSiteName				= String.Empty			;		// 网站名称
			m_strAppCode					= String.Empty			;		// 应用编号（FAppCode）
			m_strBackAddress				= String.Empty			;		// 调用平台（FBackAddress）
			m_strBeforeAddress				= String.Empty			;		// 被调平台（FBeforeAddress）
			m_strTaskName					= String.Empty			;		// 任务名称
			m_strLogInformation				= String.Empty			;		// 操作内容
			m_OperateTime					= DateTime.MinValue		;		// 操作时间
			m_OperateResult					= CoEnumerateInteger.Unknown;		// 操作结果（0成功、1失败）
			m_IsFail						= CoBooleanType.Unknown	;		// 是否失败
			m_strMakeMan					= String.Empty			;		// 制单人
			m_MakeTime						= DateTime.MinValue		;		// 制单时间
			m_strEditMan					= String.Empty			;		// 修改人
			m_EditTime						= DateTime.MinValue		;		// 修改时间
			m_strRemark						= String.Empty			;		// 备注
		}

		
		public TBrServiceLogs( TBrServiceLogs reference ) 
		{
			// A null source returns at once, leaving strings null rather than String.Empty and the
			// status fields at their type defaults, unlike the parameterless constructor.
			if( reference==null )return;
			// Copies through the public getters, which return the stored fields unchanged, and
			// assigns fields directly rather than through setters, so text is carried over exactly
			// and nothing is re-trimmed.
			m_strLogCode					= reference.LogCode		;		// 操作编号
			m_strHostIP						= reference.HostIP		;		// 服务器IP
			m_strWebSiteName				= reference.WebSiteName	;		// 网站名称
			m_strAppCode					= reference.AppCode		;		// 应用编号（FAppCode）
			m_strBackAddress				= reference.BackAddress	;		// 调用平台（FBackAddress）
			m_strBeforeAddress				= reference.BeforeAddress;		// 被调平台（FBeforeAddress）
			m_strTaskName					= reference.TaskName	;		// 任务名称
			m_strLogInformation				= reference.LogInformation;		// 操作内容
			m_OperateTime					= reference.OperateTime	;		// 操作时间
			// Unlike the parameterless constructor, the copy also carries all six range bounds, so
			// a clone keeps any range its source had.
			m_FromOperateTime				= reference.FromOperateTime;		// 操作时间，起 
			m_ToOperateTime					= reference.ToOperateTime;		// 操作时间，终 
			m_OperateResult					= reference.OperateResult;		// 操作结果（0成功、1失败）
			m_IsFail						= reference.IsFail		;		// 是否失败
			m_strMakeMan					= reference.MakeMan		;		// 制单人
			m_MakeTime						= reference.MakeTime	;		// 制单时间
			m_FromMakeTime					= reference.FromMakeTime;		// 制单时间，起 
			m_ToMakeTime					= reference.ToMakeTime	;		// 制单时间，终 
			m_strEditMan					= reference.EditMan		;		// 修改人
			m_EditTime						= reference.EditTime	;		// 修改时间
			m_FromEditTime					= reference.FromEditTime;		// 修改时间，起 
			m_ToEditTime					= reference.ToEditTime	;		// 修改时间，终 
			m_strRemark						= reference.Remark		;		// 备注
		}

		
		/// <summary>
		/// Assigns no fields itself; it only hands info and context to the base constructor.
		/// </summary>
		protected TBrServiceLogs( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

//操作编号 LogCode	param name ues field
		public string LogCode
		{
			get
			{
				return m_strLogCode;
			}
			set
			{ 
				// Trim runs on every set, so " LG01 " is stored as "LG01", and a null value throws
				// NullReferenceException before anything is stored.
				m_strLogCode= value.Trim();
			}
		}


//服务器IP HostIP	param name ues field
		public string HostIP
		{
			get
			{
				return m_strHostIP;
			}
			set
			{ 
				// Only whitespace at the ends is removed; the text is not checked for address
				// form, so any string is kept.
				m_strHostIP= value.Trim();
			}
		}


//网站名称 WebSiteName	param name ues field
		public string WebSiteName
		{
			get
			{
				return m_strWebSiteName;
			}
			set
			{ 
				m_strWebSiteName= value.Trim();
			}
		}


//应用编号（FAppCode） AppCode	param name ues field
		public string AppCode
		{
			get
			{
				return m_strAppCode;
			}
			set
			{ 
				m_strAppCode= value.Trim();
			}
		}


//调用平台（FBackAddress） BackAddress	param name ues field
		public string BackAddress
		{
			get
			{
				return m_strBackAddress;
			}
			set
			{ 
				m_strBackAddress= value.Trim();
			}
		}


//被调平台（FBeforeAddress） BeforeAddress	param name ues field
		public string BeforeAddress
		{
			get
			{
				return m_strBeforeAddress;
			}
			set
			{ 
				m_strBeforeAddress= value.Trim();
			}
		}


//任务名称 TaskName	param name ues field
		public string TaskName
		{
			get
			{
				return m_strTaskName;
			}
			set
			{ 
				m_strTaskName= value.Trim();
			}
		}


//操作内容 LogInformation	param name ues field
		public string LogInformation
		{
			get
			{
				return m_strLogInformation;
			}
			set
			{ 
				// Log content is trimmed too, so leading spaces and trailing newlines in the text
				// are dropped on set.
				m_strLogInformation= value.Trim();
			}
		}


//操作时间 OperateTime	param name ues field
		public DateTime OperateTime
		{
			get
			{
				return m_OperateTime;
			}
			set
			{ 
				m_OperateTime= value;
			}
		}


//操作时间，起  FromOperateTime	param name ues field
		public DateTime FromOperateTime
		{
			get
			{
				return m_FromOperateTime;
			}
			set
			{ 
				// Stored as given; a From value later than its matching To value is accepted
				// without error.
				m_FromOperateTime= value;
			}
		}


//操作时间，终  ToOperateTime	param name ues field
		public DateTime ToOperateTime
		{
			get
			{
				return m_ToOperateTime;
			}
			set
			{ 
				// Together with FromOperateTime this gives a range, but the class never compares
				// the two or tests OperateTime against them.
				m_ToOperateTime= value;
			}
		}


//操作结果（0成功、1失败） OperateResult	param name ues field
		public CoEnumerateInteger OperateResult
		{
			get
			{
				return m_OperateResult;
			}
			set
			{ 
				// Accepts any CoEnumerateInteger value and leaves IsFail unchanged, so callers
				// must set both fields themselves to keep them consistent.
				m_OperateResult= value;
			}
		}


//是否失败 IsFail	param name ues field
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{ 
				// Stored as given; OperateResult is not changed to match.
				m_IsFail= value;
			}
		}


//制单人 MakeMan	param name ues field
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{ 
				// Trimmed on set like the other text fields; a null value throws from Trim.
				m_strMakeMan= value.Trim();
			}
		}


//制单时间 MakeTime	param name ues field
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{ 
				// Nothing here fills MakeTime automatically; unless a caller sets it, it stays
				// DateTime.MinValue from the constructor.
				m_MakeTime= value;
			}
		}


//制单时间，起  FromMakeTime	param name ues field
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{ 
				m_FromMakeTime= value;
			}
		}


//制单时间，终  ToMakeTime	param name ues field
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{ 
				m_ToMakeTime= value;
			}
		}


//修改人 EditMan	param name ues field
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{ 
				// Trimmed on set; EditTime is not updated when this changes.
				m_strEditMan= value.Trim();
			}
		}


//修改时间 EditTime	param name ues field
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{ 
				// Not filled automatically; unless set, it stays DateTime.MinValue from the
				// constructor.
				m_EditTime= value;
			}
		}


//修改时间，起  FromEditTime	param name ues field
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{ 
				m_FromEditTime= value;
			}
		}


//修改时间，终  ToEditTime	param name ues field
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{ 
				m_ToEditTime= value;
			}
		}

//备注 Remark	param name ues field
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{ 
				// Trimmed on set like the other text fields; a null value throws from Trim.
				m_strRemark= value.Trim();
			}
		}

		// 二进制解码函数
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key is looked up by name, so order is free here, but all 22 keys must be
			// present or SerializationInfo throws SerializationException. Adding a field therefore
			// makes data serialized without its key fail here.
			m_strLogCode					= info.GetString			( "LogCode"				);		// 操作编号
			m_strHostIP						= info.GetString			( "HostIP"				);		// 服务器IP
			m_strWebSiteName				= info.GetString			( "WebSiteName"			);		// 网站名称
			m_strAppCode					= info.GetString			( "AppCode"				);		// 应用编号（FAppCode）
			m_strBackAddress				= info.GetString			( "BackAddress"			);		// 调用平台（FBackAddress）
			m_strBeforeAddress				= info.GetString			( "BeforeAddress"		);		// 被调平台（FBeforeAddress）
			m_strTaskName					= info.GetString			( "TaskName"			);		// 任务名称
			m_strLogInformation				= info.GetString			( "LogInformation"		);		// 操作内容
			m_OperateTime					= info.GetDateTime			( "OperateTime"			);		// 操作时间
			m_FromOperateTime				= info.GetDateTime			( "FromOperateTime"		);		// 操作时间，起 
			m_ToOperateTime					= info.GetDateTime			( "ToOperateTime"		);		// 操作时间，终 
			// The two status types go through GetValue with an explicit type and a cast, unlike
			// the typed getters used for strings and times.
			m_OperateResult					= (CoEnumerateInteger)	info.GetValue( "OperateResult", typeof(CoEnumerateInteger)); 		// 操作结果（0成功、1失败）
			m_IsFail						= (CoBooleanType)		info.GetValue( "IsFail"			, typeof(CoBooleanType)		);		// 是否失败
			m_strMakeMan					= info.GetString			( "MakeMan"				);		// 制单人
			m_MakeTime						= info.GetDateTime			( "MakeTime"			);		// 制单时间
			m_FromMakeTime					= info.GetDateTime			( "FromMakeTime"		);		// 制单时间，起 
			m_ToMakeTime					= info.GetDateTime			( "ToMakeTime"			);		// 制单时间，终 
			m_strEditMan					= info.GetString			( "EditMan"				);		// 修改人
			m_EditTime						= info.GetDateTime			( "EditTime"			);		// 修改时间
			m_FromEditTime					= info.GetDateTime			( "FromEditTime"		);		// 修改时间，起 
			m_ToEditTime					= info.GetDateTime			( "ToEditTime"			);		// 修改时间，终 
			m_strRemark						= info.GetString			( "Remark"				);		// 备注
		}

		// 二进制编码函数
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Every key string must match Deserialize letter for letter, including the six From/To
			// names, or the read side cannot find it.
			info.AddValue( "LogCode"			, m_strLogCode					, typeof( string				));		// 操作编号
			info.AddValue( "HostIP"				, m_strHostIP					, typeof( string				));		// 服务器IP
			info.AddValue( "WebSiteName"		, m_strWebSiteName				, typeof( string				));		// 网站名称
			info.AddValue( "AppCode"			, m_strAppCode					, typeof( string				));		// 应用编号（FAppCode）
			info.AddValue( "BackAddress"		, m_strBackAddress				, typeof( string				));		// 调用平台（FBackAddress）
			info.AddValue( "BeforeAddress"		, m_strBeforeAddress			, typeof( string				));		// 被调平台（FBeforeAddress）
			info.AddValue( "TaskName"			, m_strTaskName					, typeof( string				));		// 任务名称
			info.AddValue( "LogInformation"		, m_strLogInformation			, typeof( string				));		// 操作内容
			info.AddValue( "OperateTime"		, m_OperateTime					, typeof( DateTime				));		// 操作时间
			info.AddValue( "FromOperateTime"	, m_FromOperateTime				, typeof( DateTime				));		// 操作时间，起 
			info.AddValue( "ToOperateTime"		, m_ToOperateTime				, typeof( DateTime				));		// 操作时间，终 
			// The type given to AddValue here is the type GetValue asks for when reading, so
			// changing either status field's type means editing both methods.
			info.AddValue( "OperateResult"		, m_OperateResult				, typeof(CoEnumerateInteger		));		// 操作结果（0成功、1失败）
			info.AddValue( "IsFail"				, m_IsFail						, typeof (CoBooleanType			));		// 是否失败
			info.AddValue( "MakeMan"			, m_strMakeMan					, typeof( string				));		// 制单人
			info.AddValue( "MakeTime"			, m_MakeTime					, typeof( DateTime				));		// 制单时间
			info.AddValue( "FromMakeTime"		, m_FromMakeTime				, typeof( DateTime				));		// 制单时间，起 
			info.AddValue( "ToMakeTime"			, m_ToMakeTime					, typeof( DateTime				));		// 制单时间，终 
			info.AddValue( "EditMan"			, m_strEditMan					, typeof( string				));		// 修改人
			info.AddValue( "EditTime"			, m_EditTime					, typeof( DateTime				));		// 修改时间
			info.AddValue( "FromEditTime"		, m_FromEditTime				, typeof( DateTime				));		// 修改时间，起 
			info.AddValue( "ToEditTime"			, m_ToEditTime					, typeof( DateTime				));		// 修改时间，终 
			info.AddValue( "Remark"				, m_strRemark					, typeof( string				));		// 备注
		}

		// XML解码函数
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer CoSerializer;
			// Each new XmlSerializer reads exactly one element of its type from where the reader
			// stands, so this sequence must mirror XmlSerialize field by field. Swapping MakeMan
			// and MakeTime, for example, would hand a string element to the DateTime serializer,
			// which then throws InvalidOperationException.
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strLogCode					= (string) CoSerializer.Deserialize( reader );		// 操作编号
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strHostIP					= (string) CoSerializer.Deserialize( reader );		// 服务器IP
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strWebSiteName				= (string) CoSerializer.Deserialize( reader );		// 网站名称
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strAppCode					= (string) CoSerializer.Deserialize( reader );		// 应用编号（FAppCode）
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strBackAddress				= (string) CoSerializer.Deserialize( reader );		// 调用平台（FBackAddress）
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strBeforeAddress			= (string) CoSerializer.Deserialize( reader );		// 被调平台（FBeforeAddress）
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strTaskName					= (string) CoSerializer.Deserialize( reader );		// 任务名称
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strLogInformation			= (string) CoSerializer.Deserialize( reader );		// 操作内容
			// Nine DateTime reads follow in three groups of main time, From and To, matching the
			// write order exactly.
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_OperateTime					= (DateTime) CoSerializer.Deserialize( reader );		// 操作时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_FromOperateTime				= (DateTime) CoSerializer.Deserialize( reader );		// 操作时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_ToOperateTime				= (DateTime) CoSerializer.Deserialize( reader );		// 操作时间，终 
			CoSerializer = new XmlSerializer( typeof( CoEnumerateInteger ) )		; m_OperateResult				= (CoEnumerateInteger) CoSerializer.Deserialize( reader );		// 操作结果（0成功、1失败）
			CoSerializer = new XmlSerializer( typeof( CoBooleanType ) )		; m_IsFail						= (CoBooleanType) CoSerializer.Deserialize( reader );		// 是否失败
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strMakeMan					= (string) CoSerializer.Deserialize( reader );		// 制单人
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_MakeTime					= (DateTime) CoSerializer.Deserialize( reader );		// 制单时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_FromMakeTime				= (DateTime) CoSerializer.Deserialize( reader );		// 制单时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_ToMakeTime					= (DateTime) CoSerializer.Deserialize( reader );		// 制单时间，终 
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strEditMan					= (string) CoSerializer.Deserialize( reader );		// 修改人
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_EditTime					= (DateTime) CoSerializer.Deserialize( reader );		// 修改时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_FromEditTime				= (DateTime) CoSerializer.Deserialize( reader );		// 修改时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_ToEditTime					= (DateTime) CoSerializer.Deserialize( reader );		// 修改时间，终 
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strRemark					= (string) CoSerializer.Deserialize( reader );		// 备注
		}

		// XML编码函数
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer CoSerializer;
			// Writes 22 sibling elements whose names come only from their types (string, dateTime
			// and the two status types), so position is the only link between an element and its
			// field.
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strLogCode				);		// 操作编号
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strHostIP				);		// 服务器IP
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strWebSiteName			);		// 网站名称
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strAppCode				);		// 应用编号（FAppCode）
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strBackAddress			);		// 调用平台（FBackAddress）
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strBeforeAddress		);		// 被调平台（FBeforeAddress）
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strTaskName			);		// 任务名称
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strLogInformation		);		// 操作内容
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_OperateTime			);		// 操作时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_FromOperateTime		);		// 操作时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_ToOperateTime		);		// 操作时间，终 
			// The status types are written with serializers built for their own types, which the
			// reader must mirror at the same position.
			CoSerializer = new XmlSerializer( typeof( CoEnumerateInteger ) )		; CoSerializer.Serialize( writer, (CoEnumerateInteger) m_OperateResult		);		// 操作结果（0成功、1失败）
			CoSerializer = new XmlSerializer( typeof( CoBooleanType ) )		; CoSerializer.Serialize( writer, (CoBooleanType) m_IsFail			);		// 是否失败
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strMakeMan				);		// 制单人
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_MakeTime				);		// 制单时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_FromMakeTime			);		// 制单时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_ToMakeTime			);		// 制单时间，终 
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strEditMan				);		// 修改人
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_EditTime				);		// 修改时间
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_FromEditTime			);		// 修改时间，起 
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_ToEditTime			);		// 修改时间，终 
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strRemark				);		// 备注
		}

		// 克隆函数
		public override object Clone() { return new TBrServiceLogs( this ); }



		// 利用哈希表保存数据值
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Each field type has its own base helper (string, DateTime, CoEnumerateInteger,
			// CoBooleanType), and the key names repeat those of the binary format.
			JsonSetString		( element, "LogCode"			, m_strLogCode					);		// 操作编号
			JsonSetString		( element, "HostIP"				, m_strHostIP					);		// 服务器IP
			JsonSetString		( element, "WebSiteName"		, m_strWebSiteName				);		// 网站名称
			JsonSetString		( element, "AppCode"			, m_strAppCode					);		// 应用编号（FAppCode）
			JsonSetString		( element, "BackAddress"		, m_strBackAddress				);		// 调用平台（FBackAddress）
			JsonSetString		( element, "BeforeAddress"		, m_strBeforeAddress			);		// 被调平台（FBeforeAddress）
			JsonSetString		( element, "TaskName"			, m_strTaskName					);		// 任务名称
			JsonSetString		( element, "LogInformation"		, m_strLogInformation			);		// 操作内容
			JsonSetDateTime		( element, "OperateTime"		, m_OperateTime					);		// 操作时间
			JsonSetDateTime		( element, "FromOperateTime"	, m_FromOperateTime				);		// 操作时间，起 
			JsonSetDateTime		( element, "ToOperateTime"		, m_ToOperateTime				);		// 操作时间，终 
			// OperateResult and IsFail are written under separate keys, so a reader gets both
			// exactly as stored, whether they agree or not.
			JsonSetEnumerateInteger(element,"OperateResult"		, m_OperateResult				);		// 操作结果（0成功、1失败）
			JsonSetBooleanType	( element, "IsFail"				, m_IsFail						);		// 是否失败
			JsonSetString		( element, "MakeMan"			, m_strMakeMan					);		// 制单人
			JsonSetDateTime		( element, "MakeTime"			, m_MakeTime					);		// 制单时间
			JsonSetDateTime		( element, "FromMakeTime"		, m_FromMakeTime				);		// 制单时间，起 
			JsonSetDateTime		( element, "ToMakeTime"			, m_ToMakeTime					);		// 制单时间，终 
			JsonSetString		( element, "EditMan"			, m_strEditMan					);		// 修改人
			JsonSetDateTime		( element, "EditTime"			, m_EditTime					);		// 修改时间
			JsonSetDateTime		( element, "FromEditTime"		, m_FromEditTime				);		// 修改时间，起 
			JsonSetDateTime		( element, "ToEditTime"			, m_ToEditTime					);		// 修改时间，终 
			JsonSetString		( element, "Remark"				, m_strRemark					);		// 备注
		}

		
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads the same 22 keys with the Get helper matching each type, so a key renamed in
			// SaveToJsonElement must be renamed here too, or that field is read from a key that is
			// no longer written.
			m_strLogCode					= JsonGetString		( element, "LogCode"			);		// 操作编号
			m_strHostIP						= JsonGetString		( element, "HostIP"				);		// 服务器IP
			m_strWebSiteName				= JsonGetString		( element, "WebSiteName"		);		// 网站名称
			m_strAppCode					= JsonGetString		( element, "AppCode"			);		// 应用编号（FAppCode）
			m_strBackAddress				= JsonGetString		( element, "BackAddress"		);		// 调用平台（FBackAddress）
			m_strBeforeAddress				= JsonGetString		( element, "BeforeAddress"		);		// 被调平台（FBeforeAddress）
			m_strTaskName					= JsonGetString		( element, "TaskName"			);		// 任务名称
			m_strLogInformation				= JsonGetString		( element, "LogInformation"		);		// 操作内容
			m_OperateTime					= JsonGetDateTime	( element, "OperateTime"		);		// 操作时间
			m_FromOperateTime				= JsonGetDateTime	( element, "FromOperateTime"	);		// 操作时间，起 
			m_ToOperateTime					= JsonGetDateTime	( element, "ToOperateTime"		);		// 操作时间，终 
			m_OperateResult					= JsonGetEnumerateInteger( element, "OperateResult"	);		// 操作结果（0成功、1失败）
			// IsFail is read on its own and is not derived from the OperateResult just loaded.
			m_IsFail						= JsonGetBooleanType( element, "IsFail"				);		// 是否失败
			m_strMakeMan					= JsonGetString		( element, "MakeMan"			);		// 制单人
			m_MakeTime						= JsonGetDateTime	( element, "MakeTime"			);		// 制单时间
			m_FromMakeTime					= JsonGetDateTime	( element, "FromMakeTime"		);		// 制单时间，起 
			m_ToMakeTime					= JsonGetDateTime	( element, "ToMakeTime"			);		// 制单时间，终 
			m_strEditMan					= JsonGetString		( element, "EditMan"			);		// 修改人
			m_EditTime						= JsonGetDateTime	( element, "EditTime"			);		// 修改时间
			m_FromEditTime					= JsonGetDateTime	( element, "FromEditTime"		);		// 修改时间，起 
			m_ToEditTime					= JsonGetDateTime	( element, "ToEditTime"			);		// 修改时间，终 
			m_strRemark						= JsonGetString		( element, "Remark"				);		// 备注
		}
	}

}
