/*
 * Holds one asset inventory record as twenty-one private fields behind properties, and moves it
 * between four forms: a field-by-field copy used by Clone, binary SerializationInfo data (the
 * special constructor and Deserialize read what Serialize writes), a positional XML stream, and a
 * Hashtable passed to the JsonSet and JsonGet helpers. The string setters trim their input, but
 * every loader writes the fields directly and keeps text exactly as stored. Each form lists the
 * same fields, so a field added to the class must be added to all of them. XML depends on field
 * order, while the other forms depend on exact key names such as ShoolYearId.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetInventory
{	
	/// <summary>
	/// 盘点单,可用于存放盘点单的信息.
	/// </summary>
	[Serializable]
	public class TBrAssetInventory : TBoDatum
	{
		/// <summary>
		/// 盘点单字段
		/// </summary>
		private string															m_strInveCode;
		/// <summary>
		/// 盘点部门类别字段
		/// </summary>
		private CoEnumerateInteger												m_UnitTypeCode;
		/// <summary>
		/// 盘点单位字段
		/// </summary>
		private string															m_strUnitCode;
		/// <summary>
		/// 学年字段
		/// </summary>
		private string															m_strShoolYearId;
		/// <summary>
		/// 学期字段
		/// </summary>
		private string															m_strSchoolTermId;
		/// <summary>
		/// 状态字段
		/// </summary>
		private CoEnumerateInteger												m_InterState;
		/// <summary>
		/// 经手人字段
		/// </summary>
		private string															m_strHandlerCode;
		/// <summary>
		/// 盘点日期字段
		/// </summary>
		private DateTime														m_InveDate;
		/// <summary>
		/// 开始盘点日期
		/// </summary>
		private	DateTime														m_FromInveDate;
		/// <summary>
		/// 结束盘点日期
		/// </summary>
		private	DateTime														m_ToInveDate;
		/// <summary>
		/// 是否完成字段
		/// </summary>
		private CoBooleanType													m_IsFail;
		/// <summary>
		/// 盘点说明字段
		/// </summary>
		private string															m_strInveContent;
		/// <summary>
		/// 产生人字段
		/// </summary>
		private string															m_strMakeMan;
		/// <summary>
		/// 产生时间字段
		/// </summary>
		private DateTime														m_MakeTime;
		/// <summary>
		/// 开始产生时间字段
		/// </summary>
		private DateTime														m_FromMakeTime;
		/// <summary>
		/// 结束产生时间字段
		/// </summary>
		private DateTime														m_ToMakeTime;
		/// <summary>
		/// 修改人字段
		/// </summary>
		private string															m_strEditMan;
		/// <summary>
		/// 修改时间字段
		/// </summary>
		private DateTime														m_EditTime;
		/// <summary>
		/// 开始修改时间字段
		/// </summary>
		private DateTime														m_FromEditTime;
		/// <summary>
		/// 结束修改时间字段
		/// </summary>
		private DateTime														m_ToEditTime;
		/// <summary>
		/// 备注字段
		/// </summary>
		private string															m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetInventory()												: base()
		{
			// Strings start as string.Empty rather than null, so a freshly built record needs no
			// null check on its text members.
			m_strInveCode			= string.Empty;
			m_UnitTypeCode			= CoEnumerateInteger.Unknown;
			m_strUnitCode			= string.Empty;
			m_strShoolYearId		= string.Empty;
			m_strSchoolTermId       = string.Empty;
			m_InterState		    = CoEnumerateInteger.Unknown;
			m_strHandlerCode		= string.Empty;
			// Unset dates hold DateTime.MinValue. The six From/To fields are not assigned here,
			// but they keep default(DateTime), which is the same value, so all nine dates start
			// equal.
			m_InveDate			    = DateTime.MinValue;
			m_strInveContent		= string.Empty;
			// IsFail starts as CoBooleanType.Unknown, a third state beside yes and no, so a new
			// record carries neither value until one is set.
			m_IsFail			    = CoBooleanType.Unknown;
			m_strMakeMan			= string.Empty;
			m_MakeTime			    = DateTime.MinValue;
			m_strEditMan			= string.Empty;
			m_EditTime			    = DateTime.MinValue;
			m_strRemark				= string.Empty;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制记录</param>
		public TBrAssetInventory(TBrAssetInventory reference)					: base()
																				{if (reference == null) return;
																				// When reference is null, the constructor has
																				// already returned with nothing assigned, so its
																				// strings are null and its dates are
																				// default(DateTime), unlike the parameterless
																				// constructor's string.Empty. Otherwise each member
																				// is read through a getter that returns the stored
																				// field unchanged, so no trimming happens during the
																				// copy.
																				m_strInveCode			= reference.InveCode;
																				m_UnitTypeCode			= reference.UnitTypeCode;
																				m_strUnitCode			= reference.UnitCode;
																				m_strShoolYearId		= reference.ShoolYearId;
																				m_strSchoolTermId       = reference.SchoolTermId;
																				m_InterState		    = reference.InterState;
																				m_strHandlerCode		= reference.HandlerCode;
																				// DateTime is a value type, so each date is copied
																				// and later changes to the source's dates do not
																				// reach this record.
																				m_InveDate			    = reference.InveDate;
																				// The From/To values are copied too, so a clone
																				// keeps the same bounds as its source.
																				m_FromInveDate		    = reference.FromInveDate;
																				m_ToInveDate		    = reference.ToInveDate;
																				m_strInveContent		= reference.InveContent;
																				m_IsFail			    = reference.IsFail;
																				m_strMakeMan			= reference.MakeMan;
																				m_MakeTime			    = reference.MakeTime;
																				m_FromMakeTime		    = reference.FromMakeTime;
																				m_ToMakeTime		    = reference.ToMakeTime;
																				m_strEditMan			= reference.EditMan;
																				m_EditTime			    = reference.EditTime;
																				m_FromEditTime		    = reference.FromEditTime;
																				m_ToEditTime		    = reference.ToEditTime;
																				m_strRemark				= reference.Remark;}
		/// <summary>
		///  构造函数
		///  用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrAssetInventory(SerializationInfo info,StreamingContext context)
										: base(info,context)
										{m_strInveCode			= info.GetString("InveCode");
										// Every key read here must exactly match a name that
										// Serialize passes to AddValue; a missing key makes
										// SerializationInfo throw SerializationException and stops
										// the whole load. The CoEnumerateInteger members and
										// IsFail are read with GetValue and their type, then cast.
										m_UnitTypeCode			= (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
										m_strUnitCode			= info.GetString("UnitCode");
										m_strShoolYearId		= info.GetString("ShoolYearId");
										m_strSchoolTermId       = info.GetString("SchoolTermId");
										m_InterState		    = (CoEnumerateInteger)info.GetValue("InterState", typeof(CoEnumerateInteger));
										m_strHandlerCode		= info.GetString("HandlerCode");
										// The range members are stored and restored as separate
										// values, so a round trip keeps them.
										m_InveDate			    = info.GetDateTime("InveDate");
										m_FromInveDate		    = info.GetDateTime("FromInveDate");
										m_ToInveDate		    = info.GetDateTime("ToInveDate");
										m_strInveContent		= info.GetString("InveContent");
										m_IsFail			    = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
										m_strMakeMan			= info.GetString("MakeMan");
										m_MakeTime			    = info.GetDateTime("MakeTime");
										m_FromMakeTime		    = info.GetDateTime("FromMakeTime");
										m_ToMakeTime		    = info.GetDateTime("ToMakeTime");
										m_strEditMan			= info.GetString("EditMan");
										m_EditTime			    = info.GetDateTime("EditTime");
										m_FromEditTime		    = info.GetDateTime("FromEditTime");
										m_ToEditTime		    = info.GetDateTime("ToEditTime");
										// This body repeats Deserialize line for line, so a change
										// to one loader has to be made in the other as well.
										m_strRemark				= info.GetString("Remark");}
		/// <summary>
		/// 盘点单
		/// </summary>
		public string															InveCode
		{
			get {return m_strInveCode;}
			// Trim strips leading and trailing white space before storing, so "  A01 " is kept as
			// "A01". A null value throws NullReferenceException, so callers pass string.Empty when
			// there is no value; the other string setters behave the same way.
			set {m_strInveCode=value.Trim();}
		}
		/// <summary>
		/// 盘点部门类别
		/// </summary>
		public CoEnumerateInteger												UnitTypeCode
		{
			// Enumerated and boolean-type members take the value as given, with no check or
			// conversion.
			get {return m_UnitTypeCode;}
			set {m_UnitTypeCode=value;}
		}
		/// <summary>
		/// 盘点单位
		/// </summary>
		public string															UnitCode
		{
			get {return m_strUnitCode;}
			set {m_strUnitCode=value.Trim();}
		}
		/// <summary>
		/// 学年
		/// </summary>
		public string															ShoolYearId
		{
			get {return m_strShoolYearId;}
			set {m_strShoolYearId=value.Trim();}
		}
		/// <summary>
		/// 学期
		/// </summary>
		public string															SchoolTermId
		{
			get {return m_strSchoolTermId;}
			set {m_strSchoolTermId=value.Trim();}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public CoEnumerateInteger												InterState
		{
			get {return m_InterState;}
			set {m_InterState=value;}
		}
		/// <summary>
		/// 经手人
		/// </summary>
		public string															HandlerCode
		{
			get {return m_strHandlerCode;}
			set {m_strHandlerCode=value.Trim();}
		}
		/// <summary>
		/// 盘点日期
		/// </summary>
		public DateTime															InveDate
		{
			// Dates are stored as given; the setter does no time zone or range adjustment.
			get {return m_InveDate;}
			set {m_InveDate=value;}
		}
		/// <summary>
		/// 开始盘点日期
		/// </summary>
		public DateTime															FromInveDate
		{
			// FromInveDate and ToInveDate are plain stored values; nothing here checks that From
			// is not after To or relates either one to InveDate.
			get {return m_FromInveDate;}
			set {m_FromInveDate=value;}
		}
		/// <summary>
		/// 结束盘点日期
		/// </summary>
		public DateTime															ToInveDate
		{
			get {return m_ToInveDate;}
			set {m_ToInveDate=value;}
		}
		/// <summary>
		/// 盘点说明
		/// </summary>
		public string															InveContent
		{
			get {return m_strInveContent;}
			set {m_strInveContent=value.Trim();}
		}
		/// <summary>
		/// 是否完成
		/// </summary>
		public CoBooleanType													IsFail
		{
			get {return m_IsFail;}
			set {m_IsFail=value;}
		}
		/// <summary>
		/// 产生人
		/// </summary>
		public string															MakeMan
		{
			get {return m_strMakeMan;}
			set {m_strMakeMan=value.Trim();}
		}
		/// <summary>
		/// 产生时间
		/// </summary>
		public DateTime															MakeTime
		{
			get {return m_MakeTime;}
			set {m_MakeTime=value;}
		}
		/// <summary>
		/// 开始产生时间
		/// </summary>
		public DateTime															FromMakeTime
		{
			get {return m_FromMakeTime;}
			set {m_FromMakeTime=value;}
		}
		/// <summary>
		/// 结束产生时间
		/// </summary>
		public DateTime															ToMakeTime
		{
			get {return m_ToMakeTime;}
			set {m_ToMakeTime=value;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string															EditMan
		{
			get {return m_strEditMan;}
			set {m_strEditMan=value.Trim();}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime															EditTime
		{
			get {return m_EditTime;}
			set {m_EditTime=value;}
		}
		/// <summary>
		/// 开始修改时间
		/// </summary>
		public DateTime															FromEditTime
		{
			get {return m_FromEditTime;}
			set {m_FromEditTime=value;}
		}
		/// <summary>
		/// 结束修改时间
		/// </summary>
		public DateTime															ToEditTime
		{
			get {return m_ToEditTime;}
			set {m_ToEditTime=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string															Remark
		{
			get {return m_strRemark;}
			set {m_strRemark=value.Trim();}
		}
		#region		IFormattable	Members
		/// <summary>
		/// 以系列化方式载入
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
																																	{m_strInveCode			= info.GetString("InveCode");
																																	// Overrides the base load method with the same
																																	// key-by-key reads as the serialization constructor.
																																	// Keys are looked up by name, so their order here
																																	// does not matter, but each key must exist in the
																																	// stored data.
																																	m_UnitTypeCode			= (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
																																	m_strUnitCode			= info.GetString("UnitCode");
																																	m_strShoolYearId		= info.GetString("ShoolYearId");
																																	m_strSchoolTermId       = info.GetString("SchoolTermId");
																																	m_InterState		    = (CoEnumerateInteger)info.GetValue("InterState", typeof(CoEnumerateInteger));
																																	m_strHandlerCode		= info.GetString("HandlerCode");
																																	m_InveDate			    = info.GetDateTime("InveDate");
																																	m_FromInveDate		    = info.GetDateTime("FromInveDate");
																																	m_ToInveDate		    = info.GetDateTime("ToInveDate");
																																	m_strInveContent		= info.GetString("InveContent");
																																	m_IsFail			    = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
																																	m_strMakeMan			= info.GetString("MakeMan");
																																	m_MakeTime			    = info.GetDateTime("MakeTime");
																																	m_FromMakeTime		    = info.GetDateTime("FromMakeTime");
																																	m_ToMakeTime		    = info.GetDateTime("ToMakeTime");
																																	m_strEditMan			= info.GetString("EditMan");
																																	m_EditTime			    = info.GetDateTime("EditTime");
																																	m_FromEditTime		    = info.GetDateTime("FromEditTime");
																																	m_ToEditTime		    = info.GetDateTime("ToEditTime");
																																	m_strRemark				= info.GetString("Remark");}

		/// <summary>
		/// 以系列化方式保存
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
										{info.AddValue("InveCode", m_strInveCode, typeof(string));
										// Each value is stored under a name together with its
										// declared type, and that pair is what the serialization
										// constructor and Deserialize read back. Renaming a key
										// here stops existing stored data from loading through
										// those readers.
										info.AddValue("UnitTypeCode", m_UnitTypeCode, typeof(CoEnumerateInteger));
										info.AddValue("UnitCode", m_strUnitCode, typeof(string));
										info.AddValue("ShoolYearId", m_strShoolYearId, typeof(string));
										info.AddValue("SchoolTermId", m_strSchoolTermId, typeof(string));
										info.AddValue("InterState", m_InterState, typeof(CoEnumerateInteger));
										info.AddValue("HandlerCode", m_strHandlerCode, typeof(string));
										info.AddValue("InveDate", m_InveDate, typeof(DateTime));
										info.AddValue("FromInveDate", m_FromInveDate, typeof(DateTime));
										info.AddValue("ToInveDate", m_ToInveDate, typeof(DateTime));
										info.AddValue("InveContent", m_strInveContent, typeof(string));
										// IsFail is stored with the type CoBooleanType, the same
										// type the loaders pass to GetValue, so the stored type
										// and the requested type match.
										info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
										info.AddValue("MakeMan", m_strMakeMan, typeof(string));
										info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
										info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
										info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
										info.AddValue("EditMan", m_strEditMan, typeof(string));
										info.AddValue("EditTime", m_EditTime, typeof(DateTime));
										info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
										info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
										info.AddValue("Remark", m_strRemark, typeof(string));}

		/// <summary>
		/// 从Xml文件中读取数据
		/// </summary>
		/// <param name="reader">xml读取器</param>
		protected override void	XmlDeserialize(XmlReader reader)
																																	{XmlSerializer	serializer;
																																	// Each member is read as a separate XML element, in
																																	// exactly the order XmlSerialize wrote them, with a
																																	// serializer for that member's type. Nothing ties an
																																	// element to a field name, so reordering, adding or
																																	// removing a field in only one of the two methods
																																	// puts each later value on the wrong field or makes
																																	// the deserializer throw on a type mismatch.
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strInveCode = (string)serializer.Deserialize(reader);
																																	// A new serializer is built for each member because
																																	// an XmlSerializer handles one root type; the string
																																	// serializer could not read the CoEnumerateInteger
																																	// element.
																																	serializer = new XmlSerializer(typeof(CoEnumerateInteger));
																																	m_UnitTypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strUnitCode = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strShoolYearId = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strSchoolTermId = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(CoEnumerateInteger));
																																	m_InterState = (CoEnumerateInteger)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strHandlerCode = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	// There are twenty-one reads in all. For example,
																																	// the eighth element is InveDate, the ninth is
																																	// FromInveDate and the tenth is ToInveDate, matching
																																	// positions eight to ten in XmlSerialize.
																																	m_InveDate = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_FromInveDate = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_ToInveDate = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strInveContent = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(CoBooleanType));
																																	m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strMakeMan = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_MakeTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strEditMan = (string)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_EditTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_FromEditTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	m_ToEditTime = (DateTime)serializer.Deserialize(reader);
																																	serializer = new XmlSerializer(typeof(string));
																																	m_strRemark = (string)serializer.Deserialize(reader);}

		/// <summary>
		/// 以Xml格式保存到Xml文件
		/// </summary>
		/// <param name="writer">xml写入器</param>
		protected override void	XmlSerialize(XmlWriter writer)
																																	{XmlSerializer	serializer;
																																	serializer = new XmlSerializer(typeof(string));
																																	// Writes each member as its own element, named by
																																	// XmlSerializer after the member's type rather than
																																	// after the field, so the stream records order but
																																	// not field names; XmlDeserialize relies on that
																																	// same order.
																																	serializer.Serialize(writer,m_strInveCode);
																																	serializer = new XmlSerializer(typeof(CoEnumerateInteger));
																																	serializer.Serialize(writer,m_UnitTypeCode);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strUnitCode);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strShoolYearId);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strSchoolTermId);
																																	serializer = new XmlSerializer(typeof(CoEnumerateInteger));
																																	serializer.Serialize(writer,m_InterState);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strHandlerCode);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_InveDate);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_FromInveDate);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_ToInveDate);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strInveContent);
																																	serializer = new XmlSerializer(typeof(CoBooleanType));
																																	serializer.Serialize(writer,m_IsFail);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strMakeMan);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_MakeTime);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_FromMakeTime);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_ToMakeTime);
																																	serializer = new XmlSerializer(typeof(string));
																																	serializer.Serialize(writer,m_strEditMan);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_EditTime);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_FromEditTime);
																																	serializer = new XmlSerializer(typeof(DateTime));
																																	serializer.Serialize(writer,m_ToEditTime);
																																	serializer = new XmlSerializer(typeof(string));
																																	// Remark is the twenty-first and last element,
																																	// matching the final read in XmlDeserialize.
																																	serializer.Serialize(writer,m_strRemark);}
		#endregion

		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object Clone()
										{return new TBrAssetInventory(this);}
		#endregion
		#region Json序例化相关
		/// <summary>
		/// 将当前实例对象系列化到Json元素中
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override	void SaveToJsonElement(Hashtable element)
		{
			// Writes the record into the Hashtable through the typed JsonSet helpers, one per
			// member type, under the same key names the binary Serialize uses; LoadFromJsonElement
			// reads those keys back.
			JsonSetString(element, "InveCode", m_strInveCode);
			JsonSetEnumerateInteger(element, "UnitTypeCode", m_UnitTypeCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "ShoolYearId", m_strShoolYearId);
			JsonSetString(element, "SchoolTermId", m_strSchoolTermId);
			JsonSetEnumerateInteger(element, "InterState", m_InterState);
			JsonSetString(element, "HandlerCode", m_strHandlerCode);
			JsonSetDateTime(element, "InveDate", m_InveDate);
			JsonSetDateTime(element, "FromInveDate", m_FromInveDate);
			JsonSetDateTime(element, "ToInveDate", m_ToInveDate);
			JsonSetString(element, "InveContent", m_strInveContent);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}
		/// <summary>
		/// 从传入的Json元素中读取数据为当前实例对象赋值
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override	void LoadFromJsonElement(Hashtable element)
		{
			// Reads the keys SaveToJsonElement writes, each through the getter for the member's
			// type. Values go straight into the fields, so strings loaded here bypass the trimming
			// setters.
			m_strInveCode = JsonGetString(element, "InveCode");
			m_UnitTypeCode = JsonGetEnumerateInteger(element, "UnitTypeCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strShoolYearId = JsonGetString(element, "ShoolYearId");
			m_strSchoolTermId = JsonGetString(element, "SchoolTermId");
			m_InterState = JsonGetEnumerateInteger(element, "InterState");
			m_strHandlerCode = JsonGetString(element, "HandlerCode");
			// All nine date members are read here, including the six From/To bounds, so a
			// Hashtable round trip keeps the ranges as well.
			m_InveDate = JsonGetDateTime(element, "InveDate");
			m_FromInveDate = JsonGetDateTime(element, "FromInveDate");
			m_ToInveDate = JsonGetDateTime(element, "ToInveDate");
			m_strInveContent = JsonGetString(element, "InveContent");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");


		}
		#endregion
	}
}
