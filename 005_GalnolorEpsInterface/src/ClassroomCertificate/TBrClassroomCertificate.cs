/*
 * Holds one course certificate record as a serializable TBoDatum. The record carries its
 * certificate code, the certificate details, a user code, a fail flag, creator and editor stamps
 * with From/To time bounds, and a remark. Like the category record, it has trimming string setters
 * and a copy constructor behind Clone. It also has paired methods for name-keyed
 * SerializationInfo, positional XML and a Json Hashtable, and all of them walk the same thirteen
 * fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomCertificate
{
	/// <summary>
	/// 数据定义:课程证书信息
	///</summary>
	[Serializable]
	public class TBrClassroomCertificate : TBoDatum
	{
		/// <summary>
		/// 构造函数-缺省
		/// </summary>
		public TBrClassroomCertificate()
		{
			// Strings start as string.Empty rather than null, IsFail as Unknown, and MakeTime and
			// EditTime as DateTime.MinValue.
			m_strCertificateCode = string.Empty;
			m_strCertificateInfo = string.Empty;
			m_strUserCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// The four From/To query bounds are not assigned here. They keep the DateTime default,
			// which equals DateTime.MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 构造函数-复制
		/// </summary>
		/// <param name="reference"></param>
		public TBrClassroomCertificate( TBrClassroomCertificate reference )
		{
			// A null reference returns at once, skipping even the string.Empty defaults. The
			// string fields stay null and the other fields keep their type defaults.
			if ( reference == null ) return;
			// Values are read through the getters but written straight to the fields, so trimming
			// is not repeated. The From/To bounds are copied too, unlike in the default
			// constructor.
			m_strCertificateCode = reference.CertificateCode;
			m_strCertificateInfo = reference.CertificateInfo;
			m_strUserCode = reference.UserCode;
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
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrClassroomCertificate( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

		/// <summary>
		/// 获取或设置课程证书编号(主键)
		/// </summary>
		public string CertificateCode
		{
			get { return m_strCertificateCode; }
			// Trim removes surrounding white space, so " CERT01 " is stored as "CERT01". A null
			// value throws NullReferenceException because Trim is called on it, as in every string
			// setter here.
			set { m_strCertificateCode = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置证书具体信息
		/// </summary>
		public string CertificateInfo
		{
			get { return m_strCertificateInfo; }
			// The certificate details are trimmed on set, and no length or format limit is
			// applied.
			set { m_strCertificateInfo = value.Trim(); }
		}

		/// <summary>
		/// 获取或设置学员编号
		/// </summary>
		public string UserCode
		{
			get { return m_strUserCode; }
			// The code is stored after trimming; nothing here checks that it refers to an existing
			// user.
			set { m_strUserCode = value.Trim(); }
		}

		/// <summary>
		/// 是否审核失败
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// The value is stored as given, with no check against the other fields.
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 记录创建人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 记录创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 记录创建时间-查询条件-From
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// Nothing compares FromMakeTime with ToMakeTime, so a From bound later than its To
			// bound is kept unchanged.
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 记录创建时间-查询条件-To
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 记录编辑人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 记录编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 记录编辑时间-查询条件-From
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 记录编辑时间-查询条件-To
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 特别说明
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#region ISerializable 成员

		/// <summary>
		/// 反序列化对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Keys are looked up by name and must match those written by Serialize. A missing key
			// makes SerializationInfo throw SerializationException, and statement order here does
			// not matter.
			m_strCertificateCode = info.GetString( "CertificateCode" );
			m_strCertificateInfo = info.GetString( "CertificateInfo" );
			m_strUserCode = info.GetString( "UserCode" );
			// IsFail is read with GetValue plus a cast, because SerializationInfo has no typed
			// getter for CoBooleanType.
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
		/// 序列化对象
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Every field is written under its property name with an explicit declared type,
			// forming the key set Deserialize expects.
			info.AddValue( "CertificateCode", m_strCertificateCode, typeof(string) );
			info.AddValue( "CertificateInfo", m_strCertificateInfo, typeof(string) );
			info.AddValue( "UserCode", m_strUserCode, typeof(string) );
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
		/// 反序列化为XML
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer xmlSerializer;
			// This reading is positional: each XmlSerializer takes the next element from reader,
			// so the order must match XmlSerialize exactly. Swapping two string fields silently
			// exchanges their values, while a type mismatch makes XmlSerializer throw
			// InvalidOperationException.
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strCertificateCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strCertificateInfo = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strUserCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strMakeMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_MakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_FromMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_ToMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strEditMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_EditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_FromEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			m_ToEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new XmlSerializer( typeof (string) );
			m_strRemark = (string)xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// 序列化为XML
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer( typeof (string) );
			// Each value becomes its own element named after its type, written in the order
			// XmlDeserialize reads them.
			xmlSerializer.Serialize( writer, m_strCertificateCode );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strCertificateInfo );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strUserCode );
			xmlSerializer = new XmlSerializer( typeof (CoBooleanType) );
			xmlSerializer.Serialize( writer, m_IsFail );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strMakeMan );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_MakeTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_FromMakeTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_ToMakeTime );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strEditMan );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_EditTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_FromEditTime );
			xmlSerializer = new XmlSerializer( typeof (DateTime) );
			xmlSerializer.Serialize( writer, m_ToEditTime );
			xmlSerializer = new XmlSerializer( typeof (string) );
			xmlSerializer.Serialize( writer, m_strRemark );
		}

		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 复制
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone copies exactly the fields the copy constructor lists, so a field added to the
			// class must also be added there.
			return new TBrClassroomCertificate( this );
		}

		#endregion

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// The keys match the property names and the names LoadFromJsonElement reads, with each
			// value type using its own paired JsonSet and JsonGet helper.
			JsonSetString( element, "CertificateCode", m_strCertificateCode );
			JsonSetString( element, "CertificateInfo", m_strCertificateInfo );
			JsonSetString( element, "UserCode", m_strUserCode );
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
		/// 加载数据
		/// </summary>
		/// <param name="element">数据对象</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Loaded values bypass the setters, so strings from the Hashtable are not trimmed.
			m_strCertificateCode = JsonGetString( element, "CertificateCode" );
			m_strCertificateInfo = JsonGetString( element, "CertificateInfo" );
			m_strUserCode = JsonGetString( element, "UserCode" );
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

		#region 私有变量
		/// <summary>
		/// These fields back the properties. Each one appears in the copy constructor and in all
		/// six serialize and load methods, and those lists must stay in step for a round trip to
		/// return the same values.
		/// </summary>
		private string m_strCertificateCode;
		private string m_strCertificateInfo;
		private string m_strUserCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion //私有变量
	}
}
