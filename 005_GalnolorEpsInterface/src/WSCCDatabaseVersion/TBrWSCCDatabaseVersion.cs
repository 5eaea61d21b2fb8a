/*
 * Keeps one database version record: a version number, a name, setup and upgrade ids, two
 * CoBooleanType flags, a record time with a from/to pair, and a remark. It moves that record
 * through the formats CoBusiness.TBoDatum defines: SerializationInfo, XML, a JSON Hashtable and
 * in-memory copies through Clone. Each pair of methods writes and reads the same ten fields under
 * the same names and in the same order. Adding a field therefore means changing the copy
 * constructor, Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement together. The string setters trim their input, but every
 * load path assigns the fields directly.
 */
#region Imports

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.WSCCDatabaseVersion
{
	/// <summary>
	/// TBrWSCCDatabaseVersion是数据库版本管理业务的实体类
	/// </summary>
	[Serializable]
	public class TBrWSCCDatabaseVersion : CoBusiness.TBoDatum
	{
		#region Private memebers

		/// <summary>
		/// 数据库版本
		/// </summary>
		private long m_lVersionNo;
		/// <summary>
		/// 版本名称
		/// </summary>
		private string m_strVersionName;
		/// <summary>
		/// 安装
		/// </summary>
		private string m_strSetUpId;
		/// <summary>
		/// 升级
		/// </summary>
		private string m_strUpgradeId;
		/// <summary>
		/// 是否已用
		/// </summary>
		private CoBooleanType m_Published;
		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsInvalId;
		/// <summary>
		/// 记录时间
		/// </summary>
		private System.DateTime m_MakeTime;
		/// <summary>
		/// 记录时间从
		/// </summary>
		private System.DateTime m_FromMakeTime;
		/// <summary>
		/// 记录时间至
		/// </summary>
		private System.DateTime m_ToMakeTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion
		#region Construction and destruction
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCDatabaseVersion():base()
		{
			// Strings start empty rather than null, so getters on a new object return "" and never
			// null.
			m_lVersionNo = long.MinValue;
			m_strVersionName = string.Empty;
			m_strSetUpId = string.Empty;
			m_strUpgradeId = string.Empty;
			// Both flags start at (CoBooleanType)(-1), the value the property docs mark as {-1}. A
			// C# enum cast accepts any integer, so this compiles whether or not the enum names -1.
			m_Published = (CoBooleanType) (-1);
			m_IsInvalId = (CoBooleanType) (-1);
			// Only MakeTime is set here. FromMakeTime and ToMakeTime keep default(DateTime), which
			// is the same instant as DateTime.MinValue, so all three times start equal.
			m_MakeTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// copy构造函数
		/// </summary>
		/// <param name="reference">TBrWSCCDatabaseVersion对象</param>
		public TBrWSCCDatabaseVersion(TBrWSCCDatabaseVersion reference):base()
		{
			// This constructor chains to base(), not this(). A null reference therefore leaves CLR
			// defaults: null strings, version 0, flags 0 and DateTime.MinValue times. These differ
			// from the values the parameterless constructor sets.
			if (reference == null) return;
			// Values are read through the getters and written straight to the fields, so each is
			// copied as stored and not trimmed again. The copy shares the string instances, which
			// cannot change because .NET strings are immutable.
			m_lVersionNo = reference.VersionNo;
			m_strVersionName = reference.VersionName;
			m_strSetUpId = reference.SetUpId;
			m_strUpgradeId = reference.UpgradeId;
			m_Published = reference.Published;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}

		#endregion
		#region Serializable methods

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">文本</param>
		protected TBrWSCCDatabaseVersion(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion


		#region Public properties
		/// <summary>
		/// 数据库版本
		/// </summary>
		public long VersionNo{
			set { m_lVersionNo = value; }
			get {return m_lVersionNo;}
		}
		/// <summary>
		/// 版本名称
		/// </summary>
		public string VersionName{
			get { return m_strVersionName; }
			// Trim runs on every assignment, so " V2 " is stored and later returned as "V2".
			// Assigning null throws NullReferenceException from Trim.
			set { m_strVersionName = value.Trim(); }
		}
		/// <summary>
		/// 安装
		/// </summary>
		public string SetUpId{
			get { return m_strSetUpId; }
			// Trims like VersionName; a null value throws here too.
			set { m_strSetUpId = value.Trim(); }
		}
		/// <summary>
		/// 升级
		/// </summary>
		public string UpgradeId{
			get { return m_strUpgradeId; }
			// Trims like VersionName; a null value throws here too.
			set { m_strUpgradeId = value.Trim(); }
		}
		/// <summary>
		/// 是否已用{-1}
		/// </summary>
		public CoBooleanType Published{
			// Takes any CoBooleanType value without a check, including the -1 start value.
			set { m_Published = value; }
			get {return m_Published;}
		}
		/// <summary>
		/// 是否失效{-1}
		/// </summary>
		public CoBooleanType IsInvalId{
			set { m_IsInvalId = value; }
			get {return m_IsInvalId;}
		}
		/// <summary>
		/// 记录时间
		/// </summary>
		public System.DateTime MakeTime{
			set { m_MakeTime = value; }
			get {return m_MakeTime;}
		}
		/// <summary>
		/// 记录时间从
		/// </summary>
		public System.DateTime FromMakeTime{
			// Nothing checks that FromMakeTime is not later than ToMakeTime; the pair keeps
			// whatever bounds it is given.
			set { m_FromMakeTime = value; }
			get {return m_FromMakeTime;}
		}
		/// <summary>
		/// 记录时间至
		/// </summary>
		public System.DateTime ToMakeTime{
			set { m_ToMakeTime = value; }
			get {return m_ToMakeTime;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark{
			get { return m_strRemark; }
			// Trims like the other string properties; null throws.
			set { m_strRemark = value.Trim(); }
		}
		#endregion
		#region Serializable methods
		/// <summary>
		/// 由串行化对象构建
		/// 注意属性个数有所更新后本代码需要修改
		/// </summary>
		/// <param name="info">串行化对象</param>
		/// <param name="context">文本</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values are looked up by key, so their order in SerializationInfo does not matter.
			// Each key must match a name written by Serialize, because a missing name makes
			// SerializationInfo throw SerializationException. The fields are assigned directly and
			// skip the trimming setters.
			m_lVersionNo = info.GetInt64("VersionNo");
			m_strVersionName = info.GetString("VersionName");
			m_strSetUpId = info.GetString("SetUpId");
			m_strUpgradeId = info.GetString("UpgradeId");
			// GetValue returns object for the requested type, so the enum needs an explicit cast
			// back.
			m_Published = (CoBooleanType) info.GetValue("Published", typeof(CoBooleanType));
			m_IsInvalId = (CoBooleanType) info.GetValue("IsInvalId", typeof(CoBooleanType));
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 生成串行化对象
		/// 注意属性个数有所更新后本代码需要修改
		/// </summary>
		/// <param name="info">串行化对象</param>
		/// <param name="context">文本</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored with its declared type so the typed getters in Deserialize read
			// it back as the same type. For example, GetInt64 reads what was added as long.
			info.AddValue("VersionNo", m_lVersionNo, typeof(long));
			info.AddValue("VersionName", m_strVersionName, typeof(string));
			info.AddValue("SetUpId", m_strSetUpId, typeof(string));
			info.AddValue("UpgradeId", m_strUpgradeId, typeof(string));
			info.AddValue("Published", m_Published, typeof(CoBooleanType));
			info.AddValue("IsInvalId", m_IsInvalId, typeof(CoBooleanType));
			info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// xml巡列化对象
		/// </summary>
		/// <param name="reader">xml读入流</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// VersionNo Field
			XmlSerializer serializerVersionNo = new System.Xml.Serialization.XmlSerializer(typeof(long));
			// Every field is a separate root element read from the shared reader, and each
			// Deserialize call moves past one element. The order is therefore positional and must
			// match XmlSerialize exactly. If it does not, values land in the wrong fields or the
			// call fails because an element name does not match the expected type.
			m_lVersionNo = (long) serializerVersionNo.Deserialize(reader);
			//VersionName Field
			XmlSerializer serializerVersionName = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strVersionName = (string) serializerVersionName.Deserialize(reader);
			//SetUpId Field
			XmlSerializer serializerSetUpId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSetUpId = (string) serializerSetUpId.Deserialize(reader);
			//UpgradeId Field
			XmlSerializer serializerUpgradeId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUpgradeId = (string) serializerUpgradeId.Deserialize(reader);
			//Published Field
			XmlSerializer serializerPublished = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_Published = (CoBooleanType) serializerPublished.Deserialize(reader);
			//IsInvalId Field
			XmlSerializer serializerIsInvalId = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsInvalId = (CoBooleanType) serializerIsInvalId.Deserialize(reader);
			//MakeTime Field
			XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime) serializerMakeTime.Deserialize(reader);
			//FromMakeTime Field
			XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime) serializerFromMakeTime.Deserialize(reader);
			//ToMakeTime Field
			XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime) serializerToMakeTime.Deserialize(reader);
			//Remark Field
			XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string) serializerRemark.Deserialize(reader);
		}

		/// <summary>
		/// xml串行化对象
		/// </summary>
		/// <param name="writer">xml写出流</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// VersionNo Field
			XmlSerializer serializerVersionNo = new System.Xml.Serialization.XmlSerializer(typeof(long));
			// Writes ten top-level elements one after another, one per field. XmlSerializer names
			// each element after the field's type, for example long or string. XmlDeserialize
			// reads them back in this same order.
			serializerVersionNo.Serialize(writer, m_lVersionNo);
			// VersionName Field
			XmlSerializer serializerVersionName = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerVersionName.Serialize(writer, m_strVersionName);
			// SetUpId Field
			XmlSerializer serializerSetUpId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerSetUpId.Serialize(writer, m_strSetUpId);
			// UpgradeId Field
			XmlSerializer serializerUpgradeId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerUpgradeId.Serialize(writer, m_strUpgradeId);
			// Published Field
			XmlSerializer serializerPublished = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializerPublished.Serialize(writer, m_Published);
			// IsInvalId Field
			XmlSerializer serializerIsInvalId = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializerIsInvalId.Serialize(writer, m_IsInvalId);
			// MakeTime Field
			XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerMakeTime.Serialize(writer, m_MakeTime);
			// FromMakeTime Field
			XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			// ToMakeTime Field
			XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerToMakeTime.Serialize(writer, m_ToMakeTime);
			// Remark Field
			XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer, m_strRemark);
		}
		#endregion


		#region Start

		#region Clone methods

		/// <summary>
		/// 产生一个本对象的拷贝
		/// </summary>
		/// <returns>拷贝生成的对象</returns>
		public override object Clone()
		{
			// Builds the copy with the copy constructor, so the ten fields are copied. Base-class
			// state comes from the base parameterless constructor and is not copied from this
			// object.
			return new TBrWSCCDatabaseVersion(this);
		}

		#endregion

		#endregion
		#region Json methods
		/// <summary>
		/// 序列化对象到json.inner使用
		/// 注意属性个数有所更新后本代码需要修改
		/// </summary>
		/// <param name="element">HashTable对象</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// The Hashtable keys are the same names used with SerializationInfo.
			// LoadFromJsonElement must read the same keys for values to survive a round trip.
			JsonSetLong(element,"VersionNo",m_lVersionNo);
			JsonSetString(element,"VersionName",m_strVersionName);
			JsonSetString(element,"SetUpId",m_strSetUpId);
			JsonSetString(element,"UpgradeId",m_strUpgradeId);
			JsonSetBooleanType(element,"Published",m_Published);
			JsonSetBooleanType(element,"IsInvalId",m_IsInvalId);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		/// <summary>
		/// 由json序列化对象反序列化成为对象.inner使用
		/// 注意属性个数有所更新后本代码需要修改
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Fields are assigned straight from the Hashtable and skip the trimming setters, so
			// leading or trailing spaces in incoming JSON strings are kept.
			m_lVersionNo = JsonGetLong(element,"VersionNo");
			m_strVersionName = JsonGetString(element,"VersionName");
			m_strSetUpId = JsonGetString(element,"SetUpId");
			m_strUpgradeId = JsonGetString(element,"UpgradeId");
			m_Published = JsonGetBooleanType(element,"Published");
			m_IsInvalId = JsonGetBooleanType(element,"IsInvalId");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strRemark = JsonGetString(element,"Remark");
		}
		#endregion

	}
}
