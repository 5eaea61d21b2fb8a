/*
 * Holds one template field record on top of TBoDatum: its codes, its display and data names, the
 * data type, length and default value, the control type, the status and IsFail flags, and who made
 * or edited it and when. All nineteen fields travel through four parallel paths: the copy
 * constructor (which Clone reuses), binary SerializationInfo key/value pairs, a positional XML
 * sequence, and a Hashtable for JSON. Adding or removing a field means editing every path, plus
 * the parameterless constructor. String properties trim on assignment, but the binary, XML and
 * JSON loaders write the backing fields directly, so loaded values are kept untrimmed.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppTemplateFields
{
	/// <summary>
	/// TBrPerAppTemplateFields
	/// 
	/// 修改纪录
	/// 
	/// 2021.1.10版本：1、创建
	///  
	/// 版本：2021.1.10
	/// </summary>
	[Serializable]
	public class TBrPerAppTemplateFields : TBoDatum
	{
		#region 字段和属性定义

		private string m_strFieldCode;				//模板字段编码

		private string m_strTemplateCode;			//模板编码

		private string m_strFieldShowName;			//字段显示名称

		private string m_strFieldDataName;			//数据字段名称

		private CoEnumerateInteger m_FieldType;		//数据字段类型

		/// <summary>
		/// The parameterless constructor starts this at Int32.MinValue, matching the Unknown and
		/// MinValue defaults of the other fields; the setter does no range check, so zero or
		/// negative lengths pass through unchanged.
		/// </summary>
		private int m_nFieldLength;					//数据字段长度

		private string m_strFieldDefaults;			//数据字段默认值

		private CoEnumerateInteger m_CtrlType;		//控件类型

		private CoEnumerateInteger m_Flag;			//状态

		private CoBooleanType m_IsFail;				//逻辑删除

		private string m_strMakeMan;				//创建人名称

		private DateTime m_MakeTime;				//创建时间

		/// <summary>
		/// The four From/To times are not set by the parameterless constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue; every copy, serialization and JSON
		/// path still carries them.
		/// </summary>
		private DateTime m_FromMakeTime;			//创建时间（起始）
		
		private DateTime m_ToMakeTime;				//创建时间（终止）
		
		private string m_strEditMan;				//修改人名称

		private DateTime m_EditTime;				//修改时间

		private DateTime m_FromEditTime;			//修改时间（起始）
		
		private DateTime m_ToEditTime;				//修改时间（终止）
		
		private string m_strRemark;				//备注

		#endregion

		#region 构造函数和析构函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPerAppTemplateFields() : base()
		{
			// Gives every field except the four From/To times an explicit starting value: empty
			// strings, Unknown for the enum-like types, and MinValue for the length and dates. A
			// fresh object therefore holds no null strings.
			m_strFieldCode = string.Empty;
			m_strTemplateCode = string.Empty;
			m_strFieldShowName = string.Empty;
			m_strFieldDataName = string.Empty;
			m_FieldType = CoEnumerateInteger.Unknown;
			m_nFieldLength = Int32.MinValue;
			m_strFieldDefaults = string.Empty;
			m_CtrlType = CoEnumerateInteger.Unknown;
			m_Flag = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrPerAppTemplateFields(TBrPerAppTemplateFields reference) : base()
		{
			// With a null reference the constructor returns before copying, so the fields keep C#
			// defaults (null strings, zero length) instead of the empty strings and MinValue set
			// by the parameterless constructor.
			if (reference == null) return;
			// Reads through the public getters, which return the stored values unchanged, so the
			// copy matches the source field for field, including the From/To times that the
			// parameterless constructor skips.
			m_strFieldCode = reference.FieldCode;
			m_strTemplateCode = reference.TemplateCode;
			m_strFieldShowName = reference.FieldShowName;
			m_strFieldDataName = reference.FieldDataName;
			m_FieldType = reference.FieldType;
			m_nFieldLength = reference.FieldLength;
			m_strFieldDefaults = reference.FieldDefaults;
			m_CtrlType = reference.CtrlType;
			m_Flag = reference.Flag;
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
		/// 反序列化使用的构造函数
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrPerAppTemplateFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		#endregion

		#region 属性读写方法定义
		/// <summary>
		/// 模板字段编码
		/// </summary>
		public string FieldCode
		{
			get{ return m_strFieldCode; }
			// Trim is called on the incoming value, so assigning null throws
			// NullReferenceException; for example "  F01 " is stored as "F01". The same rule holds
			// for every string property below.
			set{ m_strFieldCode = value.Trim(); }
		}

		/// <summary>
		/// 模板编码
		/// </summary>
		public string TemplateCode
		{
			get{ return m_strTemplateCode; }
			set{ m_strTemplateCode = value.Trim(); }
		}

		/// <summary>
		/// 字段显示名称
		/// </summary>
		public string FieldShowName
		{
			get{ return m_strFieldShowName; }
			set{ m_strFieldShowName = value.Trim(); }
		}

		/// <summary>
		/// 数据字段名称
		/// </summary>
		public string FieldDataName
		{
			get{ return m_strFieldDataName; }
			set{ m_strFieldDataName = value.Trim(); }
		}

		/// <summary>
		/// 数据字段类型
		/// </summary>
		public CoEnumerateInteger FieldType
		{
			get{ return m_FieldType; }
			set{ m_FieldType = value; }
		}

		/// <summary>
		/// 数据字段长度
		/// </summary>
		public int FieldLength
		{
			get{ return m_nFieldLength; }
			set{ m_nFieldLength = value; }
		}

		/// <summary>
		/// 数据字段默认值
		/// </summary>
		public string FieldDefaults
		{
			get{ return m_strFieldDefaults; }
			set{ m_strFieldDefaults = value.Trim(); }
		}

		/// <summary>
		/// 控件类型
		/// </summary>
		public CoEnumerateInteger CtrlType
		{
			get{ return m_CtrlType; }
			set{ m_CtrlType = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		public CoEnumerateInteger Flag
		{
			get{ return m_Flag; }
			set{ m_Flag = value; }
		}

		/// <summary>
		/// 逻辑删除
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

		/// <summary>
		/// 创建人名称
		/// </summary>
		public string MakeMan
		{
			get{ return m_strMakeMan; }
			set{ m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

		/// <summary>
		/// 创建时间（起始）
		/// </summary>
		public DateTime FromMakeTime
		{
			// No order is enforced between FromMakeTime and ToMakeTime, and neither is tied to
			// MakeTime; each setter stores its value as given.
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

		/// <summary>
		/// 创建时间（终止）
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人名称
		/// </summary>
		public string EditMan
		{
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间（起始）
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间（终止）
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}

		#endregion
		
		#region ISerialize接口方法及辅助方法定义
		/// <summary>
		/// <para>辅助ISerialize.Deserialize方法，反序列化对象</para>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys must match the names written by Serialize exactly, because SerializationInfo
			// getters throw SerializationException when a key is missing. Renaming a key on one
			// side therefore breaks reading of streams written with the old name.
			m_strFieldCode = info.GetString("FieldCode");
			m_strTemplateCode = info.GetString("TemplateCode");
			m_strFieldShowName = info.GetString("FieldShowName");
			m_strFieldDataName = info.GetString("FieldDataName");
			// Enum-like values are read with GetValue and the declared type, then cast, mirroring
			// the type passed to AddValue in Serialize.
			m_FieldType = (CoEnumerateInteger) info.GetValue("FieldType", typeof(CoEnumerateInteger));
			m_nFieldLength = info.GetInt32("FieldLength");
			m_strFieldDefaults = info.GetString("FieldDefaults");
			m_CtrlType = (CoEnumerateInteger) info.GetValue("CtrlType", typeof(CoEnumerateInteger));
			m_Flag = (CoEnumerateInteger) info.GetValue("Flag", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// <para>辅助ISerialize.Serialize方法，序列化对象</para>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored under its property name with an explicit type; these keys and
			// types are what Deserialize reads back. Order does not matter on this path, unlike
			// the XML one.
			info.AddValue("FieldCode", m_strFieldCode, typeof(string));
			info.AddValue("TemplateCode", m_strTemplateCode, typeof(string));
			info.AddValue("FieldShowName", m_strFieldShowName, typeof(string));
			info.AddValue("FieldDataName", m_strFieldDataName, typeof(string));
			info.AddValue("FieldType", m_FieldType, typeof(CoEnumerateInteger));
			// The length is written as an int even while it still holds Int32.MinValue, so an
			// unset length round-trips as that value.
			info.AddValue("FieldLength", m_nFieldLength, typeof(int));
			info.AddValue("FieldDefaults", m_strFieldDefaults, typeof(string));
			info.AddValue("CtrlType", m_CtrlType, typeof(CoEnumerateInteger));
			info.AddValue("Flag", m_Flag, typeof(CoEnumerateInteger));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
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
		/// <para>辅助ISerialize.XmlDeserialize方法，反序列化XML对象</para>
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Values are read purely by position: each serializer consumes the next element from
			// the reader, so the sequence must match XmlSerialize one for one. Swapping two string
			// fields on one side silently swaps their values, while a type mismatch, such as
			// expecting CoEnumerateInteger where a string was written, makes Deserialize throw.
			XmlSerializer deserializer;
			deserializer = new XmlSerializer(typeof(string));
			// A new XmlSerializer is built before each value even when the type repeats; the
			// framework caches serializers created from a Type alone, so each repeat costs a
			// lookup rather than a newly generated serializer.
			m_strFieldCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strFieldShowName = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strFieldDataName = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_FieldType = (CoEnumerateInteger)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(int));
			m_nFieldLength = (int)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strFieldDefaults = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_CtrlType = (CoEnumerateInteger)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Flag = (CoEnumerateInteger)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)deserializer.Deserialize(reader);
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
		/// <para>辅助ISerialize.XmlSerialize方法，序列化XML对象</para>
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own element, using the serializer for that field's declared
			// type, in exactly the order XmlDeserialize reads them back.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFieldCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTemplateCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFieldShowName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFieldDataName);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_FieldType);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFieldLength);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFieldDefaults);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_CtrlType);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_Flag);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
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
		/// <para>用对象自身的一个副本初始化新的对象实例</para>
		/// </summary>
		public override object Clone()
		{
			// Goes through the copy constructor, so the clone carries exactly the nineteen fields
			// copied there; its base part is built by the parameterless base constructor, not from
			// this object.
			return new TBrPerAppTemplateFields(this);
		}
		#endregion

		#region 以Json形式序列化和反序列化

		/// <summary>
		/// Puts each field into the Hashtable under the same key names as the binary path, using
		/// the base class helper for each kind of value. LoadFromJsonElement reads the same keys,
		/// so both lists must change together.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "FieldCode", m_strFieldCode);
			JsonSetString(element, "TemplateCode", m_strTemplateCode);
			JsonSetString(element, "FieldShowName", m_strFieldShowName);
			JsonSetString(element, "FieldDataName", m_strFieldDataName);
			JsonSetEnumerateInteger(element, "FieldType", m_FieldType);
			JsonSetInteger(element, "FieldLength", m_nFieldLength);
			JsonSetString(element, "FieldDefaults", m_strFieldDefaults);
			JsonSetEnumerateInteger(element, "CtrlType", m_CtrlType);
			JsonSetEnumerateInteger(element, "Flag", m_Flag);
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
		/// Assigns the backing fields straight from the JSON helpers, bypassing the property
		/// setters, so loaded strings are not trimmed and no setter logic runs.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strFieldCode = JsonGetString(element, "FieldCode");
			m_strTemplateCode = JsonGetString(element, "TemplateCode");
			m_strFieldShowName = JsonGetString(element, "FieldShowName");
			m_strFieldDataName = JsonGetString(element, "FieldDataName");
			m_FieldType = JsonGetEnumerateInteger(element, "FieldType");
			m_nFieldLength = JsonGetInteger(element, "FieldLength");
			m_strFieldDefaults = JsonGetString(element, "FieldDefaults");
			m_CtrlType = JsonGetEnumerateInteger(element, "CtrlType");
			m_Flag = JsonGetEnumerateInteger(element, "Flag");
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
