/*
 * Holds one purchasing unit record: names, region codes, contact and tax details, type and check
 * status, audit data, and two extra query fields (QueryName and UnitCodes). A new object starts
 * with empty or unknown values. It is filled through the trimming property setters, through the
 * copy constructor, or through one of four restore paths: the serialization constructor,
 * Deserialize, XmlDeserialize and LoadFromJsonElement. Serialize, XmlSerialize and
 * SaveToJsonElement write it out again. Each writer and its readers must cover the same 32 fields:
 * the binary and JSON forms match values by key name, while XML matches them purely by position.
 * Adding or moving a field therefore means editing every path in step.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurchasingUnit
{
	/// <summary>
	/// TBrPurchasingUnitInfo
	/// </summary>
	[Serializable]
	public class TBrPurchasingUnitInfo : TBoDatum
	{
		/// <summary>
		/// String fields hold trimmed text only when they are set through the properties. The
		/// constructors and restore methods assign these fields directly, so restored text is kept
		/// exactly as stored.
		/// </summary>
		private string m_strUnitCode;
		private string m_strUnitName;
		private string m_strShortName;
		private string m_strEnglishName;
		private string m_strProvinceCode;
		private string m_strCityCode;
		private string m_strCountyCode;
		private string m_strZipCode;
		private string m_strAddress;
		private string m_strLinkMan;
		private string m_strLinkPhone;
		private string m_strWebsite;
		private string m_strIntro;
		private string m_strTaxRegisterNumber;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown in the default constructor. Nothing here limits
		/// which enum values it may later hold.
		/// </summary>
		private CoEnumerateInteger m_PurchasingUnitType;
		private string m_strPurchasingUnitCode;
		private string m_strBusinessEntity;
		/// <summary>
		/// The default constructor sets this field, m_IsFail and m_IsDelete to -1 cast to
		/// CoBooleanType. It never uses one of the enum's named members for them.
		/// </summary>
		private CoBooleanType m_IsEntity;
		private CoEnumerateInteger m_CheckState;
		private CoBooleanType m_IsFail;

		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The default constructor never assigns the four From/To time fields. They start at
		/// default(DateTime), which has the same tick count (zero) as DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;

		// 以下属性为自定义属性
		private string m_strQueryName;
		/// <summary>
		/// Starts as an empty array, not null. The copy constructor hands the same array instance
		/// to the copy.
		/// </summary>
		private string[] m_UnitCodes;

		/// <summary>
		/// 普通构造函数
		/// </summary>
		public TBrPurchasingUnitInfo()
		{
			// Every string starts as string.Empty, so getters return a non-null string before any
			// setter has run.
			m_strUnitCode = string.Empty;
			m_strUnitName = string.Empty;
			m_strShortName = string.Empty;
			m_strEnglishName = string.Empty;
			m_strProvinceCode = string.Empty;
			m_strCityCode = string.Empty;
			m_strCountyCode = string.Empty;
			m_strZipCode = string.Empty;
			m_strAddress = string.Empty;
			m_strLinkMan = string.Empty;
			m_strLinkPhone = string.Empty;
			m_strWebsite = string.Empty;
			m_strIntro = string.Empty;
			m_strTaxRegisterNumber = string.Empty;
			m_PurchasingUnitType = CoEnumerateInteger.Unknown;
			m_strPurchasingUnitCode = string.Empty;
			m_strBusinessEntity = string.Empty;
			// The same -1 cast is repeated for m_IsFail and m_IsDelete below. Keep the three
			// fields consistent if this default changes.
			m_IsEntity = (CoBooleanType)(-1);
			m_CheckState = CoEnumerateInteger.Unknown;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue explicitly. Their From/To
			// partners keep the matching zero-tick default.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = (CoBooleanType)(-1);

			// 自定义属性初始化
			m_strQueryName = string.Empty;
			// With an empty array here, callers reading UnitCodes on a new object get Length 0
			// rather than null.
			m_UnitCodes = new string[0];
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		public TBrPurchasingUnitInfo(TBrPurchasingUnitInfo reference)
		{
			// A null reference returns before any field is set, so no field gets a
			// default-constructor value. Strings and the array stay null, enums stay 0, and dates
			// stay at zero ticks.
			if (reference == null) return;

			// Values are read through the getters and written straight to the fields, skipping the
			// setters. Each string is therefore copied exactly, with no second trim.
			m_strUnitCode = reference.UnitCode;
			m_strUnitName = reference.UnitName;
			m_strShortName = reference.ShortName;
			m_strEnglishName = reference.EnglishName;
			m_strProvinceCode = reference.ProvinceCode;
			m_strCityCode = reference.CityCode;
			m_strCountyCode = reference.CountyCode;
			m_strZipCode = reference.ZipCode;
			m_strAddress = reference.Address;
			m_strLinkMan = reference.LinkMan;
			m_strLinkPhone = reference.LinkPhone;
			m_strWebsite = reference.Website;
			m_strIntro = reference.Intro;
			m_strTaxRegisterNumber = reference.TaxRegisterNumber;
			m_PurchasingUnitType = reference.PurchasingUnitType;
			m_strPurchasingUnitCode = reference.PurchasingUnitCode;
			m_strBusinessEntity = reference.BusinessEntity;
			m_IsEntity = reference.IsEntity;
			m_CheckState = reference.CheckState;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The copy constructor also copies the four From/To times, which the default
			// constructor leaves untouched.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;

			// 自定义属性复制
			m_strQueryName = reference.QueryName;
			// Only the array reference is copied. Changing an element such as UnitCodes[0] on
			// either object shows up in both. Assigning a whole new array through UnitCodes
			// affects only the object it is assigned on.
			m_UnitCodes = reference.UnitCodes;
		}

		#region 反序列函数
		/// <summary>
		/// Serialization constructor: the base part is restored first, then each field is read by
		/// the key Serialize wrote. SerializationInfo throws SerializationException when a
		/// requested key is missing, so every key here must exist in the stream.
		/// </summary>
		protected TBrPurchasingUnitInfo(SerializationInfo info, StreamingContext context)
					: base(info, context)
		{
			// Values go straight into the fields, so text that was never trimmed (for example, set
			// by an earlier restore) comes back unchanged.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strTaxRegisterNumber = info.GetString("TaxRegisterNumber");
			// Enum-typed values are read with GetValue and the enum type, then cast. This matches
			// how Serialize adds them with an explicit typeof.
			m_PurchasingUnitType = (CoEnumerateInteger)info.GetValue("PurchasingUnitType", typeof(CoEnumerateInteger));
			m_strPurchasingUnitCode = info.GetString("PurchasingUnitCode");
			m_strBusinessEntity = info.GetString("BusinessEntity");
			m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// DateTime values use GetDateTime, matching the DateTime type given to AddValue in
			// Serialize.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));

			// 自定义属性反序列化
			m_strQueryName = info.GetString("QueryName");
			// The array is read back whole. A null array written by Serialize comes back as null.
			m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
		}
		#endregion

		#region 属性
		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			// Trim is called on the incoming value, so assigning null throws
			// NullReferenceException. Every string setter below works the same way. Example: " A01
			// " is stored and returned as "A01".
			set { m_strUnitCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string UnitName
		{
			get { return m_strUnitName; }
			set { m_strUnitName = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string ShortName
		{
			get { return m_strShortName; }
			set { m_strShortName = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string EnglishName
		{
			get { return m_strEnglishName; }
			set { m_strEnglishName = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string ProvinceCode
		{
			get { return m_strProvinceCode; }
			set { m_strProvinceCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string CityCode
		{
			get { return m_strCityCode; }
			set { m_strCityCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string CountyCode
		{
			get { return m_strCountyCode; }
			set { m_strCountyCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string ZipCode
		{
			get { return m_strZipCode; }
			set { m_strZipCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string Address
		{
			get { return m_strAddress; }
			set { m_strAddress = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string LinkMan
		{
			get { return m_strLinkMan; }
			set { m_strLinkMan = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string LinkPhone
		{
			get { return m_strLinkPhone; }
			set { m_strLinkPhone = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string Website
		{
			get { return m_strWebsite; }
			set { m_strWebsite = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string Intro
		{
			get { return m_strIntro; }
			set { m_strIntro = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string TaxRegisterNumber
		{
			get { return m_strTaxRegisterNumber; }
			set { m_strTaxRegisterNumber = value.Trim(); }
		}

		/// <summary>
		/// Enum properties store the value as given, with no check that it is a named member.
		/// </summary>
		public CoEnumerateInteger PurchasingUnitType
		{
			get { return m_PurchasingUnitType; }
			set { m_PurchasingUnitType = value; }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string PurchasingUnitCode
		{
			get { return m_strPurchasingUnitCode; }
			set { m_strPurchasingUnitCode = value.Trim(); }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string BusinessEntity
		{
			get { return m_strBusinessEntity; }
			set { m_strBusinessEntity = value.Trim(); }
		}

		/// <summary>
		/// Stored without conversion; the default constructor sets -1 cast to this enum type.
		/// </summary>
		public CoBooleanType IsEntity
		{
			get { return m_IsEntity; }
			set { m_IsEntity = value; }
		}

		public CoEnumerateInteger CheckState
		{
			get { return m_CheckState; }
			set { m_CheckState = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// DateTime properties store the value unchanged, with no conversion of Kind or time zone.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// Nothing in this class requires FromMakeTime to come before ToMakeTime; each bound is
		/// stored independently.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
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

		/// <summary>
		/// The same holds for the edit-time bounds: FromEditTime and ToEditTime are set and stored
		/// separately.
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Like IsEntity and IsFail, this is a plain store. The class itself gives no meaning to
		/// its values.
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		// 以下属性为自定义属性

		/// <summary>
		/// 在赋值时，去掉字符串首尾的空字符（空格、回车、换页、换行、制表符、垂直制表符）
		/// </summary>
		public string QueryName
		{
			// This setter trims like the other string properties, so null throws here too.
			get { return m_strQueryName; }
			set { m_strQueryName = value.Trim(); }
		}

		/// <summary>
		/// The getter returns the internal array itself and the setter stores the caller's array
		/// without copying. Unlike the string setters, null is accepted and stored.
		/// </summary>
		public string[] UnitCodes
		{
			get { return m_UnitCodes; }
			set { m_UnitCodes = value; }
		}
		#endregion

		#region 序列化/反序列化函数
		/// <summary>
		/// 反序列化函数
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same 32 keys, in the same way, as the serialization constructor. Any key
			// added to Serialize must be added both here and there.
			m_strUnitCode = info.GetString("UnitCode");
			m_strUnitName = info.GetString("UnitName");
			m_strShortName = info.GetString("ShortName");
			m_strEnglishName = info.GetString("EnglishName");
			m_strProvinceCode = info.GetString("ProvinceCode");
			m_strCityCode = info.GetString("CityCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strZipCode = info.GetString("ZipCode");
			m_strAddress = info.GetString("Address");
			m_strLinkMan = info.GetString("LinkMan");
			m_strLinkPhone = info.GetString("LinkPhone");
			m_strWebsite = info.GetString("Website");
			m_strIntro = info.GetString("Intro");
			m_strTaxRegisterNumber = info.GetString("TaxRegisterNumber");
			// As in the constructor, enum values need GetValue with the type because
			// SerializationInfo has no typed getter for them.
			m_PurchasingUnitType = (CoEnumerateInteger)info.GetValue("PurchasingUnitType", typeof(CoEnumerateInteger));
			m_strPurchasingUnitCode = info.GetString("PurchasingUnitCode");
			m_strBusinessEntity = info.GetString("BusinessEntity");
			m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof(CoBooleanType));
			m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// All four MakeTime-related values are read even when they were never set, because
			// Serialize always writes them.
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));

			// 自定义属性反序列化
			m_strQueryName = info.GetString("QueryName");
			// The array reference is taken from the SerializationInfo as it is, without copying it
			// into a new array.
			m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
		}
		/// <summary>
		/// 序列化函数
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is added with an explicit type under a fixed key. These key names are
			// what the serialization constructor and Deserialize look up, so renaming one here
			// alone makes those readers fail on that key.
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("UnitName", m_strUnitName, typeof(string));
			info.AddValue("ShortName", m_strShortName, typeof(string));
			info.AddValue("EnglishName", m_strEnglishName, typeof(string));
			info.AddValue("ProvinceCode", m_strProvinceCode, typeof(string));
			info.AddValue("CityCode", m_strCityCode, typeof(string));
			info.AddValue("CountyCode", m_strCountyCode, typeof(string));
			info.AddValue("ZipCode", m_strZipCode, typeof(string));
			info.AddValue("Address", m_strAddress, typeof(string));
			info.AddValue("LinkMan", m_strLinkMan, typeof(string));
			info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));
			info.AddValue("Website", m_strWebsite, typeof(string));
			info.AddValue("Intro", m_strIntro, typeof(string));
			info.AddValue("TaxRegisterNumber", m_strTaxRegisterNumber, typeof(string));
			// Enum values are stored as their enum type, so readers must cast back to the same
			// type.
			info.AddValue("PurchasingUnitType", m_PurchasingUnitType, typeof(CoEnumerateInteger));
			info.AddValue("PurchasingUnitCode", m_strPurchasingUnitCode, typeof(string));
			info.AddValue("BusinessEntity", m_strBusinessEntity, typeof(string));
			info.AddValue("IsEntity", m_IsEntity, typeof(CoBooleanType));
			info.AddValue("CheckState", m_CheckState, typeof(CoEnumerateInteger));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			// DateTime values are stored as DateTime, which lets GetDateTime read them directly.
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));

			// 自定义属性序列化
			info.AddValue("QueryName", m_strQueryName, typeof(string));
			// The array is added as string[], including when it is null.
			info.AddValue("UnitCodes", m_UnitCodes, typeof(string[]));
		}
		/// <summary>
		/// XML 反序列化函数
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads one XML element per field in a fixed order, with a new XmlSerializer for each
			// type. No element names are checked against fields: the n-th element read goes into
			// the n-th field. Inserting, removing or reordering a line here without the same
			// change in XmlSerialize shifts every later value into the wrong field.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strShortName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEnglishName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strProvinceCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCityCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCountyCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strZipCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAddress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLinkMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strLinkPhone = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWebsite = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strIntro = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTaxRegisterNumber = (string)serializer.Deserialize(reader);
			// XmlSerializer reads enum values by their member name text, as XmlSerialize writes
			// them.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_PurchasingUnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPurchasingUnitCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strBusinessEntity = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsEntity = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_CheckState = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			// DateTime values are parsed from the XML date-time text that XmlSerializer writes for
			// DateTime.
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
			m_strRemark = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);

			// 自定义属性反序列化
			serializer = new XmlSerializer(typeof(string));
			m_strQueryName = (string)serializer.Deserialize(reader);
			// The last element is the string array. It is read as one element containing the
			// items, matching the single write in XmlSerialize.
			serializer = new XmlSerializer(typeof(string[]));
			m_UnitCodes = (string[])serializer.Deserialize(reader);
		}
		/// <summary>
		/// XML 序列化函数
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes 32 consecutive elements to the writer, each produced by a fresh XmlSerializer
			// of that field's type. The order must be exactly the read order in XmlDeserialize,
			// since nothing else links an element to its field.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strShortName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEnglishName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strProvinceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCityCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCountyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strZipCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAddress);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkMan);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkPhone);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWebsite);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIntro);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTaxRegisterNumber);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// Enums are written by member name. The matching read at the same position in
			// XmlDeserialize uses the same enum type.
			serializer.Serialize(writer, m_PurchasingUnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPurchasingUnitCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strBusinessEntity);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsEntity);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_CheckState);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			// The three MakeTime values are written back to back. XmlDeserialize reads them in
			// this order as MakeTime, FromMakeTime and ToMakeTime.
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);

			// 自定义属性序列化
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strQueryName);
			serializer = new XmlSerializer(typeof(string[]));
			// The whole string array is written as one element at the end of the sequence.
			serializer.Serialize(writer, m_UnitCodes);
		}
		#endregion

		// 克隆函数
		public override object Clone()
		{
			// Cloning goes through the copy constructor. The clone therefore shares UnitCodes with
			// this object.
			return new TBrPurchasingUnitInfo(this);
		}

		/// <summary>
		/// Copies every field into the hashtable under the same key names the binary form uses. For
		/// each field type there is a matching typed base helper (string, enumerate integer,
		/// boolean type, date/time, string array). The keys are the contract with
		/// LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "UnitName", m_strUnitName);
			JsonSetString(element, "ShortName", m_strShortName);
			JsonSetString(element, "EnglishName", m_strEnglishName);
			JsonSetString(element, "ProvinceCode", m_strProvinceCode);
			JsonSetString(element, "CityCode", m_strCityCode);
			JsonSetString(element, "CountyCode", m_strCountyCode);
			JsonSetString(element, "ZipCode", m_strZipCode);
			JsonSetString(element, "Address", m_strAddress);
			JsonSetString(element, "LinkMan", m_strLinkMan);
			JsonSetString(element, "LinkPhone", m_strLinkPhone);
			JsonSetString(element, "Website", m_strWebsite);
			JsonSetString(element, "Intro", m_strIntro);
			JsonSetString(element, "TaxRegisterNumber", m_strTaxRegisterNumber);
			// Enum fields go through JsonSetEnumerateInteger and boolean-type fields through
			// JsonSetBooleanType. The loader must use the matching getter for each key.
			JsonSetEnumerateInteger(element, "PurchasingUnitType", m_PurchasingUnitType);
			JsonSetString(element, "PurchasingUnitCode", m_strPurchasingUnitCode);
			JsonSetString(element, "BusinessEntity", m_strBusinessEntity);
			JsonSetBooleanType(element, "IsEntity", m_IsEntity);
			JsonSetEnumerateInteger(element, "CheckState", m_CheckState);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// The From/To bounds are written alongside MakeTime even when they were never set.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);

			// 自定义属性化
			JsonSetString(element, "QueryName", m_strQueryName);
			// The string array is passed as it is to the array helper.
			JsonSetStringArray(element, "UnitCodes", m_UnitCodes);
		}

		/// <summary>
		/// Reads each field back by key through the typed base helpers and assigns the fields
		/// directly, skipping the trimming setters. Each key and helper type must match what
		/// SaveToJsonElement wrote for that field.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strUnitName = JsonGetString(element, "UnitName");
			m_strShortName = JsonGetString(element, "ShortName");
			m_strEnglishName = JsonGetString(element, "EnglishName");
			m_strProvinceCode = JsonGetString(element, "ProvinceCode");
			m_strCityCode = JsonGetString(element, "CityCode");
			m_strCountyCode = JsonGetString(element, "CountyCode");
			m_strZipCode = JsonGetString(element, "ZipCode");
			m_strAddress = JsonGetString(element, "Address");
			m_strLinkMan = JsonGetString(element, "LinkMan");
			m_strLinkPhone = JsonGetString(element, "LinkPhone");
			m_strWebsite = JsonGetString(element, "Website");
			m_strIntro = JsonGetString(element, "Intro");
			m_strTaxRegisterNumber = JsonGetString(element, "TaxRegisterNumber");
			// PurchasingUnitType and CheckState both use JsonGetEnumerateInteger, mirroring the
			// setter used when saving.
			m_PurchasingUnitType = JsonGetEnumerateInteger(element, "PurchasingUnitType");
			m_strPurchasingUnitCode = JsonGetString(element, "PurchasingUnitCode");
			m_strBusinessEntity = JsonGetString(element, "BusinessEntity");
			m_IsEntity = JsonGetBooleanType(element, "IsEntity");
			m_CheckState = JsonGetEnumerateInteger(element, "CheckState");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// The date keys are read with JsonGetDateTime, matching JsonSetDateTime in the save
			// method.
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");

			// 自定义属性化
			m_strQueryName = JsonGetString(element, "QueryName");
			// The array returned by the helper replaces the current m_UnitCodes reference
			// outright. The old array is not reused.
			m_UnitCodes = JsonGetStringArray(element, "UnitCodes");
		}
	}
}
