/*
 * Carries one template resource record (code, address, title, two tri-state flags and audit
 * fields) and moves it through binary serialization, XML and a JSON hashtable by overriding hooks
 * of TBoDatum. Its ten fields appear in one fixed order in every method. For XML that order is the
 * file layout, with IsDelete and IsFail placed right after Title rather than at the end. String
 * setters trim their input, while the constructors and every reader assign fields directly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TemplateResource
{
	/// <summary>
	/// 模板资源（资源代码、资源地址、标题）业务实体
	/// </summary>
	[Serializable]
	public class TBrTemplateResource : TBoDatum
	{
		#region 成员
		private string m_strResourceCode;
		private string m_strResourceAddress;
		private string m_strTitle;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private string m_strRemark;
		#endregion

		#region 构造函数
		/// <summary>
		/// 各字段置为"无值"标记，作为查询条件时只送出已设置的字段。
		/// </summary>
		public TBrTemplateResource()
		{
			m_strResourceCode = string.Empty;
			m_strResourceAddress = string.Empty;
			m_strTitle = string.Empty;
			// Unknown rather than a concrete value, so a fresh instance leaves both flags unset.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 复制构造函数，Clone经由此处。
		/// </summary>
		public TBrTemplateResource( TBrTemplateResource reference ) : this()
		{
			// this() has already run, so a null reference gives an instance identical to a
			// default-constructed one.
			if ( reference == null ) return;
			// Values are read through the getters and written straight into the fields, so no
			// second Trim is applied.
			m_strResourceCode = reference.ResourceCode;
			m_strResourceAddress = reference.ResourceAddress;
			m_strTitle = reference.Title;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Used by binary deserialization. The body sets no field and does not chain to this(), so
		/// fields keep their language defaults unless base(info, context) fills them.
		/// </summary>
		protected TBrTemplateResource( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion

		#region 属性
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			// Trim is called on the argument, so assigning null throws NullReferenceException; for
			// example " T-01 " is stored as "T-01". The other string setters work the same way.
			set { m_strResourceCode = value.Trim(); }
		}

		public string ResourceAddress
		{
			get { return m_strResourceAddress; }
			set { m_strResourceAddress = value.Trim(); }
		}

		public string Title
		{
			get { return m_strTitle; }
			set { m_strTitle = value.Trim(); }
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

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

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

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region 串行化函数
		/// <summary>
		/// Keys must match those written by Serialize, because a missing key makes
		/// SerializationInfo throw. Lookup is by key, so line order is free.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strResourceCode = info.GetString("ResourceCode");
			m_strResourceAddress = info.GetString("ResourceAddress");
			m_strTitle = info.GetString("Title");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Fields are stored under their property names. Changing a name breaks reading of data
		/// written earlier.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "ResourceCode", m_strResourceCode, typeof( string ) );
			info.AddValue( "ResourceAddress", m_strResourceAddress, typeof( string ) );
			info.AddValue( "Title", m_strTitle, typeof( string ) );
			info.AddValue( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue( "Remark", m_strRemark, typeof( string ) );
		}

		/// <summary>
		/// 按XmlSerialize写出的次序逐项读回。
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Each field is a bare element written by its own XmlSerializer, so values are matched
			// only by position. A reordering on one side alone mis-assigns same-typed values and
			// throws on a type mismatch.
			XmlSerializer xmlSer;
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strResourceCode = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strResourceAddress = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strTitle = (string)xmlSer.Deserialize( reader );
			// The fourth and fifth elements are the flags, matching where XmlSerialize writes
			// them.
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsDelete = (CoBooleanType)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strEditMan = (string)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)xmlSer.Deserialize( reader );
			xmlSer = new XmlSerializer( typeof( string ) );
			m_strRemark = (string)xmlSer.Deserialize( reader );
		}

		protected override void XmlSerialize( XmlWriter writer )
		{
			// This order defines the XML layout of ten consecutive elements that XmlDeserialize
			// must read back in the same order.
			XmlSerializer xmlSer;
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strResourceCode );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strResourceAddress );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strTitle );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			xmlSer.Serialize( writer, m_IsDelete );
			xmlSer = new XmlSerializer( typeof( CoBooleanType ) );
			xmlSer.Serialize( writer, m_IsFail );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strMakeMan );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			xmlSer.Serialize( writer, m_MakeTime );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strEditMan );
			xmlSer = new XmlSerializer( typeof( DateTime ) );
			xmlSer.Serialize( writer, m_EditTime );
			xmlSer = new XmlSerializer( typeof( string ) );
			xmlSer.Serialize( writer, m_strRemark );
		}
		#endregion

		/// <summary>
		/// Goes through the copy constructor, so the result is a separate object holding the same
		/// field values.
		/// </summary>
		public override object Clone()
		{
			return new TBrTemplateResource( this );
		}

		#region Json
		/// <summary>
		/// Keys are the property names. Because the Hashtable is keyed, the order of the calls is
		/// irrelevant.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "ResourceCode", m_strResourceCode );
			JsonSetString( element, "ResourceAddress", m_strResourceAddress );
			JsonSetString( element, "Title", m_strTitle );
			JsonSetBooleanType( element, "IsDelete", m_IsDelete );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetString( element, "Remark", m_strRemark );
		}

		/// <summary>
		/// Reads back each key that SaveToJsonElement writes; what a missing key yields depends on
		/// the base-class JsonGet helpers.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strResourceCode = JsonGetString( element, "ResourceCode" );
			m_strResourceAddress = JsonGetString( element, "ResourceAddress" );
			m_strTitle = JsonGetString( element, "Title" );
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
		#endregion
	}
}
