/*
 * Holds one emergency event record as a TBoDatum: eight trimmed strings, a CoBooleanType flag and
 * six DateTime values. The two constructors either set defaults or copy another instance field by
 * field, and Clone reuses the copy path. The same fifteen fields are written and read by three
 * pairs of overrides: SerializationInfo by key, XML by position, and a Hashtable for JSON by key.
 * Each pair must name or order the fields identically, so adding a field means changing both
 * constructors and all six persistence methods together.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EmergencyEventInfo
{
	/// <summary>
	/// TBrEmergencyEventInfo (应急事件) 类。
	/// </summary>
	[Serializable]
	public class TBrEmergencyEventInfo : TBoDatum
	{
		#region 成员变量

		/// <summary>
		/// Backing field for EventID. Like the other string fields, it is written directly, without
		/// trimming, by the copy constructor and by every deserialize path.
		/// </summary>
		private string m_strEventID;
		/// <summary>
		/// EventID 可以为空。
		/// EventID 不能超过 20 字节。
		/// </summary>
		public string EventID
		{
			// Trim runs on each assignment, so "  E001 " is stored as "E001". Assigning null
			// throws NullReferenceException, because Trim is called on it. The setter only trims;
			// nothing in this class checks the byte limit in the summary.
			set {m_strEventID = value.Trim();}
			get { return m_strEventID; }
		}

		private string m_strTypeCode;
		/// <summary>
		/// TypeCode 可以为空。
		/// TypeCode 不能超过 2 字节。
		/// </summary>
		public string TypeCode
		{
			set {m_strTypeCode = value.Trim();}
			get { return m_strTypeCode; }
		}

		private string m_strEventContent;
		/// <summary>
		/// EventContent 可以为空。
		/// EventContent 不能超过 500 字节。
		/// </summary>
		public string EventContent
		{
			set {m_strEventContent = value.Trim();}
			get { return m_strEventContent; }
		}

		private string m_strFlowContent;
		/// <summary>
		/// FlowContent 可以为空。
		/// FlowContent 不能超过 Limitless 字节。
		/// </summary>
		public string FlowContent
		{
			set {m_strFlowContent = value.Trim();}
			get { return m_strFlowContent; }
		}

		private string m_strTitle;
		/// <summary>
		/// Title 可以为空。
		/// Title 不能超过 200 字节。
		/// </summary>
		public string Title
		{
			set {m_strTitle = value.Trim();}
			get { return m_strTitle; }
		}

		/// <summary>
		/// A CoBooleanType rather than a bool. The default constructor starts it at
		/// CoBooleanType.Unknown, and the setter stores the value unchanged.
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// IsFail 可以为空。
		/// IsFail 数据类型为 CoBooleanType ；
		/// 默认值为 CoBooleanType.Unknown ；
		/// </summary>
		public CoBooleanType IsFail
		{
			set {m_IsFail = value;}
			get { return m_IsFail; }
		}

		private string m_strMakeMan;
		/// <summary>
		/// MakeMan 可以为空。
		/// MakeMan 不能超过 20 字节。
		/// </summary>
		public string MakeMan
		{
			set {m_strMakeMan = value.Trim();}
			get { return m_strMakeMan; }
		}

		/// <summary>
		/// DateTime is a value type and cannot be null, so the default constructor represents an
		/// empty time as DateTime.MinValue.
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// MakeTime 可以为空。
		/// </summary>
		public DateTime MakeTime
		{
			set {m_MakeTime = value;}
			get { return m_MakeTime; }
		}

		/// <summary>
		/// The default constructor never assigns FromMakeTime or ToMakeTime, so they keep
		/// default(DateTime), which equals DateTime.MinValue. The copy, binary, XML and JSON paths
		/// all carry them.
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// FromMakeTime 可以为空。
		/// </summary>
		public DateTime FromMakeTime
		{
			set {m_FromMakeTime = value;}
			get { return m_FromMakeTime; }
		}

		private DateTime m_ToMakeTime;
		/// <summary>
		/// ToMakeTime 可以为空。
		/// </summary>
		public DateTime ToMakeTime
		{
			set {m_ToMakeTime = value;}
			get { return m_ToMakeTime; }
		}

		private string m_strEditMan;
		/// <summary>
		/// EditMan 可以为空。
		/// EditMan 不能超过 20 字节。
		/// </summary>
		public string EditMan
		{
			set {m_strEditMan = value.Trim();}
			get { return m_strEditMan; }
		}

		private DateTime m_EditTime;
		/// <summary>
		/// EditTime 可以为空。
		/// </summary>
		public DateTime EditTime
		{
			set {m_EditTime = value;}
			get { return m_EditTime; }
		}

		/// <summary>
		/// Like the MakeTime pair, FromEditTime and ToEditTime are not set by the default
		/// constructor and start at default(DateTime).
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// FromEditTime 可以为空。
		/// </summary>
		public DateTime FromEditTime
		{
			set {m_FromEditTime = value;}
			get { return m_FromEditTime; }
		}

		private DateTime m_ToEditTime;
		/// <summary>
		/// ToEditTime 可以为空。
		/// </summary>
		public DateTime ToEditTime
		{
			set {m_ToEditTime = value;}
			get { return m_ToEditTime; }
		}

		private string m_strRemark;
		/// <summary>
		/// Remark 可以为空。
		/// Remark 不能超过 200 字节。
		/// </summary>
		public string Remark
		{
			set {m_strRemark = value.Trim();}
			get { return m_strRemark; }
		}

		#endregion
		#region 构造函数

		/// <summary>
		/// TBrEmergencyEventInfo 类的构造函数。
		/// </summary>
		public TBrEmergencyEventInfo() 
		{
			// Every string field is non-null after this constructor, before any setter runs.
			m_strEventID = string.Empty;
			m_strTypeCode = string.Empty;
			m_strEventContent = string.Empty;
			m_strFlowContent = string.Empty;
			m_strTitle = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// TBrEmergencyEventInfo 类的构造函数。
		/// </summary>
		/// <param name="reference">参考类对象。</param>
		public TBrEmergencyEventInfo(TBrEmergencyEventInfo reference)
		{
			// A null reference returns before any assignment. That leaves every string field null
			// rather than empty and IsFail at default(CoBooleanType), unlike the parameterless
			// constructor.
			if(reference == null) return; 
			// Values are assigned straight to the fields, not through the setters, so no further
			// Trim runs. Strings are immutable and DateTime is a value type, so the copy shares no
			// mutable state with reference.
			m_strEventID = reference.EventID;
			m_strTypeCode = reference.TypeCode;
			m_strEventContent = reference.EventContent;
			m_strFlowContent = reference.FlowContent;
			m_strTitle = reference.Title;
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
		#endregion
		#region 序列化

		/// <summary>
		/// TBrEmergencyEventInfo 类的构造函数。
		/// </summary>
		/// <param name="info">串行化 SerializationInfo 。</param>
		/// <param name="context">串行化 StreamingContext 。</param>
		protected TBrEmergencyEventInfo(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

		/// <summary>
		/// 反串行化 this。
		/// </summary>
		/// <param name="info">串行化 SerializationInfo 。</param>
		/// <param name="context">串行化 StreamingContext 。</param>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			// Each key must match the string used in Serialize. SerializationInfo throws
			// SerializationException for a missing key, so data lacking any of these fifteen keys
			// fails to load. Values go straight into the fields without trimming.
			m_strEventID = info.GetString("EventID");
			m_strTypeCode = info.GetString("TypeCode");
			m_strEventContent = info.GetString("EventContent");
			m_strFlowContent = info.GetString("FlowContent");
			m_strTitle = info.GetString("Title");
			// The enum is read with GetValue under its declared type and then cast, matching the
			// typeof(CoBooleanType) given in Serialize.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// 串行化 this。
		/// </summary>
		/// <param name="info">串行化 SerializationInfo 。</param>
		/// <param name="context">串行化 StreamingContext 。</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// The third argument records each value's declared type. These key names are the
			// contract that Deserialize reads back.
			info.AddValue("EventID", m_strEventID, typeof(string));
			info.AddValue("TypeCode", m_strTypeCode, typeof(string));
			info.AddValue("EventContent", m_strEventContent, typeof(string));
			info.AddValue("FlowContent", m_strFlowContent, typeof(string));
			info.AddValue("Title", m_strTitle, typeof(string));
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
	
		#endregion
		#region Xml序列化

		/// <summary>
		/// 反序列化 this。
		/// 注意, XmlDeserialize 和 XmlSerialize 须采用同样的顺序。
		/// </summary>
		/// <param name="reader">XmlReader 对象指针。</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML values carry no key. Each Deserialize call consumes the next element from
			// reader, and XmlSerializer names every string element alike, so only position tells
			// the fields apart. The order is five strings, the CoBooleanType, a string, three
			// DateTimes, a string, three DateTimes and a final string. Moving any step in either
			// method shifts every later value into the wrong field or breaks its type conversion.
			XmlSerializer serializer = null;
			// A serializer is built for each field's exact type, because an XmlSerializer handles
			// only the type it was constructed for.
			serializer = new XmlSerializer(typeof(string));
			m_strEventID = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTypeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEventContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFlowContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTitle = (string)serializer.Deserialize(reader);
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
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化 this。
		/// 注意, XmlDeserialize 和 XmlSerialize 须采用同样的顺序。
		/// </summary>
		/// <param name="writer">XmlSerialize 对象指针。</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the fifteen values back to back, in the same order that XmlDeserialize reads
			// them, with no enclosing element of its own.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEventID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTypeCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEventContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFlowContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTitle);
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

		#endregion

		#region 继承关系

		/// <summary>
		/// 克隆对象, 返回对象的克隆。
		/// </summary>
		/// <returns>对象的克隆。</returns>
		public override object Clone()
		{
			// Cloning goes through the copy constructor, so any field copied there is cloned too.
			// The result is a new instance that shares no mutable state with this one.
			return new TBrEmergencyEventInfo(this);
		}

		#endregion
		#region Json序列化

		/// <summary>
		/// 将对象序列化为 Json 格式的数据。
		/// </summary>
		/// <param name="element">Json 数据结构指针。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Uses the same key names as the binary path. The helper chosen for each field type
			// (string, CoBooleanType or DateTime) must match the JsonGet helper used for that key
			// in LoadFromJsonElement.
			JsonSetString(element, "EventID", m_strEventID);
			JsonSetString(element, "TypeCode", m_strTypeCode);
			JsonSetString(element, "EventContent", m_strEventContent);
			JsonSetString(element, "FlowContent", m_strFlowContent);
			JsonSetString(element, "Title", m_strTitle);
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
		/// 将对象反序列化以从 Json 格式的数据加载。
		/// </summary>
		/// <param name="element">Json 数据结构指针。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each key is read back with the helper for its type, and the result is assigned
			// directly to the field. Unlike the setters, nothing here trims the strings.
			m_strEventID = JsonGetString(element, "EventID");
			m_strTypeCode = JsonGetString(element, "TypeCode");
			m_strEventContent = JsonGetString(element, "EventContent");
			m_strFlowContent = JsonGetString(element, "FlowContent");
			m_strTitle = JsonGetString(element, "Title");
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
