/*
 * Carries one system application configuration record (code, name, owning system, permission code,
 * address, icon path, web service path, audit fields and two tri-state flags) and moves it through
 * binary serialization, XML and a JSON hashtable by overriding hooks of TBoDatum. All three
 * formats list the same fifteen fields under the property names. Binary and JSON look values up by
 * key, while the XML pair relies only on position. A field added to the class therefore has to be
 * added to both constructors, Serialize/Deserialize, XmlSerialize/XmlDeserialize and both JSON
 * methods together. String setters trim their input, but the copy constructor and every reader
 * assign fields directly and skip the trim.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SystemApplicationConfig
{
	/// <summary>
	/// 系统应用服务配置（应用代码、名称、所属系统、权限、地址、图标、Web服务路径）业务实体
	/// </summary>
	[Serializable]
	public class TBrSystemApplicationConfig : TBoDatum
	{
		#region 成员
		/// <summary>
		/// Strings start empty and dates start at DateTime.MinValue. The two CoBooleanType flags
		/// start at Unknown, so an untouched flag can be told apart from one the caller has set.
		/// </summary>
		private string m_strApplicationCode;
		private string m_strApplicationName;
		private string m_strApplicationSystemCode;
		private string m_strPurviewCode;
		private string m_strApplicationAddress;
		private string m_strIconPath;
		private string m_strWsPath;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		/// <summary>
		/// FromEditTime is stored, copied and serialized in every format like the record's own
		/// fields, so a query bound survives a clone or a round trip.
		/// </summary>
		private DateTime m_FromEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		#endregion

		#region 构造函数
		/// <summary>
		/// 各字段置为"无值"标记，作为查询条件时只送出已设置的字段；FromEditTime为修改时间查询下限。
		/// </summary>
		public TBrSystemApplicationConfig()
		{
			m_strApplicationCode = string.Empty;
			m_strApplicationName = string.Empty;
			m_strApplicationSystemCode = string.Empty;
			m_strPurviewCode = string.Empty;
			m_strApplicationAddress = string.Empty;
			m_strIconPath = string.Empty;
			m_strWsPath = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_FromEditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			// Unknown rather than a concrete value, so a freshly built instance expresses no
			// condition on these flags.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
		}

		/// <summary>
		/// 复制构造函数，Clone经由此处。
		/// </summary>
		public TBrSystemApplicationConfig( TBrSystemApplicationConfig reference ) : this()
		{
			// this() has already run, so a null reference gives an instance identical to a
			// default-constructed one.
			if ( reference == null ) return;
			// Values are read through the public getters but written straight into the fields, so
			// they are copied as stored without another Trim; strings are immutable, so sharing
			// them with the reference is harmless.
			m_strApplicationCode = reference.ApplicationCode;
			m_strApplicationName = reference.ApplicationName;
			m_strApplicationSystemCode = reference.ApplicationSystemCode;
			m_strPurviewCode = reference.PurviewCode;
			m_strApplicationAddress = reference.ApplicationAddress;
			m_strIconPath = reference.IconPath;
			m_strWsPath = reference.WsPath;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
		}

		/// <summary>
		/// Used by binary deserialization. The body sets no field and does not chain to this(), so
		/// fields keep their language defaults unless base(info, context) fills them; Deserialize
		/// is the override that reads the stored keys back.
		/// </summary>
		protected TBrSystemApplicationConfig( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion

		#region 属性
		public string ApplicationCode
		{
			get { return m_strApplicationCode; }
			// Trim is called on the argument itself, so assigning null throws
			// NullReferenceException; for example "  APP01 " is stored as "APP01". Every other
			// string setter here behaves the same way.
			set { m_strApplicationCode = value.Trim(); }
		}

		public string ApplicationName
		{
			get { return m_strApplicationName; }
			set { m_strApplicationName = value.Trim(); }
		}

		public string ApplicationSystemCode
		{
			get { return m_strApplicationSystemCode; }
			set { m_strApplicationSystemCode = value.Trim(); }
		}

		public string PurviewCode
		{
			get { return m_strPurviewCode; }
			set { m_strPurviewCode = value.Trim(); }
		}

		public string ApplicationAddress
		{
			get { return m_strApplicationAddress; }
			set { m_strApplicationAddress = value.Trim(); }
		}

		public string IconPath
		{
			get { return m_strIconPath; }
			set { m_strIconPath = value.Trim(); }
		}

		public string WsPath
		{
			get { return m_strWsPath; }
			set { m_strWsPath = value.Trim(); }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// Dates and flags are stored exactly as given, with no range or consistency check against
		/// each other.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		#endregion

		#region 串行化函数
		/// <summary>
		/// Each key must equal the name Serialize used, because SerializationInfo throws
		/// SerializationException for a missing key; renaming one side alone breaks reading. Lookup
		/// is by key, so the order of these lines does not matter.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strApplicationCode = info.GetString("ApplicationCode");
			m_strApplicationName = info.GetString("ApplicationName");
			m_strApplicationSystemCode = info.GetString("ApplicationSystemCode");
			m_strPurviewCode = info.GetString("PurviewCode");
			m_strApplicationAddress = info.GetString("ApplicationAddress");
			m_strIconPath = info.GetString("IconPath");
			m_strWsPath = info.GetString("WsPath");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_strRemark = info.GetString("Remark");
			// The flags are read with GetValue and typeof(CoBooleanType) and then cast, matching
			// the type passed to AddValue in Serialize.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
		}

		/// <summary>
		/// Each field is written under its property name. These names form the contract with
		/// Deserialize and with any data already serialized.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "ApplicationCode", m_strApplicationCode, typeof( string ) );
			info.AddValue( "ApplicationName", m_strApplicationName, typeof( string ) );
			info.AddValue( "ApplicationSystemCode", m_strApplicationSystemCode, typeof( string ) );
			info.AddValue( "PurviewCode", m_strPurviewCode, typeof( string ) );
			info.AddValue( "ApplicationAddress", m_strApplicationAddress, typeof( string ) );
			info.AddValue( "IconPath", m_strIconPath, typeof( string ) );
			info.AddValue( "WsPath", m_strWsPath, typeof( string ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof( string ) );
			info.AddValue( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
		}

		/// <summary>
		/// 按XmlSerialize写出的次序逐项读回。
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Each value is a separate root element written by its own XmlSerializer, with no
			// wrapper and no per-field name, so fields match only by position. Swapping two lines
			// here or in XmlSerialize silently puts values in the wrong fields when their types
			// agree, and throws when the element type differs (for example a dateTime element
			// where a string is expected).
			XmlSerializer xmlSer;
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strApplicationCode = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strApplicationName = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strApplicationSystemCode = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strPurviewCode = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strApplicationAddress = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strIconPath = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strWsPath = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)xmlSer.Deserialize( reader );
			// The ninth element is MakeTime; it has to stay between MakeMan and EditMan, as it
			// does in XmlSerialize.
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strEditMan = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strRemark = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsDelete = (CoBooleanType)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)xmlSer.Deserialize( reader );
		}

		protected override void XmlSerialize( XmlWriter writer )
		{
			// This sequence fixes the XML layout: fifteen consecutive elements in declaration
			// order, which XmlDeserialize reads back one at a time.
			XmlSerializer xmlSer;
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strApplicationCode );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strApplicationName );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strApplicationSystemCode );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strPurviewCode );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strApplicationAddress );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strIconPath );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strWsPath );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strMakeMan );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			xmlSer.Serialize( writer, m_MakeTime );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strEditMan );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			xmlSer.Serialize( writer, m_EditTime );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			xmlSer.Serialize( writer, m_FromEditTime );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strRemark );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			xmlSer.Serialize( writer, m_IsDelete );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			xmlSer.Serialize( writer, m_IsFail );
		}
		#endregion

		/// <summary>
		/// Goes through the copy constructor, so the result is a separate object holding the same
		/// field values.
		/// </summary>
		public override object Clone()
		{
			return new TBrSystemApplicationConfig( this );
		}

		#region Json
		/// <summary>
		/// Keys are the property names, the same ones the binary format uses. Because the Hashtable
		/// is keyed, the order of these calls has no effect.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "ApplicationCode", m_strApplicationCode );
			JsonSetString( element, "ApplicationName", m_strApplicationName );
			JsonSetString( element, "ApplicationSystemCode", m_strApplicationSystemCode );
			JsonSetString( element, "PurviewCode", m_strPurviewCode );
			JsonSetString( element, "ApplicationAddress", m_strApplicationAddress );
			JsonSetString( element, "IconPath", m_strIconPath );
			JsonSetString( element, "WsPath", m_strWsPath );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetString( element, "Remark", m_strRemark );
			JsonSetBooleanType( element, "IsDelete", m_IsDelete );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
		}

		/// <summary>
		/// Reads back each key that SaveToJsonElement writes, using the base-class JsonGet helpers;
		/// the result for a missing key is up to those helpers.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strApplicationCode = JsonGetString( element, "ApplicationCode" );
			m_strApplicationName = JsonGetString( element, "ApplicationName" );
			m_strApplicationSystemCode = JsonGetString( element, "ApplicationSystemCode" );
			m_strPurviewCode = JsonGetString( element, "PurviewCode" );
			m_strApplicationAddress = JsonGetString( element, "ApplicationAddress" );
			m_strIconPath = JsonGetString( element, "IconPath" );
			m_strWsPath = JsonGetString( element, "WsPath" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
		}
		#endregion
	}
}
