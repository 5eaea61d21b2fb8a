// ==========================================================
// Galnolor.EpsInterface
// 权限组成员表 (BrPurviewGroupMember)        
// ==========================================================
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// Serializable record that links a user code to a permission group. Both values round-trip
	/// through binary, XML and JSON, and each format must use the same names or order when writing
	/// and reading.
	/// </summary>
	[Serializable]	
	public class TBrPurviewGroupMember : TBoDatum
	{
		// 权限组ID
		private string m_strGroupId;
		// 用户代码
		private string m_strUserCode;

		#region 构造函数
		/// <summary>
		/// Both fields start as empty strings, not null, so a new instance returns "" from its
		/// properties.
		/// </summary>
		public TBrPurviewGroupMember() : base()
		{
			m_strGroupId = string.Empty;
			m_strUserCode = string.Empty;
		}

		public TBrPurviewGroupMember(TBrPurviewGroupMember reference) : base()
		{
			// A null reference leaves both fields null, unlike the parameterless constructor,
			// which sets them to "".
			if(reference == null) return;

			m_strGroupId = reference.GroupId;
			m_strUserCode = reference.UserCode;
		}

		// Called when deserialized
		protected TBrPurviewGroupMember(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The keys must match those written by Serialize, or GetString fails for an unknown
			// name.
			m_strGroupId = info.GetString("GroupId");
			m_strUserCode = info.GetString("UserCode");
		}
		#endregion

		#region 属性
		public string GroupId
		{
			get { return m_strGroupId; }
			// The setter trims, so " G01 " is stored as "G01". Assigning null throws, because Trim
			// is called on it.
			set { m_strGroupId = value.Trim(); }
		}
		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = value.Trim(); }
		}
		#endregion

		#region 序列化方法
		// Deserialize
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values read here are stored directly and skip the trimming done by the property
			// setters.
			m_strGroupId = info.GetString("GroupId");
			m_strUserCode = info.GetString("UserCode");
		}

		// Serialize
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each key written here must be the one read back in the deserialization constructor
			// and in Deserialize.
			info.AddValue("GroupId", m_strGroupId, typeof(string));
			info.AddValue("UserCode", m_strUserCode, typeof(string));
		}

		// Xml feature
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The two strings are read in stream order, GroupId then UserCode, which must match
			// the write order in XmlSerialize.
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strGroupId = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUserCode = (string)ser.Deserialize(reader);
		}

		// Xml feature
		protected override void XmlSerialize(XmlWriter writer)
		{
			// The two values are written one after the other with no names, so swapping these
			// calls would swap the fields on read.
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strGroupId);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strUserCode);
		}

		/// <summary>
		/// Both fields are strings, so the copy constructor gives an independent copy.
		/// </summary>
		public override object Clone()
		{
			return new TBrPurviewGroupMember(this);
		}
		#endregion

		#region Json特性
		// Json特性，将本数据实体窗体数据按照标准化格式存储到Json脚本中
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys match the names used by the binary serializer.
			JsonSetString(element, "GroupId", m_strGroupId);
			JsonSetString(element, "UserCode", m_strUserCode);
		}

		// Json特性，从Json脚本中装载标准化格式的本数据实体窗体数据
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// As with the other loaders, values are assigned straight to the fields without
			// trimming.
			m_strGroupId = JsonGetString(element, "GroupId");
			m_strUserCode = JsonGetString(element, "UserCode");
		}
		#endregion
	}
}
