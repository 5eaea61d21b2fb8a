/*
 * Holds one user-operation log record as a TBoDatum: user, host, operation time, two
 * CoEnumerateInteger codes, a related id, text fields, and a FromOpTime/ToOpTime pair. String
 * properties trim whitespace when set. The same 14 values move through four paths: the copy
 * constructor (used by Clone), keyed SerializationInfo entries, a positional XML sequence written
 * and read with XmlSerializer, and a Hashtable filled through the base class's Json helpers. The
 * keyed paths share the same key names, and the XML path depends on reading values in the same
 * order they were written. Each loading path assigns the fields directly and does not trim.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Log
{
	/// <summary>
	/// 表明：TBrUserLog 
	/// 说明：TBrUserLog属性类
	/// </summary>
	[System.Serializable]
	public class TBrUserLogInfo : Galnolor.CoBusiness.TBoDatum
	{
		private string m_strLogId;
		/// <summary>
		/// LogId 日志ID号
		/// </summary>
		public string LogId
		{
			get { return m_strLogId; }
			// Every string setter trims surrounding whitespace, so "  admin " is stored as
			// "admin". Assigning null throws NullReferenceException because Trim is called on the
			// value.
			set { m_strLogId = value.Trim(); }
		}
		private string m_strUserCode;
		/// <summary>
		/// UserCode 用户编码
		/// </summary>
		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = value.Trim();}
		}
		private string m_strUserName;
		/// <summary>
		/// UserName 用户名称
		/// </summary>
		public string UserName
		{
			get { return m_strUserName; }
			set { m_strUserName = value.Trim(); }
		}
		private string m_strHostIp;
		/// <summary>
		/// HostIp Ip地址
		/// </summary>
		public string HostIp
		{
			get { return m_strHostIp; }
			set { m_strHostIp = value.Trim(); }
		}
		private string m_strHostName;
		/// <summary>
		/// HostName 主机名称
		/// </summary>
		public string HostName
		{
			get { return m_strHostName; }
			set { m_strHostName = value.Trim(); }
		}
		private DateTime m_OpTime;
		/// <summary>
		/// OpTime 操作时间 
		/// </summary>
		public DateTime OpTime
		{
			get { return m_OpTime; }
			set { m_OpTime = value; }
		}
        /// <summary>
        /// The parameterless constructor does not set this field or m_ToOpTime, so both start at
        /// default(DateTime), which equals DateTime.MinValue, the same value OpTime is given.
        /// </summary>
        private DateTime m_FromOpTime;
        /// <summary>
        /// FromOpTime 操作时间起始值
        /// </summary>
        public DateTime FromOpTime
        {
            get { return m_FromOpTime; }
            set { m_FromOpTime = value; }
        }
        private DateTime m_ToOpTime;
        /// <summary>
        /// ToOpTime 操作时间结束值
        /// </summary>
        public DateTime ToOpTime
        {
            get { return m_ToOpTime; }
            set { m_ToOpTime = value; }
        }
        /// <summary>
        /// Both CoEnumerateInteger fields start as CoEnumerateInteger.Unknown in the parameterless
        /// constructor and pass through each format like the other fields.
        /// </summary>
        private CoEnumerateInteger m_OpType;
		/// <summary>
		/// OpType 操作类型
		/// </summary>
		public CoEnumerateInteger OpType
		{
			get { return m_OpType; }
			set { m_OpType = value; }
		}
		private CoEnumerateInteger m_RelatingType;
		/// <summary>
		/// RelatingType 关联类型
		/// </summary>
		public CoEnumerateInteger RelatingType
		{
			get { return m_RelatingType; }
			set { m_RelatingType = value; }
		}
		private string m_strRelatingId;
		/// <summary>
		/// RelatingId 关联标识
		/// </summary>
		public string RelatingId
		{
			get { return m_strRelatingId; }
			set { m_strRelatingId = value.Trim();}
		}
		private string m_strOpInfo;
		/// <summary>
		/// OpInfo 操作简述
		/// </summary>
		public string OpInfo
		{
			get { return m_strOpInfo; }
			set { m_strOpInfo = value.Trim();}
		}
		private string m_strAppCode;
		/// <summary>
		/// AppCode 应用程序标志
		/// </summary>
		public string AppCode
		{
			get { return m_strAppCode; }
			set { m_strAppCode = value.Trim();}
		}
		private string m_strRemark;
		/// <summary>
		/// Remark 备注信息
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
        /// <summary>
        /// 初始化TBrUserLogInfo类的新实例。
        /// </summary>
        public TBrUserLogInfo()
		{
			// Strings start as empty rather than null, so a fresh record's getters return "" and
			// it can be serialized without null entries.
			m_strLogId = String.Empty;
			m_strUserCode = String.Empty;
			m_strUserName = String.Empty;
			m_strHostIp = String.Empty;
			m_strHostName = String.Empty;
			m_OpTime = DateTime.MinValue;
			m_OpType = CoEnumerateInteger.Unknown;
			m_RelatingType = CoEnumerateInteger.Unknown;
			m_strRelatingId = String.Empty;
			m_strOpInfo = String.Empty;
			m_strAppCode = String.Empty;
			m_strRemark = String.Empty;
		}

        /// <summary>
        /// 初始化TBrUserLogInfo类的新实例。
        /// </summary>
        public TBrUserLogInfo(TBrUserLogInfo reference)
		{
			// A null reference returns at once, leaving every field at its CLR default. Strings
			// are then null rather than empty, and the CoEnumerateInteger fields hold their type's
			// default, not the Unknown that the parameterless constructor assigns.
			if (reference == null) return;
			// Values are read through the getters and written straight to the fields, so the
			// setters' Trim is not run again. The source values were already trimmed when they
			// were set, and strings are immutable, so sharing them between the two objects is
			// harmless.
			m_strLogId = reference.LogId;
			m_strUserCode = reference.UserCode;
			m_strUserName = reference.UserName;
			m_strHostIp = reference.HostIp;
			m_strHostName = reference.HostName;
			m_OpTime = reference.OpTime;
            m_FromOpTime = reference.FromOpTime;
            m_ToOpTime = reference.ToOpTime;
            m_OpType = reference.OpType;
			m_RelatingType = reference.RelatingType;
			m_strRelatingId = reference.RelatingId;
			m_strOpInfo = reference.OpInfo;
			m_strAppCode = reference.AppCode;
			m_strRemark = reference.Remark;
		}

        /// <summary>
        /// 反序列化。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">流信息。</param>
        protected TBrUserLogInfo(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 请求数据。
        /// </summary>
        /// <param name="info">请求信息。</param>
        /// <param name="context">流环境。</param>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            // Each key must match a name that Serialize adds. SerializationInfo throws
            // SerializationException when a requested name is missing, so renaming a key on one
            // side only breaks loading.
            m_strLogId = info.GetString("LogId");
            m_strUserCode = info.GetString("UserCode");
            m_strUserName = info.GetString("UserName");
            m_strHostIp = info.GetString("HostIp");
            m_strHostName = info.GetString("HostName");
            m_OpTime = info.GetDateTime("OpTime");
            m_FromOpTime = info.GetDateTime("FromOpTime");
            m_ToOpTime = info.GetDateTime("ToOpTime");
            // GetValue returns object, so the stored value is cast back to CoEnumerateInteger. The
            // type passed in must match the one given to AddValue in Serialize.
            m_OpType = (CoEnumerateInteger)info.GetValue("OpType", typeof(CoEnumerateInteger));
            m_RelatingType = (CoEnumerateInteger)info.GetValue("RelatingType", typeof(CoEnumerateInteger));
            m_strRelatingId = info.GetString("RelatingId");
            m_strOpInfo = info.GetString("OpInfo");
            m_strAppCode = info.GetString("AppCode");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化数据。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">流环境。</param>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info,
	        System.Runtime.Serialization.StreamingContext context)
        {
	        // Fourteen named entries are written, one for each field, including FromOpTime and
	        // ToOpTime. Adding a new field means adding it here, in Deserialize, in both XML
	        // methods, both Json methods and the copy constructor.
	        info.AddValue("LogId", m_strLogId, typeof(string));
	        info.AddValue("UserCode", m_strUserCode, typeof(string));
            info.AddValue("UserName", m_strUserName, typeof(string));
	        info.AddValue("HostIp", m_strHostIp, typeof(string));
	        info.AddValue("HostName", m_strHostName, typeof(string));
	        info.AddValue("OpTime", m_OpTime, typeof(DateTime));
            info.AddValue("FromOpTime", m_FromOpTime, typeof(DateTime));
            info.AddValue("ToOpTime", m_ToOpTime, typeof(DateTime));
            info.AddValue("OpType", m_OpType, typeof(CoEnumerateInteger));
	        info.AddValue("RelatingType", m_RelatingType, typeof(CoEnumerateInteger));
	        info.AddValue("RelatingId", m_strRelatingId, typeof(string));
	        info.AddValue("OpInfo", m_strOpInfo, typeof(string));
            info.AddValue("AppCode", m_strAppCode, typeof(string));
	        info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// 以特定格式装入数据。
        /// </summary>
        /// <param name="reader">流对象。</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
	        // Values carry no field names here, only their position. Each call consumes the next
	        // serialized element from the reader, so the order below must match XmlSerialize
	        // exactly. For example, swapping UserCode and UserName on one side would load each
	        // value into the other field without any error.
	        XmlSerializer serial = new XmlSerializer(typeof(System.String));
	        m_strLogId = (System.String)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.String));
	        m_strUserCode = (System.String)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.String));
	        m_strUserName = (System.String)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.String));
	        m_strHostIp = (System.String)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.String));
	        m_strHostName = (System.String)serial.Deserialize(reader);

	        // The three DateTime values follow the five strings. Reading them with a string
	        // serializer, or in a different position, fails because the element does not match the
	        // expected type.
	        serial = new XmlSerializer(typeof(System.DateTime));
	        m_OpTime = (System.DateTime)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.DateTime));
	        m_FromOpTime = (System.DateTime)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.DateTime));
	        m_ToOpTime = (System.DateTime)serial.Deserialize(reader);

	        // OpType is read before RelatingType, mirroring the write order. A new XmlSerializer
	        // is built for each value, as everywhere in this method.
	        serial = new XmlSerializer(typeof(CoEnumerateInteger));
	        m_OpType = (CoEnumerateInteger)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(CoEnumerateInteger));
	        m_RelatingType = (CoEnumerateInteger)serial.Deserialize(reader);

	        serial = new XmlSerializer(typeof(System.String));
	        m_strRelatingId = (System.String)serial.Deserialize(reader);

            serial = new XmlSerializer(typeof(System.String));
            m_strOpInfo = (System.String)serial.Deserialize(reader);

            serial = new XmlSerializer(typeof(System.String));
            m_strAppCode = (System.String)serial.Deserialize(reader);

            serial = new XmlSerializer(typeof(System.String));
            m_strRemark = (System.String)serial.Deserialize(reader);
        }

        /// <summary>
        /// 以特定格式导出数据。
        /// </summary>
        /// <param name="writer">流对象。</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
	        // Writes the 14 values in a fixed order: five strings, three DateTimes, two
	        // CoEnumerateInteger values, then four strings. XmlDeserialize relies on this
	        // sequence, so any change here must be repeated there.
	        XmlSerializer serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strLogId);

            serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strUserCode);

            serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strUserName);

	        serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strHostIp);

            serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strHostName);

	        serial = new XmlSerializer(typeof(System.DateTime));
	        serial.Serialize(writer, m_OpTime);

	        serial = new XmlSerializer(typeof(System.DateTime));
	        serial.Serialize(writer, m_FromOpTime);

	        serial = new XmlSerializer(typeof(System.DateTime));
	        serial.Serialize(writer, m_ToOpTime);

	        serial = new XmlSerializer(typeof(CoEnumerateInteger));
	        serial.Serialize(writer, m_OpType);

	        serial = new XmlSerializer(typeof(CoEnumerateInteger));
	        serial.Serialize(writer, m_RelatingType);

	        serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strRelatingId);

	        serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strOpInfo);

            serial = new XmlSerializer(typeof(System.String));
            serial.Serialize(writer, m_strAppCode);

            serial = new XmlSerializer(typeof(System.String));
	        serial.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 复制TBrUserLogInfo。
        /// </summary>
        /// <returns>新的TBrUserLogInfo。</returns>
        public override object Clone()
        {
	        // Delegates to the copy constructor, so the clone gets every field, including
	        // FromOpTime and ToOpTime, without running the setters.
	        return new TBrUserLogInfo(this);
        }

        /// <summary>
        /// 保存状态元素，存储此对象的设计元素。
        /// </summary>
        /// <param name="element">Hashtable 组。</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Key names match those used in Serialize, and each value goes through the helper for
            // its type, so DateTime and CoEnumerateInteger values are stored by their own helpers
            // rather than as strings.
            JsonSetString(element, "LogId", m_strLogId);
            JsonSetString(element, "UserCode", m_strUserCode);
            JsonSetString(element, "UserName", m_strUserName);
            JsonSetString(element, "HostIp", m_strHostIp);
            JsonSetString(element, "HostName", m_strHostName);
            JsonSetDateTime(element, "OpTime", m_OpTime);
            JsonSetDateTime(element, "FromOpTime", m_FromOpTime);
            JsonSetDateTime(element, "ToOpTime", m_ToOpTime);
            JsonSetEnumerateInteger(element, "OpType", m_OpType);
            JsonSetEnumerateInteger(element, "RelatingType", m_RelatingType);
            JsonSetString(element, "RelatingId", m_strRelatingId);
            JsonSetString(element, "OpInfo", m_strOpInfo);
            JsonSetString(element, "AppCode", m_strAppCode);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 恢复存储的对象声明。
        /// </summary>
        /// <param name="element">Hashtable 组。</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the same keys that SaveToJsonElement writes, each with the Get helper
            // matching its Set helper. Results are assigned directly to fields, so the property
            // setters and their Trim are bypassed here as well.
            m_strLogId = JsonGetString(element, "LogId");
            m_strUserCode = JsonGetString(element, "UserCode");
            m_strUserName = JsonGetString(element, "UserName");
            m_strHostIp = JsonGetString(element, "HostIp");
            m_strHostName = JsonGetString(element, "HostName");
            m_OpTime = JsonGetDateTime(element, "OpTime");
            m_FromOpTime = JsonGetDateTime(element, "FromOpTime");
            m_ToOpTime = JsonGetDateTime(element, "ToOpTime");
            m_OpType = JsonGetEnumerateInteger(element, "OpType");
            m_RelatingType = JsonGetEnumerateInteger(element, "RelatingType");
            m_strRelatingId = JsonGetString(element, "RelatingId");
            m_strOpInfo = JsonGetString(element, "OpInfo");
            m_strAppCode = JsonGetString(element, "AppCode");
            m_strRemark = JsonGetString(element, "Remark");
        }
	}
}
