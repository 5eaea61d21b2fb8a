/*
 * Holds one record of fifteen fields and moves them in and out of several forms. The fields are
 * five text values, a CoBooleanType flag, creator and editor names with their times, two From/To
 * time pairs and a remark. The forms are SerializationInfo, a positional XML stream and a JSON
 * Hashtable, and the record can also be copied through Clone. Property setters trim strings, but
 * the copy constructor and every load method write the fields directly, so loaded values are kept
 * exactly as stored. Each save method pairs with a load method that must use the same keys, or for
 * XML the same order. A new field therefore has to be added to all six serialization methods and
 * to the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.EpsInterface;


namespace Galnolor.EpsInterface.RotarySetInfo
{
	#region TBrRotarySetInfo类
	/// <summary>
	/// TBrRotarySetInfo类 - 自动幻灯片设置信息的业务对象。
	/// </summary>
	[Serializable]
	public class TBrRotarySetInfo : Galnolor.CoBusiness.TBoDatum
	{
		#region 成员
		/// <summary>
		/// Each property reads and writes one of these fields, and each serialization key matches
		/// the property name rather than the field name.
		/// </summary>
		private string m_strInfoCode;
		private string m_strInfoTitle;
		private string m_strInfoLink;
		private string m_strInfoContent;
		private string m_strPhoto;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The parameterless constructor never assigns the four From/To fields, so they keep the
		/// DateTime default, which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// are given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		
		#endregion
		
		#region 构造、析构及重载函数
		/// <summary>
		/// TBrRotarySetInfo类 的构造函数。
		/// </summary>
		public TBrRotarySetInfo()
		{
			// Strings start empty rather than null, so a new object can be serialized and its
			// getters used without null checks.
			m_strInfoCode = string.Empty;
			m_strInfoTitle = string.Empty;
			m_strInfoLink = string.Empty;
			m_strInfoContent = string.Empty;
			m_strPhoto = string.Empty;
			// The invalid flag starts with no value, like the other fields, so a new record is not
			// saved as invalid unless a caller sets it.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// DateTime.MinValue here means the time has not been set.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// TBrRotarySetInfo类 的复制构造函数。
		/// </summary>
		/// <param name="reference">初始化的引用参数。</param>
		public TBrRotarySetInfo( TBrRotarySetInfo reference )
		{
			// With a null reference every field keeps its type default. Strings stay null rather
			// than empty, and IsFail holds the enum's zero value rather than Unknown as in
			// the parameterless constructor.
			if ( reference == null ) return;
			
			// Values are read through the getters, which return the fields unchanged, and stored
			// straight into the fields rather than through the setters. A null string in the
			// reference is therefore carried over instead of throwing in Trim, and untrimmed text
			// stays untrimmed.
			m_strInfoCode = reference.InfoCode;
			m_strInfoTitle = reference.InfoTitle;
			m_strInfoLink = reference.InfoLink;
			m_strInfoContent = reference.InfoContent;
			m_strPhoto = reference.Photo;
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
		/// TBrRotarySetInfo类 的序列化构造函数。
		/// </summary>
		/// <param name="info">序列化对象。</param>
		/// <param name="context">目标和源的上下文。</param>
		protected TBrRotarySetInfo( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion
		
		#region 属性
		/// <summary>
		/// 获取或设置 信息代码 的值。
		/// </summary>
		public string InfoCode
		{
			get { return m_strInfoCode; }
			// Leading and trailing whitespace is removed before storing, so "  A01 " is kept as
			// "A01". Assigning null throws NullReferenceException from Trim. Every string property
			// setter below behaves the same way.
			set { m_strInfoCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 信息标题 的值。
		/// </summary>
		public string InfoTitle
		{
			get { return m_strInfoTitle; }
			set { m_strInfoTitle = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 信息链接 的值。
		/// </summary>
		public string InfoLink
		{
			get { return m_strInfoLink; }
			set { m_strInfoLink = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 信息内容 的值。
		/// </summary>
		public string InfoContent
		{
			get { return m_strInfoContent; }
			set { m_strInfoContent = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 图片 的值。
		/// </summary>
		public string Photo
		{
			get { return m_strPhoto; }
			set { m_strPhoto = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 查看 的值。
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Unlike the string setters, this one stores the value as given with no check, so any
			// CoBooleanType value, named or not, is accepted.
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 获取或设置 创建人 的值。
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 创建时间 的值。
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// DateTime setters store the value unchanged, with no rounding or time-zone
			// conversion.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 起始创建时间 的值。
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 截至创建时间 的值。
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 获取或设置 编辑人 的值。
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置 编辑时间 的值。
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 获取或设置 起始编辑时间 的值。
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 获取或设置 截至编辑时间 的值。
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 获取或设置 备注 的值。
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

	
		#endregion
		
		#region 序列化
		/// <summary>
		/// 反序列化对象数据。
		/// </summary>
		/// <param name="info">序列化对象。</param>
		/// <param name="context">目标和源的上下文。</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Values are looked up by name, so the order of these lines is free. A key missing
			// from the stream makes SerializationInfo throw SerializationException. Values bypass
			// the setters and are not trimmed.
			m_strInfoCode = info.GetString( "InfoCode" );
			m_strInfoTitle = info.GetString( "InfoTitle" );
			m_strInfoLink = info.GetString( "InfoLink" );
			m_strInfoContent = info.GetString( "InfoContent" );
			m_strPhoto = info.GetString( "Photo" );
			// The enum is read with GetValue and an explicit type and then cast, because
			// SerializationInfo has no typed getter for it.
			m_IsFail = (CoBooleanType) info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
		/// 序列化对象数据。
		/// </summary>
		/// <param name="info">序列化对象。</param>
		/// <param name="context">目标和源的上下文。</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// These key names are the ones Deserialize reads. Adding the same name twice makes
			// SerializationInfo throw SerializationException, so each field has exactly one line.
			info.AddValue( "InfoCode", m_strInfoCode, typeof( string ) );
			info.AddValue( "InfoTitle", m_strInfoTitle, typeof( string ) );
			info.AddValue( "InfoLink", m_strInfoLink, typeof( string ) );
			info.AddValue( "InfoContent", m_strInfoContent, typeof( string ) );
			info.AddValue( "Photo", m_strPhoto, typeof( string ) );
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
		/// 以XML格式反序列化对象数据。
		/// </summary>
		/// <param name="reader">XML读取器。</param>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			XmlSerializer xml = null;

			// Each field is read as its own root element with a fresh XmlSerializer, in strict
			// order: five strings, the flag, a string, three DateTimes, a string, three DateTimes
			// and a string. The reader must already be at the first of these elements. If this
			// order differs from XmlSerialize, a value is read with the wrong serializer and
			// deserialization fails.
			xml = new XmlSerializer( typeof( string ) );
			m_strInfoCode  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strInfoTitle  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strInfoLink  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strInfoContent  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strPhoto  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( CoBooleanType ) );
			// The flag is read with a serializer built for CoBooleanType, matching the writer, and
			// cast back to the enum.
			m_IsFail  = (CoBooleanType) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strMakeMan  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strEditMan  = (string) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_EditTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime  = (DateTime) xml.Deserialize( reader );
			xml = new XmlSerializer( typeof( string ) );
			m_strRemark  = (string) xml.Deserialize( reader );
		}

		/// <summary>
		/// 以XML格式序列化对象数据。
		/// </summary>
		/// <param name="writer">XML写入器。</param>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			XmlSerializer xml = null;

			// Fields are written as separate sibling elements in exactly the order XmlDeserialize
			// reads them back. Any change to this order must be made in both methods.
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strInfoCode );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strInfoTitle );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strInfoLink );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strInfoContent );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strPhoto );
			xml = new XmlSerializer( typeof( CoBooleanType ) );
			// The writer's serializer type here must match the one XmlDeserialize uses for this
			// position, or the value will not round-trip.
			xml.Serialize( writer, m_IsFail );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strMakeMan );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_MakeTime );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_FromMakeTime );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_ToMakeTime );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strEditMan );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_EditTime );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_FromEditTime );
			xml = new XmlSerializer( typeof( DateTime ) );
			xml.Serialize( writer, m_ToEditTime );
			xml = new XmlSerializer( typeof( string ) );
			xml.Serialize( writer, m_strRemark );
		}
		#endregion
	
		#region 公共成员
		
		/// <summary>
		/// 创建当前实例的一个副本。
		/// </summary>
		/// <returns>此实例的副本。</returns>
		public override object Clone()
		{
			// The copy constructor copies every field, so the clone starts with the same values.
			// Later setter calls on one object do not change the other's fields. Callers receive
			// object and must cast it.
			return new TBrRotarySetInfo( this );
		}
		#endregion
			
		#region 保护成员
		/// <summary>
		/// 将对象保存到JSON元素。
		/// </summary>
		/// <param name="element">元素对象。</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
 			// The JSON keys are the same names used by the other serializers, and each field is
 			// written with the helper for its type, which LoadFromJsonElement must mirror.
 			JsonSetString( element, "InfoCode", m_strInfoCode );
 			JsonSetString( element, "InfoTitle", m_strInfoTitle );
 			JsonSetString( element, "InfoLink", m_strInfoLink );
 			JsonSetString( element, "InfoContent", m_strInfoContent );
 			JsonSetString( element, "Photo", m_strPhoto );
 			// The flag uses the boolean-type helper, and LoadFromJsonElement reads it back with
 			// the matching getter.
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
		/// 从JSON元素加载对象。
		/// </summary>
		/// <param name="element">元素对象。</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
 			// Values are assigned to the fields directly, not through the setters, so text from
 			// JSON is not trimmed.
 			m_strInfoCode = JsonGetString( element, "InfoCode" );
 			m_strInfoTitle = JsonGetString( element, "InfoTitle" );
 			m_strInfoLink = JsonGetString( element, "InfoLink" );
 			m_strInfoContent = JsonGetString( element, "InfoContent" );
 			m_strPhoto = JsonGetString( element, "Photo" );
 			m_IsFail = JsonGetBooleanType( element, "IsFail" );
 			m_strMakeMan = JsonGetString( element, "MakeMan" );
 			// Each DateTime field is read with the same helper type that SaveToJsonElement used to
 			// write it, keeping the save and load pair symmetric.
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
	#endregion

}
