/*
 * Holds one deploy record as a TBoDatum. Nine private fields are exposed through properties, and
 * paired overrides move them to and from binary SerializationInfo, a sequence of XML elements and
 * a JSON Hashtable, while Clone is built on the copy constructor. Each save/load pair must name
 * the nine fields identically, and the XML pair must also use the same order, so a new field has
 * to be added to the constructors, the properties and all six overrides together. Loading paths
 * assign fields directly, so values they bring in skip the Trim done by the string setters.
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

namespace Galnolor.EpsInterface.WSCCDeploy
{
	/// <summary>
	/// Marked Serializable so runtime formatters can handle it; the protected SerializationInfo
	/// constructor below forwards to TBoDatum.
	/// </summary>
	[Serializable]
	public class TBrWSCCDeploy : TBoDatum
	{ 
		#region  字段

		private string m_strDeployId;
		private string m_strDeployName;
		private string m_strDomain;
		private string m_strConnectionString;
		private CoBooleanType m_IsInvalId;
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime are not set by the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same as MakeTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strRemark;
		#endregion

		#region  构造函数

		/// <summary>
		/// Starts every string at string.Empty rather than null, so the string getters never return
		/// null on a fresh instance, and marks IsInvalId as Unknown and MakeTime as
		/// DateTime.MinValue.
		/// </summary>
		public TBrWSCCDeploy()
		{
			m_strDeployId = string.Empty;
			m_strDeployName = string.Empty;
			m_strDomain = string.Empty;
			m_strConnectionString = string.Empty;
			m_IsInvalId = CoBooleanType.Unknown;
			m_MakeTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all nine fields through the public getters; Clone depends on this constructor, so
		/// a field left out here is silently lost in every clone.
		/// </summary>
		public TBrWSCCDeploy(TBrWSCCDeploy reference)
		{
			// A null reference returns early without the default constructor's setup, leaving the
			// strings null rather than empty and every other field at its type's default.
			if(reference==null) return;
			m_strDeployId = reference.DeployId;
			m_strDeployName = reference.DeployName;
			m_strDomain = reference.Domain;
			m_strConnectionString = reference.ConnectionString;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Reads no fields itself and hands info and context to the TBoDatum constructor.
		/// </summary>
		protected TBrWSCCDeploy
			(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion

        #region  属性

        public string DeployId
		{
			get {return m_strDeployId;}
			// Trim runs on every string setter, so " A01 " is stored as "A01"; assigning null
			// throws NullReferenceException instead of storing null.
			set {m_strDeployId = value.Trim();}
		}

		public string DeployName
		{
			get {return m_strDeployName;}
			set {m_strDeployName = value.Trim();}
		}

		public string Domain
		{
			get {return m_strDomain;}
			set {m_strDomain = value.Trim();}
		}

		public string ConnectionString
		{
			get {return m_strConnectionString;}
			set {m_strConnectionString = value.Trim();}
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
		/// Reads by key, so field order does not matter here, but every key must match the one
		/// Serialize writes; GetString and GetDateTime throw SerializationException when a key is
		/// absent.
		/// </summary>
		protected override void Deserialize
			(SerializationInfo info, StreamingContext context)
		{
			m_strDeployId =info.GetString("DeployId");
			m_strDeployName =info.GetString("DeployName");
			m_strDomain =info.GetString("Domain");
			m_strConnectionString =info.GetString("ConnectionString");
			m_IsInvalId =(CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
			m_MakeTime =info.GetDateTime("MakeTime");
			m_FromMakeTime =info.GetDateTime("FromMakeTime");
			m_ToMakeTime =info.GetDateTime("ToMakeTime");
			m_strRemark =info.GetString("Remark");
		}

		protected override void Serialize
			(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("DeployId", this.m_strDeployId,typeof(string));
			info.AddValue("DeployName", this.m_strDeployName,typeof(string));
			info.AddValue("Domain", this.m_strDomain,typeof(string));
			info.AddValue("ConnectionString", this.m_strConnectionString,typeof(string));
			info.AddValue("IsInvalId", this.m_IsInvalId,typeof(CoBooleanType));
			info.AddValue("MakeTime", this.m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime,typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark,typeof(string));
		}

		/// <summary>
		/// Reads nine consecutive root elements, one XmlSerializer per value, in exactly the order
		/// XmlSerialize writes them; a change of order on only one side misreads the stream or
		/// throws InvalidOperationException when an element does not match the expected type.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer objXmlSerializer = null;
			//m_strDeployId
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strDeployId = (string)objXmlSerializer.Deserialize(reader);
			//m_strDeployName
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strDeployName = (string)objXmlSerializer.Deserialize(reader);
			//m_strDomain
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strDomain = (string)objXmlSerializer.Deserialize(reader);
			//m_strConnectionString
			objXmlSerializer=new XmlSerializer(typeof(string));
			m_strConnectionString = (string)objXmlSerializer.Deserialize(reader);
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
		/// Writes each field as its own root element (a string becomes a &lt;string&gt; element),
		/// relying on XmlDeserialize to consume them in this same order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer objXmlSerializer = null;
			//m_strDeployId
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strDeployId);
			//m_strDeployName
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strDeployName);
			//m_strDomain
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strDomain);
			//m_strConnectionString
			objXmlSerializer=new XmlSerializer(typeof(string));
			objXmlSerializer.Serialize(writer, m_strConnectionString);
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
		/// Delegates to the copy constructor, giving a new TBrWSCCDeploy with the same field
		/// values.
		/// </summary>
		public override object Clone()
		{
			TBrWSCCDeploy clone = new TBrWSCCDeploy(this);
			return clone;
		}
		#endregion

		#region  Json帮助函数

		/// <summary>
		/// Keys written here must equal the keys LoadFromJsonElement reads; the typed JsonSet
		/// helpers come from TBoDatum.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "DeployId", m_strDeployId);
			JsonSetString(element, "DeployName", m_strDeployName);
			JsonSetString(element, "Domain", m_strDomain);
			JsonSetString(element, "ConnectionString", m_strConnectionString);
			JsonSetBooleanType(element, "IsInvalId", m_IsInvalId);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Assigns fields straight from the JSON helpers, bypassing the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strDeployId =JsonGetString(element, "DeployId");
			m_strDeployName =JsonGetString(element, "DeployName");
			m_strDomain =JsonGetString(element, "Domain");
			m_strConnectionString =JsonGetString(element, "ConnectionString");
			m_IsInvalId =JsonGetBooleanType(element, "IsInvalId");
			m_MakeTime =JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime =JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime =JsonGetDateTime(element, "ToMakeTime");
			m_strRemark =JsonGetString(element, "Remark");
		}
		#endregion

	}
}
