/*
 * Holds one server-side configuration entry: a CoEnumerateInteger config type, a string value and
 * a remark. ConfigValue and Remark are trimmed when set through their properties, while ConfigType
 * is stored as given. The entry round-trips through SerializationInfo keys, a positional XML
 * element sequence and a JSON Hashtable, with each reader mirroring its writer. Clone goes through
 * the copy constructor.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCServiceConfig
{
	/// <summary>
	/// Galnolor.EpsInterface.WSCCServiceConfig骨干类。WSCC服务端配置
	/// </summary>
	[Serializable]
	public class TBrWSCCServiceConfig : TBoDatum
	{
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown. This class never ties a type to a value format, so
		/// ConfigValue is free text as far as this code goes.
		/// </summary>
		private CoEnumerateInteger m_ConfigType;
		private string m_strConfigValue;
		private string m_strRemark;

		///<summary>
		///WSCC服务端配置主构造函数
		///</summary>
		public TBrWSCCServiceConfig() : base()
		{
			m_ConfigType = CoEnumerateInteger.Unknown;
			m_strConfigValue = string.Empty;
			m_strRemark = string.Empty;
		}

		///<summary>
		///WSCC服务端配置复制构造函数
		///</summary>
		///<param name="reference">源WSCC服务端配置</param>
		public TBrWSCCServiceConfig(TBrWSCCServiceConfig reference) : base()
		{
			// A null source returns at once. Both strings then stay null instead of string.Empty,
			// and ConfigType keeps its type default rather than being set to Unknown explicitly.
			if (reference == null) return;
			m_ConfigType = reference.ConfigType;
			m_strConfigValue = reference.ConfigValue;
			m_strRemark = reference.Remark;
		}

		///<summary>
		///WSCC服务端配置序列化构造函数
		///</summary>
		///<param name="info">串行化信息对象</param>
		///<param name="context">串行化环境对象</param>
		protected TBrWSCCServiceConfig(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 配置类型属性交互方法
		/// </summary>
		public CoEnumerateInteger ConfigType
		{
			get { return m_ConfigType; }
			set { m_ConfigType = value; }
		}

		/// <summary>
		/// 配置值属性交互方法
		/// </summary>
		public string ConfigValue
		{
			get { return m_strConfigValue; }
			// Trimming applies only through this setter, so " 30 " is stored as "30". A null value
			// throws NullReferenceException from Trim.
			set { m_strConfigValue = value.Trim(); }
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
			// ConfigType is read with GetValue and a cast to match its typeof(CoEnumerateInteger)
			// write, and the strings use GetString. A missing key throws SerializationException.
			m_ConfigType = (CoEnumerateInteger)info.GetValue("ConfigType", typeof(CoEnumerateInteger));
			m_strConfigValue = info.GetString("ConfigValue");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 串行化方法
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ConfigType", m_ConfigType, typeof(CoEnumerateInteger));
			info.AddValue("ConfigValue", m_strConfigValue, typeof(String));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// 从XML装配方法
		/// </summary>
		/// <param name="reader">XML读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The first element is read as CoEnumerateInteger, then two strings, matching the
			// XmlSerialize order. If either side changes order, the enum deserializer meets a
			// string element and XmlSerializer throws InvalidOperationException.
			XmlSerializer deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ConfigType = (CoEnumerateInteger)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strConfigValue = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化为XML方法
		/// </summary>
		/// <param name="writer">XML写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// The enum element must stay first, because XmlDeserialize expects it before the two
			// string elements.
			XmlSerializer serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_ConfigType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strConfigValue);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆体</returns>
		public override object Clone()
		{
			// The clone carries the three field values, while base-class state comes from base()
			// in the copy constructor.
			return new TBrWSCCServiceConfig(this);
		}

		/// <summary>
		/// 保存到JSON格式的Hashtable方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JsonSetEnumerateInteger handles the type field, and the keys match those
			// LoadFromJsonElement reads.
			JsonSetEnumerateInteger(element, "ConfigType", m_ConfigType);
			JsonSetString(element, "ConfigValue", m_strConfigValue);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// 从JSON格式的Hashtable装配方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, so values loaded here are not trimmed.
			m_ConfigType = JsonGetEnumerateInteger(element, "ConfigType");
			m_strConfigValue = JsonGetString(element, "ConfigValue");
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
