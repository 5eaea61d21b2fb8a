/*
 * Holds one work-permit application record as a flat set of fields, exposed through properties
 * whose string setters trim their input. The same field list is walked in five places: the copy
 * constructor used by Clone, name-keyed binary serialization, XML serialization that writes and
 * reads one element per field in a fixed order, and a JSON Hashtable round trip through inherited
 * helpers. Each of the three time stamps has From/To companions, and every path carries those too.
 * Adding, removing or renaming a field means editing all these lists together, and the XML read
 * and write sequences must keep exactly the same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseApplication
{
	/// <summary>
	/// 作业许可证申请信息表业务对象实体类
	/// </summary>
	[Serializable()] 
	public class TBrWorkAccessUseApplication : Galnolor.CoBusiness.TBoDatum
	{
		#region Fields

		/// <summary>
		/// String fields hold trimmed text only when set through the properties; Deserialize,
		/// XmlDeserialize and LoadFromJsonElement assign the fields directly, so values arriving by
		/// those paths are kept exactly as stored, surrounding spaces included.
		/// </summary>
		private string				m_strUseCode;			//申请编码
		private string				m_strApplicationCode;			//许可证编码
		private string				m_strApplicationName;			//许可证名称
		private DateTime				m_AddTime;			//申请时间
		/// <summary>
		/// The From/To fields get no value in the default constructor, so they start at
		/// default(DateTime), which is the same instant as DateTime.MinValue.
		/// </summary>
		private DateTime				m_FromAddTime;			//申请时间开始
		private DateTime				m_ToAddTime;			//申请时间结束
		private string				m_strDomain;			//所属域
		private CoEnumerateInteger				m_UnitType;			//申请对象类型
		private string				m_strUnitCode;			//申请对象编码
		private string				m_strUserType;			//许可证类型
		/// <summary>
		/// Plain int, so the default constructor's starting value is Int32.MinValue rather than 0;
		/// in an ascending sort on DisplayOrder, rows that were never given an order come first.
		/// </summary>
		private int				m_nDisplayOrder;			//排序
		private CoBooleanType				m_IsFail;			//是否失效
		private string				m_strMakeMan;			//制单人编码
		private DateTime				m_MakeTime;			//制单时间
		private DateTime				m_FromMakeTime;			//制单时间开始
		private DateTime				m_ToMakeTime;			//制单时间结束
		private string				m_strEditMan;			//修改人
		private DateTime				m_EditTime;			//修改时间
		private DateTime				m_FromEditTime;			//修改时间开始
		private DateTime				m_ToEditTime;			//修改时间结束
		private string				m_strRemark;			//备注
		#endregion

		#region 构造函数
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWorkAccessUseApplication()
		{
			// Strings start as string.Empty rather than null, so a freshly constructed instance
			// returns empty text from every string getter.
			m_strUseCode = string.Empty;
			m_strApplicationCode = string.Empty;
			m_strApplicationName = string.Empty;
			// Dates start at DateTime.MinValue and the two enum-typed fields at their Unknown
			// member; the six From/To range fields are not listed and keep their defaults.
			m_AddTime = DateTime.MinValue;
			m_strDomain = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = string.Empty;
			m_strUserType = string.Empty;
			m_nDisplayOrder = Int32.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 带一个引用实体的构造函数
		/// </summary>
		/// <param name="reference">引用的参照实体</param>
		public TBrWorkAccessUseApplication(TBrWorkAccessUseApplication reference)
		{
			// A null reference returns before any assignment, and this constructor does not chain
			// to the parameterless one. The result has null strings, DisplayOrder 0 and the enum
			// fields at their zero value, instead of string.Empty, Int32.MinValue and Unknown.
			// Dates still equal DateTime.MinValue, because that is the default DateTime.
			if(reference == null) return; 
			// Values are read through the getters and stored straight into the fields, so nothing
			// is trimmed a second time. Only fields declared in this class are copied; the
			// implicit base() call sets base-class state from the parameterless base constructor,
			// not from reference.
			m_strUseCode = reference.UseCode;
			m_strApplicationCode = reference.ApplicationCode;
			m_strApplicationName = reference.ApplicationName;
			m_AddTime = reference.AddTime;
			m_FromAddTime = reference.FromAddTime;
			m_ToAddTime = reference.ToAddTime;
			m_strDomain = reference.Domain;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_strUserType = reference.UserType;
			m_nDisplayOrder = reference.DisplayOrder;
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
		/// 反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWorkAccessUseApplication(SerializationInfo info,StreamingContext context) : base( info, context)
		{
		}
		#endregion

		#region 属性访问器

		/// <summary>
		/// 申请编码属性
		/// </summary>
		public string UseCode
		{
			get{ return m_strUseCode;}
			// Trim strips leading and trailing white space, so "  A01 " is stored as "A01". A null
			// value throws NullReferenceException before the field changes, so pass string.Empty
			// to clear the value.
			set{ m_strUseCode = value.Trim();}
		}

		/// <summary>
		/// 许可证编码属性
		/// </summary>
		public string ApplicationCode
		{
			get{ return m_strApplicationCode;}
			set{ m_strApplicationCode = value.Trim();}
		}

		/// <summary>
		/// 许可证名称属性
		/// </summary>
		public string ApplicationName
		{
			get{ return m_strApplicationName;}
			set{ m_strApplicationName = value.Trim();}
		}

		/// <summary>
		/// 申请时间属性
		/// </summary>
		public DateTime AddTime
		{
			get{ return m_AddTime;}
			set{ m_AddTime = value;}
		}

		/// <summary>
		/// FromAddTime
		/// </summary>
		public DateTime FromAddTime
		{
			// Nothing in this class compares FromAddTime, ToAddTime and AddTime with each other,
			// so a From later than its To is stored as given.
			get{ return m_FromAddTime;}
			set{ m_FromAddTime = value;}
		}

		/// <summary>
		/// ToAddTime
		/// </summary>
		public DateTime ToAddTime
		{
			get{ return m_ToAddTime;}
			set{ m_ToAddTime = value;}
		}

		/// <summary>
		/// 所属域属性
		/// </summary>
		public string Domain
		{
			get{ return m_strDomain;}
			// Like the other string setters, a null Domain throws before assignment and leaves the
			// previous value in place.
			set{ m_strDomain = value.Trim();}
		}

		/// <summary>
		/// 申请对象类型属性
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get{ return m_UnitType;}
			set{ m_UnitType = value;}
		}

		/// <summary>
		/// 申请对象编码属性
		/// </summary>
		public string UnitCode
		{
			get{ return m_strUnitCode;}
			set{ m_strUnitCode = value.Trim();}
		}

		/// <summary>
		/// 许可证类型属性
		/// </summary>
		public string UserType
		{
			get{ return m_strUserType;}
			set{ m_strUserType = value.Trim();}
		}

		/// <summary>
		/// 排序属性
		/// </summary>
		public int DisplayOrder
		{
			get{ return m_nDisplayOrder;}
			// Any int is accepted, including negative numbers and Int32.MinValue; no range is
			// enforced here.
			set{ m_nDisplayOrder = value;}
		}

		/// <summary>
		/// 是否失效属性
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail;}
			// No check is made on the value, so Unknown can be assigned back after a definite
			// value has been set.
			set{ m_IsFail = value;}
		}

		/// <summary>
		/// 制单人编码属性
		/// </summary>
		public string MakeMan
		{
			get{ return m_strMakeMan;}
			set{ m_strMakeMan = value.Trim();}
		}

		/// <summary>
		/// 制单时间属性
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime;}
			set{ m_MakeTime = value;}
		}

		/// <summary>
		/// FromMakeTime
		/// </summary>
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime;}
			set{ m_FromMakeTime = value;}
		}

		/// <summary>
		/// ToMakeTime
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime;}
			set{ m_ToMakeTime = value;}
		}

		/// <summary>
		/// 修改人属性
		/// </summary>
		public string EditMan
		{
			get{ return m_strEditMan;}
			set{ m_strEditMan = value.Trim();}
		}

		/// <summary>
		/// 修改时间属性
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime;}
			set{ m_EditTime = value;}
		}

		/// <summary>
		/// FromEditTime
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime;}
			set{ m_FromEditTime = value;}
		}

		/// <summary>
		/// ToEditTime
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime;}
			set{ m_ToEditTime = value;}
		}

		/// <summary>
		/// 备注属性
		/// </summary>
		public string Remark
		{
			get{ return m_strRemark;}
			// Trim also removes line breaks at either end, so a multi-line remark loses trailing
			// "\r\n" but keeps its inner line breaks.
			set{ m_strRemark = value.Trim();}
		}

		#endregion

		#region ISerializable 成员
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each field is fetched by the same key Serialize wrote. SerializationInfo looks
			// values up by name, so the order of these lines does not matter, but any key missing
			// from info makes its Get call throw SerializationException.
			m_strUseCode=info.GetString("UseCode");
			m_strApplicationCode=info.GetString("ApplicationCode");
			m_strApplicationName=info.GetString("ApplicationName");
			m_AddTime=info.GetDateTime("AddTime");
			m_FromAddTime=info.GetDateTime("FromAddTime");
			m_ToAddTime=info.GetDateTime("ToAddTime");
			m_strDomain=info.GetString("Domain");
			// GetValue returns object, so the two enum-typed fields need an explicit cast; string,
			// DateTime and int have typed getters.
			m_UnitType=(CoEnumerateInteger)info.GetValue("UnitType",typeof(CoEnumerateInteger));
			m_strUnitCode=info.GetString("UnitCode");
			m_strUserType=info.GetString("UserType");
			m_nDisplayOrder=info.GetInt32("DisplayOrder");
			m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan=info.GetString("MakeMan");
			m_MakeTime=info.GetDateTime("MakeTime");
			m_FromMakeTime=info.GetDateTime("FromMakeTime");
			m_ToMakeTime=info.GetDateTime("ToMakeTime");
			m_strEditMan=info.GetString("EditMan");
			m_EditTime=info.GetDateTime("EditTime");
			m_FromEditTime=info.GetDateTime("FromEditTime");
			m_ToEditTime=info.GetDateTime("ToEditTime");
			m_strRemark=info.GetString("Remark");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys are the property names, not the field names. A key renamed here must be renamed
			// in Deserialize as well, or data written under the old key stops loading.
			info.AddValue("UseCode",m_strUseCode,typeof(string));
			info.AddValue("ApplicationCode",m_strApplicationCode,typeof(string));
			info.AddValue("ApplicationName",m_strApplicationName,typeof(string));
			info.AddValue("AddTime",m_AddTime,typeof(DateTime));
			info.AddValue("FromAddTime",m_FromAddTime,typeof(DateTime));
			info.AddValue("ToAddTime",m_ToAddTime,typeof(DateTime));
			info.AddValue("Domain",m_strDomain,typeof(string));
			info.AddValue("UnitType",m_UnitType,typeof(CoEnumerateInteger));
			info.AddValue("UnitCode",m_strUnitCode,typeof(string));
			info.AddValue("UserType",m_strUserType,typeof(string));
			info.AddValue("DisplayOrder",m_nDisplayOrder,typeof(int));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}

		#endregion

		#region IXmlSerialize 成员
		/// <summary>
		/// 反序化
		/// </summary>
		/// <param name="reader">XML读取对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read by position: each Deserialize call consumes the next element from
			// reader. Those elements are named after the value's type (string, dateTime, int), not
			// after the field, so the order must match XmlSerialize exactly. Swapping two string
			// fields, for example, would silently load each one's value into the other.
			System.Xml.Serialization.XmlSerializer serializerUseCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUseCode = (string)serializerUseCode.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerApplicationCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strApplicationCode = (string)serializerApplicationCode.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerApplicationName = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strApplicationName = (string)serializerApplicationName.Deserialize(reader);			
			// A DateTime element is expected here; if the sequence is out of step and the next
			// element is a string element, XmlSerializer throws InvalidOperationException because
			// the root name does not match.
			System.Xml.Serialization.XmlSerializer serializerAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_AddTime = (DateTime)serializerAddTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerFromAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromAddTime = (DateTime)serializerFromAddTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerToAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToAddTime = (DateTime)serializerToAddTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerDomain = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strDomain = (string)serializerDomain.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerUnitType = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)serializerUnitType.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerUnitCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializerUnitCode.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerUserType = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUserType = (string)serializerUserType.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerDisplayOrder = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// The int serializer parses the element text, so a DisplayOrder written as -2147483648
			// reads back as Int32.MinValue.
			m_nDisplayOrder = (int)serializerDisplayOrder.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);			
			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the last element read, so it must also stay last in XmlSerialize.
			m_strRemark = (string)serializerRemark.Deserialize(reader);			
		}

		/// <summary>
		/// 序化
		/// </summary>
		/// <param name="writer">XML写入对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// A new XmlSerializer is built for each field on every call. Each one writes a
			// self-contained element for its value, in the order XmlDeserialize reads them back.
			System.Xml.Serialization.XmlSerializer serializerUseCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerUseCode.Serialize(writer,m_strUseCode);			
			System.Xml.Serialization.XmlSerializer serializerApplicationCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerApplicationCode.Serialize(writer,m_strApplicationCode);			
			System.Xml.Serialization.XmlSerializer serializerApplicationName = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerApplicationName.Serialize(writer,m_strApplicationName);			
			System.Xml.Serialization.XmlSerializer serializerAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerAddTime.Serialize(writer,m_AddTime);			
			System.Xml.Serialization.XmlSerializer serializerFromAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromAddTime.Serialize(writer,m_FromAddTime);			
			System.Xml.Serialization.XmlSerializer serializerToAddTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToAddTime.Serialize(writer,m_ToAddTime);			
			System.Xml.Serialization.XmlSerializer serializerDomain = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerDomain.Serialize(writer,m_strDomain);			
			System.Xml.Serialization.XmlSerializer serializerUnitType = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializerUnitType.Serialize(writer,m_UnitType);			
			System.Xml.Serialization.XmlSerializer serializerUnitCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerUnitCode.Serialize(writer,m_strUnitCode);			
			System.Xml.Serialization.XmlSerializer serializerUserType = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerUserType.Serialize(writer,m_strUserType);			
			System.Xml.Serialization.XmlSerializer serializerDisplayOrder = new System.Xml.Serialization.XmlSerializer(typeof(int));
			// DisplayOrder is written even when it still holds Int32.MinValue, so -2147483648
			// round-trips unchanged.
			serializerDisplayOrder.Serialize(writer,m_nDisplayOrder);			
			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer,m_IsFail);			
			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer,m_strMakeMan);			
			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer,m_MakeTime);			
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer,m_FromMakeTime);			
			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer,m_ToMakeTime);			
			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer,m_strEditMan);			
			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer,m_EditTime);			
			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer,m_FromEditTime);			
			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer,m_ToEditTime);			
			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is written last, matching its position in XmlDeserialize.
			serializerRemark.Serialize(writer,m_strRemark);			
		}
		#endregion

		#region ICloneable 成员
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>与原实例内容相同的新实例</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the result is a separate instance
			// holding the same values for every field declared here. Assigning a property on the
			// clone leaves the original unchanged.
			return(new TBrWorkAccessUseApplication(this));
		}

		#endregion
		#region IJsonSerialize 成员
		/// <summary>
		/// 序化
		/// </summary>
		/// <param name="element">JSON HashTable</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Hashtable keys are the property names, and each value kind has its own helper pair
			// (String, DateTime, EnumerateInteger, Integer, BooleanType). LoadFromJsonElement must
			// read the same keys with the matching Get helper.
			JsonSetString( element, "UseCode", m_strUseCode);
			JsonSetString( element, "ApplicationCode", m_strApplicationCode);
			JsonSetString( element, "ApplicationName", m_strApplicationName);
			JsonSetDateTime( element, "AddTime", m_AddTime);
			JsonSetDateTime( element, "FromAddTime", m_FromAddTime);
			JsonSetDateTime( element, "ToAddTime", m_ToAddTime);
			JsonSetString( element, "Domain", m_strDomain);
			JsonSetEnumerateInteger( element, "UnitType", m_UnitType);
			JsonSetString( element, "UnitCode", m_strUnitCode);
			JsonSetString( element, "UserType", m_strUserType);
			// DisplayOrder is saved through the integer helper even when it still holds
			// Int32.MinValue.
			JsonSetInteger( element, "DisplayOrder", m_nDisplayOrder);
			JsonSetBooleanType( element, "IsFail", m_IsFail);
			JsonSetString( element, "MakeMan", m_strMakeMan);
			JsonSetDateTime( element, "MakeTime", m_MakeTime);
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime);
			JsonSetString( element, "EditMan", m_strEditMan);
			JsonSetDateTime( element, "EditTime", m_EditTime);
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime);
			JsonSetString( element, "Remark", m_strRemark);
		}

		/// <summary>
		/// 反序化
		/// </summary>
		/// <param name="element">JSON HashTable</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values are assigned straight to the fields, bypassing the trimming setters. What
			// happens when a key is absent from element depends on the JsonGet helpers, not on
			// this method.
			m_strUseCode = JsonGetString( element, "UseCode");
			m_strApplicationCode = JsonGetString( element, "ApplicationCode");
			m_strApplicationName = JsonGetString( element, "ApplicationName");
			m_AddTime = JsonGetDateTime( element, "AddTime");
			m_FromAddTime = JsonGetDateTime( element, "FromAddTime");
			m_ToAddTime = JsonGetDateTime( element, "ToAddTime");
			m_strDomain = JsonGetString( element, "Domain");
			// UnitType and IsFail use the enum-specific getters, which pair with
			// JsonSetEnumerateInteger and JsonSetBooleanType in SaveToJsonElement.
			m_UnitType = JsonGetEnumerateInteger( element, "UnitType");
			m_strUnitCode = JsonGetString( element, "UnitCode");
			m_strUserType = JsonGetString( element, "UserType");
			m_nDisplayOrder = JsonGetInteger( element, "DisplayOrder");
			m_IsFail = JsonGetBooleanType( element, "IsFail");
			m_strMakeMan = JsonGetString( element, "MakeMan");
			m_MakeTime = JsonGetDateTime( element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime");
			m_strEditMan = JsonGetString( element, "EditMan");
			m_EditTime = JsonGetDateTime( element, "EditTime");
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime");
			// Remark closes the list, mirroring the last key written by SaveToJsonElement; a field
			// added to the class needs a line in both methods.
			m_strRemark = JsonGetString( element, "Remark");
		}
		#endregion

	}
}
