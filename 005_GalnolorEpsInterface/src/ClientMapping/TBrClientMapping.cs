/*
 * Holds one record linking a client terminal Id to a MAC address, with an edit time and a From/To
 * pair of edit times, as a TBoDatum subclass. Values come in through trimming property setters or
 * the constructors. They leave and return through four parallel channels: binary SerializationInfo
 * keyed by name, positional XmlSerializer calls, Hashtable JSON helpers, and Clone through the
 * copy constructor. Every channel lists the same five fields, so a new field has to be added to
 * each of them, and the two XML methods must keep the same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClientMapping
{
	/// <summary>
	/// 客户端终端Id关系 业务数据对象
	/// </summary>
	[Serializable()]
	public class TBrClientMapping : TBoDatum
	{
		private String	m_strClientId;		// 客户端终端Id
		private String	m_strMacAddress;		// Mac地址
		private DateTime	m_EditTime;		// 更新时间
		/// <summary>
		/// The From/To pair is copied and serialized like the other fields, but nothing in this
		/// class compares the two or checks that From comes before To.
		/// </summary>
		private DateTime	m_FromEditTime;		// From更新时间
		private DateTime	m_ToEditTime;		// To更新时间

		/// <summary>
		/// TBrClientMapping类 的新实例
		/// </summary>
		public TBrClientMapping()
		{
			// The From/To times are not set here and stay at default(DateTime), which equals
			// DateTime.MinValue, so a new object has all three times at the same minimum.
			m_strClientId = string.Empty;
			m_strMacAddress = string.Empty;
			m_EditTime = DateTime.MinValue;
		}

		/// <summary>
		/// TBrClientMapping类 的新实例
		/// </summary>
		public TBrClientMapping(TBrClientMapping reference)
		{
			// A null reference returns before any field is set, and the default constructor is not
			// chained, so the fields keep C# defaults: both strings are null rather than empty.
			if (reference == null)
			{
				return;
			}
			// Values are read through the getters but written straight to the fields, so they are
			// copied as stored with no second Trim. Strings are immutable and DateTime is a value
			// type, so the copy shares nothing mutable with the source.
			m_strClientId = reference.ClientId;
			m_strMacAddress = reference.MacAddress;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
		}

		/// <summary>
		/// 格式化序列化函数, 运行期使用.
		/// </summary>
		/// <param name="info">序列化时使用的数据源.</param>
		/// <param name="context">序列化使用的上下文环境.</param>
		protected TBrClientMapping(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 客户端终端Id
		/// </summary>
		public String ClientId
		{
			set
			{
				// Trim means " A1 " is stored as "A1". A null value throws NullReferenceException
				// here instead of being stored.
				m_strClientId = value.Trim();
			}
			get
			{
				return m_strClientId;
			}
		}
		/// <summary>
		/// Mac地址
		/// </summary>
		public String MacAddress
		{
			set
			{
				m_strMacAddress = value.Trim();
			}
			get
			{
				return m_strMacAddress;
			}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}
		/// <summary>
		/// From更新时间
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		/// <summary>
		/// To更新时间
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		/// <summary>
		/// 系列化
		/// </summary>
		/// <param name="info">系列化数据存储对象</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name used in Serialize. Values read here bypass the setters,
			// so they are not trimmed.
			m_strClientId = info.GetString("ClientId");
			m_strMacAddress = info.GetString("MacAddress");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">系列化数据存储对象</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ClientId", m_strClientId, typeof(String));
			info.AddValue("MacAddress", m_strMacAddress, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML is positional: each call reads the next element with no field name, so this
			// order must mirror XmlSerialize exactly. Swapping the two string reads would silently
			// load the MAC into ClientId, while a type mismatch makes the serializer throw.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			m_strClientId = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMacAddress = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer">Xml写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes five elements in turn, two strings and then three DateTime values, which
			// XmlDeserialize reads back in the same order.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strClientId);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMacAddress);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆副本</returns>
		public override Object Clone()
		{
			// Returns an independent TBrClientMapping built by the copy constructor.
			return new TBrClientMapping(this);
		}

		/// <summary>
		/// 将对象属性序列化为Json.
		/// </summary>
		/// <param name="element">Json元素.</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// The JSON keys reuse the binary serialization names, so each field has one name
			// across both formats.
			JsonSetString(element, "ClientId", m_strClientId);
			JsonSetString(element, "MacAddress", m_strMacAddress);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
		}

		/// <summary>
		/// 从Json中加载属性.
		/// </summary>
		/// <param name="element">Json对象.</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Fills every field from the Hashtable through the base helpers, which again bypasses
			// the trimming setters.
			m_strClientId = JsonGetString(element, "ClientId");
			m_strMacAddress = JsonGetString(element, "MacAddress");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
		}
	}
}
