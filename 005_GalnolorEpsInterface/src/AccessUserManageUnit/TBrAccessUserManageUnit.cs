/*
 * Holds one record that links a user code to a management code and a unit code. The record also
 * carries a unit type, void and delete flags, creator and editor names and times, a start and end
 * bound for each time, and a remark. String properties trim on set, but the three load paths
 * (SerializationInfo keys, a positional sequence of XmlSerializer elements, and a JSON Hashtable)
 * assign fields directly. Each load path must read the same fields its save path writes, by key
 * or, for XML, in the same order. Clone goes through the copy constructor.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{
	/// <summary>
	/// Galnolor.EpsInterface.AccessUserManageUnit骨干类。用户管理单位
	/// </summary>
	[Serializable]
	public class TBrAccessUserManageUnit : TBoDatum
	{
		/// <summary>
		/// The parameterless constructor starts the string fields as string.Empty, and their
		/// property setters trim them. Deserialize, XmlDeserialize and LoadFromJsonElement assign
		/// them directly, so loaded values keep any surrounding whitespace.
		/// </summary>
		private string m_strManageCode;
		private string m_strUnitCode;
		/// <summary>
		/// The unit type and the two flags start at their Unknown member in the parameterless
		/// constructor rather than at a concrete choice.
		/// </summary>
		private CoEnumerateInteger m_UnitType;
		private string m_strUserCode;
		private CoBooleanType m_IsFail;
		private CoBooleanType m_IsDelete;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// These bounds pair with m_MakeTime, as m_FromEditTime and m_ToEditTime pair with
		/// m_EditTime. This class only stores, copies and serializes them, and never checks that a
		/// start precedes its end.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		///<summary>
		///用户管理单位主构造函数
		///</summary>
		public TBrAccessUserManageUnit() : base()
		{
			// The four range bounds are not assigned here, so they keep default(DateTime), which
			// equals DateTime.MinValue, the same value given to m_MakeTime and m_EditTime.
			m_strManageCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUserCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_IsDelete = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		///<summary>
		///用户管理单位复制构造函数
		///</summary>
		///<param name="reference">源用户管理单位</param>
		public TBrAccessUserManageUnit(TBrAccessUserManageUnit reference) : base()
		{
			// A null source returns at once. Every string field is then left null rather than
			// string.Empty, and the other fields keep their type defaults instead of the values
			// set by the parameterless constructor.
			if (reference == null) return;
			// Values are read through the source's getters and written straight to fields, so no
			// second trim happens. Because this constructor calls base() rather than passing the
			// source on, base-class state is not copied.
			m_strManageCode = reference.ManageCode;
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;
			m_strUserCode = reference.UserCode;
			m_IsFail = reference.IsFail;
			m_IsDelete = reference.IsDelete;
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

		///<summary>
		///用户管理单位序列化构造函数
		///</summary>
		///<param name="info">串行化信息对象</param>
		///<param name="context">串行化环境对象</param>
		protected TBrAccessUserManageUnit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 管理单位编码属性交互方法
		/// </summary>
		public string ManageCode
		{
			get { return m_strManageCode; }
			// Trim means " U01 " is stored as "U01". Passing null throws NullReferenceException
			// from the Trim call, so callers clear the value with string.Empty. The other string
			// setters follow the same rule.
			set { m_strManageCode = value.Trim(); }
		}

		/// <summary>
		/// 单位编码属性交互方法
		/// </summary>
		public string UnitCode
		{
			get { return m_strUnitCode; }
			set { m_strUnitCode = value.Trim(); }
		}

		/// <summary>
		/// 单位类型属性交互方法
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get { return m_UnitType; }
			// No range check is made, so any CoEnumerateInteger value, Unknown included, is
			// accepted.
			set { m_UnitType = value; }
		}

		/// <summary>
		/// 用户编码属性交互方法
		/// </summary>
		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = value.Trim(); }
		}

		/// <summary>
		/// 是否作废属性交互方法
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 是否删除属性交互方法
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		/// <summary>
		/// 制单人属性交互方法
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制单时间属性交互方法
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// This is a plain store: nothing in this class stamps MakeTime or EditTime or keeps
			// EditTime at or after MakeTime.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 制单时间起始值属性交互方法
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 制单时间截止值属性交互方法
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 编辑人属性交互方法
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 编辑时间属性交互方法
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 编辑时间起始值属性交互方法
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 编辑时间截止值属性交互方法
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注属性交互方法
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 反串行化方法
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys must match those written by Serialize. SerializationInfo throws
			// SerializationException for a missing key, so data written before a field existed
			// cannot be read once that field is added here.
			m_strManageCode = info.GetString("ManageCode");
			m_strUnitCode = info.GetString("UnitCode");
			// Enum-like values are fetched with GetValue and cast, matching the
			// typeof(CoEnumerateInteger) and typeof(CoBooleanType) used when writing.
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUserCode = info.GetString("UserCode");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		/// 串行化方法
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored under its property name with an explicit type. The reader finds
			// values by name, so the order of the AddValue calls does not matter.
			info.AddValue("ManageCode", m_strManageCode, typeof(String));
			info.AddValue("UnitCode", m_strUnitCode, typeof(String));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UserCode", m_strUserCode, typeof(String));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// 从XML装配方法
		/// </summary>
		/// <param name="reader">XML读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form is positional: fifteen consecutive root elements whose names show only
			// their type, not their field. A string-to-string mix-up silently puts values in the
			// wrong fields. A type mismatch, such as reading a DateTime element as a string, makes
			// XmlSerializer throw InvalidOperationException.
			XmlSerializer deserializer = new XmlSerializer(typeof(string));
			m_strManageCode = (string)deserializer.Deserialize(reader);
			// A new XmlSerializer typed to each field is built before each read, so every
			// Deserialize call consumes the next element as that type.
			deserializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strUserCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化为XML方法
		/// </summary>
		/// <param name="writer">XML写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field in declaration order. Any change to this order needs
			// the same change in XmlDeserialize.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strManageCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUserCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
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

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆体</returns>
		public override object Clone()
		{
			// The clone gets the same field values through the copy constructor, while base-class
			// state comes from base().
			return new TBrAccessUserManageUnit(this);
		}

		/// <summary>
		/// 保存到JSON格式的Hashtable方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys mirror those of Serialize. Type-specific helpers handle the enum, flag and date
			// fields, and LoadFromJsonElement must read the same keys with the matching helpers.
			JsonSetString(element, "ManageCode", m_strManageCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "UserCode", m_strUserCode);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
		/// 从JSON格式的Hashtable装配方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, bypassing the trimming setters.
			m_strManageCode = JsonGetString(element, "ManageCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strUserCode = JsonGetString(element, "UserCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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
	}
}
