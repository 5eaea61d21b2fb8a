/*
 * Holds one upgrade-log record as a TBoDatum. Fifteen private fields are exposed through
 * properties, and paired overrides move them to and from binary SerializationInfo, sequential XML
 * elements and a JSON Hashtable, while Clone is built on the copy constructor. Besides its own
 * identifiers, the record carries an upgrade type and a result as CoEnumerateInteger, a long
 * version number, several timestamps and an exception text, alongside the same IsInvalId, MakeTime
 * and Remark fields as the deploy record. Every save/load pair must agree on the fifteen names,
 * and the XML pair must also agree on their order. String setters trim, while all loading paths
 * write fields directly.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.WSCCUpgradeLog
{
	/// <summary>
	/// Marked Serializable for runtime formatters; its members follow the deploy record's layout
	/// with more fields.
	/// </summary>
	[Serializable]
	public class TBrWSCCUpgradeLog : TBoDatum
	{ 
		#region  字段

		private string m_strLogId;
		private string m_strInstanceId;
		private CoEnumerateInteger m_UpgradeType;
		/// <summary>
		/// A long, so the binary path uses GetInt64, XML uses typeof(long) and JSON uses
		/// JsonSetLong/JsonGetLong; changing its type means changing each save and load path.
		/// </summary>
		private long m_lVersionNo;
		private DateTime m_UpgradeTime;
		/// <summary>
		/// FromUpgradeTime/ToUpgradeTime and FromMakeTime/ToMakeTime are left out of the default
		/// constructor, so they start at default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		private DateTime m_FromUpgradeTime;
		private DateTime m_ToUpgradeTime;
		private CoEnumerateInteger m_UpgradeResult;
		private string m_strCommandId;
		private string m_strExceptionInfo;
		private CoBooleanType m_IsInvalId;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strRemark;
		#endregion

		#region  构造函数

		/// <summary>
		/// Strings start as string.Empty, both CoEnumerateInteger fields and IsInvalId as Unknown,
		/// VersionNo as Int64.MinValue and UpgradeTime and MakeTime as DateTime.MinValue, so a
		/// fresh instance serializes these starting values until the caller sets real ones.
		/// </summary>
		public TBrWSCCUpgradeLog()
		{
			m_strLogId = string.Empty;
			m_strInstanceId = string.Empty;
			m_UpgradeType = CoEnumerateInteger.Unknown;
			// Int64.MinValue (-9223372036854775808) is the starting value, so code reading
			// VersionNo must not take 0 as the value of a freshly built instance.
			m_lVersionNo = Int64.MinValue;
			m_UpgradeTime = DateTime.MinValue;
			m_UpgradeResult = CoEnumerateInteger.Unknown;
			m_strCommandId = string.Empty;
			m_strExceptionInfo = string.Empty;
			m_IsInvalId = CoBooleanType.Unknown;
			m_MakeTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all fifteen fields via the getters; Clone depends on it, so a field omitted here
		/// is dropped from every clone.
		/// </summary>
		public TBrWSCCUpgradeLog(TBrWSCCUpgradeLog reference)
		{
			// Null returns early without the default constructor's setup: strings stay null,
			// VersionNo is 0 rather than Int64.MinValue, and the remaining fields hold their type
			// defaults.
			if(reference==null) return;
			m_strLogId = reference.LogId;
			m_strInstanceId = reference.InstanceId;
			m_UpgradeType = reference.UpgradeType;
			m_lVersionNo = reference.VersionNo;
			m_UpgradeTime = reference.UpgradeTime;
			m_FromUpgradeTime = reference.FromUpgradeTime;
			m_ToUpgradeTime = reference.ToUpgradeTime;
			m_UpgradeResult = reference.UpgradeResult;
			m_strCommandId = reference.CommandId;
			m_strExceptionInfo = reference.ExceptionInfo;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Passes info and context to the TBoDatum constructor and reads no fields itself.
		/// </summary>
		protected TBrWSCCUpgradeLog
			(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion

        #region  属性

        public string LogId
		{
			get {return m_strLogId;}
			// Trimmed on set, so " L-7 " becomes "L-7"; assigning null throws
			// NullReferenceException.
			set {m_strLogId = value.Trim();}
		}

		public string InstanceId
		{
			get {return m_strInstanceId;}
			set {m_strInstanceId = value.Trim();}
		}

		/// <summary>
		/// UpgradeType and UpgradeResult share the CoEnumerateInteger type, so the binary and JSON
		/// paths rely only on their separate keys; swapping those keys would exchange the two
		/// values with no error.
		/// </summary>
		public CoEnumerateInteger UpgradeType
		{
			get {return m_UpgradeType;}
			set {m_UpgradeType = value;}
		}

		/// <summary>
		/// No range check: any long, including negatives and the Int64.MinValue starting value, is
		/// accepted and stored as given.
		/// </summary>
		public long VersionNo
		{
			get {return m_lVersionNo;}
			set {m_lVersionNo = value;}
		}

		/// <summary>
		/// No setter logic; DateTime.MinValue from the default constructor stays until assigned.
		/// </summary>
		public DateTime UpgradeTime
		{
			get {return m_UpgradeTime;}
			set {m_UpgradeTime = value;}
		}

		public DateTime FromUpgradeTime
		{
			get {return m_FromUpgradeTime;}
			set {m_FromUpgradeTime = value;}
		}

		public DateTime ToUpgradeTime
		{
			get {return m_ToUpgradeTime;}
			set {m_ToUpgradeTime = value;}
		}

		public CoEnumerateInteger UpgradeResult
		{
			get {return m_UpgradeResult;}
			set {m_UpgradeResult = value;}
		}

		public string CommandId
		{
			get {return m_strCommandId;}
			set {m_strCommandId = value.Trim();}
		}

		/// <summary>
		/// Trimmed like every other string here, so leading indentation and trailing newlines in
		/// stored exception text are removed on set.
		/// </summary>
		public string ExceptionInfo
		{
			get {return m_strExceptionInfo;}
			set {m_strExceptionInfo = value.Trim();}
		}

		public CoBooleanType IsInvalId
		{
			get {return m_IsInvalId;}
			set {m_IsInvalId = value;}
		}

		public DateTime MakeTime
		{
			get {return m_MakeTime;}
			set {m_MakeTime = value;}
		}

		public DateTime FromMakeTime
		{
			get {return m_FromMakeTime;}
			set {m_FromMakeTime = value;}
		}

		public DateTime ToMakeTime
		{
			get {return m_ToMakeTime;}
			set {m_ToMakeTime = value;}
		}

		public string Remark
		{
			get {return m_strRemark;}
			set {m_strRemark = value.Trim();}
		}
		#endregion

		#region  序列化

		/// <summary>
		/// Looks up every value by key, so order does not matter, but names must match Serialize
		/// exactly; a missing key makes the SerializationInfo getters throw SerializationException.
		/// </summary>
		protected override void Deserialize
			(SerializationInfo info, StreamingContext context)
		{
			m_strLogId =info.GetString("LogId");
			m_strInstanceId =info.GetString("InstanceId");
			m_UpgradeType =(CoEnumerateInteger)info.GetValue("UpgradeType", typeof(CoEnumerateInteger));
			// GetInt64 pairs with the typeof(long) AddValue in Serialize.
			m_lVersionNo =info.GetInt64("VersionNo");
			m_UpgradeTime =info.GetDateTime("UpgradeTime");
			m_FromUpgradeTime =info.GetDateTime("FromUpgradeTime");
			m_ToUpgradeTime =info.GetDateTime("ToUpgradeTime");
			m_UpgradeResult =(CoEnumerateInteger)info.GetValue("UpgradeResult", typeof(CoEnumerateInteger));
			m_strCommandId =info.GetString("CommandId");
			m_strExceptionInfo =info.GetString("ExceptionInfo");
			m_IsInvalId =(CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
			m_MakeTime =info.GetDateTime("MakeTime");
			m_FromMakeTime =info.GetDateTime("FromMakeTime");
			m_ToMakeTime =info.GetDateTime("ToMakeTime");
			m_strRemark =info.GetString("Remark");
		}

		protected override void Serialize
			(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("LogId", this.m_strLogId,typeof(string));
			info.AddValue("InstanceId", this.m_strInstanceId,typeof(string));
			info.AddValue("UpgradeType", this.m_UpgradeType,typeof(CoEnumerateInteger));
			info.AddValue("VersionNo", this.m_lVersionNo,typeof(long));
			info.AddValue("UpgradeTime", this.m_UpgradeTime,typeof(DateTime));
			info.AddValue("FromUpgradeTime", this.m_FromUpgradeTime,typeof(DateTime));
			info.AddValue("ToUpgradeTime", this.m_ToUpgradeTime,typeof(DateTime));
			info.AddValue("UpgradeResult", this.m_UpgradeResult,typeof(CoEnumerateInteger));
			info.AddValue("CommandId", this.m_strCommandId,typeof(string));
			info.AddValue("ExceptionInfo", this.m_strExceptionInfo,typeof(string));
			info.AddValue("IsInvalId", this.m_IsInvalId,typeof(CoBooleanType));
			info.AddValue("MakeTime", this.m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime,typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark,typeof(string));
		}

		/// <summary>
		/// Consumes fifteen consecutive root elements in the exact order XmlSerialize wrote them,
		/// each read by a new XmlSerializer for that field's type; inserting a field in only one of
		/// the two methods shifts every later value and can make Deserialize throw
		/// InvalidOperationException where an element's type no longer matches.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer objXmlSerializer = null;
			//m_strLogId
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strLogId = (string)objXmlSerializer.Deserialize(reader);
			//m_strInstanceId
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strInstanceId = (string)objXmlSerializer.Deserialize(reader);
			//m_UpgradeType
			objXmlSerializer=new XmlSerializer(typeof(CoEnumerateInteger));
			m_UpgradeType = (CoEnumerateInteger)objXmlSerializer.Deserialize(reader);
			//m_lVersionNo
			objXmlSerializer=new XmlSerializer(typeof(long));
			m_lVersionNo = (long)objXmlSerializer.Deserialize(reader);
			//m_UpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_UpgradeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_FromUpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_FromUpgradeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_ToUpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_ToUpgradeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_UpgradeResult
			objXmlSerializer=new XmlSerializer(typeof(CoEnumerateInteger));
			m_UpgradeResult = (CoEnumerateInteger)objXmlSerializer.Deserialize(reader);
			//m_strCommandId
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strCommandId = (string)objXmlSerializer.Deserialize(reader);
			//m_strExceptionInfo
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strExceptionInfo = (string)objXmlSerializer.Deserialize(reader);
			//m_IsInvalId
			objXmlSerializer=new XmlSerializer(typeof(CoBooleanType));
			m_IsInvalId = (CoBooleanType)objXmlSerializer.Deserialize(reader);
			//m_MakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_FromMakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_ToMakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)objXmlSerializer.Deserialize(reader);
			//m_strRemark
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strRemark = (string)objXmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as a separate root element in the order XmlDeserialize expects, for
		/// example LogId as &lt;string&gt; and VersionNo as &lt;long&gt;.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer objXmlSerializer = null;
			//m_strLogId
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strLogId);
			//m_strInstanceId
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strInstanceId);
			//m_UpgradeType
			objXmlSerializer=new XmlSerializer(typeof(CoEnumerateInteger));
			objXmlSerializer.Serialize(writer, m_UpgradeType);
			//m_lVersionNo
			objXmlSerializer=new XmlSerializer(typeof(long));
			objXmlSerializer.Serialize(writer, m_lVersionNo);
			//m_UpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_UpgradeTime);
			//m_FromUpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_FromUpgradeTime);
			//m_ToUpgradeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_ToUpgradeTime);
			//m_UpgradeResult
			objXmlSerializer=new XmlSerializer(typeof(CoEnumerateInteger));
			objXmlSerializer.Serialize(writer, m_UpgradeResult);
			//m_strCommandId
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strCommandId);
			//m_strExceptionInfo
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strExceptionInfo);
			//m_IsInvalId
			objXmlSerializer=new XmlSerializer(typeof(CoBooleanType));
			objXmlSerializer.Serialize(writer, m_IsInvalId);
			//m_MakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_MakeTime);
			//m_FromMakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_FromMakeTime);
			//m_ToMakeTime
			objXmlSerializer=new XmlSerializer(typeof(DateTime));
			objXmlSerializer.Serialize(writer, m_ToMakeTime);
			//m_strRemark
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strRemark);
		}
		#endregion

		#region  克隆函数

		/// <summary>
		/// Copy construction yields a new TBrWSCCUpgradeLog with equal field values.
		/// </summary>
		public override object Clone()
		{
			TBrWSCCUpgradeLog clone = new TBrWSCCUpgradeLog(this);
			return clone;
		}
		#endregion

		#region  Json帮助函数

		/// <summary>
		/// Keys must equal those LoadFromJsonElement reads; the enumerated fields use the
		/// EnumerateInteger helpers and VersionNo the Long helper from TBoDatum.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "LogId", m_strLogId);
			JsonSetString(element, "InstanceId", m_strInstanceId);
			JsonSetEnumerateInteger(element, "UpgradeType", m_UpgradeType);
			JsonSetLong(element, "VersionNo", m_lVersionNo);
			JsonSetDateTime(element, "UpgradeTime", m_UpgradeTime);
			JsonSetDateTime(element, "FromUpgradeTime", m_FromUpgradeTime);
			JsonSetDateTime(element, "ToUpgradeTime", m_ToUpgradeTime);
			JsonSetEnumerateInteger(element, "UpgradeResult", m_UpgradeResult);
			JsonSetString(element, "CommandId", m_strCommandId);
			JsonSetString(element, "ExceptionInfo", m_strExceptionInfo);
			JsonSetBooleanType(element, "IsInvalId", m_IsInvalId);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Loads by the same keys SaveToJsonElement writes and assigns fields directly, so strings
		/// arriving here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strLogId =JsonGetString(element, "LogId");
			m_strInstanceId =JsonGetString(element, "InstanceId");
			m_UpgradeType =JsonGetEnumerateInteger(element, "UpgradeType");
			m_lVersionNo =JsonGetLong(element, "VersionNo");
			m_UpgradeTime =JsonGetDateTime(element, "UpgradeTime");
			m_FromUpgradeTime =JsonGetDateTime(element, "FromUpgradeTime");
			m_ToUpgradeTime =JsonGetDateTime(element, "ToUpgradeTime");
			m_UpgradeResult =JsonGetEnumerateInteger(element, "UpgradeResult");
			m_strCommandId =JsonGetString(element, "CommandId");
			m_strExceptionInfo =JsonGetString(element, "ExceptionInfo");
			m_IsInvalId =JsonGetBooleanType(element, "IsInvalId");
			m_MakeTime =JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime =JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime =JsonGetDateTime(element, "ToMakeTime");
			m_strRemark =JsonGetString(element, "Remark");
		}
		#endregion

	}
}
