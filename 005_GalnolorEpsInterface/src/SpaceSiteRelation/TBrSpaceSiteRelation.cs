/*
 * Holds one relation record as a site code, two enum-typed values and a relation code, and
 * converts it to and from binary SerializationInfo, XML and a Hashtable JSON element. The two
 * string setters trim their input, while the enum setters store values unchanged. Each format has
 * a write method and a read method that must agree on the same four fields, and the XML pair must
 * also agree on their order. Clone copies through the copy constructor.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SpaceSiteRelation
{
	/// <summary>
	/// 实体类，管理board_space_site_relation表
	/// 创建日期：2017/11/29 9:30:58
	/// 版本： Version 1.0.0
	/// </summary>
	[Serializable]
	public class TBrSpaceSiteRelation : TBoDatum
	{
		private string m_strSpaceSiteCode;/// <summary>场地编码</summary>
		private CoEnumerateInteger m_WorkSpaceType;/// <summary>功能场所类型</summary>
		private CoEnumerateInteger m_RelationType;/// <summary>关系类型</summary>
		private string m_strRelationCode;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSpaceSiteRelation()
		{
			// A new instance starts with empty strings and both enum fields at Unknown; the copy
			// constructor does not call this one.
			m_strSpaceSiteCode = string.Empty;
			m_WorkSpaceType = CoEnumerateInteger.Unknown;
			m_RelationType = CoEnumerateInteger.Unknown;
			m_strRelationCode = string.Empty;
		}
			
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrSpaceSiteRelation(TBrSpaceSiteRelation reference)
		{
			// A null source leaves every field at its C# default, so strings are null and the
			// enums hold 0 instead of the values the default constructor sets.
			if (reference == null)
				return;
			m_strSpaceSiteCode = reference.SpaceSiteCode;
			m_WorkSpaceType = reference.WorkSpaceType;
			m_RelationType = reference.RelationType;
			m_strRelationCode = reference.RelationCode;
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrSpaceSiteRelation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 场地编码
		/// </summary>
		public string SpaceSiteCode
		{
			get
			{
				return m_strSpaceSiteCode;
			}
			set
			{
				// Trim runs on the incoming value, so null throws NullReferenceException;
				// RelationCode's setter behaves the same way.
				m_strSpaceSiteCode = value.Trim();
			}
		}

		/// <summary>
		/// 功能场所类型
		/// </summary>
		public CoEnumerateInteger WorkSpaceType
		{
			get
			{
				return m_WorkSpaceType;
			}
			set
			{
				m_WorkSpaceType = value;
			}
		}

		/// <summary>
		/// 关系类型
		/// </summary>
		public CoEnumerateInteger RelationType
		{
			get
			{
				return m_RelationType;
			}
			set
			{
				m_RelationType = value;
			}
		}

		public string RelationCode
		{
			get
			{
				return m_strRelationCode;
			}
			set
			{
				m_strRelationCode = value.Trim();
			}
		}

		/// <summary>
		/// 序列化反操作函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys must match those in Serialize, and a missing key throws SerializationException.
			// Fields are set directly, so whitespace in the stored strings is kept.
			m_strSpaceSiteCode = info.GetString("SpaceSiteCode");
			m_WorkSpaceType = (CoEnumerateInteger)info.GetValue("WorkSpaceType", typeof(CoEnumerateInteger));
			m_RelationType = (CoEnumerateInteger)info.GetValue("RelationType", typeof(CoEnumerateInteger));
			m_strRelationCode = info.GetString("RelationCode");
		}

		/// <summary>
		/// 序列化函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("SpaceSiteCode", m_strSpaceSiteCode, typeof(string));
			info.AddValue("WorkSpaceType", m_WorkSpaceType, typeof(CoEnumerateInteger));
			info.AddValue("RelationType", m_RelationType, typeof(CoEnumerateInteger));
			info.AddValue("RelationCode", m_strRelationCode, typeof(string));
		}

		/// <summary>
		/// XML序列化反操作函数
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Values are read by position, one element per serializer, in the order XmlSerialize
			// writes them. The two enum fields are adjacent, so swapping them would exchange
			// WorkSpaceType and RelationType without any error.
			XmlSerializer xser = new XmlSerializer(typeof(string));
			m_strSpaceSiteCode = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_WorkSpaceType = (CoEnumerateInteger)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_RelationType = (CoEnumerateInteger)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strRelationCode = (string)xser.Deserialize(reader);
		}
        
		/// <summary>
		/// XML序列化函数
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strSpaceSiteCode);
		
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			xser.Serialize(writer, m_WorkSpaceType);
		
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			xser.Serialize(writer, m_RelationType);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strRelationCode);
		}
        
		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Cloning goes through the copy constructor, producing a separate instance with the
			// same four field values.
			return new TBrSpaceSiteRelation(this);
		}

		/// <summary>
		/// 保存Json元素的函数
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// These key names must stay identical to the ones LoadFromJsonElement reads, or the
			// loaded field falls back to whatever the base helper returns for an absent key.
			JsonSetString(element, "SpaceSiteCode", m_strSpaceSiteCode);
			JsonSetEnumerateInteger(element, "WorkSpaceType", m_WorkSpaceType);
			JsonSetEnumerateInteger(element, "RelationType", m_RelationType);
			JsonSetString(element, "RelationCode", m_strRelationCode);
		}

		/// <summary>
		/// 反解Json元素的函数
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSpaceSiteCode = JsonGetString(element, "SpaceSiteCode");
			m_WorkSpaceType = JsonGetEnumerateInteger(element, "WorkSpaceType");
			m_RelationType = JsonGetEnumerateInteger(element, "RelationType");
			m_strRelationCode = JsonGetString(element, "RelationCode");
		}
	}
}
