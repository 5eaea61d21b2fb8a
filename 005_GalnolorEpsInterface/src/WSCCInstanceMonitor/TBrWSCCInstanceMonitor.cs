/*
 * Keeps one monitoring record for an instance: a monitor string, an instance id, disconnection,
 * connection and record times each with a from/to pair, and a remark. It moves the record through
 * the formats CoBusiness.TBoDatum defines: SerializationInfo, XML, a JSON Hashtable and copies
 * through Clone. The copy constructor and each save/load pair handle the same twelve fields, under
 * matching keys and in matching order. A new field must be added to all of them together. The
 * string setters trim, but every load path writes fields directly and skips that trimming.
 */
#region Imports

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.WSCCInstanceMonitor
{
	/// <summary>
	/// TBrWSCCInstanceMonitor是线上监控业务的实体类
	/// </summary>
	[Serializable]
	public class TBrWSCCInstanceMonitor : CoBusiness.TBoDatum
	{
		#region Private memebers

		/// <summary>
		/// 监控
		/// </summary>
		private string m_strMonitor;
		/// <summary>
		/// 实例
		/// </summary>
		private string m_strInstanceId;
		/// <summary>
		/// 断开时间
		/// </summary>
		private System.DateTime m_DisconnectionTime;
		/// <summary>
		/// 断开时间从
		/// </summary>
		private System.DateTime m_FromDisconnectionTime;
		/// <summary>
		/// 断开时间至
		/// </summary>
		private System.DateTime m_ToDisconnectionTime;
		/// <summary>
		/// 连接时间
		/// </summary>
		private System.DateTime m_ConnectionTime;
		/// <summary>
		/// 连接时间从
		/// </summary>
		private System.DateTime m_FromConnectionTime;
		/// <summary>
		/// 连接时间至
		/// </summary>
		private System.DateTime m_ToConnectionTime;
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
		public TBrWSCCInstanceMonitor():base()
		{
			// Strings start empty rather than null, so the getters on a new object return "" and
			// the string setters are not needed just to avoid nulls.
			m_strMonitor = string.Empty;
			m_strInstanceId = string.Empty;
			// Only the three point times are set here. The six From/To bounds keep
			// default(DateTime), which equals DateTime.MinValue, so all nine times start at the
			// same instant.
			m_DisconnectionTime = System.DateTime.MinValue;
			m_ConnectionTime = System.DateTime.MinValue;
			m_MakeTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// copy构造函数
		/// </summary>
		/// <param name="reference">TBrWSCCInstanceMonitor对象</param>
		public TBrWSCCInstanceMonitor(TBrWSCCInstanceMonitor reference):base()
		{
			// This constructor chains to base(), not this(). A null reference therefore leaves CLR
			// defaults: null Monitor, InstanceId and Remark, and DateTime.MinValue for every time.
			// The empty strings of the parameterless constructor are not set.
			if (reference == null) return;
			// Values go from the getters straight into the fields, so nothing is trimmed again.
			// The copy shares the original's string instances, which are immutable.
			m_strMonitor = reference.Monitor;
			m_strInstanceId = reference.InstanceId;
			m_DisconnectionTime = reference.DisconnectionTime;
			m_FromDisconnectionTime = reference.FromDisconnectionTime;
			m_ToDisconnectionTime = reference.ToDisconnectionTime;
			m_ConnectionTime = reference.ConnectionTime;
			m_FromConnectionTime = reference.FromConnectionTime;
			m_ToConnectionTime = reference.ToConnectionTime;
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
		protected TBrWSCCInstanceMonitor(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion


		#region Public properties
		/// <summary>
		/// 监控
		/// </summary>
		public string Monitor{
			get { return m_strMonitor; }
			// Trim on assignment stores " M1 " as "M1". A null value throws NullReferenceException
			// from Trim.
			set { m_strMonitor = value.Trim(); }
		}
		/// <summary>
		/// 实例
		/// </summary>
		public string InstanceId{
			get { return m_strInstanceId; }
			// Trims like Monitor; a null value throws.
			set { m_strInstanceId = value.Trim(); }
		}
		/// <summary>
		/// 断开时间
		/// </summary>
		public System.DateTime DisconnectionTime{
			// Stored as given. Nothing compares DisconnectionTime with ConnectionTime, so either
			// one may be earlier.
			set { m_DisconnectionTime = value; }
			get {return m_DisconnectionTime;}
		}
		/// <summary>
		/// 断开时间从
		/// </summary>
		public System.DateTime FromDisconnectionTime{
			// Nothing checks that FromDisconnectionTime is not later than ToDisconnectionTime;
			// both bounds are stored unchanged.
			set { m_FromDisconnectionTime = value; }
			get {return m_FromDisconnectionTime;}
		}
		/// <summary>
		/// 断开时间至
		/// </summary>
		public System.DateTime ToDisconnectionTime{
			set { m_ToDisconnectionTime = value; }
			get {return m_ToDisconnectionTime;}
		}
		/// <summary>
		/// 连接时间
		/// </summary>
		public System.DateTime ConnectionTime{
			// Stored as given, with no check against the record time or the disconnection time.
			set { m_ConnectionTime = value; }
			get {return m_ConnectionTime;}
		}
		/// <summary>
		/// 连接时间从
		/// </summary>
		public System.DateTime FromConnectionTime{
			// Like the disconnection pair, these connection bounds are stored as given and not
			// compared with each other.
			set { m_FromConnectionTime = value; }
			get {return m_FromConnectionTime;}
		}
		/// <summary>
		/// 连接时间至
		/// </summary>
		public System.DateTime ToConnectionTime{
			set { m_ToConnectionTime = value; }
			get {return m_ToConnectionTime;}
		}
		/// <summary>
		/// 记录时间
		/// </summary>
		public System.DateTime MakeTime{
			// Stored as given; it starts at DateTime.MinValue until set.
			set { m_MakeTime = value; }
			get {return m_MakeTime;}
		}
		/// <summary>
		/// 记录时间从
		/// </summary>
		public System.DateTime FromMakeTime{
			// The record-time bounds, like the other From/To pairs, are not checked against each
			// other.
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
			// Trims like the other string properties; a null value throws.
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
			// Values are looked up by key, so their order here does not matter. Each name must
			// match one written in Serialize, or SerializationInfo throws SerializationException.
			// The fields are assigned directly and skip the trimming setters, so stored spacing is
			// kept.
			m_strMonitor = info.GetString("Monitor");
			m_strInstanceId = info.GetString("InstanceId");
			// Each of the nine DateTime fields is read with GetDateTime under its own key. A
			// misspelled key in either method breaks that field's round trip.
			m_DisconnectionTime = info.GetDateTime("DisconnectionTime");
			m_FromDisconnectionTime = info.GetDateTime("FromDisconnectionTime");
			m_ToDisconnectionTime = info.GetDateTime("ToDisconnectionTime");
			m_ConnectionTime = info.GetDateTime("ConnectionTime");
			m_FromConnectionTime = info.GetDateTime("FromConnectionTime");
			m_ToConnectionTime = info.GetDateTime("ToConnectionTime");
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
			// Each value is stored with its declared type so the GetString and GetDateTime calls
			// in Deserialize read it back as the same type.
			info.AddValue("Monitor", m_strMonitor, typeof(string));
			info.AddValue("InstanceId", m_strInstanceId, typeof(string));
			info.AddValue("DisconnectionTime", m_DisconnectionTime, typeof(System.DateTime));
			info.AddValue("FromDisconnectionTime", m_FromDisconnectionTime, typeof(System.DateTime));
			info.AddValue("ToDisconnectionTime", m_ToDisconnectionTime, typeof(System.DateTime));
			info.AddValue("ConnectionTime", m_ConnectionTime, typeof(System.DateTime));
			info.AddValue("FromConnectionTime", m_FromConnectionTime, typeof(System.DateTime));
			info.AddValue("ToConnectionTime", m_ToConnectionTime, typeof(System.DateTime));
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
			// Monitor Field
			XmlSerializer serializerMonitor = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Each of the twelve fields is a separate root element read from the shared reader,
			// and each call moves past one element. The order is positional and must match
			// XmlSerialize exactly. Otherwise a string and a DateTime element, for example, would
			// fail on element name or land in the wrong field.
			m_strMonitor = (string) serializerMonitor.Deserialize(reader);
			//InstanceId Field
			XmlSerializer serializerInstanceId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strInstanceId = (string) serializerInstanceId.Deserialize(reader);
			//DisconnectionTime Field
			XmlSerializer serializerDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			// The nine DateTime elements come next in this fixed order: disconnection, connection
			// and record time, each followed by its From and To bound.
			m_DisconnectionTime = (System.DateTime) serializerDisconnectionTime.Deserialize(reader);
			//FromDisconnectionTime Field
			XmlSerializer serializerFromDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromDisconnectionTime = (System.DateTime) serializerFromDisconnectionTime.Deserialize(reader);
			//ToDisconnectionTime Field
			XmlSerializer serializerToDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToDisconnectionTime = (System.DateTime) serializerToDisconnectionTime.Deserialize(reader);
			//ConnectionTime Field
			XmlSerializer serializerConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ConnectionTime = (System.DateTime) serializerConnectionTime.Deserialize(reader);
			//FromConnectionTime Field
			XmlSerializer serializerFromConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromConnectionTime = (System.DateTime) serializerFromConnectionTime.Deserialize(reader);
			//ToConnectionTime Field
			XmlSerializer serializerToConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToConnectionTime = (System.DateTime) serializerToConnectionTime.Deserialize(reader);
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
			// Monitor Field
			XmlSerializer serializerMonitor = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Writes twelve top-level elements one after another, each named by XmlSerializer
			// after the field's type. Because the nine times share one element name, only their
			// position tells them apart, so this order is the order XmlDeserialize relies on.
			serializerMonitor.Serialize(writer, m_strMonitor);
			// InstanceId Field
			XmlSerializer serializerInstanceId = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerInstanceId.Serialize(writer, m_strInstanceId);
			// DisconnectionTime Field
			XmlSerializer serializerDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			// The three time groups are written point, From, To, matching the reading order in
			// XmlDeserialize.
			serializerDisconnectionTime.Serialize(writer, m_DisconnectionTime);
			// FromDisconnectionTime Field
			XmlSerializer serializerFromDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerFromDisconnectionTime.Serialize(writer, m_FromDisconnectionTime);
			// ToDisconnectionTime Field
			XmlSerializer serializerToDisconnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerToDisconnectionTime.Serialize(writer, m_ToDisconnectionTime);
			// ConnectionTime Field
			XmlSerializer serializerConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerConnectionTime.Serialize(writer, m_ConnectionTime);
			// FromConnectionTime Field
			XmlSerializer serializerFromConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerFromConnectionTime.Serialize(writer, m_FromConnectionTime);
			// ToConnectionTime Field
			XmlSerializer serializerToConnectionTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializerToConnectionTime.Serialize(writer, m_ToConnectionTime);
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
			// Builds the copy with the copy constructor, so all twelve fields are copied.
			// Base-class state comes from the base parameterless constructor and is not copied
			// from this object.
			return new TBrWSCCInstanceMonitor(this);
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
			// LoadFromJsonElement must read exactly these keys for each value to come back to its
			// own field.
			JsonSetString(element,"Monitor",m_strMonitor);
			JsonSetString(element,"InstanceId",m_strInstanceId);
			JsonSetDateTime(element,"DisconnectionTime",m_DisconnectionTime);
			JsonSetDateTime(element,"FromDisconnectionTime",m_FromDisconnectionTime);
			JsonSetDateTime(element,"ToDisconnectionTime",m_ToDisconnectionTime);
			JsonSetDateTime(element,"ConnectionTime",m_ConnectionTime);
			JsonSetDateTime(element,"FromConnectionTime",m_FromConnectionTime);
			JsonSetDateTime(element,"ToConnectionTime",m_ToConnectionTime);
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
			// incoming Monitor, InstanceId or Remark strings keep any surrounding spaces.
			m_strMonitor = JsonGetString(element,"Monitor");
			m_strInstanceId = JsonGetString(element,"InstanceId");
			m_DisconnectionTime = JsonGetDateTime(element,"DisconnectionTime");
			m_FromDisconnectionTime = JsonGetDateTime(element,"FromDisconnectionTime");
			m_ToDisconnectionTime = JsonGetDateTime(element,"ToDisconnectionTime");
			m_ConnectionTime = JsonGetDateTime(element,"ConnectionTime");
			m_FromConnectionTime = JsonGetDateTime(element,"FromConnectionTime");
			m_ToConnectionTime = JsonGetDateTime(element,"ToConnectionTime");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strRemark = JsonGetString(element,"Remark");
		}
		#endregion

	}
}
