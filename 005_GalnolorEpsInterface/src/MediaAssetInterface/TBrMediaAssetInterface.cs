/*
 * Holds one media asset interface record as a serializable business datum: interface, site and
 * company identifiers, the handling person, explanation and remark text, and who made and last
 * edited the record, each with a timestamp. Each of the three timestamps has From and To
 * companions that the class only stores and carries; nothing here compares or validates them. The
 * same 17 fields move through four routes: keyed SerializationInfo pairs, positional XML elements,
 * a keyed JSON Hashtable, and the copy constructor that Clone calls. Adding or renaming a field
 * means updating every route and the default constructor together, with key names and XML order
 * kept aligned.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
	/// <summary>
	/// Description of MediaAssetInterface
	/// </summary>
	[Serializable()]
	public class TBrMediaAssetInterface : Galnolor.CoBusiness.TBoDatum
	{
		#region Private Fields
		
		/// <summary>
		/// String fields are trimmed only when set through their properties. The constructors,
		/// Deserialize, XmlDeserialize and LoadFromJsonElement write the fields directly, so they
		/// keep surrounding spaces or null exactly as received.
		/// </summary>
		private string m_strInterfaceCode;
		private string m_strSiteCode;
		private string m_strCompanyName;
		private string m_strPersonHanding;
		private DateTime m_InterfaceDate;
		/// <summary>
		/// The default constructor does not assign the From and To fields, so they start at
		/// default(DateTime), which equals DateTime.MinValue. All six timestamps of a fresh
		/// instance therefore hold the same value.
		/// </summary>
		private DateTime m_FromInterfaceDate;
		private DateTime m_ToInterfaceDate;
		private string m_strExplain;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		
		#endregion
		
		#region Constructor & Destructor
		
    	/// <summary>
    	/// Initialization these private fields
    	/// </summary>
		public TBrMediaAssetInterface()
		{
			// Starting strings at string.Empty rather than null means every text property of a
			// fresh instance can take string method calls without a null check.
			m_strInterfaceCode = string.Empty;
			m_strSiteCode = string.Empty;
			m_strCompanyName = string.Empty;
			m_strPersonHanding = string.Empty;
			m_InterfaceDate = DateTime.MinValue;
			m_strExplain = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// Copy constructor
		/// </summary>
    	/// <param name="reference">参考对象</param>
		public TBrMediaAssetInterface(TBrMediaAssetInterface reference)
		{
			// This constructor does not chain to the parameterless one. With a null reference it
			// returns with every string field null and every DateTime at default(DateTime), unlike
			// a new instance, whose strings are empty.
			if (reference == null) return;
			// Values are read through the getters, which return the fields unchanged, and assigned
			// straight to the fields. The setters' Trim is skipped, so a null string in the source
			// is copied as null instead of throwing. Strings are immutable and DateTime is a value
			// type, so the copy shares no mutable state.
			m_strInterfaceCode = reference.InterfaceCode;
			m_strSiteCode = reference.SiteCode;
			m_strCompanyName = reference.CompanyName;
			m_strPersonHanding = reference.PersonHanding;
			m_InterfaceDate = reference.InterfaceDate;
			m_FromInterfaceDate = reference.FromInterfaceDate;
			m_ToInterfaceDate = reference.ToInterfaceDate;
			m_strExplain = reference.Explain;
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
		/// Deserialization constructor
		/// </summary>
    	/// <param name="info">序列化信息</param>
    	/// <param name="context">数据流上下文</param>
		protected TBrMediaAssetInterface(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// InterfaceCode
		/// </summary>
		public string InterfaceCode
		{
			get { return m_strInterfaceCode; }
			// Trim strips leading and trailing white space, so assigning "  A01 " stores "A01".
			// Assigning null throws a NullReferenceException, because Trim is called on the value
			// unchecked. Every string setter here behaves the same way.
			set { m_strInterfaceCode = value.Trim(); }
		}
		
		/// <summary>
		/// SiteCode
		/// </summary>
		public string SiteCode
		{
			get { return m_strSiteCode; }
			set { m_strSiteCode = value.Trim(); }
		}
		
		/// <summary>
		/// CompanyName
		/// </summary>
		public string CompanyName
		{
			get { return m_strCompanyName; }
			set { m_strCompanyName = value.Trim(); }
		}
		
		/// <summary>
		/// PersonHanding
		/// </summary>
		public string PersonHanding
		{
			get { return m_strPersonHanding; }
			set { m_strPersonHanding = value.Trim(); }
		}
		
		/// <summary>
		/// InterfaceDate
		/// </summary>
		public DateTime InterfaceDate
		{
			get { return m_InterfaceDate; }
			set { m_InterfaceDate = value; }
		}
		
		/// <summary>
		/// FromInterfaceDate
		/// </summary>
		public DateTime FromInterfaceDate
		{
			// The From and To values and InterfaceDate are independent; no setter checks that From
			// precedes To.
			get { return m_FromInterfaceDate; }
			set { m_FromInterfaceDate = value; }
		}
		
		/// <summary>
		/// ToInterfaceDate
		/// </summary>
		public DateTime ToInterfaceDate
		{
			get { return m_ToInterfaceDate; }
			set { m_ToInterfaceDate = value; }
		}
		
		/// <summary>
		/// Explain
		/// </summary>
		public string Explain
		{
			get { return m_strExplain; }
			set { m_strExplain = value.Trim(); }
		}
		
		/// <summary>
		/// MakeMan
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		
		/// <summary>
		/// MakeTime
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		
		/// <summary>
		/// FromMakeTime
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		
		/// <summary>
		/// ToMakeTime
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		
		/// <summary>
		/// EditMan
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		
		/// <summary>
		/// EditTime
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		
		/// <summary>
		/// FromEditTime
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		
		/// <summary>
		/// ToEditTime
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		
		/// <summary>
		/// Remark
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// A white-space-only remark such as "   " is stored as string.Empty.
			set { m_strRemark = value.Trim(); }
		}
		
		#endregion
		
		#region Serialization Methods
		
		/// <summary>
		/// 反序列化方法
		/// </summary>
    	/// <param name="info">序列化信息</param>
    	/// <param name="context">数据流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is looked up by the key Serialize wrote, so both methods must use
			// identical keys. SerializationInfo throws a SerializationException for a missing key,
			// so renaming a key on one side only breaks reading. The order of these lines does not
			// matter.
			m_strInterfaceCode = info.GetString("InterfaceCode");
			m_strSiteCode = info.GetString("SiteCode");
			m_strCompanyName = info.GetString("CompanyName");
			m_strPersonHanding = info.GetString("PersonHanding");
			m_InterfaceDate = info.GetDateTime("InterfaceDate");
			m_FromInterfaceDate = info.GetDateTime("FromInterfaceDate");
			m_ToInterfaceDate = info.GetDateTime("ToInterfaceDate");
			m_strExplain = info.GetString("Explain");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}
		
		/// <summary>
		/// 序列化方法
		/// </summary>
    	/// <param name="info">序列化信息</param>
    	/// <param name="context">数据流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Passing the declared type lets a null string field still be written under its key;
			// GetString then returns null for it.
			info.AddValue("InterfaceCode", m_strInterfaceCode, typeof(string));
			info.AddValue("SiteCode", m_strSiteCode, typeof(string));
			info.AddValue("CompanyName", m_strCompanyName, typeof(string));
			info.AddValue("PersonHanding", m_strPersonHanding, typeof(string));
			info.AddValue("InterfaceDate", m_InterfaceDate, typeof(DateTime));
			info.AddValue("FromInterfaceDate", m_FromInterfaceDate, typeof(DateTime));
			info.AddValue("ToInterfaceDate", m_ToInterfaceDate, typeof(DateTime));
			info.AddValue("Explain", m_strExplain, typeof(string));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}
		
		/// <summary>
		/// XmlSerialization Deserialize Method
    	/// </summary>
    	/// <param name="reader">XML Reader</param>
    	protected override void XmlDeserialize(XmlReader reader)
		{
			// No keys are used here. Each XmlSerializer call consumes the next element from the
			// reader, so all 17 fields are read strictly in the order XmlSerialize writes them,
			// from InterfaceCode to Remark. Reordering either method, or adding a field to only
			// one, shifts later values into the wrong fields or makes a read fail.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			// A serializer for typeof(string) expects a "string" element. If the reader is on
			// another element, Deserialize throws an InvalidOperationException.
			m_strInterfaceCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strSiteCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strCompanyName = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strPersonHanding = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			// The type switches from string to DateTime at the fifth element, InterfaceDate. If
			// one string element too many or too few is read before it, the mismatch shows up here
			// as an exception.
			m_InterfaceDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromInterfaceDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToInterfaceDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strExplain = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize( reader );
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
		/// XmlSerialization Serialize Method
    	/// </summary>
    	/// <param name="writer">XML Writer</param>
    	protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			// Each field is written as its own element through a fresh serializer of the matching
			// type. This fixed order is the whole contract with XmlDeserialize.
			serializer = new XmlSerializer(typeof(string));
			// A null string is written as an element marked nil. XmlDeserialize reads it back as
			// null, so the element count stays aligned.
			serializer.Serialize(writer, m_strInterfaceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSiteCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCompanyName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPersonHanding);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_InterfaceDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromInterfaceDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToInterfaceDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExplain);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}
		
		#endregion
		
		#region Public Override Methods

		/// <summary>
		/// 克隆当前对象的完全拷贝
		/// </summary>
    	/// <returns>当前对象的完全拷贝</returns>
		public override object Clone()
		{
			// The clone is built by the copy constructor, so it carries all 17 fields as stored,
			// including the From/To values, with no trimming applied.
			return new TBrMediaAssetInterface(this);
		}
		
		#endregion
		
		#region Json Methods
        
		/// <summary>
		/// 保存到JSON元素中
		/// </summary>
    	/// <param name="element">Hastable</param>
        protected override void SaveToJsonElement( Hashtable element )
        {
        	// These keys match those of Serialize, and LoadFromJsonElement must read them under
        	// the same names. Any conversion of the values is left to the base class helpers.
        	base.JsonSetString( element,"InterfaceCode", m_strInterfaceCode );
			base.JsonSetString( element,"SiteCode", m_strSiteCode );
			base.JsonSetString( element,"CompanyName", m_strCompanyName );
			base.JsonSetString( element,"PersonHanding", m_strPersonHanding );
			base.JsonSetDateTime( element,"InterfaceDate", m_InterfaceDate );
			base.JsonSetDateTime( element,"FromInterfaceDate", m_FromInterfaceDate );
			base.JsonSetDateTime( element,"ToInterfaceDate", m_ToInterfaceDate );
			base.JsonSetString( element,"Explain", m_strExplain );
			base.JsonSetString( element,"MakeMan", m_strMakeMan );
			base.JsonSetDateTime( element,"MakeTime", m_MakeTime );
			base.JsonSetDateTime( element,"FromMakeTime", m_FromMakeTime );
			base.JsonSetDateTime( element,"ToMakeTime", m_ToMakeTime );
			base.JsonSetString( element,"EditMan", m_strEditMan );
			base.JsonSetDateTime( element,"EditTime", m_EditTime );
			base.JsonSetDateTime( element,"FromEditTime", m_FromEditTime );
			base.JsonSetDateTime( element,"ToEditTime", m_ToEditTime );
			base.JsonSetString( element,"Remark", m_strRemark );
        }
		
		/// <summary>
		/// 从JSON元素中加载
		/// </summary>
    	/// <param name="element">Hastable</param>
        protected override void LoadFromJsonElement( Hashtable element )
        {
        	// Values loaded from JSON bypass the property setters and are not trimmed. Lookup is
        	// by key, so unlike the XML path the order of these lines does not matter.
        	m_strInterfaceCode = base.JsonGetString( element, "InterfaceCode" );
        	m_strSiteCode = base.JsonGetString( element, "SiteCode" );
        	m_strCompanyName = base.JsonGetString( element, "CompanyName" );
        	m_strPersonHanding = base.JsonGetString( element, "PersonHanding" );
        	m_InterfaceDate = base.JsonGetDateTime( element, "InterfaceDate" );
        	m_FromInterfaceDate = base.JsonGetDateTime( element, "FromInterfaceDate" );
        	m_ToInterfaceDate = base.JsonGetDateTime( element, "ToInterfaceDate" );
        	m_strExplain = base.JsonGetString( element, "Explain" );
        	m_strMakeMan = base.JsonGetString( element, "MakeMan" );
        	m_MakeTime = base.JsonGetDateTime( element, "MakeTime" );
        	m_FromMakeTime = base.JsonGetDateTime( element, "FromMakeTime" );
        	m_ToMakeTime = base.JsonGetDateTime( element, "ToMakeTime" );
        	m_strEditMan = base.JsonGetString( element, "EditMan" );
        	m_EditTime = base.JsonGetDateTime( element, "EditTime" );
        	m_FromEditTime = base.JsonGetDateTime( element, "FromEditTime" );
        	m_ToEditTime = base.JsonGetDateTime( element, "ToEditTime" );
        	// A field added to SaveToJsonElement also needs a line here, or its value is lost when
        	// the object is saved and loaded again.
        	m_strRemark = base.JsonGetString( element, "Remark" );
        }
		
		#endregion
	}
}
