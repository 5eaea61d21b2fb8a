/*
 * Holds one actuator version record: number, package id, factory assembly and class name, an
 * invalid flag, a creation time, a from/to creation time pair and a remark. The record is carried
 * by paired routines overridden from TBoDatum: binary serialization through SerializationInfo, XML
 * through a fixed sequence of XmlSerializer calls, JSON through a Hashtable, plus Clone through
 * the copy constructor. In each pair the reader must use the same keys, or for XML the same order,
 * that the writer used. A set type clones its items one by one into a new set, and an order type
 * pairs a field value with an order direction.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.WSCCActuatorVersion
{
	/// <summary>
	/// 调度版本信息属性类
	/// </summary>
	[Serializable]
	public class TBrWSCCActuatorVersion : TBoDatum
	{
		/// <summary>
		/// 调度版本信息属性类的构造函数
		/// </summary>
		public TBrWSCCActuatorVersion()
		{
			// The defaults here are long.MinValue and CoBooleanType.Unknown, not 0 or a true/false
			// value. FromMakeTime and ToMakeTime are not set and keep default(DateTime), which
			// equals DateTime.MinValue.
			this.m_lActuatorNo = long.MinValue;
			this.m_strPackageId = string.Empty;
			this.m_strFactoryAssembly = string.Empty;
			this.m_strFactoryName = string.Empty;
			this.m_IsInvalId = CoBooleanType.Unknown;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// 引用复制的构造函数
		/// </summary>
		/// <param name="reference">引用的调度版本信息属性对象</param>
		public TBrWSCCActuatorVersion(TBrWSCCActuatorVersion reference)
		{
			// A null reference returns without assigning anything, and this constructor does not
			// chain to the parameterless one, so strings stay null, ActuatorNo is 0 and IsInvalId
			// holds the enum's zero value, not the defaults set above.
			if (reference == null)
			    return;

			this.m_lActuatorNo = reference.ActuatorNo;
			this.m_strPackageId = reference.PackageId;
			this.m_strFactoryAssembly = reference.FactoryAssembly;
			this.m_strFactoryName = reference.FactoryName;
			this.m_IsInvalId = reference.IsInvalId;
			this.m_MakeTime = reference.MakeTime;
			// The copy takes FromMakeTime and ToMakeTime even though the parameterless constructor
			// never assigns them, so a clone keeps any range set on the source.
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strRemark = reference.Remark;

		}

		/// <summary>
		/// 序列化的构造函数
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化信息对象的目标上下文</param>
		protected TBrWSCCActuatorVersion(SerializationInfo info,StreamingContext context) : base(info,context)
		{
			
		}

		/// <summary>
		/// 调度编号
		/// </summary>
		public long ActuatorNo
		{
			// No range check: the value is stored as given, including the long.MinValue default.
			get { return this.m_lActuatorNo; }
			set { this.m_lActuatorNo = value; }
		}

		/// <summary>
		/// 版本包号
		/// </summary>
		public string PackageId
		{
			get { return this.m_strPackageId; }
			// The setter trims, so " P01 " is stored as "P01", and a null value throws
			// NullReferenceException from Trim. The deserializers below assign the field directly
			// and bypass this trimming.
			set { this.m_strPackageId = value.Trim(); }
		}

		/// <summary>
		/// 工厂类程序集
		/// </summary>
		public string FactoryAssembly
		{
			get { return this.m_strFactoryAssembly; }
			// Same trimming rule as PackageId: surrounding whitespace is dropped and null throws.
			set { this.m_strFactoryAssembly = value.Trim(); }
		}

		/// <summary>
		/// 工厂类全名
		/// </summary>
		public string FactoryName
		{
			get { return this.m_strFactoryName; }
			// Same trimming rule as PackageId; the stored name is exactly what callers read back.
			set { this.m_strFactoryName = value.Trim(); }
		}

		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsInvalId
		{
			// CoBooleanType is used instead of bool, so the flag can also hold Unknown, as the
			// parameterless constructor sets it.
			get { return this.m_IsInvalId; }
			set { this.m_IsInvalId = value; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return this.m_MakeTime; }
			set { this.m_MakeTime = value; }
		}

		/// <summary>
		/// 开始创建时间
		/// </summary>
		public DateTime FromMakeTime
		{
			// This class stores the range and carries it through every format; nothing here
			// compares it with MakeTime or checks that the lower end precedes the upper.
			get { return this.m_FromMakeTime; }
			set { this.m_FromMakeTime = value; }
		}
		
		/// <summary>
		/// 终止创建时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return this.m_ToMakeTime; }
			set { this.m_ToMakeTime = value; }
		}

		/// <summary>
		/// 简要注释
		/// </summary>
		public string Remark
		{
			get { return this.m_strRemark; }
			set { this.m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 序列化的反构造函数
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化信息对象的目标上下文</param>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
				
			// Values are read by key name, so order here does not matter, but every key must match
			// the one written in Serialize; a renamed key on one side throws
			// SerializationException on read.
			this.m_lActuatorNo = info.GetInt64("ActuatorNo");
			this.m_strPackageId = info.GetString("PackageId");
			this.m_strFactoryAssembly = info.GetString("FactoryAssembly");
			this.m_strFactoryName = info.GetString("FactoryName");
			// GetValue returns object, so the result is cast back to the enum after asking for
			// that exact type.
			this.m_IsInvalId = (CoBooleanType)info.GetValue("IsInvalId",typeof(CoBooleanType)); 
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strRemark = info.GetString("Remark");

		}
		/// <summary>
		/// 序列化的函数
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化信息对象的目标上下文</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
				
			// Each key written here is read back by the same name in Deserialize; adding a field
			// needs both methods changed together.
			info.AddValue("ActuatorNo",this.m_lActuatorNo,typeof(long));
			info.AddValue("PackageId",this.m_strPackageId,typeof(string));
			info.AddValue("FactoryAssembly",this.m_strFactoryAssembly,typeof(string));
			info.AddValue("FactoryName",this.m_strFactoryName,typeof(string));
			info.AddValue("IsInvalId",this.m_IsInvalId,typeof(CoBooleanType));
			info.AddValue("MakeTime",this.m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",this.m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",this.m_ToMakeTime,typeof(DateTime));
			info.AddValue("Remark",this.m_strRemark,typeof(string));

		}

		/// <summary>
		/// XML格式定义
		/// </summary>
		/// <param name="reader">分词器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{

			// Values are read positionally: each new XmlSerializer consumes the next root element
			// from the reader. The sequence long, string, string, string, CoBooleanType, DateTime,
			// DateTime, DateTime, string must match XmlSerialize exactly, or values land in the
			// wrong fields or a cast fails.
			XmlSerializer clsXmlSerializer = new XmlSerializer(typeof(long));
			this.m_lActuatorNo = (long)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			this.m_strPackageId = (string)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			this.m_strFactoryAssembly = (string)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			this.m_strFactoryName = (string)clsXmlSerializer.Deserialize(reader);

			// XmlSerializer writes an enum as its member name, so the reader gets back the member
			// by name rather than by number.
			clsXmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsInvalId = (CoBooleanType)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)clsXmlSerializer.Deserialize(reader);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)clsXmlSerializer.Deserialize(reader);

		}

		/// <summary>
		/// 序列化为XML格式
		/// </summary>
		/// <param name="writer">XML书写器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{

			// Writes one root element per field in a fixed order that XmlDeserialize replays;
			// inserting a field means inserting it at the same position in both methods.
			XmlSerializer clsXmlSerializer = new XmlSerializer(typeof(long));
			clsXmlSerializer.Serialize(writer, this.m_lActuatorNo);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			clsXmlSerializer.Serialize(writer, this.m_strPackageId);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			clsXmlSerializer.Serialize(writer, this.m_strFactoryAssembly);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			clsXmlSerializer.Serialize(writer, this.m_strFactoryName);

			clsXmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			clsXmlSerializer.Serialize(writer, this.m_IsInvalId);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			clsXmlSerializer.Serialize(writer, this.m_MakeTime);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			clsXmlSerializer.Serialize(writer, this.m_FromMakeTime);

			clsXmlSerializer = new XmlSerializer(typeof(DateTime));
			clsXmlSerializer.Serialize(writer, this.m_ToMakeTime);

			clsXmlSerializer = new XmlSerializer(typeof(string));
			clsXmlSerializer.Serialize(writer, this.m_strRemark);
			
		}

		/// <summary>
		/// 克隆本实例
		/// </summary>
		/// <returns>克隆的调度版本信息对象</returns>
		public override object Clone()
		{
			 // The copy constructor copies every field, and all fields are value types or
			 // immutable strings, so the clone shares no mutable state with this instance.
			 TBrWSCCActuatorVersion clsTBrWSCCActuatorVersion = new TBrWSCCActuatorVersion(this);
			return clsTBrWSCCActuatorVersion;
		}

		/// <summary>
		/// 保存自己到Json
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void SaveToJsonElement(Hashtable element) 
		{

			// The JSON keys are the same names as the binary serialization keys, and
			// LoadFromJsonElement reads them back by name.
			base.JsonSetLong(element, "ActuatorNo", this.m_lActuatorNo);
			base.JsonSetString(element, "PackageId", this.m_strPackageId);
			base.JsonSetString(element, "FactoryAssembly", this.m_strFactoryAssembly);
			base.JsonSetString(element, "FactoryName", this.m_strFactoryName);
			base.JsonSetBooleanType(element, "IsInvalId", this.m_IsInvalId);
			base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			base.JsonSetString(element, "Remark", this.m_strRemark);

		}

		/// <summary>
		/// 从Json中载入自己
		/// </summary>
		/// <param name="element">Json对象</param>
		protected override void LoadFromJsonElement(Hashtable element) 
		{

			// Each field is read by its key through the base helpers; the property setters are not
			// used, so no trimming happens on load.
			this.m_lActuatorNo = base.JsonGetLong(element, "ActuatorNo");
			this.m_strPackageId = base.JsonGetString(element, "PackageId");
			this.m_strFactoryAssembly = base.JsonGetString(element, "FactoryAssembly");
			this.m_strFactoryName = base.JsonGetString(element, "FactoryName");
			this.m_IsInvalId = base.JsonGetBooleanType(element, "IsInvalId");
			this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			this.m_strRemark = base.JsonGetString(element, "Remark");

		}

		/// <summary>
		/// 调度编号
		/// </summary>
		private long m_lActuatorNo;

		/// <summary>
		/// 版本包号
		/// </summary>
		private string m_strPackageId;

		/// <summary>
		/// 工厂类程序集
		/// </summary>
		private string m_strFactoryAssembly;

		/// <summary>
		/// 工厂类全名
		/// </summary>
		private string m_strFactoryName;

		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsInvalId;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 开始创建时间
		/// </summary>
		private DateTime	m_FromMakeTime;
		
		/// <summary>
		/// 终止创建时间
		/// </summary>
		private DateTime	m_ToMakeTime;

		/// <summary>
		/// 简要注释
		/// </summary>
		private string m_strRemark;

	}

	/// <summary>
	/// A record set of actuator version records whose copy constructor and Clone produce a set of
	/// independent item copies.
	/// </summary>
	[Serializable]
	public class TBrWSCCActuatorVersionSet : TBoRecordSet<TBrWSCCActuatorVersion>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCActuatorVersionSet()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCActuatorVersionSet( TBrWSCCActuatorVersionSet reference )
		{
			// A null reference leaves the new set empty rather than throwing.
			if ( reference == null )
			{
				return;
			}

			for ( int iIndex = 0 ; iIndex < reference.Count ; iIndex++ )
			{
				// Each item is cloned before adding, so editing an item in the copy does not
				// change the source set; Clone returns object, hence the cast.
				this.Add( (TBrWSCCActuatorVersion)reference[iIndex].Clone() );
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCActuatorVersionSet( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}

		#endregion

		/// <summary>
		/// 对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Goes through the copy constructor, so the returned set holds cloned items, not the
			// same item references.
			return new TBrWSCCActuatorVersionSet( this );
		}
	}


	/// <summary>
	/// 易教400-执行端程序版本号字段排序符
	/// </summary>
	public class TBrWSCCActuatorVersionOrder : TBoFieldOrder<BrWSCCActuatorVersionField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCActuatorVersionOrder()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">排序类型（顺序或倒序）</param>
		public TBrWSCCActuatorVersionOrder( BrWSCCActuatorVersionField field, BoOrderEnum order )
		{
			// This constructor does not chain to this(), so only the base parameterless
			// constructor runs before the field and direction are set.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCActuatorVersionOrder( TBrWSCCActuatorVersionOrder reference ) : this()
		{
			// A null reference leaves the order as the parameterless constructor made it.
			if ( reference == null )
			{
				return;
			}

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCActuatorVersionOrder( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Copies only the field and the direction, which are all this type assigns.
			return new TBrWSCCActuatorVersionOrder( this );
		}
	}
}
