/*
 * Holds one record of fourteen fields: an id, a domain, an IP address, two three-state flags, a
 * maker and an editor with their times, two From/To time pairs and a remark. It keeps them in step
 * across four matched pairs of code paths: the copy constructor and Clone, binary serialization
 * keyed by name, XML written as a fixed sequence of unnamed elements, and JSON through a
 * Hashtable. Each pair must write and read the same fields, under the same key or in the same
 * position. String setters trim their input, while every load path assigns the fields directly and
 * keeps values exactly as stored.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaSchool
{
	[Serializable]
	public class TBrMediaSchool : TBoDatum
	{
		#region 成员变量
		private string							m_strSchoolsId; // 学校Id
		private string							m_strDmain;		// 域名
		private string							m_strIp;		// IP地址
		private CoBooleanType					m_IsDelete;		// 是否删除
		private CoBooleanType					m_IsFail;		// 是否失效
		private string							m_strMakeMan;	// 填表人
		private DateTime						m_MakeTime;		// 填表时间
		/// <summary>
		/// The From/To pairs are never set by the parameterless constructor, so a new object holds
		/// default(DateTime), which is DateTime.MinValue, in all four of them.
		/// </summary>
		private DateTime						m_FromMakeTime;	// 开始
		private DateTime						m_ToMakeTime;	// 结束
		private string							m_strEditMan;	// 修改人
		private DateTime						m_EditTime;		// 修改时间
		private DateTime						m_FromEditTime;	// 开始
		private DateTime						m_ToEditTime;	// 结束
		private string							m_strRemark;	// 备注
		#endregion 成员变量

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrMediaSchool()
		{
			// Strings start as empty rather than null so getters and the serializers never see
			// null on a freshly built object; both flags start at Unknown, a third state beside
			// true and false.
			m_strSchoolsId = string.Empty;		// 学校Id
			m_strDmain = string.Empty;			// 域名
			m_strIp = string.Empty;				// IP地址
			m_IsDelete = CoBooleanType.Unknown;	// 是否删除
			m_IsFail = CoBooleanType.Unknown;	// 是否失效
			m_strMakeMan = string.Empty;		// 填表人
			m_MakeTime = DateTime.MinValue;		// 填表时间
			m_strEditMan = string.Empty;		// 修改人
			m_EditTime = DateTime.MinValue;		// 修改时间
			m_strRemark = string.Empty;			// 备注
		}	// TBrMediaSchool
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrMediaSchool(TBrMediaSchool reference)
		{
			// A null reference returns before any assignment and this constructor does not chain
			// to the parameterless one, so the strings stay null, the flags hold the enum's zero
			// value and the times hold DateTime.MinValue.
			if(null == reference) return;

			// Values are read through the getters, which do no trimming, so they are copied
			// exactly as stored; strings are immutable and the flags and times are value types, so
			// later changes to either object never reach the other.
			m_strSchoolsId = reference.SchoolsId;		// 学校Id
			m_strDmain = reference.Dmain;				// 域名
			m_strIp = reference.Ip;						// IP地址
			m_IsDelete = reference.IsDelete;			// 是否删除
			m_IsFail = reference.IsFail;				// 是否失效
			m_strMakeMan = reference.MakeMan;			// 填表人
			m_MakeTime = reference.MakeTime;			// 填表时间
			m_FromMakeTime = reference.FromMakeTime;	// 开始
			m_ToMakeTime = reference.ToMakeTime;		// 结束
			m_strEditMan = reference.EditMan;			// 修改人
			m_EditTime = reference.EditTime;			// 修改时间
			m_FromEditTime = reference.FromEditTime;	// 开始
			m_ToEditTime = reference.ToEditTime;		// 结束
			m_strRemark = reference.Remark;				// 备注
		}	// TBrMediaSchool
		/// <summary>
		/// 构造函数（序列化时用）
		/// </summary>
		protected TBrMediaSchool(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		} // TBrMediaSchool

		#endregion 构造函数

		#region 属性
		/// <summary>
		/// 学校Id
		/// </summary>
		public string SchoolsId
		{
			get { return m_strSchoolsId; }
			// Trims leading and trailing white space, so " 1001 " is stored as "1001"; passing
			// null throws NullReferenceException from Trim, so callers must pass an empty string
			// instead.
			set { m_strSchoolsId = value.Trim(); }
		}	// SchoolsId
		/// <summary>
		/// 域名
		/// </summary>
		public string Dmain
		{
			get { return m_strDmain; }
			set { m_strDmain = value.Trim(); }
		}	// Dmain
		/// <summary>
		/// IP地址
		/// </summary>
		public string Ip
		{
			get { return m_strIp; }
			set { m_strIp = value.Trim(); }
		}	// Ip
		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}	// IsDelete
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}	// IsFail
		/// <summary>
		/// 填表人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}	// MakeMan
		/// <summary>
		/// 填表时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}	// MakeTime
		/// <summary>
		/// 开始
		/// </summary>
		public DateTime FromMakeTime
		{
			// No check keeps FromMakeTime before ToMakeTime; any pair of values is stored as
			// given.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}	// FromMakeTime
		/// <summary>
		/// 结束
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}	// ToMakeTime
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}	// EditMan
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}	// EditTime
		/// <summary>
		/// 开始
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}	// FromEditTime
		/// <summary>
		/// 结束
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}	// ToEditTime
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}	// Remark
		#endregion 属性

		#region 序列化
		/// <summary>
		/// 反序列化
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name Serialize writes; SerializationInfo throws
			// SerializationException when a key is absent, so data stored without one of these
			// fields cannot be read back.
			m_strSchoolsId = info.GetString("SchoolsId");
			m_strDmain = info.GetString("Dmain");
			m_strIp = info.GetString("Ip");
			// GetValue returns object and needs the explicit type plus a cast to restore the enum.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		}	// Deserialize

		/// <summary>
		/// 序列化
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys written here are the contract with Deserialize above; renaming one here alone
			// makes previously stored data unreadable.
			info.AddValue("SchoolsId", m_strSchoolsId, typeof(string));
			info.AddValue("Dmain", m_strDmain, typeof(string));
			info.AddValue("Ip", m_strIp, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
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
		}	// Serialize

		/// <summary>
		/// Xml反序列化
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			// The XML holds no field names, only one element per value in sequence, so each
			// Deserialize call consumes the next element and position alone decides which field
			// gets it; this order must match XmlSerialize exactly, or values land in the wrong
			// fields or a type mismatch throws.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolsId = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strDmain = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strIp = (string)serializer.Deserialize(reader);
			// XmlSerializer reads an enum by its member name, so a name that CoBooleanType does
			// not define makes Deserialize throw InvalidOperationException.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			// The DateTime comes back from the text form XmlSerializer wrote for it in
			// XmlSerialize.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}	// XmlDeserialize

		/// <summary>
		/// Xml序列化
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Writing order is id, domain, IP, the two flags, maker, the three make times, editor,
			// the three edit times, remark; XmlDeserialize depends on this exact sequence.
			serializer.Serialize(writer, m_strSchoolsId);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDmain);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIp);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);

			// FromEditTime and ToEditTime follow EditTime here just as they do in XmlDeserialize;
			// inserting a field between them shifts every later value on reading.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}	// XmlSerialize

		/// <summary>
		/// 复制
		/// </summary>
		public override object Clone()
		{
			// Delegates to the copy constructor, so both stay consistent only if every new field
			// is also copied there; callers must cast the returned object back to TBrMediaSchool.
			return new TBrMediaSchool(this);
		}	// Clone
		#endregion 序列化

		#region Json序列化
		/// <summary>
		/// Json序列化
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys reuse the binary serialization names, and LoadFromJsonElement must read
			// the same strings for a round trip to restore each field.
			JsonSetString(element, "SchoolsId", m_strSchoolsId);
			JsonSetString(element, "Dmain", m_strDmain);
			JsonSetString(element, "Ip", m_strIp);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
		}	// SaveToJsonElement

		/// <summary>
		/// Json反序列化
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values loaded here go straight into the fields, bypassing the trimming setters, so
			// padded text from JSON stays padded.
			m_strSchoolsId = JsonGetString(element, "SchoolsId");
			m_strDmain = JsonGetString(element, "Dmain");
			m_strIp = JsonGetString(element, "Ip");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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
		}	// LoadFromJsonElement
		#endregion Json序列化
	}	// TBrMediaSchool
}	// Galnolor.EpsInterface.MediaSchool
