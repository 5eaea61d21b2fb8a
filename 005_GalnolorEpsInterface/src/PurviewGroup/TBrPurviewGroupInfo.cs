/*
 * Carries one group record made of three strings (id, name and description) and moves it through
 * binary serialization, XML and a Hashtable-based JSON form. The public setters trim their input,
 * while the serialization, XML and JSON loaders assign the stored text directly without trimming.
 * Every format uses the keys GroupId, GroupName and Describe. The XML path depends on writing and
 * reading the three values in the same order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// TBrPurviewGroupInfo 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrPurviewGroupInfo : TBoDatum
	{
		#region 私有成员
		private string m_strGroupId;
		private string m_strGroupName;
		private string m_strDescribe;
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPurviewGroupInfo()
		{
			// Starting from empty strings means a new object's getters return empty text rather
			// than null.
			m_strGroupId = string.Empty;
			m_strGroupName = string.Empty;
			m_strDescribe = string.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrPurviewGroupInfo(TBrPurviewGroupInfo reference)
		{
			// This constructor does not chain to the parameterless one, so with a null source all
			// three fields stay null rather than empty.
			if (reference == null)
				return;
			
			// Values are read through the getters and stored as they are, without being trimmed
			// again.
			m_strGroupId = reference.GroupId;
			m_strGroupName = reference.GroupName;
			m_strDescribe = reference.Describe;
		}

		#region ISerializable 成员

		protected TBrPurviewGroupInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// These keys must match the ones written by Serialize; if a key is missing, GetString
			// throws SerializationException.
			m_strGroupId = info.GetString("GroupId");
			m_strGroupName = info.GetString("GroupName");
			m_strDescribe = info.GetString("Describe");
		}
		#endregion

		#region 公共属性
		/// <summary>
		/// 角色组ID
		/// </summary>
		public string GroupId
		{
			get
			{
				return m_strGroupId;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  admin " is stored as
				// "admin". A null value throws NullReferenceException here.
				m_strGroupId = value.Trim();
			}
		}

		/// <summary>
		/// 角色组名
		/// </summary>
		public string GroupName
		{
			get
			{
				return m_strGroupName;
			}
			set
			{
				// Trimmed the same way as GroupId, and a null value also throws.
				m_strGroupName = value.Trim();
			}
		}

		/// <summary>
		/// 摘要
		/// </summary>
		public string Describe
		{
			get
			{
				return m_strDescribe;
			}
			set
			{
				// Trimmed like the other properties, so a description of only spaces is stored as
				// an empty string.
				m_strDescribe = value.Trim();
			}
		}

		#endregion

		#region IBoDatum 成员

		/// <summary>
		/// 反序列化方法
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same three keys as the serialization constructor and stores the values
			// untrimmed.
			m_strGroupId = info.GetString("GroupId");
			m_strGroupName = info.GetString("GroupName");
			m_strDescribe = info.GetString("Describe");
		}

		/// <summary>
		/// 序列化方法
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These key names are the contract for Deserialize and the serialization constructor;
			// renaming a key on one side breaks reading on the other.
			info.AddValue("GroupId", m_strGroupId, typeof(string));
			info.AddValue("GroupName", m_strGroupName, typeof(string));
			info.AddValue("Describe", m_strDescribe, typeof(string));
		}

		/// <summary>
		/// Xml方式的反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Values are read in the order XmlSerialize writes them (id, name, description), so
			// changing the order on either side would swap fields when reading.
			XmlSerializer serStrGroupId = new XmlSerializer(typeof(System.String));
			m_strGroupId = (System.String)serStrGroupId.Deserialize(reader);
			XmlSerializer serStrGroupName = new XmlSerializer(typeof(System.String));
			m_strGroupName = (System.String)serStrGroupName.Deserialize(reader);
			XmlSerializer serStrDescribe = new XmlSerializer(typeof(System.String));
			m_strDescribe = (System.String)serStrDescribe.Deserialize(reader);
		}

		/// <summary>
		/// Xml方式的序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Each string is written as its own element by a new XmlSerializer, in the order
			// XmlDeserialize expects.
			XmlSerializer serStrGroupId = new XmlSerializer(typeof(System.String));
			serStrGroupId.Serialize(writer, m_strGroupId);
			XmlSerializer serStrGroupName = new XmlSerializer(typeof(System.String));
			serStrGroupName.Serialize(writer, m_strGroupName);
			XmlSerializer serStrDescribe = new XmlSerializer(typeof(System.String));
			serStrDescribe.Serialize(writer, m_strDescribe);
		}

		/// <summary>
		/// 克隆方法，实现接口 ICloneable
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so a clone of an object whose fields are
			// null keeps them null.
			return new TBrPurviewGroupInfo(this);
		}

		/// <summary>
		/// 序列化为JsonElement对象
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// These are the same key names used for binary serialization, so a name change must be
			// made in every format.
			JsonSetString(element, "GroupId", m_strGroupId);
			JsonSetString(element, "GroupName", m_strGroupName);
			JsonSetString(element, "Describe", m_strDescribe);
		}

		/// <summary>
		/// 从JsonElement对象中读取数据
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loaded values go straight into the fields and bypass the trimming setters.
			m_strGroupId = JsonGetString(element, "GroupId");
			m_strGroupName = JsonGetString(element, "GroupName");
			m_strDescribe = JsonGetString(element, "Describe");
		}

		#endregion

	}
}
