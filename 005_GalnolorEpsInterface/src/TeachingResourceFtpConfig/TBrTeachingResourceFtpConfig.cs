/*
 * Carries one set of FTP connection settings (address, account, password, port) with upload and
 * failure flags, creator and editor stamps, a remark and paired From/To port and time values, as a
 * TBoDatum business object. The string setters trim their input, but the copy constructor,
 * Deserialize, XmlDeserialize and LoadFromJsonElement all write the fields directly, so values
 * arriving through them keep any surrounding whitespace. The same nineteen fields are saved three
 * ways: keyed SerializationInfo entries, positional XML elements and keyed JSON Hashtable entries.
 * Each save method has a matching load method, and the two must stay in step field for field.
 * Clone goes through the copy constructor, so it copies all nineteen fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

 namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
	/// <summary>
	/// 业务类:资源回传配置表
	/// </summary>
	[Serializable( )]
	public class TBrTeachingResourceFtpConfig : TBoDatum
	{
		private string m_strFtpID; 		
		private string m_strFtpName; 		
		private string m_strFtpAddress; 		
		private string m_strFtpCode; 		
		/// <summary>
		/// Held as a plain string and included in every serialized form: binary, XML and JSON.
		/// </summary>
		private string m_strFtpPassword; 		
		/// <summary>
		/// The constructor sets all three ports to int.MinValue. Their setters store any int
		/// without checking the 0–65535 port range.
		/// </summary>
		private int m_nFtpPort; 		
		private int m_nFromFtpPort; 		
		private int m_nToFtpPort; 		
		/// <summary>
		/// Uses CoBooleanType rather than bool, so it can hold Unknown, which the parameterless
		/// constructor sets.
		/// </summary>
		private CoBooleanType m_IsUpload; 		
		private CoBooleanType m_IsFail; 		
		private string m_strMakeMan; 		
		private DateTime m_MakeTime; 		
		/// <summary>
		/// No constructor assigns the four From/To time fields explicitly. As DateTime fields they
		/// still start at default(DateTime), which equals DateTime.MinValue, the same as MakeTime
		/// and EditTime.
		/// </summary>
		private DateTime m_FromMakeTime; 		
		private DateTime m_ToMakeTime; 		
		private string m_strEditMan; 		
		private DateTime m_EditTime; 		
		private DateTime m_FromEditTime; 		
		private DateTime m_ToEditTime; 		
		private string m_strRemark; 
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachingResourceFtpConfig()
		{
			// Strings start empty rather than null, so getters return non-null text until a loader
			// assigns null.
			m_strFtpID = string.Empty;
			m_strFtpName = string.Empty;
			m_strFtpAddress = string.Empty;
			m_strFtpCode = string.Empty;
			m_strFtpPassword = string.Empty;
			// Ports start at int.MinValue, not 0, so a freshly built object never reports port 0.
			m_nFtpPort = int.MinValue;
			m_nFromFtpPort = int.MinValue;
			m_nToFtpPort = int.MinValue;
			m_IsUpload = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// Only MakeTime and EditTime are set here. The From/To times get DateTime.MinValue
			// from the field default, so all six times start equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference"> 引用类
		/// </param>
		public TBrTeachingResourceFtpConfig( TBrTeachingResourceFtpConfig reference )
		{
			// This constructor does not chain to this(). A null reference therefore leaves CLR
			// defaults: null strings, 0 ports, DateTime.MinValue times and the zero value of
			// CoBooleanType. These are not the empty strings and int.MinValue ports set by the
			// parameterless constructor.
			if( reference == null )
				return;
			// Reads go through getters that return the fields unchanged, so the copy is exact and
			// nothing is trimmed again. Strings are immutable, so the two objects sharing them
			// cannot change each other through these fields.
			m_strFtpID = reference.FtpID;
			m_strFtpName = reference.FtpName;
			m_strFtpAddress = reference.FtpAddress;
			m_strFtpCode = reference.FtpCode;
			m_strFtpPassword = reference.FtpPassword;
			m_nFtpPort = reference.FtpPort;
			m_nFromFtpPort = reference.FromFtpPort;
			m_nToFtpPort = reference.ToFtpPort;
			m_IsUpload = reference.IsUpload;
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
		/// 串行化类
		/// </summary>
		/// <param name="info"> 串行化信息 </param>
		/// <param name="context"> 串行化上下文 </param>
		protected TBrTeachingResourceFtpConfig( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
					
		/// <summary>
		/// 编号
		/// </summary>
		public string FtpID
		{
			set
			{
				// Trim removes leading and trailing whitespace: " ftp01 " is stored as "ftp01". A
				// null value throws NullReferenceException, so pass string.Empty to clear the
				// field.
				m_strFtpID = value.Trim( );
			}
			
			get
			{
				return m_strFtpID;
			}
		}
					
		/// <summary>
		/// 名称
		/// </summary>
		public string FtpName
		{
			set
			{
				m_strFtpName = value.Trim( );
			}
			
			get
			{
				return m_strFtpName;
			}
		}
					
		/// <summary>
		/// ftp地址
		/// </summary>
		public string FtpAddress
		{
			set
			{
				// Only the ends are trimmed. Inner spaces in an address are kept as they are.
				m_strFtpAddress = value.Trim( );
			}
			
			get
			{
				return m_strFtpAddress;
			}
		}
					
		/// <summary>
		/// ftp账号
		/// </summary>
		public string FtpCode
		{
			set
			{
				m_strFtpCode = value.Trim( );
			}
			
			get
			{
				return m_strFtpCode;
			}
		}
					
		/// <summary>
		/// ftp密码
		/// </summary>
		public string FtpPassword
		{
			set
			{
				// The password is trimmed like every other string. A password that really begins
				// or ends with a space is stored without it, so it will not match the original.
				m_strFtpPassword = value.Trim( );
			}
			
			get
			{
				return m_strFtpPassword;
			}
		}
					
		/// <summary>
		/// 端口
		/// </summary>
		public int FtpPort
		{
			set
			{
				// Stored as given, with no range check. A negative value or a value above 65535 is
				// kept unchanged.
				m_nFtpPort = value;
			}
			
			get
			{
				return m_nFtpPort;
			}
		}
		
					
		/// <summary>
		/// 端口
		/// </summary>
		public int FromFtpPort
		{
			set
			{
				// Starts at int.MinValue, like FtpPort, and is copied and serialized along with
				// it.
				m_nFromFtpPort = value;
			}
			
			get
			{
				return m_nFromFtpPort;
			}
		}
					
		/// <summary>
		/// 端口
		/// </summary>
		public int ToFtpPort
		{
			set
			{
				m_nToFtpPort = value;
			}
			
			get
			{
				return m_nToFtpPort;
			}
		}
					
		/// <summary>
		/// 是否启用资源回传
		/// </summary>
		public CoBooleanType IsUpload
		{
			set
			{
				// Accepts any CoBooleanType value, including Unknown.
				m_IsUpload = value;
			}
			
			get
			{
				return m_IsUpload;
			}
		}
					
		/// <summary>
		/// 是否失败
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
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim( );
			}
			
			get
			{
				return m_strMakeMan;
			}
		}
					
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// Not stamped automatically. The caller's value, or DateTime.MinValue from the
				// constructor, is what gets serialized.
				m_MakeTime = value;
			}
			
			get
			{
				return m_MakeTime;
			}
		}
		
					
		/// <summary>
		/// 创建时间Begin
		/// </summary>
		public DateTime FromMakeTime
		{
			// Kept separate from MakeTime. Setting one never changes the other.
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
		/// 创建时间End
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
				// Trimmed like the other strings. A null value throws here as well.
				m_strEditMan = value.Trim( );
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
		/// 编辑时间Begin
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				// Kept separate from EditTime and not set by any constructor.
				m_FromEditTime = value;
			}
			
			get
			{
				return m_FromEditTime;
			}
		}
					
		/// <summary>
		/// 编辑时间End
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
				// Trimmed on set. A null remark throws, so use string.Empty for "no remark".
				m_strRemark = value.Trim( );
			}
			
			get
			{
				return m_strRemark;
			}
		}
				
		#region Serialize Operation

		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info"> 串行化信息类 </param>
		/// <param name="context"> 串行化上下文 </param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key must match the key Serialize wrote, character for character. The
			// SerializationInfo getters throw SerializationException when a key is missing, so
			// renaming a key on one side only breaks round-trips. Values land in the fields
			// without trimming.
			m_strFtpID = info.GetString( "FtpID" );
			m_strFtpName = info.GetString( "FtpName" );
			m_strFtpAddress = info.GetString( "FtpAddress" );
			m_strFtpCode = info.GetString( "FtpCode" );
			m_strFtpPassword = info.GetString( "FtpPassword" );
			m_nFtpPort = info.GetInt32( "FtpPort" );
			m_nFromFtpPort = info.GetInt32( "FromFtpPort" );
			m_nToFtpPort = info.GetInt32( "ToFtpPort" );
			// GetValue returns object for the requested type, so the cast restores CoBooleanType.
			m_IsUpload = ( CoBooleanType )info.GetValue( "IsUpload", typeof( CoBooleanType ) );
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
		/// 串行化
		/// </summary>
		/// <param name="info"> 串行化信息类 </param>
		/// <param name="context"> 串行化上下文 </param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Entries are keyed, so their order here need not match Deserialize. Only the key
			// strings and value types must agree.
			info.AddValue( "FtpID", m_strFtpID, typeof( string ) );
			info.AddValue( "FtpName", m_strFtpName, typeof( string ) );
			info.AddValue( "FtpAddress", m_strFtpAddress, typeof( string ) );
			info.AddValue( "FtpCode", m_strFtpCode, typeof( string ) );
			info.AddValue( "FtpPassword", m_strFtpPassword, typeof( string ) );
			info.AddValue( "FtpPort", m_nFtpPort, typeof( int ) );
			info.AddValue( "FromFtpPort", m_nFromFtpPort, typeof( int ) );
			info.AddValue( "ToFtpPort", m_nToFtpPort, typeof( int ) );
			// Passing typeof(CoBooleanType) records the declared type, which Deserialize asks for
			// again with GetValue.
			info.AddValue( "IsUpload", m_IsUpload, typeof( CoBooleanType ) );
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

		/// <summary>
		/// Xml反串行化
		/// </summary>
		/// <param name="reader"> Xml读取者 </param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// XML loading is positional. Each XmlSerializer reads the next element for its type
			// (<string>, <int>, <dateTime>) with no field name, so this sequence must match
			// XmlSerialize exactly. Moving FtpName above FtpID would silently swap their values.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strFtpID = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strFtpName = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strFtpAddress = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strFtpCode = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strFtpPassword = ( string ) serializer.Deserialize( reader );
			// If the order drifts so that the reader sits on a <string> element when an int is
			// expected, XmlSerializer.Deserialize throws InvalidOperationException instead of
			// returning a value.
			serializer = new XmlSerializer(typeof(int));
			m_nFtpPort = ( int ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(int));
			m_nFromFtpPort = ( int ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(int));
			m_nToFtpPort = ( int ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is read back by its member name, as XmlSerializer writes it, so a member
			// name the current CoBooleanType lacks fails here.
			m_IsUpload = ( CoBooleanType ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = ( CoBooleanType ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			// All six DateTime fields are read in the same order they are written below: Make,
			// FromMake, ToMake, then Edit, FromEdit, ToEdit, with EditMan in between.
			m_MakeTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = ( string ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = ( DateTime ) serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = ( string ) serializer.Deserialize( reader );
		}

		/// <summary>
		/// Xml串行化
		/// </summary>
		/// <param name="writer"> Xml写入者 </param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer;
			// Every field becomes its own element named only after its type. A reader can tell the
			// fields apart only by position, which is why this order is mirrored in
			// XmlDeserialize.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strFtpID );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strFtpName );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strFtpAddress );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strFtpCode );
			serializer = new XmlSerializer(typeof(string));
			// The password is written as its plain string value in the XML stream.
			serializer.Serialize( writer, m_strFtpPassword );
			serializer = new XmlSerializer(typeof(int));
			// An int element named <int> carries each port, including the int.MinValue start value
			// if it was never set.
			serializer.Serialize( writer, m_nFtpPort );
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize( writer, m_nFromFtpPort );
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize( writer, m_nToFtpPort );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize( writer, m_IsUpload );
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer(typeof(DateTime));
			// DateTime.MinValue is written like any other time, so an unset time survives the
			// round-trip as MinValue.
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
			// Remark is written last, matching its read position at the end of XmlDeserialize.
			serializer.Serialize( writer, m_strRemark );
		}
		#endregion
		
		/// <summary>
		/// 拷贝类
		/// </summary>
		public override object Clone( )
		{
			// Built through the copy constructor, so the clone gets all nineteen fields, including
			// the From/To ones.
			return new TBrTeachingResourceFtpConfig( this );
		}

		#region JSON
		/// <summary>
		/// 将类保存进Json
		/// </summary>
		/// <param name="element"> Json元素 </param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// The JSON keys reuse the binary serialization key names. LoadFromJsonElement must
			// read exactly these strings.
			JsonSetString( element, "FtpID", m_strFtpID );
			JsonSetString( element, "FtpName", m_strFtpName );
			JsonSetString( element, "FtpAddress", m_strFtpAddress );
			JsonSetString( element, "FtpCode", m_strFtpCode );
			JsonSetString( element, "FtpPassword", m_strFtpPassword );
			// Ports go through the integer helper and the flags through the CoBooleanType helper,
			// matching the getters used in LoadFromJsonElement.
			JsonSetInteger( element, "FtpPort", m_nFtpPort );
			JsonSetInteger( element, "FromFtpPort", m_nFromFtpPort );
			JsonSetInteger( element, "ToFtpPort", m_nToFtpPort );
			JsonSetBooleanType( element, "IsUpload", m_IsUpload );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			// Each DateTime, including the From/To pairs, is written through the same date helper
			// that LoadFromJsonElement reads back with JsonGetDateTime.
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
		/// 将类从Json中加载
		/// </summary>
		/// <param name="element"> Json元素 </param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Each key must match SaveToJsonElement. Values are assigned straight to the fields,
			// so the property setters' trimming does not apply.
			m_strFtpID = JsonGetString( element, "FtpID" );
			m_strFtpName = JsonGetString( element, "FtpName" );
			m_strFtpAddress = JsonGetString( element, "FtpAddress" );
			m_strFtpCode = JsonGetString( element, "FtpCode" );
			m_strFtpPassword = JsonGetString( element, "FtpPassword" );
			m_nFtpPort = JsonGetInteger( element, "FtpPort" );
			m_nFromFtpPort = JsonGetInteger( element, "FromFtpPort" );
			m_nToFtpPort = JsonGetInteger( element, "ToFtpPort" );
			// Read through the CoBooleanType helper, so the flag returns in the same type Save
			// wrote.
			m_IsUpload = JsonGetBooleanType( element, "IsUpload" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			// Remark is the last of the nineteen keys, the same set that Save writes.
			m_strRemark = JsonGetString( element, "Remark" );
		}
		#endregion
	}
}
