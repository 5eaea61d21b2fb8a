/*
 * Holds one application-system interface configuration record as a TBoDatum entity. It carries a
 * code, name, transport address, web-service path, creator and editor with their times, paired
 * from/to values for both times, a remark and a delete flag. The same fourteen fields travel
 * through four routes: keyed binary serialization through SerializationInfo, positional XML with
 * one XmlSerializer per field, a Hashtable of JSON values, and the copy constructor that Clone
 * uses. The routes share field names or field order, so adding a field means updating the
 * constructors, both serialization pairs, the JSON pair and the field list together.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AppConfig
{
	/// <summary>
	/// 文件: TBrAppConfig.cs
	/// 描述: 应用系统接口配置 -- 业务实体类
	/// </summary>
	[Serializable]
	public class TBrAppConfig : TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAppConfig() : base()
		{
			// String fields start empty rather than null, so a freshly built record returns empty
			// strings from its getters.
			m_strAppCode = String.Empty;
			m_strAppName = String.Empty;
			m_strAppAddress = String.Empty;
			m_strWsPath = String.Empty;
			m_strMakeMan = String.Empty;
			// MinValue stands for a time not yet set. The From/To fields are not assigned here, so
			// they hold default(DateTime), which is the same MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
			// The delete flag starts as Unknown rather than as either definite value.
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">被拷贝对象</param>
		public TBrAppConfig( TBrAppConfig reference )
		{
			// A null source returns before anything is copied, so every field keeps its type
			// default: null strings, DateTime.MinValue and the enum's zero value.
			if(reference == null)
				return;
			// Values are read through the public getters, and strings are immutable, so sharing
			// the references still gives independent values. Only this class's fields are copied.
			// The base part comes from the implicit parameterless base constructor.
			m_strAppCode = reference.AppCode;
			m_strAppName = reference.AppName;
			m_strAppAddress = reference.AppAddress;
			m_strWsPath = reference.WsPath;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the default constructor, this one also carries over the From/To range values.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			// The delete flag is copied as it stands and is not reset to Unknown.
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// 系列化构造函数
		/// </summary>
		/// <param name="info">数据存储对象</param>
		/// <param name="context">数据流上下文</param>
		protected TBrAppConfig(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion //构造函数

		#region 属性
		/// <summary>
		/// 应用系统编码
		/// </summary>
		public string AppCode
		{
			get { return m_strAppCode; }
			// String setters trim surrounding whitespace, so " A01 " is stored as "A01". A null
			// value makes Trim throw NullReferenceException, so callers must pass a string.
			set { m_strAppCode = value.Trim(); }
		}

		/// <summary>
		/// 应用系统名称
		/// </summary>
		public string AppName
		{
			get { return m_strAppName; }
			set { m_strAppName = value.Trim(); }
		}

		/// <summary>
		/// 接口传输IP地址和端口
		/// </summary>
		public string AppAddress
		{
			get { return m_strAppAddress; }
			set { m_strAppAddress = value.Trim(); }
		}

		/// <summary>
		/// 接口服务WS路径
		/// </summary>
		public string WsPath
		{
			get { return m_strWsPath; }
			set { m_strWsPath = value.Trim(); }
		}

		/// <summary>
		/// 制表人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制表时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Time setters store the value as given, with no trimming or conversion.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 制表时间 - 起始时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 制表时间 - 终止时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间 - 起始时间
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间 - 终止时间
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}
		#endregion //属性

		#region 序列化
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">数据存储对象</param>
		/// <param name="context">数据流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values are read by key, so the order here is free. Every key must exist in info, or
			// GetString and GetDateTime throw SerializationException. The keys are the ones
			// written by Serialize.
			m_strAppCode = info.GetString("AppCode");
			m_strAppName = info.GetString("AppName");
			m_strAppAddress = info.GetString("AppAddress");
			m_strWsPath = info.GetString("WsPath");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			// GetValue returns object, hence the cast back to CoBooleanType.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info">数据存储对象</param>
		/// <param name="context">数据流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each AddValue records the declared type with the value. These key strings are the
			// contract with Deserialize and with older serialized data, so renaming one breaks
			// reading.
			info.AddValue("AppCode", m_strAppCode, typeof(string));
			info.AddValue("AppName", m_strAppName, typeof(string));
			info.AddValue("AppAddress", m_strAppAddress, typeof(string));
			info.AddValue("WsPath", m_strWsPath, typeof(string));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}

		/// <summary>
		/// 反序列化 XML 数据
		/// </summary>
		/// <param name="reader">XML 读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read by position. Each new XmlSerializer consumes the next element, a
			// string as <string> and a DateTime as <dateTime>. This sequence must mirror
			// XmlSerialize exactly, or values land in the wrong fields or a cast fails.
			XmlSerializer ser = null;
			ser = new XmlSerializer(typeof(string));
			m_strAppCode = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strAppName = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strAppAddress = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strWsPath = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)ser.Deserialize(reader);
			// The first DateTime element follows the five string elements, matching the fifth
			// write in XmlSerialize.
			ser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(string));
			m_strRemark = (string)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			// The delete flag is the last element read, matching its final write position.
			m_IsDelete = (CoBooleanType)ser.Deserialize(reader);
		}

		/// <summary>
		/// 序列化 XML 数据
		/// </summary>
		/// <param name="writer">XML 写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes fourteen consecutive elements with no wrapping element of its own, in exactly
			// the order XmlDeserialize expects.
			XmlSerializer ser = null;
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strAppCode);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strAppName);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strAppAddress);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strWsPath);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strMakeMan);
			// Times are written in the XML schema dateTime text form used by XmlSerializer for
			// DateTime.
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_MakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromMakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToMakeTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strEditMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_EditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromEditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToEditTime);
			ser = new XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strRemark);
			ser = new XmlSerializer(typeof(CoBooleanType));
			// The enum is written by its member name, which XmlDeserialize parses back.
			ser.Serialize(writer, m_IsDelete);
		}

		/// <summary>
		/// 克隆函数, 返回当前对象的一个克隆对象
		/// </summary>
		/// <returns>克隆后, 新生成的对象</returns>
		public override Object Clone()
		{
			// Cloning goes through the copy constructor, so the clone gets this class's fields
			// plus the base state of a newly constructed object.
			return new TBrAppConfig(this);
		}
		#endregion //序列化

		#region Json 序列化
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys reuse the binary serialization names, so one name serves both formats.
			// Strings, times and the delete flag each go through their own typed helper.
			JsonSetString(element, "AppCode", m_strAppCode);
			JsonSetString(element, "AppName", m_strAppName);
			JsonSetString(element, "AppAddress", m_strAppAddress);
			JsonSetString(element, "WsPath", m_strWsPath);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Unset times are passed on as DateTime.MinValue, like any other value.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// The three-state flag uses a dedicated helper rather than a plain boolean, so Unknown
			// is kept distinct.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Mirrors SaveToJsonElement key for key. How a missing key is treated depends on the
			// JsonGet helpers, not on this method.
			m_strAppCode = JsonGetString(element, "AppCode");
			m_strAppName = JsonGetString(element, "AppName");
			m_strAppAddress = JsonGetString(element, "AppAddress");
			m_strWsPath = JsonGetString(element, "WsPath");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			// The delete flag is read last through the matching typed helper.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
		#endregion //Json 序列化

		#region 数据变量
		/// <summary>
		/// 应用系统编码
		/// </summary>
		private string m_strAppCode;
		/// <summary>
		/// 应用系统名称
		/// </summary>
		private string m_strAppName;
		/// <summary>
		/// 接口传输IP地址和端口
		/// </summary>
		private string m_strAppAddress;
		/// <summary>
		/// 接口服务WS路径
		/// </summary>
		private string m_strWsPath;
		/// <summary>
		/// 制表人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制表时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制表时间 - 起始时间
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制表时间 - 终止时间
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 修改人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 修改时间 - 起始时间
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 修改时间 - 终止时间
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		/// <summary>
		/// 是否删除
		/// </summary>
		private CoBooleanType m_IsDelete;
		#endregion //数据变量
	}

}
